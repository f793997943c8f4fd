/*
 * Redirects console output, logs one event per level through a de-DE IikoSink logger, then
 * compares the printed lines in order.
 */
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void RoutesEachLevelToThePluginLog()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            var logger = new LoggerConfiguration().MinimumLevel.Debug()
                .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

            // The de-DE culture renders 1.5m as 1,5, and the exception's message follows the
            // message text.
            logger.Error(new Exception("boom"), "Paid {Amount}", 1.5m);
            logger.Error("Failed");
            logger.Fatal(new Exception("disk"), "Crashed");
            logger.Information("Started");
            logger.Warning("Slow");
            logger.Debug("Detail");

            // Fatal is expected as ERROR and Debug as INFO.
            Assert.Equal(
                new[] { "ERROR Paid 1,5 boom", "ERROR Failed", "ERROR Crashed disk", "INFO Started", "WARN Slow", "INFO Detail" },
                output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
