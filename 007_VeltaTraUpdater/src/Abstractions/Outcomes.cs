using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Abstractions;

/// <summary>Issue d'un appel a msiexec.</summary>
public enum MsiOutcome
{
    Succeeded,
    RebootRequired,
    AnotherInstallRunning,
    TimedOut,
    NoSession,
    UnknownProduct,
    Failed,
}

/// <summary>Issue de la verification d'un paquet.</summary>
public enum VerifyOutcome
{
    Ok,
    SizeMismatch,
    HashMismatch,
    SignatureInvalid,
    SubjectMismatch,
    ProductMismatch,
}

/// <summary>Verdict de sante du service WS100.</summary>
public enum HealthOutcome
{
    /// <summary>Le service repond avec la version attendue.</summary>
    Healthy,

    /// <summary>Le service repond avec une autre version.</summary>
    WrongVersion,

    /// <summary>Service absent, arrete, ou injoignable.</summary>
    Unreachable,

    /// <summary>Le service repond sans publier sa version.</summary>
    NotJudged,
}

/// <summary>Etat d'un service Windows, valeurs de SERVICE_STATUS.dwCurrentState.</summary>
public enum ServiceState
{
    Unknown = 0,
    Stopped = 1,
    StartPending = 2,
    StopPending = 3,
    Running = 4,
    ContinuePending = 5,
    PausePending = 6,
    Paused = 7,
}

/// <summary>Pourquoi un service est arrete.</summary>
public enum ServiceStopCause
{
    /// <summary>Le service n'est pas arrete.</summary>
    NotStopped,

    /// <summary>Arrete sur demande (code de sortie Win32 0).</summary>
    Requested,

    /// <summary>Arrete sans demande (p. ex. 1067, le processus s'est termine).</summary>
    Unexpected,
}

/// <summary>Un dossier de version sous installs ; <see cref="Version"/> est null si son nom ne se lit pas.</summary>
public sealed record VersionFolder(string Name, string Path, VersionIdentity? Version);

/// <summary>Version installee lue dans current : le dossier, et la FileVersion du binaire.</summary>
public sealed record InstalledVersion(string FolderName, string? FileVersion, bool Mismatch)
{
    /// <summary>La version qui fait foi : le binaire quand il contredit le dossier.</summary>
    public string Effective => Mismatch && FileVersion is not null ? FileVersion : FolderName;
}
