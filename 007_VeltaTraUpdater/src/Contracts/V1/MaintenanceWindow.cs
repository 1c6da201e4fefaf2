namespace VeltaTra.Updater.Contracts.V1;

/// <summary>Fenetre de maintenance quotidienne recue avec la reponse de verification.</summary>
public sealed class MaintenanceWindow
{
    /// <summary>Heure de debut, format HH:mm:ss.fffffff, fuseau optionnel TimeZone.</summary>
    public required string Start { get; init; }

    /// <summary>Heure de fin, meme format que Start.</summary>
    public required string End { get; init; }

    /// <summary>Fuseau horaire IANA optionnel applique a Start et End.</summary>
    public string? TimeZone { get; init; }

    /// <summary>Jours autorises. Vide signifie tous les jours.</summary>
    public IReadOnlyList<string> DaysOfWeek { get; init; } = [];
}
