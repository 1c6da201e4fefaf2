/*
 * Configures both logger singletons and hands them to SageLog; Shutdown disposes both loggers,
 * then resets SageLog.
 */
namespace Veldevo.SageFramework.Logging
{
    public static class LoggingBootstrapper
    {
        public static void Initialize(
            bool perfEnabled,
            bool healthEnabled,
            bool appDiagnosticEnabled,
            LogLevel appLogLevel,
            int? retentionDays,
            int? fileSizeLimitMo,
            string logDirectory = null)
        {
            // The static flags must be set before each Initialize, because Initialize reads them
            // to decide which loggers to build.
            BenchmarkLogger.PerfEnabled = perfEnabled;
            BenchmarkLogger.HealthEnabled = healthEnabled;
            BenchmarkLogger.Instance.Initialize(logDirectory, retentionDays, fileSizeLimitMo);

            AppLogger.Enabled = appDiagnosticEnabled;
            AppLogger.LogLevel = appLogLevel;
            AppLogger.Instance.Initialize(logDirectory, retentionDays, fileSizeLimitMo);

            // Called after both Initialize calls so SageLog receives singletons that are already
            // configured.
            Common.SageLog.Configure(AppLogger.Instance, BenchmarkLogger.Instance);
        }

        public static void Shutdown()
        {
            BenchmarkLogger.Instance.Shutdown();
            AppLogger.Instance.Shutdown();
            Common.SageLog.Reset();
        }
    }
}
