using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using ZALVOTRA.WS100.Environments;

namespace VeltaTra.Updater.Configuration;

/// <summary>Identite materielle a la compilation.</summary>
public enum IdentityMode
{
    /// <summary>Le client charge la valeur de son fichier dans Value.</summary>
    LicenceIdFile = 0,

    /// <summary>Le client porte son identite ; l'API resout le code sous licence.</summary>
    ClientCode = 1,

    /// <summary>Le client propage licenceID.txt en confiant le code commercial a l'API.</summary>
    ClientCodeFromLicenceIdFile = 2,
}

/// <summary>
/// Configuration de <see cref="VeltaTra.Updater"/>. RFC-W02-AGENT §13.
///
/// Les valeurs structurantes sont compilées dans le binaire. Les clés qui restent dans
/// appsettings.json sont uniquement des chemins locaux : la source de vérité est le DLL.
/// </summary>
public sealed class AgentOptions : IValidatableObject
{
    /// <summary>
    /// Section appsettings. Voir appsettings.example.json pour les valeurs éditables en
    /// recette.
    /// </summary>
    public const string SectionName = "Agent";

    /// <summary>
    /// URL d'API distribution compilée. Le déploiement des agents exige de recompiler pour
    /// changer d'infrastructure, ce qui garantit qu'un binaire de validation ne voit jamais
    /// production.
    /// </summary>
    public static readonly string CompiledDistributionBaseUrl = Ws100Environment.DistributionBaseUrl;

    /// <summary>Signataire pinné, identique à celui du bootstrap.</summary>
    public const string CompiledSignerSubject =
        "CN=ZALVOTRA-Group S.à r.l., O=ZALVOTRA-Group S.à r.l., L=Sampleville, S=Sample-Canton, C=LU";

    /// <summary>URL de base de l'API de distribution, sans barre finale.</summary>
    [Required(AllowEmptyStrings = false)]
    public string DistributionBaseUrl { get; set; } = CompiledDistributionBaseUrl;

    /// <summary>Racine d'installation.</summary>
    [Required(AllowEmptyStrings = false)]
    public string InstallRoot { get; set; } = FindInstallRoot(AppContext.BaseDirectory)
        ?? FallbackInstallRoot;

    internal int PollCeilingSeconds { get; set; }

    internal const string FallbackInstallRoot = @"C:\Program Files (x86)\ZALVOTRA-Group\VeltaTra";

    internal static string? FindInstallRoot(string startDirectory)
    {
        var directory = new DirectoryInfo(startDirectory);

        // At most four levels are checked: the start directory and three ancestors. The walk also
        // stops at the drive root, where Parent is null.
        for (var distance = 0; directory is not null && distance < 4; distance++, directory = directory.Parent)
        {
            if (Directory.Exists(Path.Combine(directory.FullName, "installs"))
                && Directory.Exists(Path.Combine(directory.FullName, "updater")))
                return directory.FullName;
        }

        // Null means no matching ancestor was found within reach. The InstallRoot default then
        // falls back to FallbackInstallRoot.
        return null;
    }

    /// <summary>Racine d'état de l'agent, dans ProgramData.</summary>
    [Required(AllowEmptyStrings = false)]
    public string StateRoot { get; set; } = @"C:\ProgramData\ZALVOTRA-Group\WS100\Updater";

    /// <summary>
    /// Emplacement usuel de Configuration.sqlite. L'Updater ne le lit pas : la dépendance
    /// d'ordre est encodée dans Product.wxs (host-mutation dépend de ppinet-configuration-creation).
    /// Le chemin est exprimé par sa racine et non par son jeton KnownFolders.{GUID}, dont on ne
    /// peut garantir qu'il est résolu lorsque la tâche s'exécute sous un compte de service.
    /// </summary>
    public static string DefaultWs100ConfigDb(string publicDocuments)
        => Path.Combine(publicDocuments,
            "Veldevo Informatique", "VeltaTra", "Configuration.sqlite");

    /// <summary>Identité envoyée à l'API.</summary>
    public IdentityOptions Identity { get; set; } = new();

    /// <summary>Semence des codes produit synthétiques quand l'existant n'en a pas.</summary>
    public ProductCodeOptions ProductCode { get; set; } = new();

    /// <summary>Nom du service Windows de l'URL jour 1.</summary>
    [Required(AllowEmptyStrings = false)]
    public string Ws100ServiceName { get; set; } = "VeltaTra";

