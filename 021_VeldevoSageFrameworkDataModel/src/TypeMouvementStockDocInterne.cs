namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock effect of an internal document.
    /// </summary>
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
