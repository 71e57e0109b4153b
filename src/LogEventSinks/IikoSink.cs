/*
 * Serilog sink that writes each event to the Front API plugin log. It renders the message with the
 * stored format provider and maps the level to Error, Info or Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent) {
            var message = logEvent.RenderMessage(_formatProvider);

            // This check comes before the plain Error check so that an attached exception is
            // passed to the log.
            if(logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);

                return;
            }

            if(logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);

                return;
            }

            if(logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);

                return;
            }

            // All remaining levels are logged as warnings, including Verbose, Debug, Warning and
            // Fatal.
            PluginContext.Log.Warn(message);
        }
    }
}
