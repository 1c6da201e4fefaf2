namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether a tax is a rate, fixed amount or per-quantity value.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Montant <- Euro, Forfait
    // Quantite <- Unitaire, Unite, UnitePiece
    // Taux <- Pourcentage
    // 1 other names (1 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Montant <- Franco
    public enum TypeTauxTaxe
    {
        Taux = 0, 
        Montant = 1,
        Quantite = 2
    }
}
