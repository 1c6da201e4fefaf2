namespace VeltaTra.Updater.Contracts.V1;

/// <summary>Cadence d'interrogation indiquee par l'API (RFC-W02-AGENT §6.1, §6.2).</summary>
public sealed class PollingAdvice
{
    /// <summary>Delai indicatif jusqu'a la prochaine interrogation, en secondes.</summary>
    public int IntervalSeconds { get; init; } = 600;

    /// <summary>Amplitude de l'etalement recommande, en secondes. §6.1.</summary>
    public int JitterSeconds { get; init; } = 120;

    /// <summary>Delai en alerte. §6.2.</summary>
    public int ActiveIntervalSeconds { get; init; } = 60;
}
