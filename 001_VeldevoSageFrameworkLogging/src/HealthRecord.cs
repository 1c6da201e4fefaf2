/*
 * Plain carrier for one health sample; BenchmarkLogger.WriteHealth turns each property into a
 * same-named property of a Health event.
 */
namespace Veldevo.SageFramework.Logging
{
    public class HealthRecord
    {
        public string Type { get; set; }

        public long UptimeSec { get; set; }

        public long WorkingSetMo { get; set; }

        public long GcHeapMo { get; set; }

        public int Threads { get; set; }

        public long AppelsTotal { get; set; }

        public long AppelsDepuisDernierTick { get; set; }

        public string Message { get; set; }
    }
}
