namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Which storage location is picked first when taking stock out.
    /// </summary>
    // Names the framework code used for these members (issue 9): every file now uses the defined member on the left.
    // ZoneEmplacement <- Zone, GestionParZone, AlimentationParZone
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // EmplacementNonPrincipal <- CoutUnitaireStandard (issue 10: the value 0 a missing P_PARAMETRECIAL gives)
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // EmplacementNonPrincipal <- EmplacementDocument, PlusGrandeQuantite, QuantiteEmplacementMaximaleSuffisante,
    //     QuantiteMaximum
    // EmplacementPrincipal <- NaturelPreference, NePasGererStockEmplacement, PlusGrandeQuantiteEnStock,
    //     UniEmplacement
    // ZoneEmplacement <- NaturelSeulement, QuantiteEmplacementMaximale
    public enum PrioriteDestockage
    {
        EmplacementNonPrincipal = 0,
        EmplacementPrincipal = 1,
        ZoneEmplacement = 2
    }
}
