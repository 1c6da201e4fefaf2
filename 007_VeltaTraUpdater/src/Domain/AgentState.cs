namespace VeltaTra.Updater.Domain;

/// <summary>
/// Etats locaux du cycle (persistes par leur nom). Leur projection sur le contrat est
/// <see cref="StateProjection"/> ; il n'y a volontairement aucun etat « attente de redemarrage ».
/// </summary>
public enum AgentState
{
    Idle,
    Downloading,
    Verifying,
    Installing,
    Staged,
    AwaitingSwitchRequest,
    WaitingForWindow,
    Switching,
    HealthChecking,
    Committed,
    RollingBack,
    RolledBack,
    Failed,
    Excluded,
    SageIncompatible,
}

/// <summary>Pourquoi <see cref="UpdateStateMachine"/> refuse une transition.</summary>
public enum TransitionRefusal
{
    WrongState,
    Busy,
    KillSwitch,
    NotDeclarable,
    RetryLater,
    RevisionAlreadyRolledBack,
    RevisionRejected,
}

/// <summary>Etat de la fenetre de maintenance evaluee par <see cref="MaintenanceWindowPolicy"/>.</summary>
public enum WindowState
{
    Open,
    ClosingSoon,
    Closed,
    Unreadable,
}

/// <summary>Pourquoi une version entre dans un <see cref="PurgePlan"/>.</summary>
public enum PurgeReason
{
    /// <summary>Demandee explicitement (PurgeVersions).</summary>
    MarkAndDelete,

    /// <summary>Predecesseur retire par l'entretien.</summary>
    PredecessorThresholdCrossing,
}
