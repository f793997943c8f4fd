/*
 * Sets Serilog's static logger to write through IikoSink, then emits an information, a warning and
 * an error event.
 */
using Serilog;
using System;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            // The :l format writes the strings unquoted.
            Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
            Log.Warning("No printer configured");
            Log.Error(new InvalidOperationException("terminal offline"), "Order not sent");
        }
    }
}
