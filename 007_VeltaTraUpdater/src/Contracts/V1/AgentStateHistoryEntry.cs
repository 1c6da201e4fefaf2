namespace VeltaTra.Updater.Contracts.V1;

/// <summary>Une transition de <c>agentState</c> (RFC-W02-AGENT §4.3, §11.2).</summary>
public sealed record AgentStateHistoryEntry
{
    /// <summary>Instant UTC de la transition.</summary>
    public DateTimeOffset AtUtc { get; init; }

    /// <summary>Etat d'agent (§11.1). Extensible.</summary>
    public required string State { get; init; }

    /// <summary>Resume borne, sans secret.</summary>
    public string? Error { get; init; }
}
