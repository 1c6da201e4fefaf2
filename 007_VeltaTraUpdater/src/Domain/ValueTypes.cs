namespace VeltaTra.Updater.Domain;

// Valeurs typees de l'ancienne conception des interfaces d'Abstractions (IMsiInstaller,
// IArtifactVerifier, IVersionInventory) : ces fichiers portent aussi MsiResult, VerifyResult et
// InstalledProduct, que le code vivant utilise.

/// <summary>Chemin d'un paquet MSI.</summary>
public readonly record struct MsiPath(string Value);

/// <summary>Empreinte SHA-256, hexadecimale.</summary>
public readonly record struct Sha256(string Value);

/// <summary>Cle de licence du client.</summary>
public readonly record struct LicenseKey(string Value);

/// <summary>UpgradeCode de la famille de produits.</summary>
public readonly record struct UpgradeCode(Guid Value);

/// <summary>Repertoire de donnees.</summary>
public readonly record struct DataDir(string Value);
