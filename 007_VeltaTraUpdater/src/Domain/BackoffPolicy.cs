namespace VeltaTra.Updater.Domain;

/// <summary>
/// Exponentiel borné du §5.3, remises à <see cref="TimeSpan.Zero"/> par <c>boot-window-open</c> et
/// <c>install-window</c>. Stateless : l'état est <c>_next_try</c> sur disque.
/// </summary>
public static class BackoffPolicy
{
    public static readonly TimeSpan FirstDelay = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Délai avant le <paramref name="attempt"/>-ième essai. <paramref name="retryAfter"/> prime — le serveur a
    /// la main (§5.4 « erreurs côté poste »).
    /// </summary>
    public static TimeSpan Next(int attempt, TimeSpan? retryAfter, TimeSpan cap)
    {
        // A server hint always wins, even over cap. A negative hint is clamped to zero.
        if (retryAfter is { } hint) return hint < TimeSpan.Zero ? TimeSpan.Zero : hint;
        if (attempt <= 0) return TimeSpan.Zero;
        // Exponent stops at 16, so 30 s × 65 536 ≈ 22.7 days, keeping the TimeSpan multiplication
        // from overflowing before cap applies. Attempt 3 gives 120 s.
        var exponent = Math.Min(attempt - 1, 16);
        var candidate = FirstDelay * Math.Pow(2, exponent);
        return candidate > cap ? cap : candidate;
    }
}