    /// <summary>Nom du service Windows de l'Updater.</summary>
    [Required(AllowEmptyStrings = false)]
    public string UpdaterServiceName { get; set; } = "VeltaTra.Updater";

    /// <summary>configuration.db consulté pour WS100 avant de lancer son MSI.</summary>
    public string Ws100ConfigDb { get; set; } = DefaultWs100ConfigDb(
        Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments));

    /// <summary>Signataire pinné à la compilation. Jamais relu depuis appsettings (§10.1).</summary>
    [Required(AllowEmptyStrings = false)]
    public string PinnedSignerSubject { get; set; } = CompiledSignerSubject;

    /// <summary>Cadence normale, en secondes. L'API peut la remplacer via polling dans la
    /// réponse.</summary>
    [Range(60, 86400)]
    public int DefaultPollIntervalSeconds { get; set; } = 3600;

    /// <summary>Amplitude d'étalement, en secondes. §6.1.</summary>
    [Range(0, 3600)]
    public int PollJitterSeconds { get; set; } = 300;

    /// <summary>Délai avant la première interrogation. §8.3.</summary>
    [Range(0, 3600)]
    public int FirstPollDelaySeconds { get; set; } = 120;

    /// <summary>Patience d'une vérification du service, en secondes. §2.2, §12.4.</summary>
    [Range(1, 600)]
    public int HealthTimeoutSeconds { get; set; } = 30;

    /// <summary>Nombre de vérifications de santé. §12.4.</summary>
    [Range(1, 60)]
    public int HealthAttempts { get; set; } = 6;

    /// <summary>Délai d'arrêt du service, en secondes.</summary>
    [Range(1, 3600)]
    public int StopTimeoutSeconds { get; set; } = 120;

    /// <summary>Délai de démarrage du service, en secondes.</summary>
    [Range(1, 3600)]
    public int StartTimeoutSeconds { get; set; } = 120;

    /// <summary>Délai de libération du port, en secondes. §12.3.</summary>
    [Range(1, 3600)]
    public int PortReleaseTimeoutSeconds { get; set; } = 60;

    /// <summary>Délai de reprise excluant une terminaison naturelle msiexec.</summary>
    [Range(60, 7200)]
    public int MsiexecTimeoutSeconds { get; set; } = 900;

    /// <summary>Délai avant qu'une absence de processus msiexec ne soit un échec immédiat.</summary>
    [Range(5, 600)]
    public int MsiexecStartupProbeSeconds { get; set; } = 60;

    /// <summary>Nombre d'essais du même paquet, §8.8 (3). <b>Invariant</b>.</summary>
    [Range(1, 10)]
    public int DownloadAttemptsPerRevision { get; set; } = 3;

    /// <summary>Autorise HTTP en boucle locale pour l'hôte de recette ; jamais en production.</summary>
    public bool AllowPlainHttpLoopback { get; set; } = true;

    /// <summary>Remet à leur valeur de compilation les résultats structurants du binding.</summary>
    internal void RestoreInvariants()
    {
        // Any value that binding read from appsettings is overwritten here, so the signer subject,
        // upgrade code and seed always come from the compiled values once this method has run.
        PinnedSignerSubject = CompiledSignerSubject;
        // The ProductCode instance itself is kept and only its two fields are reset, so any other
        // bound ProductCode settings survive.
        ProductCode.UpgradeCode = ProductCodeOptions.CompiledUpgradeCode;
        ProductCode.Seed = ProductCodeOptions.CompiledSeed;
    }

    /// <summary>Dossier current local.</summary>
    public string CurrentJunction => Path.Combine(InstallRoot, "current");

    /// <summary>Dossier installs local.</summary>
    public string InstallsFolder => Path.Combine(InstallRoot, "installs");

    /// <summary>
    /// Dossier propre à l'Updater pour l'auto-mise à jour, §8.7. Un seul current mêle la
    /// version de VeltaTra.exe et celle du binaire de l'Updater : l'API ne distingue
    /// pas leurs paquets et se resynchroniseraient mutuellement.
    /// </summary>
    public string UpdaterFolder => Path.Combine(InstallRoot, "updater");

    /// <summary>Current local de l'Updater.</summary>
    public string UpdaterCurrentJunction => Path.Combine(UpdaterFolder, "current");

    /// <summary>Installs locaux de l'Updater.</summary>
    public string UpdaterInstallsFolder => Path.Combine(UpdaterFolder, "installs");

    /// <summary>Téléchargements.</summary>
    public string DownloadsFolder => Path.Combine(StateRoot, "Downloads");

    /// <summary>Journal local de l'Updater.</summary>
    public string LogsFolder => Path.Combine(StateRoot, "Logs");

    /// <summary>Fichier d'état local.</summary>
    public string StateFile => Path.Combine(StateRoot, "state.json");

    /// <summary>Boîte d'envoi vers l'API.</summary>
    public string OutboxFile => Path.Combine(StateRoot, "outbox.json");

    /// <summary>Patience d'une vérification du service. §2.2, §12.4.</summary>
    public TimeSpan HealthTimeout => TimeSpan.FromSeconds(HealthTimeoutSeconds);

    /// <summary>Délai d'arrêt du service.</summary>
    public TimeSpan StopTimeout => TimeSpan.FromSeconds(StopTimeoutSeconds);

    /// <summary>Délai de démarrage du service.</summary>
    public TimeSpan StartTimeout => TimeSpan.FromSeconds(StartTimeoutSeconds);

    /// <summary>Délai de libération du port. §12.3.</summary>
    public TimeSpan PortReleaseTimeout => TimeSpan.FromSeconds(PortReleaseTimeoutSeconds);

    /// <summary>Délai de reprise de la terminaison naturelle de msiexec.</summary>
    public TimeSpan MsiexecTimeout => TimeSpan.FromSeconds(MsiexecTimeoutSeconds);

    /// <summary>Délai de détection de l'exécution locale de msiexec.</summary>
    public TimeSpan MsiexecStartupProbe => TimeSpan.FromSeconds(MsiexecStartupProbeSeconds);

    /// <summary>Cadence normale.</summary>
    public TimeSpan DefaultPollInterval => TimeSpan.FromSeconds(DefaultPollIntervalSeconds);

    /// <summary>Première interrogation.</summary>
    public TimeSpan FirstPollDelay => TimeSpan.FromSeconds(FirstPollDelaySeconds);

    /// <inheritdoc />
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // A relative, empty or malformed URL fails here. The scheme check below is then skipped,
        // so a bad URL produces only one error.
        if (!Uri.TryCreate(DistributionBaseUrl, UriKind.Absolute, out var uri))
        {
            yield return new ValidationResult(
                $"{nameof(DistributionBaseUrl)} n'est pas une URL absolue : '{DistributionBaseUrl}'.",
                [nameof(DistributionBaseUrl)]);
        }
        else if (uri.Scheme != Uri.UriSchemeHttps
            && !(AllowPlainHttpLoopback && uri.Scheme == Uri.UriSchemeHttp && uri.IsLoopback))
        {
            yield return new ValidationResult(
                $"{nameof(DistributionBaseUrl)} doit etre en https, sauf boucle locale de developpement.",
                [nameof(DistributionBaseUrl)]);
        }

        // Un code produit qui n'est pas un GUID est refusé : un MINORUPGRADE visant une
        // valeur malformée échouerait sans message explicite.
        if (!Guid.TryParse(ProductCode.UpgradeCode, out _))
        {
            // Guid.TryParse accepts the common textual forms, with or without hyphens or braces.
            // Any other text is rejected.
            yield return new ValidationResult(
                $"{nameof(ProductCode)}.{nameof(ProductCode.UpgradeCode)} n'est pas un GUID : '{ProductCode.UpgradeCode}'.",
                [nameof(ProductCode)]);
        }

        // Only ClientCode needs Value. ClientCodeFromLicenceIdFile is not checked here, because
        // that mode reads its identity from File. Whitespace-only counts as missing.
        if (Identity.Mode == IdentityMode.ClientCode
            && string.IsNullOrWhiteSpace(Identity.Value))
        {
            yield return new ValidationResult(
                $"{nameof(Identity)}.{nameof(Identity.Value)} est obligatoire quand {nameof(Identity)}.{nameof(Identity.Mode)} vaut ClientCode.",
                [nameof(Identity)]);
        }

        // Both file-based modes need a non-blank File path. Validate yields every failure rather
        // than stopping at the first, so several errors can be reported together.
        if (Identity.Mode is IdentityMode.LicenceIdFile or IdentityMode.ClientCodeFromLicenceIdFile
            && string.IsNullOrWhiteSpace(Identity.File))
        {
            yield return new ValidationResult(
                $"{nameof(Identity)}.{nameof(Identity.File)} est obligatoire quand {nameof(Identity)}.{nameof(Identity.Mode)} vaut LicenceIdFile.",
                [nameof(Identity)]);
        }
    }
}
