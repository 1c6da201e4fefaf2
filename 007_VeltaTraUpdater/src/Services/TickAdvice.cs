namespace VeltaTra.Updater.Services;

/// <summary>Delai conseille avant le prochain passage, avec sa raison eventuelle.</summary>
public sealed record TickAdvice(TimeSpan NextDelay, string? Reason = null);
