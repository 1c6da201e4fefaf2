namespace VeltaTra.Updater.Contracts.V1;

/// <summary>
/// Reponse au format <c>application/problem+json</c> que l'API ecrit sur certaines erreurs
/// (RFC-W02-AGENT §5.1).
/// </summary>
public sealed class ProblemResponse
{
    /// <summary>Code HTTP equivalent.</summary>
    public required int Status { get; init; }

    /// <summary>Code stable, p. ex. <c>identity.invalid</c>.</summary>
    public required string Code { get; init; }

    /// <summary>Message lisible.</summary>
    public required string Detail { get; init; }
}
