/*
 * Lets Serilog configuration add an IikoSink through the sink builder, so log events reach the
 * host's log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed through to the sink unchanged.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
