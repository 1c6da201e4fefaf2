using System;
using Veldevo.SageFramework.Logging;

namespace VeltaTra.Core.Helpers
{
    /// <summary>
    /// Service log of VeltaTra (service, admin tool): writes through AppLogger to App\app-*.clef.
    /// When the host has not set up the loggers, the first write starts AppLogger at Information
    /// level in the default log folder.
    /// </summary>
    public sealed class LogManager
    {
        private static readonly LogManager _instance = new LogManager();
        private static readonly object _padlock = new object();

        private LogManager() { }

        public static LogManager Instance { get { return _instance; } }

        public void WriteLog(string message)
        {
            EnsureStarted();
            AppLogger.Instance.Information("{Message}", message);
        }

        public void WriteException(Exception ex)
        {
            EnsureStarted();
            AppLogger.Instance.Error(ex, "{Message}", ex != null ? ex.Message : null);
        }

        private static void EnsureStarted()
        {
            if (AppLogger.Instance.IsEnabled) { return; }
            lock (_padlock)
            {
                if (AppLogger.Instance.IsEnabled) { return; }
                AppLogger.Enabled = true;
                AppLogger.LogLevel = LogLevel.Information;
                AppLogger.Instance.Initialize();
                // The async file sink only writes what is flushed: close it when the process ends.
                AppDomain.CurrentDomain.ProcessExit += (s, e) => AppLogger.Instance.Shutdown();
            }
        }
    }
}
