namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Classe des types de DureeDelaiPreavis
    /// </summary>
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
