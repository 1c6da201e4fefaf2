using System;
using System.Collections.Generic;
using VeltaTra.Updater.Contracts.V1;

namespace VeltaTra.Updater.Domain;

/// <summary>
/// The complete update-cycle state. Every field is init-only — cycles are never mutated in place;
/// `with` produces the next cycle.
/// </summary>
public sealed record UpdateCycle
{
    /// <summary>
    /// Defaults to 1 for any cycle built without an explicit value.
    /// </summary>
    public int SchemaVersion { get; init; } = 1;
    public VeltaTra.Updater.Domain.AgentState State { get; init; } =
        VeltaTra.Updater.Domain.AgentState.Idle;
    public string? ManifestRevision { get; init; }
    public required string CorrelationId { get; init; }
    public TargetInfo? Target { get; init; }
    public PreviousInfo? Previous { get; init; }
    public string? DownloadedFile { get; init; }
    public Attempts Attempts { get; init; } = Attempts.Zero;
    public string? RollbackDoneForRevision { get; init; }
    public FailureInfo? LastFailure { get; init; }
    public SelfUpdateInfo? SelfUpdate { get; init; }
    /// <summary>
    /// Stays at default(DateTimeOffset) unless set; Fresh always sets it.
    /// </summary>
    public DateTimeOffset LastTransitionUtc { get; init; }
    public DateTimeOffset? LastReportedUtc { get; init; }
    public string? LastError { get; init; }
    /// <summary>
    /// Ring buffer of recent state transitions (oldest first).
    /// </summary>
    public IReadOnlyList<AgentStateHistoryEntry> History { get; init; } = [];

    /// <summary>
    /// Sets only the correlation id, the Idle state and the transition time. Everything else keeps
    /// its default: no target, zero attempts and empty history.
    /// </summary>
    public static UpdateCycle Fresh(string correlationId, DateTimeOffset nowUtc) =>
        new()
        {
            CorrelationId = correlationId,
            State = AgentState.Idle,
            LastTransitionUtc = nowUtc,
        };
}
