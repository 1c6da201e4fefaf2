namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether a tax is a rate, fixed amount or per-quantity value.
    /// </summary>
    public enum TypeTauxTaxe
    {
        Taux = 0, 
        Montant = 1,
        Quantite = 2
    }
}
