using ZALVOTRA.WS100.Environments;

namespace VeltaTra.Updater.Configuration;

/// <summary>Identite envoyee a l'API (RFC-W02-DIST §2, §14.2).</summary>
public sealed class IdentityOptions
{
    /// <summary>Le mode de preuve d'identite a la compilation.</summary>
    public static readonly IdentityMode CompiledMode =
        Enum.Parse<IdentityMode>(Ws100Environment.AgentIdentityMode);

    /// <summary>Recommande par defaut : l'API resout le licenceId depuis configuration.db.</summary>
    public IdentityMode Mode { get; set; } = CompiledMode;

    /// <summary>Valeur. None quand le client porte l'identite ; sinon la valeur exacte du client.</summary>
    public string? Value { get; set; }

    /// <summary>Fichier a lire a chaque interrogation pour LicenceIdFile.</summary>
    public string File { get; set; } = @"C:\ProgramData\ZALVOTRA-Group\WS100\licenceID.txt";

    /// <summary>En-tete d'identite a emettre, a la place de l'en-tete par defaut.</summary>
    public string? HeaderName { get; set; }

    /// <summary>En-tete effectivement emis.</summary>
    public string? EffectiveHeaderName => !string.IsNullOrWhiteSpace(HeaderName)
        ? HeaderName.Trim()
        : SendsClientCode
            ? "X-ZALVOTRA-Client-Code"
            : "X-ZALVOTRA-Licence-Id";

    /// <summary>True quand le client fait partie de l'identite.</summary>
    public bool SendsClientCode =>
        Mode is IdentityMode.ClientCode or IdentityMode.ClientCodeFromLicenceIdFile;
}
