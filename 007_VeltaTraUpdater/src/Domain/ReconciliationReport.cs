namespace VeltaTra.Updater.Domain;

/// <summary>What one startup reconciliation found, and what it did about it.</summary>
/// <remarks>
/// Every correction appears as a <see cref="Finding"/> instead of happening
/// invisibly, which is what makes reconciliation testable.
/// </remarks>
public sealed record ReconciliationReport(
    UpdateCycle Corrected,
    IReadOnlyList<Finding> Findings)
{
    /// <summary>
    /// Anything worth pushing as telemetry. Findings that only note a routine
    /// close-out are kept in the list but not reported.
    /// </summary>
    public IEnumerable<Finding> Reported => Findings.Where(f => f.Action == FindingAction.Reported);

    /// <summary>
    /// True once any finding exists, including Informational and Preserved ones, so it can be true
    /// while Reported yields nothing. It answers whether reconciliation corrected anything at all;
    /// whether telemetry is due is answered by Reported.
    /// </summary>
    public bool HasFindings => Findings.Count > 0;
}

/// <summary>What was true at startup versus what the cache/markers said.</summary>
/// <param name="Kind">What was inconsistent.</param>
/// <param name="Detail">The values involved, for the log and the diagnostic bundle.</param>
/// <param name="Action">What reconciliation did about it.</param>
public sealed record Finding(
    FindingKind Kind,
    string Detail,
    FindingAction Action);

/// <summary>What an inconsistency was between.</summary>
public enum FindingKind
{
    /// <summary>The in-flight marker named a target the machine is already running.</summary>
    StaleInFlightMarker,

    /// <summary>An artifact in the private cache does not match its recorded SHA-256.</summary>
    CorruptCacheEntry,

    /// <summary>An artifact in Updates/ does not match its recorded SHA-256.</summary>
    CorruptUpdateEntry,

    /// <summary>Running version vs cache state vs in-flight marker all disagree.</summary>
    VersionStateDrift
}

/// <summary>What the correction was, recorded so an unattended machine leaves a trail of it.</summary>
public enum FindingAction
{
    /// <summary>Evidence was kept because a rollback depends on it.</summary>
    Preserved,

    /// <summary>
    /// A routine, expected type of correction, such as a completed install
    /// closed out. Kept in the list but not reported.
    /// </summary>
    Informational,

    /// <summary>A correction worth pushing as telemetry.</summary>
    Reported
}
