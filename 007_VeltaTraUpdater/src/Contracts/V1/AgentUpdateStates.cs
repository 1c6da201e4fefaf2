namespace VeltaTra.Updater.Contracts.V1;

/// <summary>
/// Values of the agent update state (design.md Â§13.4). Stable, English case-sensitive
/// identifiers; the PHP changelist maps them to text and colour.
/// 
/// There is deliberately no "waiting for reboot": an Ã service cannot reboot the host.
/// "waiting-for-window" is one of the seven admitted states (design.md Â§5.2, Â§7.3,
/// Â§10.3): with MaintenanceMode=Defer the version is staged but its switch waits for the
/// window of the operational exclusion schedule â an observable state, not an exception.
/// </summary>
public static class AgentUpdateStates
{
    /// <summary>
    /// These strings are the wire values the web server and admin UI match ordinally, so renaming
    /// one makes it unknown there.
    /// </summary>
    public const string UpToDate = "up-to-date";
    public const string Updating = "updating";
    public const string Failed = "failed";
    public const string Excluded = "excluded";
    public const string WaitingForWindow = "waiting-for-window";
    public const string SageIncompatible = "sage-incompatible";

    /// <summary>Staged and waiting for the owner's own switch WS operation (design.md Â§5.2).</summary>
    public const string AwaitingSwitchRequest = "awaiting-switch-request";

    /// <summary>All values the admin UI admits (design.md Â§13.4).</summary>
    public static IReadOnlyList<string> All { get; } =
    [
        UpToDate,
        Updating,
        Failed,
        Excluded,
        WaitingForWindow,
        SageIncompatible,
        AwaitingSwitchRequest,
    ];

    /// <summary>
    /// The comparison is case-sensitive: "Failed" is unknown and null is unknown. A value outside
    /// All is unknown even if it looks plausible.
    /// </summary>
    public static bool IsKnown(string? state) => state is not null && All.Contains(state, StringComparer.Ordinal);
}

/// <summary>
/// Values of the agent health status (design.md Â§6.2, Â§8.1). The Â«healthyÂ» vocabulary of
/// the service lists (Components.cs ProviderStatus) is reused verbatim; the agent adds
/// Unknown for periods without an answer.
/// </summary>
public static class AgentHealthStatuses
{
    public const string Healthy = "healthy";
    public const string Unhealthy = "unhealthy";
    public const string Unknown = "unknown";

    public static IReadOnlyList<string> All { get; } = [Healthy, Unhealthy, Unknown];

    /// <summary>
    /// Same ordinal, case-sensitive rule as the update states; null is never a known status.
    /// </summary>
    public static bool IsKnown(string? status) => status is not null && All.Contains(status, StringComparer.Ordinal);
}

/// <summary>
/// agent-state.json (design.md Â§13.4) â what the web server's UpdateManager reads back.
/// Version fields are strings (dotted versions, Raw form); timestamps carry an explicit
/// UTC offset.
/// </summary>
public sealed record AgentStateReport
{
    /// <summary>64-bit Windows DisplayVersion, updated only after a committed install.</summary>
    public required string InstalledVersion { get; init; }

    /// <summary>Staged version; empty once the cycle is closed (design.md Â§13.4).</summary>
    public string? StagedVersion { get; init; }

    /// <summary>
    /// This is required alongside InstalledVersion and UpdateState, so a report cannot be built
    /// without them.
    /// </summary>
    public required string AgentVersion { get; init; }

    /// <summary>Â«sage-dll-probe unknownÂ» while the installation has not been characterised (design.md Â§8.6).</summary>
    public string? SageVersion { get; init; }

    /// <summary>Manifest revision of the cycle in progress; empty when idle.</summary>
    public string? ManifestRevision { get; init; }

    /// <summary>One of AgentUpdateStates (design.md Â§13.4).</summary>
    public required string UpdateState { get; init; }

    /// <summary>One of AgentHealthStatuses.</summary>
    public string? HealthStatus { get; init; }

    public string? HostName { get; init; }
    public string? MachineName { get; init; }

    /// <summary>No secrets, whole lines before a truncation marker (design.md Â§13.4).</summary>
    public string? LastError { get; init; }

    /// <summary>
    /// This is not required, so a report built without it carries default(DateTimeOffset) rather
    /// than the time it was written.
    /// </summary>
    public DateTimeOffset ReportedAtUtc { get; init; }

    /// <summary>History of the last settled cycles (design.md Â§13.4), newest first.</summary>
    public IReadOnlyList<AgentStateHistoryEntry>? History { get; init; }
}
