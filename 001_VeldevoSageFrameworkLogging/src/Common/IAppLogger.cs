/*
 * Logging contract the framework writes diagnostics through: message templates with arguments at
 * debug, information, warning and error levels, an error overload that carries an exception, an
 * enabled flag and a RAM-usage entry.
 */
using System;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Diagnostic log of the framework (implemented by Veldevo.SageFramework.Logging.AppLogger).
    /// </summary>
    public interface IAppLogger
    {
        bool IsEnabled { get; }

        void Debug(string template, params object[] args);

        void Information(string template, params object[] args);

        void Warning(string template, params object[] args);

        void Error(string template, params object[] args);

        void Error(Exception ex, string template, params object[] args);

        void LogRamUsage(string template, params object[] args);
    }
}
