/*
 * Adds an IikoSink extension so a Serilog logger configuration can route events into IikoSink.
 */
namespace Plugin.Extension
{
    using System;
    using Plugin.Extension.LogEventSinks;
    using Serilog;
    using Serilog.Configuration;

    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed to the sink unchanged, and the sink hands it to
            // message rendering.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
