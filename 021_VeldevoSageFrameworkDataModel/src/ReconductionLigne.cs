namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether a line is renewed; -1 means not set.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined member on the left.
    // Oui <- Reconduction_Oui, Reconduit; Non <- Reconduction_Non, PasReconduction; NonDefini <- NonPrecise
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Non <- Aucun, TarifArticle
    // NonDefini <- Aucun (in _100C/Helper/Gecomaes/AbonnementHelper.CheckOrInitializeQuantites.cs),
    //     InitialisationDefautDepuisReconductionAbonnement
    // Oui <- Reconduction_Oui, Reconduit, Tacite, TarifAbonnement
    public enum ReconductionLigne
    {
        NonDefini = -1,
        Non = 0,
        Oui = 1
    }
}
