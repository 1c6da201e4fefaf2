namespace VeltaTra.Updater.Contracts.V1;

/// <summary>Cible resolue pour un hote (RFC-W02-AGENT §6.2).</summary>
public sealed class UpdateTarget
{
    /// <summary>Version cible, chaine X.Y.Z.W.</summary>
    public required string Version { get; init; }

    /// <summary>URL d'acquisition du paquet.</summary>
    public required string PackageUrl { get; init; }

    /// <summary>Empreinte SHA-256 attendue, 64 caracteres hexadecimaux minuscules.</summary>
    public required string Sha256 { get; init; }

    /// <summary>Taille attendue. <c>0</c> si inconnue.</summary>
    public long SizeBytes { get; init; }

    /// <summary>True si la cible est anterieure a la version installee.</summary>
    public bool IsRollback { get; init; }

    /// <summary>Version minimale de l'agent acceptant ce paquet.</summary>
    public string? MinAgentVersion { get; init; }

    /// <summary>Version minimale de la Sage cible pour ce paquet.</summary>
    public string? MinSageVersion { get; init; }

    /// <summary>Version maximale de la Sage cible pour ce paquet.</summary>
    public string? MaxSageVersion { get; init; }

    /// <summary>Version de l'agent porteur de cette cible quand le client ne conduit que l'agent.</summary>
    public string? AgentVersion { get; init; }
}
