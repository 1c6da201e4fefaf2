/*
 * Checks two things. A weekly FrequencyData written with GetData and read back with
 * FrequencyDataHelper.GetData keeps its time and days and still computes the same next run date.
 * Empty schedule bytes make the helper throw InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Keygen.Data.Tests
{
    public class FrequencyDataTests
    {
        [Fact]
        public void Weekly_schedule_written_and_read_back_gives_the_same_next_date()
        {
            var schedule = new FrequencyData { Frequency = FrequencyTypes.Weekly };
            schedule.WeeklyData.Time = new TimeSpan(2, 30, 0);
            schedule.WeeklyData.Days = new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Thursday };

            // Reads back through the overload that takes a whole TaskConfiguration, whose
            // Frequency and FrequencyData bytes must both be set.
            var read = FrequencyDataHelper.GetData(new TaskConfiguration { Frequency = FrequencyTypes.Weekly, FrequencyData = schedule.GetData() });

            Assert.Equal(new TimeSpan(2, 30, 0), read.WeeklyData.Time);
            Assert.Equal(new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Thursday }, read.WeeklyData.Days);
            // Monday 2 March 2026, already run that day: next is Thursday 5 March at 02:30.
            Assert.Equal(new DateTime(2026, 3, 5, 2, 30, 0), read.GetNextDate(new DateTime(2026, 3, 2, 2, 30, 0), new DateTime(2026, 3, 2, 9, 0, 0)));
        }

        [Fact]
        public void Empty_schedule_data_is_refused()
        {
            // Uses the overload that takes the frequency and the raw bytes directly; a zero-length
            // array is refused with InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => FrequencyDataHelper.GetData(FrequencyTypes.Monthly, new byte[0]));
        }
    }
}
