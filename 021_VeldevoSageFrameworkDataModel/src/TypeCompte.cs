namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Detail account or total account.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Detail <- CompteAnalytiqueSimple, Normal
    // Total <- Synthetique
    // 14 other names (25 references): see the lines below.
    // Also pointed at these members by the OM mappers of 015/017: Detail <- TC_Libre; Total <- TC_Dimension
    // SageFramework2: Detail <- Section
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Detail <- Bilan, Charge, Debiteur, GENERAL, General, Général
    // Total <- AxeSection, Collectif, Crediteur, Gestion, Produit, TVA, cdeTotalCatalogue
    public enum TypeCompte
    {
        Detail = 0,
        Total = 1
    }
}
