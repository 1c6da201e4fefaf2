using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Abstractions;

/// <summary>Etat persistant du cycle (state.json).</summary>
public interface IStateStore
{
    Task<UpdateCycle?> LoadAsync(CancellationToken cancellationToken);
    Task SaveAsync(UpdateCycle cycle, CancellationToken cancellationToken);
}

/// <summary>Version de WS100 reellement installee.</summary>
public interface IInstalledVersionReader
{
    InstalledVersion? Read();
}

/// <summary>Version de Sage (objets100c.dll).</summary>
public interface ISageVersionReader
{
    string? Read();
}

/// <summary>Ecoute de WS100 lue dans sa configuration.</summary>
public interface IWs100ConfigReader
{
    Ws100Endpoint? Read();
}

/// <summary>Verification d'un paquet : taille, empreinte, signature, editeur.</summary>
public interface IPackageVerifier
{
    Task<VerifyResult> VerifyAsync(string packagePath, long expectedSize, string? expectedSha256,
        string? pinnedSubject, CancellationToken cancellationToken);
}

/// <summary>Lit l'UpgradeCode d'un paquet MSI.</summary>
public interface IPackageProductReader
{
    Guid? ReadUpgradeCode(string packagePath);
}

/// <summary>msiexec : installation cote a cote et desinstallation.</summary>
public interface IPackageInstaller
{
    Task<MsiResult> InstallAsync(string msiPath, string installRoot, string logPath, CancellationToken cancellationToken);
    Task<MsiResult> UninstallAsync(Guid productCode, string logPath, CancellationToken cancellationToken);
}

/// <summary>Produits enregistres aupres de Windows Installer.</summary>
public interface IInstalledProductRegistry
{
    IReadOnlyList<InstalledProduct> EnumerateFamily(Guid upgradeCode);
}

/// <summary>Dossiers de version et jonction current.</summary>
public interface IInstallLayout
{
    string? GetJunctionTarget(string path);
    IReadOnlyList<VersionFolder> ListVersionFolders(string installsDirectory);
    bool HasExecutable(VersionFolder folder, string executable);
    void RepointJunction(string junction, string target, string requiredExecutable);
}

/// <summary>Gestionnaire de services Windows.</summary>
public interface IServiceControl
{
    ServiceState GetState(string serviceName);
    ServiceStopCause GetStopCause(string serviceName);
    Task<bool> StopAsync(string serviceName, TimeSpan timeout, CancellationToken cancellationToken);
    Task<bool> StartAsync(string serviceName, TimeSpan timeout, CancellationToken cancellationToken);
    void SetImagePath(string serviceName, string imagePath);
}

/// <summary>Attend qu'un port TCP local soit libere.</summary>
public interface IPortProbe
{
    Task<bool> WaitUntilFreeAsync(int port, TimeSpan timeout, CancellationToken cancellationToken);
}

/// <summary>Requetes en cours dans WS100 ; null si inconnu.</summary>
public interface IActiveRequestsProbe
{
    Task<int?> CountAsync(CancellationToken cancellationToken);
}

/// <summary>Canal de l'arret prepare : commandes de service et jalon « pret a s'arreter ».</summary>
public interface ISafeStopChannel
{
    IReadyToStopSignal? TryOpenReadyToStop();
    bool TrySendCommand(string serviceName, int command);
}

/// <summary>Jalon « pret a s'arreter » possede par le service.</summary>
public interface IReadyToStopSignal : IDisposable
{
    bool Wait(TimeSpan timeout);
}

/// <summary>Auto-mise a jour de l'agent (updater\installs, updater\current).</summary>
public interface IAgentSelfUpdater
{
    AgentVersionOnDisk? FindNewerThan(VersionIdentity running);
    Task ApplyAndStopAsync(AgentVersionOnDisk version, CancellationToken cancellationToken);
    void RepairJunction(VersionIdentity running);
}
