namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base date rule for payment terms.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined member on the left.
    // FinMois <- FinDeMois, Fin_de_mois
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // SageFramework2: JourNet <- Jours; FinMois <- MoisFinDeMois
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // FinMois <- DateFacture, JoursFinDeMois
    // FinMoisCivil <- Comptant
    // SageFramework2/BL/I7_70/NextEcheanceReglementHelper (GetNextEcheance, its three cases in member
    //     order as the ReglementHelper twins of Bll/I7_70 and Bll/_100C_V5): JourNet <- Jours; FinMoisCivil <- MoisFinDeMois
    //     (end of month, then whole months); FinMois <- DateFacture (days, then end of month). Overrides the SageFramework2 line's
    //     "FinMois <- MoisFinDeMois" there.
    // In I7_70/Helper/Common/ReglementHelper (value order, bodies as the _100C_V5 twin): JourNet <- Connexe;
    //     FinMoisCivil <- Décadaire
    // Bll/_100C_V5/Helper/Common/ReglementHelper (value order, as the I7_70 twin): JourNet <- JoursDate;
    //     FinMoisCivil <- FinDeMois (overrides FinMois <- FinDeMois there); FinMois <- JoursFinDeMois
    public enum TypeConditionReglement
    {
        JourNet = 0,
        FinMoisCivil = 1,
        FinMois = 2
    }
}
