namespace VeltaTra.Updater.Domain;

/// <summary>
/// Codes d'erreur de l'éditeur de l'agent <c>_last_error.error</c> (spec de l'agent §5). Ils vivent en domaine
/// parce que le verdict de protocole (§5.4) les classe sans tirer la couche hôte. La chaîne de replanification des
/// <em>produits</em> a ses propres codes, distincts — ceux-ci décrivent l'échec de <c>self_update()</c>.
/// </summary>
public static class AgentErrors
{
    /// <summary>La pré-vérification de santé a refusé : la version active est déjà dégradée.</summary>
    public const string PreHealth = "pre-health";

    /// <summary>L'arrêt n'a pas respecté son délai — l'exécutable est encore verrouillé, rien n'a été touché.</summary>
    public const string StopTimeout = "stop-timeout";

    /// <summary>La version sortante n'était pas prête au retrait : le pont n'a pas d'acquis à espérer, rien n'a été touché.</summary>
    public const string StopNotReady = "stop-not-ready";

    /// <summary>Un processus étranger tient déjà le port du serveur (§2.3 étape 7).</summary>
    public const string PortHeld = "port-held";

    /// <summary>La nouvelle version ne s'est pas épinglée le port, ou pas prête, à temps.</summary>
    public const string StartTimeout = "start-timeout";

    /// <summary>Le serveur a répondu, mais il sert la mauvaise version de composition.</summary>
    public const string HealthWrongVersion = "health-wrong-version";

    /// <summary>Le serveur ne répond pas sain dans le délai.</summary>
    public const string HealthFailed = "health-failed";

    /// <summary>Le serveur s'est arrêté sans commande de l'Updater pendant la surveillance de santé (§2.3 étape 9).</summary>
    public const string StoppedExternally = "stopped-externally";

    /// <summary>Le secours n'a pas pu finir sain.</summary>
    public const string RollbackFailed = "rollback-failed";

    /// <summary>Une écriture d'état a échoué pendant la permutation et l'agent s'est arrêté avant de fixer le statut : l'ajournement n'a pas été consommé, et la prochaine invocation rejouera le travail sur les mêmes fichiers.</summary>
    public const string SwitchInterrupted = "switch-interrupted";

    /// <summary>Le paquet téléchargé ne fait pas la taille attendue.</summary>
    public const string SizeMismatch = "size-mismatch";

    /// <summary>Le paquet téléchargé ne fait pas le hash des métadonnées.</summary>
    public const string HashMismatch = "hash-mismatch";

    /// <summary>La signature Authenticode du paquet n'est pas valide.</summary>
    public const string SignatureInvalid = "signature-invalid";

    /// <summary>Le signataire du paquet n'est pas celui que l'agent attend.</summary>
    public const string SubjectMismatch = "subject-mismatch";

    /// <summary>Le paquet ne contient pas le produit annoncé.</summary>
    public const string ProductMismatch = "product-mismatch";

    /// <summary>Le paquet n'a pas pu être téléchargé (transport).</summary>
    public const string DownloadFailed = "download-failed";

    /// <summary>La réponse de téléchargement ne portait pas les bons en-têtes de métadonnées.</summary>
    public const string DownloadRefused = "download-refused";

    /// <summary>Pas assez d'espace disque pour le téléchargement.</summary>
    public const string DiskSpace = "disk-space";

    /// <summary><c>msiexec</c> réentrant (1618) : un autre installateur bloque Windows Installer.</summary>
    public const string MsiexecBusy = "msiexec-1618";

    /// <summary><c>msiexec</c> a quitté avec un code non nul.</summary>
    public const string MsiexecFailed = "msiexec-failed";

    /// <summary><c>msiexec</c> n'a pas rendu la main dans le délai.</summary>
    public const string MsiexecTimeout = "msiexec-timeout";

    /// <summary>La passe en <c>RunAs</c> n'a pas démarré : aucune session utilisateur interactive n'existe pour l'accueillir, ou son prélèvement a échoué (§6.4.2).</summary>
    public const string MsiexecNoSession = "msiexec-no-session";

    /// <summary>L'installation est sans erreur, et le produit n'apparaît pas au registe dans la version annoncée (§6.4.3) — le codeur a livré la charge utile d'un autre produit, ou la version du produit du paquet. Terminal : aucune invocation ne la corrige.</summary>
    public const string InstallNotVisible = "install-not-visible";

    /// <summary>Une identité attendue n'est pas configurée.</summary>
    public const string IdentityMissing = "identity-missing";

    /// <summary>Le serveur a refusé l'identité de l'agent.</summary>
    public const string IdentityRejected = "identity-rejected";

    /// <summary>Le serveur a indiqué que l'agent est trop ancien pour le protocole demandé.</summary>
    public const string AgentTooOld = "agent-too-old";

    /// <summary>La requête est mal formée.</summary>
    public const string InvalidRequest = "invalid-request";

    /// <summary>La redirection du paquet a changé de schéma (cross-scheme downgrade refusé).</summary>
    public const string InsecureRedirect = "insecure-redirect";

    /// <summary>Un dossier installé est un point de réanalyse d'un autre dossier (descente de garde hors <c>Archive-Versions</c>, détail D10) — jamais comptabilisé, jamais supprimé.</summary>
    public const string DanglingJunction = "dangling-junction";

    /// <summary>Le serveur sert un produit sans dossier pour une version (§8.3.4) — la donnée est invalide côté contenu, pas côté poste. Terminal pour le run : un nouvel essai le servirait de même.</summary>
    public const string ProductWithoutFolder = "product-without-folder";

    /// <summary>
    /// Returns false for null and for any code outside these five. Transport, disk and redirect
    /// failures are not counted here. Every code accepted by IsPermanentRejection below is also one
    /// of these five, so a permanent rejection is always a package rejection as well. Keep both
    /// sets in step when adding a code. Matching is exact and case-sensitive against the constants.
    /// </summary>
    public static bool IsPackageRejection(string? code) =>
        code is SizeMismatch or HashMismatch or SignatureInvalid or SubjectMismatch or ProductMismatch;

    /// <summary>
    /// Un rejet du paquet est <em>permanent</em> quand le paquet est ce qu'il est : la signature ne relève pas
    /// d'un nouvel essai. Taille et hash sont eux aussi des rejets, mais une requête fraîche au prochain passage
    /// peut les lever. <c>subject-mismatch</c> et <c>product-mismatch</c> sont dans le même cas que la signature :
    /// la même URL servirait le même signataire.
    /// </summary>
    public static bool IsPermanentRejection(string? code) =>
        code is SignatureInvalid or SubjectMismatch or ProductMismatch;
}
