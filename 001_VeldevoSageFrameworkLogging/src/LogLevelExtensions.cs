/*
 * Maps LogLevel onto Serilog's LogEventLevel by name.
 */
using Serilog.Events;

namespace Veldevo.SageFramework.Logging
{
    public static class LogLevelExtensions
    {
        public static LogEventLevel ToSerilogLevel(this LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Debug: return LogEventLevel.Debug;
                case LogLevel.Information: return LogEventLevel.Information;
                case LogLevel.Warning: return LogEventLevel.Warning;
                case LogLevel.Error: return LogEventLevel.Error;
                // Any undefined value, such as (LogLevel)7, falls back to Debug, the most verbose
                // level, so nothing is filtered out.
                default: return LogEventLevel.Debug;
            }
        }
    }
}
