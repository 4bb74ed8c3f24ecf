/*
 * Checks the plugin's log output by capturing what it writes to Console.Out. HostLog swaps the
 * console writer around an action and returns the captured text, and Lines builds the expected
 * text with a newline after each line.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class HostLogTests
    {
        private static string HostLog(Action action)
        {
            var original = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally keeps a throwing action from leaving later tests writing
                // into this writer.
                Console.SetOut(original);
            }

            return writer.ToString();
        }

        private static string Lines(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        [Fact]
        public void LevelsMapToHostLog()
        {
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            var exception = new InvalidOperationException("boom");

            var output = HostLog(() =>
            {
                logger.Error(exception, "failed");
                logger.Error("plain error");
                logger.Information("info");
                logger.Fatal("fatal");
                logger.Debug("debug");
            });

            // Fatal and Debug are expected under WARN, and an exception's ToString is expected on
            // its own line after its ERROR line.
            Assert.Equal(Lines("ERROR failed", exception.ToString(), "ERROR plain error", "INFO info",
                "WARN fatal", "WARN debug"), output);
        }

        [Fact]
        public void FormatProviderRendersMessage()
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

            var output = HostLog(() => logger.Information("{Value}", 1.5));

            // de-DE uses a comma as the decimal separator, so 1.5 renders as 1,5.
            Assert.Equal(Lines("INFO 1,5"), output);
        }

        [Fact]
        public void PluginStartsLogsAndStops()
        {
            var output = HostLog(() =>
            {
                // Log.Debug reaches output only through the global logger the constructor
                // installs, and leaving the using block calls Dispose, which writes the stopped
                // line.
                using (new IxtanoPlugin())
                {
                    Log.Debug("working");
                }
            });

            Assert.Equal(Lines("INFO IxtanoPlugin 0.6.2.2 (dev) started", "WARN working", "INFO IxtanoPlugin stopped"),
                output);
        }
    }
}
