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
        /// Error and Fatal go to Error, Information to Info; Debug, Verbose and Warning all go to
        /// Warn.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // A null provider renders with the current culture.
            string message = logEvent.RenderMessage(_formatProvider);

            // The exception is passed only for Error and Fatal; for other levels it is dropped and
            // only the rendered message is written.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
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
