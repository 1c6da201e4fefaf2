namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Basis of price breaks by quantity or amount.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // PrixNet <- Net, QuantiteMontant
    // SimpleHorsRemise <- Aucun, Aucune, PrixGlobal
    public enum TypeTarificationQuantiteMontant
    {
        SimpleHorsRemise = 0, 
        Quantite = 1, 
        Montant = 2, 
        PrixNet = 3
    }
}
