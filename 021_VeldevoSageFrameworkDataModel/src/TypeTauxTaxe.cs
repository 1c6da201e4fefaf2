namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether a tax is a rate, fixed amount or per-quantity value.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Montant <- Euro, Forfait
    // Quantite <- Unitaire, Unite, UnitePiece
    // Taux <- Pourcentage
    // 1 other names (1 references) name no defined member (another version) and were left as is.
    public enum TypeTauxTaxe
    {
        Taux = 0, 
        Montant = 1,
        Quantite = 2
    }
}
