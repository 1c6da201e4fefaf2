namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Classe des types de DureeDelaiPreavis
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Jours <- Aucun, Days, Jour, SansPreavis, aucun
    public enum AbonnementDureeDelaiPreavis
    {
        /// <summary>
        /// Unit in which a subscription notice period is counted.
        /// </summary>
        Jours = 0,
        Semaine = 1,
        Mois = 2,
        Annee = 3
    }
}
