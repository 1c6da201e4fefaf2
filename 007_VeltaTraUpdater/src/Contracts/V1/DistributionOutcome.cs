namespace VeltaTra.Updater.Contracts.V1;

/// <summary>Issue d'un appel a l'API de distribution.</summary>
public enum DistributionOutcome
{
    /// <summary>Reponse exploitable.</summary>
    Ok,

    /// <summary>Refus de l'API (4xx, problem+json), p. ex. identite refusee.</summary>
    Rejected,

    /// <summary>429 ou 503 : reessayer apres RetryAfter.</summary>
    RetryLater,

    /// <summary>Redirection vers un schema non sur.</summary>
    InsecureRedirect,

    /// <summary>Transport, disque ou reponse illisible.</summary>
    Failed,
}
