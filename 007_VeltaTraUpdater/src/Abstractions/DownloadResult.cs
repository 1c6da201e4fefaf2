using VeltaTra.Updater.Contracts.V1;

namespace VeltaTra.Updater.Abstractions;

/// <summary>
/// Résultat du téléchargement d'un paquet. <see cref="Detail"/> ne porte jamais d'URL
/// signée (§8.10).
/// </summary>
public sealed record DownloadResult(
    DistributionOutcome Outcome,
    long BytesWritten = 0,
    ProblemResponse? Problem = null,
    TimeSpan? RetryAfter = null,
    string? Detail = null);
