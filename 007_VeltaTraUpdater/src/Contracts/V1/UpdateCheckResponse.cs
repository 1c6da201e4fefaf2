namespace VeltaTra.Updater.Contracts.V1;

/// <summary>Reponse de verification de mise a jour (RFC-W02-AGENT §6.2).</summary>
public sealed class UpdateCheckResponse
{
    /// <summary>Version du contrat. <c>1.0</c> pour ce contrat.</summary>
    public required string ContractVersion { get; init; }

    /// <summary>True si une cible est fournie pour cet hote.</summary>
    public required bool UpdateAvailable { get; init; }

    /// <summary>Pourquoi : <c>newer</c>, <c>rollback_blocked</c>, <c>excluded</c>, <c>urgent</c>.</summary>
    public required string Reason { get; init; }

    /// <summary>Revision de snapshot, opaque.</summary>
    public string? ManifestRevision { get; init; }

    /// <summary>Version installee pour le client, telle que connue de l'API.</summary>
    public required string InstalledVersion { get; init; }

    /// <summary>Cible ; <c>null</c> si aucune mise a jour.</summary>
    public UpdateTarget? Target { get; init; }

    /// <summary>Version minimale de l'agent reconnue par le manifeste, s'il en declare une.</summary>
    public string? RequiredAgentVersion { get; init; }

    /// <summary>Instant UTC de mise en disponibilite de la cible, s'il est connu.</summary>
    public DateTimeOffset? RolloutUtc { get; init; }

    /// <summary>Fenetre de maintenance, s'il en existe une.</summary>
    public MaintenanceWindow? MaintenanceWindow { get; init; }

    /// <summary>Commandes emises par l'API.</summary>
    public required UpdateFlags Flags { get; init; }

    /// <summary>Cadencement de la prochaine interrogation.</summary>
    public required PollingAdvice Polling { get; init; }
}
