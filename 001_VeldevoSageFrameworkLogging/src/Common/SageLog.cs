namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// The loggers the framework writes to, registered by LoggingBootstrapper.Initialize and
    /// cleared by LoggingBootstrapper.Shutdown (null while none is registered).
    /// </summary>
    public static class SageLog
    {
        public static IAppLogger App { get; private set; }

        public static IBenchmarkHealthLogger Benchmark { get; private set; }

        public static void Configure(IAppLogger app, IBenchmarkHealthLogger benchmark)
        {
            App = app;
            Benchmark = benchmark;
        }

        public static void Reset()
        {
            App = null;
            Benchmark = null;
        }
    }
}
