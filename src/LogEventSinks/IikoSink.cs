namespace Plugin.Extension.LogEventSinks
{
    using System;
    using Resto.Front.Api;
    using Serilog.Core;
    using Serilog.Events;

    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Only Error and Information keep their level; Debug, Verbose, Warning and Fatal all go to
        /// Warn, so a Fatal event shows as a warning in the host log.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // A null provider renders with the current culture.
            string message = logEvent.RenderMessage(_formatProvider);

            // The exception is passed only for Error events; for other levels it is dropped and
            // only the rendered message is written.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                PluginContext.Log.Warn(message);
            }
        }
    }
}
