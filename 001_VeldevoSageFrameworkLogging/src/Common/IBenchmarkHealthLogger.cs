using System;
using Veldevo.SageFramework.Logging;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Perf and health log of the framework (implemented by Veldevo.SageFramework.Logging.BenchmarkLogger).
    /// </summary>
    public interface IBenchmarkHealthLogger
    {
        bool PerfEnabled { get; }

        bool HealthEnabled { get; }

        long CurrentCallCount { get; }

        long IncrementCallCount();

        IDisposable Measure(string service, string methode);

        void WriteHealth(HealthRecord record);
    }
}
