namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base date rule for payment terms.
    /// </summary>
    // Names the framework code used for these members (issue 9): every file now uses the defined member on the left.
    // FinMois <- FinDeMois, Fin_de_mois
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // Issue 10 (SageFramework2): JourNet <- Jours; FinMois <- MoisFinDeMois
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // FinMois <- DateFacture, JoursFinDeMois
    // FinMoisCivil <- Comptant
    public enum TypeConditionReglement
    {
        JourNet = 0,
        FinMoisCivil = 1,
        FinMois = 2
    }
}
