namespace VeltaTra.Updater.Domain;

/// <summary>
/// How long the agent may spend preparing before it exits through its own
/// guarded path — sized against the window's remaining runway.
/// </summary>
public static class StopPreparationBudget
{
    /// <summary>
    /// The longest the agent will spend preparing.
    /// </summary>
    public static readonly TimeSpan Maximum = TimeSpan.FromMinutes(15);

    /// <summary>
    /// The minimum worth giving the attempt at all.
    /// </summary>
    public static readonly TimeSpan Minimum = TimeSpan.FromMinutes(1);

    /// <summary>
    /// The remaining runway less the minimum runway, capped at
    /// <see cref="Maximum"/>; <see cref="Maximum"/> when urgent, and
    /// <c>null</c> when the window is closed or leaves less than
    /// <see cref="Minimum"/>.
    /// </summary>
    public static TimeSpan? For(WindowVerdict verdict, bool isUrgent)
    {
        // Urgent targets get the full budget, even with the window closed.
        if (isUrgent)
        {
            return Maximum;
        }

        if (!verdict.IsOpen)
        {
            return null;
        }

        // Remaining 25 minutes past the minimum runway gives 15 (capped), and 8 past gives 8. A
        // negative result fails the Minimum test below.
        TimeSpan outside = verdict.Remaining - MaintenanceWindowPolicy.MinimumRunway;
        if (outside < Minimum)
        {
            return null;
        }

        return outside < Maximum ? outside : Maximum;
    }
}
