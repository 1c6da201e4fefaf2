/*
 * Writes performance and health measurements to two separate rolling file loggers, each switched
 * on by its own static flag. LoggingBootstrapper, or any caller, must set PerfEnabled and
 * HealthEnabled before Initialize, because Initialize only builds the logger whose flag is on.
 * Measure hands out a scope that samples time, working set and thread allocations when created,
 * and writes one Perf event through WritePerf when disposed. Health events arrive as HealthRecord
 * objects or as loose values, and a shared atomic call counter lets callers report call totals.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Veldevo.SageFramework.Common;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace Veldevo.SageFramework.Logging
{
    public sealed class BenchmarkLogger : LoggerBase, IBenchmarkHealthLogger
    {
        private static readonly BenchmarkLogger _instance = new BenchmarkLogger();
        private static readonly object _padlock = new object();
        /// <summary>
        /// Both logger fields are volatile so writers read them without the lock, and Shutdown sets
        /// them to null.
        /// </summary>
        private volatile Logger _perfLogger;
        private volatile Logger _healthLogger;
        /// <summary>
        /// Changed only through Interlocked, and neither Initialize nor Shutdown resets it.
        /// </summary>
        private long _callCount;

        private BenchmarkLogger() { }

        public static BenchmarkLogger Instance { get { return _instance; } }

        public static bool PerfEnabled { get; set; }

        public static bool HealthEnabled { get; set; }

        bool IBenchmarkHealthLogger.PerfEnabled { get { return PerfEnabled; } }

        bool IBenchmarkHealthLogger.HealthEnabled { get { return HealthEnabled; } }

        public long CurrentCallCount { get { return Interlocked.Read(ref _callCount); } }

        public long IncrementCallCount()
        {
            // Returns the value after incrementing, so the first call yields 1.
            return Interlocked.Increment(ref _callCount);
        }

        public void Initialize(string logDirectory = null, int? retentionDays = null, int? fileSizeLimitMo = null)
        {
            // Unlike AppLogger there is no early return, and a flag that is off leaves its
            // existing logger untouched.
            lock (_padlock)
            {
                var root = logDirectory ?? DefaultLogRoot();
                var retention = NormalizeRetentionDays(retentionDays);
                var fileLimit = NormalizeFileSizeLimitMo(fileSizeLimitMo);

                if (PerfEnabled)
                {
                    var perfFolder = Path.Combine(root, "Perf");
                    Directory.CreateDirectory(perfFolder);
                    if (_perfLogger != null) { _perfLogger.Dispose(); }
                    // No minimum level is passed, so Serilog's default of Information applies, and
                    // WritePerf writes at Information so its events pass.
                    _perfLogger = CreateRollingFileLogger(
                        Path.Combine(perfFolder, "benchmark-perf-.clef"), retention, fileLimit,
                        new CorrelationEnricher());
                }

                if (HealthEnabled)
                {
                    var healthFolder = Path.Combine(root, "Health");
                    Directory.CreateDirectory(healthFolder);
                    if (_healthLogger != null) { _healthLogger.Dispose(); }
                    // Health events get no enricher, so they carry no thread id, call token or
                    // environment properties.
                    _healthLogger = CreateRollingFileLogger(
                        Path.Combine(healthFolder, "benchmark-sante-.clef"), retention, fileLimit);
                }
            }
        }

        public void Shutdown()
        {
            lock (_padlock)
            {
                if (_perfLogger != null) { _perfLogger.Dispose(); _perfLogger = null; }
                if (_healthLogger != null) { _healthLogger.Dispose(); _healthLogger = null; }
            }
        }

        public void WritePerf(string service, string methode, long dureeTotaleMs, long dureeOuvertureSageMs,
                              long dureeOperationMs, long workingSetMo, long workingSetDeltaMo,
                              long allocManagedKo, bool succes)
        {
            var logger = _perfLogger;
            if (!PerfEnabled || logger == null) { return; }
            logger.Information(
                "Perf {Service} {Methode} {DureeTotaleMs} {DureeOuvertureSageMs} {DureeOperationMs} {WorkingSetMo} {WorkingSetDeltaMo} {AllocManagedKo} {Succes}",
                service, methode, dureeTotaleMs, dureeOuvertureSageMs, dureeOperationMs, workingSetMo, workingSetDeltaMo, allocManagedKo, succes);
        }

        public IDisposable Measure(string service, string methode)
        {
            // When off, returns the shared no-op scope and skips the stopwatch and the process
            // query; PerfEnabled is checked again in WritePerf when a real scope ends.
            if (!PerfEnabled) { return NullScope.Instance; }
            return new MeasureScope(this, service, methode);
        }

        public void WriteHealth(HealthRecord record)
        {
            var logger = _healthLogger;
            // A null record is dropped silently.
            if (!HealthEnabled || logger == null || record == null) { return; }
            logger.Information(
                "Health {Type} {UptimeSec} {WorkingSetMo} {GcHeapMo} {Threads} {AppelsTotal} {AppelsDepuisDernierTick} {Message}",
                record.Type, record.UptimeSec, record.WorkingSetMo, record.GcHeapMo, record.Threads,
                record.AppelsTotal, record.AppelsDepuisDernierTick, record.Message);
        }

        public void WriteHealth(string type, long uptimeSec, long workingSetMo, long gcHeapMo, int threads,
                                long appelsTotal, long appelsDepuisDernierTick, string message)
        {
            WriteHealth(new HealthRecord
            {
                Type = type,
                UptimeSec = uptimeSec,
                WorkingSetMo = workingSetMo,
                GcHeapMo = gcHeapMo,
                Threads = threads,
                AppelsTotal = appelsTotal,
                AppelsDepuisDernierTick = appelsDepuisDernierTick,
                Message = message
            });
        }

        /// <summary>
        /// Captures baselines at construction, and must be disposed on the thread that created it
        /// for the allocation delta to be meaningful, because the allocation counter is per thread.
        /// </summary>
        private sealed class MeasureScope : IDisposable
        {
            private readonly BenchmarkLogger _owner;
            private readonly string _service;
            private readonly string _methode;
            private readonly Stopwatch _sw;
            private readonly long _alloc0;
            private readonly long _ws0;

            public MeasureScope(BenchmarkLogger owner, string service, string methode)
            {
                _owner = owner;
                _service = service;
                _methode = methode;
                _alloc0 = AllocatedBytesForCurrentThread();
                _ws0 = CurrentWorkingSetMo();
                // Started last so the baseline reads are not counted in the elapsed time.
                _sw = Stopwatch.StartNew();
            }

            public void Dispose()
            {
                _sw.Stop();
                var alloc1 = AllocatedBytesForCurrentThread();
                // Integer division truncates: 3,146,000 bytes allocated give 3072 Ko, and anything
                // under 1024 bytes gives 0.
                var allocKo = (alloc1 - _alloc0) / 1024L;
                var ws1 = CurrentWorkingSetMo();
                // Can be negative when the working set shrank: 140 at start and 125 at end gives
                // -15.
                var deltaMo = ws1 - _ws0;
                // Passes the whole elapsed time as the total, zero for the opening and operation
                // durations, and true for success whatever happened inside the scope.
                _owner.WritePerf(_service, _methode, _sw.ElapsedMilliseconds, 0, 0, ws1, deltaMo, allocKo, true);
            }
        }

        private sealed class NullScope : IDisposable
        {
            public static readonly NullScope Instance = new NullScope();
            public void Dispose() { }
        }
    }
}
