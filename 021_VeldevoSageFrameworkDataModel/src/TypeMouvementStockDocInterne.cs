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
    // 67 other names (136 references) were not mapped by the first pass (see the lines below).
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucun <- AucunMouvementStock, AucuneValorisation, NonGere, SansMouvement
    // EntreeStock <- EntreStock, EntreeEnStock, Positif
    // GainFinancier <- Majoration
    // PerteFinanciere <- Depreciation, Minoration
    // SortieStock <- DebitStock, Negatif, SortieDeStock
    // 54 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // Issue 22, the _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // Aucun <- EntreeMemeDocument (DocumentLigneStaticFunctionHelper)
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
