namespace VeltaTra.Updater.Domain;

/// <summary>
/// The result of asking whether a state change is legal.
/// </summary>
/// <remarks>
/// A refusal is <b>not</b> a failure and is not an error:
/// the machine simply stays where it is.
/// </remarks>
/// <param name="Cycle">The cycle after the move; <c>null</c> when refused.</param>
public sealed record Transition(
    UpdateCycle? Cycle,
    TransitionRefusal? Refusal,
    string? RefusalReason)
{
    /// <summary><c>true</c> when <see cref="Cycle"/> is set.</summary>
    public bool Accepted => Cycle is not null;

    /// <summary>A move that was legal.</summary>
    public static Transition To(UpdateCycle cycle) => new(cycle, null, null);

    /// <summary>A move that was not legal, and therefore did not happen.</summary>
    public static Transition Refused(TransitionRefusal refusal, string reason) =>
        new(null, refusal, reason);
}
