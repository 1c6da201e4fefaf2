namespace VeltaTra.Updater.Contracts.V1;

/// <summary>Commandes portees par la reponse de verification (RFC-W02-AGENT §6.2, §6.3).</summary>
public sealed class UpdateFlags
{
    /// <summary>True exige l'arret de l'URL jour 1 ; l'agent applique aussitot. §6.3.</summary>
    public bool KillSwitch { get; init; }

    /// <summary>True si l'hote est retire de l'anneau et ne recoit plus de cible.</summary>
    public bool Excluded { get; init; }

    /// <summary>True declenche une verification sans attendre l'intervalle. §6.3.</summary>
    public bool Urgent { get; init; }

    /// <summary>Versions a supprimer de l'historique local. §6.3.</summary>
    public IReadOnlyList<string> PurgeVersions { get; init; } = [];
}
