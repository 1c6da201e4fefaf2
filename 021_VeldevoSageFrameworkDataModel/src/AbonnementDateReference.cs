namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Classe des DateReference
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // DateDebut <- Aucun, AvantDebutDePeriode, DATE_DEBUT_PERIODE, DateJour, Debut, DebutPeriodicite
    // DateFin <- AvantFinDePeriode, DATE_FIN_PERIODE, Fin, FinPeriodicite
    // Bll/_100C_V3/Helper/Gecomaes/AbonnementHelper.InsertPeriodiciteAndEntete: DateDebut <- DEBUT_PERIODE; DateFin <- FIN_PERIODE
    public enum AbonnementDateReference
    {
        /// <summary>
        /// Whether a subscription date refers to its start or its end.
        /// </summary>
        DateDebut = 0,
        DateFin = 1
    }
}
