/*
 * Tests four pure policies of the updater: maintenance-window evaluation, the stop-preparation
 * budget, retry backoff, and version parsing and comparison. The At helper builds an instant at
 * midnight UTC on the given January day, adds the time of day, and evaluates the window in UTC.
 */
using VeltaTra.Updater.Contracts.V1;
using VeltaTra.Updater.Domain;
using Xunit;

namespace VeltaTra.Updater.Tests;

public class PolicyTests
{
    /// <summary>
    /// UTC makes the evaluated offsets equal the wall-clock times written in the tests.
    /// </summary>
    private static readonly TimeZoneInfo Utc = TimeZoneInfo.Utc;

    // 2026-01-05 is a Monday.
    private static WindowVerdict At(string time, MaintenanceWindow? window = null, int day = 5)
        => MaintenanceWindowPolicy.Evaluate(window, new DateTimeOffset(2026, 1, day, 0, 0, 0, TimeSpan.Zero)
            + TimeSpan.Parse(time), Utc);

    [Fact]
    public void Default_window_spans_midnight_and_closes_soon_before_five()
    {
        // A null window uses the default. Open at 01:00 with 4 hours left means it ends at 05:00,
        // and closed at 12:00 opening in 10 hours means it starts at 22:00. 04:55 falls in the
        // closing-soon margin, the 05:00 end is exclusive, and an empty Start does not make the
        // window unreadable.
        Assert.Equal(new WindowVerdict(WindowState.Open, TimeSpan.FromHours(4)), At("01:00"));
        Assert.Equal(WindowState.ClosingSoon, At("04:55").State);
        var closed = At("12:00");
        Assert.Equal(WindowState.Closed, closed.State);
        Assert.Equal(TimeSpan.FromHours(10), closed.OpensIn);
        Assert.Equal(WindowState.Closed, At("05:00").State);
        Assert.True(At("01:00", new MaintenanceWindow { Start = "", End = "05:00" }).IsOpen);
    }

    [Fact]
    public void Days_apply_to_the_day_the_window_opens_and_bad_input_is_unreadable()
    {
        // Day 6 follows the Monday, and its 01:00 is still open because that window opened on
        // Monday evening. At 23:00 on day 6 it is closed, since that window would open on an
        // unlisted day. Non-English day names, hours without a leading zero and equal start and
        // end are all unreadable.
        var mondays = new MaintenanceWindow { Start = "22:00", End = "05:00", DaysOfWeek = ["Monday"] };
        Assert.True(At("01:00", mondays, day: 6).IsOpen);
        Assert.Equal(WindowState.Closed, At("23:00", mondays, day: 6).State);
        Assert.Equal(WindowState.Unreadable, At("01:00", new MaintenanceWindow { Start = "22:00", End = "05:00", DaysOfWeek = ["Lundi"] }).State);
        Assert.Equal(WindowState.Unreadable, At("01:00", new MaintenanceWindow { Start = "9:30", End = "05:00" }).State);
        Assert.Equal(WindowState.Unreadable, At("01:00", new MaintenanceWindow { Start = "05:00", End = "05:00" }).State);
    }

    [Fact]
    public void Stop_preparation_budget_follows_the_runway()
    {
        // A closed window gives the Maximum budget only when urgent. An open window with 18
        // minutes left gives 8, with 3 hours left it is capped at Maximum, and with 10.5 minutes
        // left it gives no budget.
        Assert.Equal(StopPreparationBudget.Maximum, StopPreparationBudget.For(new WindowVerdict(WindowState.Closed), isUrgent: true));
        Assert.Null(StopPreparationBudget.For(new WindowVerdict(WindowState.Closed), isUrgent: false));
        Assert.Equal(TimeSpan.FromMinutes(8), StopPreparationBudget.For(new WindowVerdict(WindowState.Open, TimeSpan.FromMinutes(18)), false));
        Assert.Equal(StopPreparationBudget.Maximum, StopPreparationBudget.For(new WindowVerdict(WindowState.Open, TimeSpan.FromHours(3)), false));
        Assert.Null(StopPreparationBudget.For(new WindowVerdict(WindowState.Open, TimeSpan.FromMinutes(10.5)), false));
    }

    [Fact]
    public void Backoff_doubles_from_thirty_seconds_up_to_the_cap_and_the_server_hint_wins()
    {
        var cap = TimeSpan.FromHours(1);
        // The delay is zero before any failure, then 30·2^(n−1) seconds, so attempt 3 gives 120
        // seconds. Attempt 40 is clamped to the cap. A server hint replaces the computed value
        // even above the cap, and a negative hint becomes zero.
        Assert.Equal(TimeSpan.Zero, BackoffPolicy.Next(0, null, cap));
        Assert.Equal(TimeSpan.FromSeconds(30), BackoffPolicy.Next(1, null, cap));
        Assert.Equal(TimeSpan.FromSeconds(120), BackoffPolicy.Next(3, null, cap));
        Assert.Equal(cap, BackoffPolicy.Next(40, null, cap));
        Assert.Equal(TimeSpan.FromHours(5), BackoffPolicy.Next(2, TimeSpan.FromHours(5), cap));
        Assert.Equal(TimeSpan.Zero, BackoffPolicy.Next(2, TimeSpan.FromSeconds(-3), cap));
        // RetryDelay runs 1, 4 and 24 hours, and later attempts stay at 24.
        Assert.Equal([1, 4, 24, 24], new[] { 1, 2, 3, 7 }.Select(n => (int)UpdateStateMachine.RetryDelay(n).TotalHours));
    }

    [Fact]
    public void Versions_order_by_number_not_text()
    {
        // Components compare as numbers, so 10 > 9, and trailing zero components do not change
        // identity. The rejected inputs are five parts, a trailing dot, letters, an oversized
        // component, blank text and a negative part. IsWithin bounds are inclusive, a null bound
        // is open, and an unparsable bound is ignored.
        Assert.True(V("1.10").CompareTo(V("1.9")) > 0);
        Assert.True(V("2.1").SameAs(V("2.1.0.0")));
        foreach (var bad in new[] { "1.2.3.4.5", "1.2.", "abc", "99999999999", " ", "1.-2" })
            Assert.False(VersionIdentity.TryParse(bad, out _), bad);
        Assert.True(V("5.0").IsWithin("5.0", "5.0"));
        Assert.False(V("4.9").IsWithin("5.0", null));
        Assert.True(V("4.9").IsWithin("garbage", "6"));
    }

    /// <summary>
    /// This helper throws on text that does not parse, and PurgePlanTests also uses it through
    /// "using static".
    /// </summary>
    internal static VersionIdentity V(string text) => VersionIdentity.TryParse(text, out var v) ? v : throw new ArgumentException(text);
}
