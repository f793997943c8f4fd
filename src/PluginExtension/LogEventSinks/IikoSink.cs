/*
 * Serilog sink that renders each event's message with the given format provider and forwards the
 * text to the iiko Front plugin log, mapping Serilog levels onto Error, Info or Warn.
 */
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            this._formatProvider = formatProvider;
        }
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(this._formatProvider);
            // Error and Fatal events keep their exception when one is attached.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null) {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            }else if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
            }
            else if (logEvent.Level <= LogEventLevel.Information)
            {
                // Verbose, Debug and Information all map to Info, leaving only Warning for Warn.
                Resto.Front.Api.PluginContext.Log.Info(message);
            }else
            {
                Resto.Front.Api.PluginContext.Log.Warn(message);
            }
        }
      
    }
}
