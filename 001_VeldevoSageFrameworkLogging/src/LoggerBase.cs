/*
 * Shared helpers for the logger singletons: normalizing the retention and size settings, building
 * a Serilog logger that writes compact JSON through an async wrapper to a daily rolling file and,
 * when configured, to Seq, and sampling process memory.
 */
using System.Diagnostics;
using System.IO;
using System;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting.Compact;
using Serilog.Sinks.Async;
using Serilog.Sinks.File;
using Serilog.Sinks.Seq;

namespace Veldevo.SageFramework.Logging
{
    public abstract class LoggerBase
    {
        public const int DefaultRetentionDays = 30;
        public const int DefaultFileSizeLimitMo = 50;
        public const int DefaultAsyncBufferSize = 50000;

        public static int NormalizeRetentionDays(int? retentionDays)
        {
            // Null, zero or negative values fall back to the default: null or 0 give 30, while 7
            // stays 7.
            if (!retentionDays.HasValue || retentionDays.Value < 1) { return DefaultRetentionDays; }
            return retentionDays.Value;
        }

        public static int NormalizeFileSizeLimitMo(int? fileSizeLimitMo)
        {
            if (!fileSizeLimitMo.HasValue || fileSizeLimitMo.Value < 1) { return DefaultFileSizeLimitMo; }
            return fileSizeLimitMo.Value;
        }

        protected static Logger CreateRollingFileLogger(
            string filePath, int retentionDays, int fileSizeLimitMo,
            ILogEventEnricher enricher = null, LogEventLevel? minimumLevel = null)
        {
            var config = new LoggerConfiguration();
            if (minimumLevel != null) { config.MinimumLevel.Is(minimumLevel.Value); }
            if (enricher != null) { config.Enrich.With(enricher); }

            // The long literals keep the byte count from overflowing int: 50 gives 52,428,800
            // bytes. Files roll daily and again on reaching that size, are deleted by age rather
            // than by count, and pass through a 50,000-event async buffer.
            config.WriteTo.Async(a => a.File(
                new CompactJsonFormatter(),
                filePath,
                fileSizeLimitBytes: fileSizeLimitMo * 1024L * 1024L,
                rollingInterval: RollingInterval.Day,
                rollOnFileSizeLimit: true,
                retainedFileCountLimit: null,
                retainedFileTimeLimit: TimeSpan.FromDays(retentionDays)),
                bufferSize: DefaultAsyncBufferSize);

            var seqUrl = SeqServerUrl();
            // Read every time a logger is created; when it is set, events also go to that Seq
            // server, outside the async wrapper.
            if (!string.IsNullOrWhiteSpace(seqUrl))
            {
                config.WriteTo.Seq(seqUrl);
            }
            return config.CreateLogger();
        }

        private static string SeqServerUrl()
        {
            return Environment.GetEnvironmentVariable("WS100_SEQ_URL");
        }

        protected static string DefaultLogRoot()
        {
            // Root under the machine-wide common application data folder plus fixed subfolders.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                "ZALVOTRA-Group", "WS100", "Logs");
        }

        protected static long CurrentWorkingSetMo()
        {
            using (var p = Process.GetCurrentProcess())
            {
                // Truncates to whole MiB: 150,000,000 bytes give 143.
                return p.WorkingSet64 / (1024L * 1024L);
            }
        }

        protected static long AllocatedBytesForCurrentThread()
        {
            return GC.GetAllocatedBytesForCurrentThread();
        }
    }
}
