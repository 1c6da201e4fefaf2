/*
 * Owns one process-wide diagnostic Serilog logger that writes compact JSON files under an App
 * subfolder. Callers set the static Enabled and LogLevel first, then call Initialize, which builds
 * or replaces the logger under a lock, and Shutdown disposes it. Every write method goes through
 * Write, which checks Enabled again and uses a local copy of the volatile logger reference, so
 * writes need no lock.
 */
using System;
using System.IO;
using Veldevo.SageFramework.Common;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace Veldevo.SageFramework.Logging
{
    public sealed class AppLogger : LoggerBase, IAppLogger
    {
        private static readonly AppLogger _instance = new AppLogger();
        private static readonly object _padlock = new object();
        /// <summary>
        /// Volatile so that writers outside the lock see whichever reference Initialize or Shutdown
        /// stored last.
        /// </summary>
        private volatile Logger _logger;

        private AppLogger() { }

        public static AppLogger Instance { get { return _instance; } }

        public static bool Enabled { get; set; }

        /// <summary>
        /// Read only inside Initialize, so a change has no effect until Initialize runs again.
        /// </summary>
        public static LogLevel LogLevel { get; set; }

        public bool IsEnabled { get { return Enabled && _logger != null; } }

        public void Initialize(string logDirectory = null, int? retentionDays = null, int? fileSizeLimitMo = null)
        {
            lock (_padlock)
            {
                // When disabled, returns without touching any logger already built, so an earlier
                // logger stays in place.
                if (!Enabled) { return; }
                var root = logDirectory ?? DefaultLogRoot();
                var folder = Path.Combine(root, "App");
                Directory.CreateDirectory(folder);
                var retention = NormalizeRetentionDays(retentionDays);
                var fileLimit = NormalizeFileSizeLimitMo(fileSizeLimitMo);

                // Disposing the previous logger flushes and closes its files before the
                // replacement is created.
                if (_logger != null) { _logger.Dispose(); }
                _logger = CreateRollingFileLogger(
                    Path.Combine(folder, "app-.clef"),
                    retention,
                    fileLimit,
                    new CorrelationEnricher(),
                    LogLevel.ToSerilogLevel());
            }
        }

        public void Shutdown()
        {
            lock (_padlock)
            {
                if (_logger != null) { _logger.Dispose(); _logger = null; }
            }
        }

        public void Debug(string template, params object[] args) { Write(LogEventLevel.Debug, null, template, args); }

        public void Information(string template, params object[] args) { Write(LogEventLevel.Information, null, template, args); }

        public void Warning(string template, params object[] args) { Write(LogEventLevel.Warning, null, template, args); }

        public void Error(string template, params object[] args) { Write(LogEventLevel.Error, null, template, args); }

        public void Error(Exception ex, string template, params object[] args) { Write(LogEventLevel.Error, ex, template, args); }

        public void LogRamUsage(string template, params object[] args)
        {
            if (!Enabled || _logger == null) { return; }
            // Adds the working set as one extra trailing argument to fill the appended
            // {WorkingSetMo} hole: args {a, b} become {a, b, ws}, and null args become {ws}.
            var extended = new object[(args != null ? args.Length : 0) + 1];
            if (args != null) { args.CopyTo(extended, 0); }
            extended[extended.Length - 1] = CurrentWorkingSetMo();
            Write(LogEventLevel.Information, null, template + " {WorkingSetMo}", extended);
        }

        private void Write(LogEventLevel level, Exception ex, string template, object[] args)
        {
            // Copied once so that a Shutdown clearing the field between the check and the call
            // cannot cause a null dereference.
            var logger = _logger;
            if (!Enabled || logger == null) { return; }
            logger.Write(level, ex, template, args);
        }
    }
}
