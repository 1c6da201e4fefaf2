using VeltaTra.Updater.Contracts.V1;

namespace VeltaTra.Updater.Domain;

/// <summary>
/// The target of the active cycle, carried from the server response through
/// download verification, install, and switch-time authentication.
/// </summary>
/// <remarks>
/// The SHA-256 authenticates the artifact, <see cref="ProductCode"/> identifies
/// the installed product, and <see cref="IsRollback"/> marks a cycle that
/// restores the prior version.
/// </remarks>
public sealed record TargetInfo
{
    /// <summary>Version to install or restore.</summary>
    public required string Version { get; init; }

    /// <summary>Expected artifact SHA-256 (lowercase hex).</summary>
    public required string Sha256 { get; init; }

    /// <summary>Declared artifact size; a mismatch is rejected before hashing.</summary>
    public long SizeBytes { get; init; }

    /// <summary>
    /// <c>true</c> when this cycle restores the prior version.
    /// </summary>
    public bool IsRollback { get; init; }

    /// <summary>
    /// The MSI code for the target, to prove the right product was installed.
    /// </summary>
    /// <remarks>
    /// <c>null</c> until the server contract carries it.
    /// </remarks>
    public Guid? ProductCode { get; init; }

    /// <summary>Project a server response into the cycle's target snapshot.</summary>
    public static TargetInfo From(UpdateTarget target) => new()
    {
        Version = target.Version,
        Sha256 = target.Sha256,
        SizeBytes = target.SizeBytes,
        IsRollback = target.IsRollback
    };
}

/// <summary>
/// The build that was running before the staged switch — what a rollback
/// would restore.
/// </summary>
public sealed record PreviousInfo
{
    /// <summary>Version being replaced.</summary>
    public required string Version { get; init; }

    /// <summary>The MSI code, for matching the restored build.</summary>
    public Guid? ProductCode { get; init; }
}

/// <summary>
/// How many times the active cycle has had a hash mismatch or an install
/// failure.
/// </summary>
/// <remarks>
/// Counted separately. A cached installer whose hash no longer matches is
/// evidence of tampering or a bad mirror, and pooling both
/// kinds would bring the manual-repair bundle on sooner after either.
/// </remarks>
public sealed record Attempts
{
    /// <summary>The all-zero starting point for a cycle.</summary>
    public static Attempts Zero { get; } = new();

    /// <summary>Hash-mismatch failures attributed to this cycle.</summary>
    public int Download { get; init; }

    /// <summary>Install failures attributed to this cycle.</summary>
    public int Install { get; init; }
}
