namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock movement in quantity or in value.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Aucun <- AucunMouvement, INDEFINI, NonDefini, None, SansMouvementStock, Undefined
    // EntreeFrancs <- ENTREE_VALEUR, EntreeEnValeur, EntreeFinanciere
    // EntreeQuantite <- ENTREE, Entree, EntreeStock
    // SortieFrancs <- SORTIE_VALEUR, SortieEnValeur, SortieFinanciere
    // SortieQuantite <- SORTIE, Sortie, SortieStock
    // 19 other names (68 references) name no defined member (another version) and were left as is.
    public enum TypeMouvement
    {
        Aucun = 0, 
        EntreeQuantite = 1,
        EntreeFrancs = 2,
        SortieQuantite = 3,
        SortieFrancs = 4
    }
}
