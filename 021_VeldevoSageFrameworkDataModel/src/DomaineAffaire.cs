namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Business domain a project applies to; 0 means both sales and purchases.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // LesDeux <- Affaire
    // The UseOM analytic-account mappers, by the place of their Sage value (the stand-in's CompteADomaineType 0-2):
    //     017_TorveVia/src/CompteAnalytiqueDomaineAffaireMapper: LesDeux <- Standard; Ventes <- Litige; Achats <- Sinistre
    //     015_LibraryOM100CV8/src/CompteAnalytiqueOMMapper: LesDeux <- General; Ventes <- Travaux; Achats <- Services
    public enum DomaineAffaire
    {
        LesDeux = 0,
        Ventes = 1,
        Achats = 2
    }
}
