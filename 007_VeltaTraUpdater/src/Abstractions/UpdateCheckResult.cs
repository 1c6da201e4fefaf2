using VeltaTra.Updater.Contracts.V1;

namespace VeltaTra.Updater.Abstractions;

/// <summary>Résultat applicatif de <see cref="DistributionOutcome"/>.</summary>
/// <param name="Response">Présent uniquement si <see cref="Outcome"/> le justifie (§5.1).</param>
/// <param name="Problem">Corps application/problem+json si retourné.</param>
/// <param name="RetryAfter">Attente imposée par 429 ou 503. <c>null</c> sinon.</param>
public sealed record UpdateCheckResult(
    DistributionOutcome Outcome,
    UpdateCheckResponse? Response = null,
    ProblemResponse? Problem = null,
    TimeSpan? RetryAfter = null);
