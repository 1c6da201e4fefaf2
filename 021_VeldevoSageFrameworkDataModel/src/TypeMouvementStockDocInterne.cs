namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock effect of an internal document.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Aucun <- AucunMouvement, NonMouvementStock, None, Rien
    // EntreeStock <- AugmentationStock, Entree, Entrée, MouvementEntreeStock
    // SortieStock <- DiminutionStock, MouvementSortieStock, Sortie
    // 67 other names (136 references) name no defined member (another version) and were left as is.
    public enum TypeMouvementStockDocInterne
    {
        Aucun = 0,
        EntreeStock = 1,
        SortieStock = 2,
        GainFinancier = 3,
        PerteFinanciere = 4,
        SaisieDuRealise = 5
    }
}
