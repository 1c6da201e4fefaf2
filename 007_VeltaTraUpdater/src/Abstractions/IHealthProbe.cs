using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Abstractions;

/// <summary>
/// Checks the version reported by the installed service against the expected build.
/// </summary>
public interface IHealthProbe
{
    Task<HealthVerdict> CheckVersionAsync(Ws100Endpoint endpoint, string expectedBuild, CancellationToken ct);
}

public sealed record Ws100Endpoint(
    string Scheme,
    string Host,
    int Port)
{
    public Uri BaseUri => new($"{Scheme}://{Host}:{Port}/");
}

public sealed record HealthVerdict(
    HealthOutcome Outcome,
    string? ActualVersion = null,
    string? Detail = null)
{
    /// <summary>
    /// Only Healthy counts; any other outcome fails, whatever ActualVersion holds.
    /// </summary>
    public bool IsHealthy => Outcome == HealthOutcome.Healthy;
}
