namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Basis of price breaks by quantity or amount.
    /// </summary>
    public enum TypeTarificationQuantiteMontant
    {
        SimpleHorsRemise = 0, 
        Quantite = 1, 
        Montant = 2, 
        PrixNet = 3
    }
}
