namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Line discount as an amount, percentage or quantity.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Montant <- Euro, RemiseValeurEuros, Valeur
    // Pourcentage <- PourCent, RemisePourCent, RemiseTypePourcentage
    // Quantite <- Unitaire, Unite
    // 7 other names (21 references) name no defined member (another version) and were left as is.
    public enum RemiseTypeLigne
    {
        Montant = 0,
        Pourcentage = 1,
        Quantite = 2
    }
}
