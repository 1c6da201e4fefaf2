namespace VeltaTra.Updater.Domain;

/// <summary>
/// The mapping from the local state model to the contract's states — kept
/// here, not inline at the publication point, so that it is testable and so
/// the tests can pin that <see cref="AgentState.Committed"/> reports as
/// up-to-date.
/// </summary>
public static class StateProjection
{
    /// <summary>Collapse a local state onto the contract's <c>AgentState</c>.</summary>
    public static string ToContractState(AgentState state) => state switch
    {
        AgentState.Idle or AgentState.Committed => "up-to-date",
        AgentState.RolledBack => "failed",

        AgentState.Downloading or AgentState.Verifying or AgentState.Installing
            or AgentState.Staged or AgentState.Switching or AgentState.HealthChecking
            or AgentState.RollingBack => "updating",

        AgentState.WaitingForWindow => "waiting-for-window",
        AgentState.AwaitingSwitchRequest => "awaiting-switch-request",
        AgentState.Failed => "failed",
        AgentState.Excluded => "excluded",
        AgentState.SageIncompatible => "sage-incompatible",

        _ => "failed"
    };

    /// <summary>
    /// The <c>health</c> value for a post-switch check outcome, or
    /// <c>"unknown"</c> when no check ran.
    /// </summary>
    public static string ToHealthStatus(bool? healthy) => healthy switch
    {
        true => "healthy",
        false => "unhealthy",
        null => "unknown"
    };
}
