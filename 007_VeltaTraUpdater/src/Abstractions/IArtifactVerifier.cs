using VeltaTra.Updater.Domain;
using VeltaTra.Updater.Infrastructure.Windows;

namespace VeltaTra.Updater.Abstractions;

public sealed record VerifyResult(VerifyOutcome Outcome, string? Detail = null)
{
    /// <summary>
    /// Only Ok passes; every other outcome fails, with or without Detail.
    /// </summary>
    public bool IsOk => Outcome == VerifyOutcome.Ok;
}

public interface IArtifactVerifier
{
    /// <summary>
    /// Verifies the MSI against the expected SHA-256 hash.
    /// </summary>
    Task<VerifyResult> VerifyAsync(MsiPath msiPath, Sha256 expectedSha256, CancellationToken ct);
}
