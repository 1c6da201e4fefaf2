namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Cost expressed as amount, percentage or per unit.
    /// </summary>
    // Issue 10 (SageFramework2): Montant <- EnValeur; Pourcentage <- TauxArticle
    public enum TypeFrais
    {
        Montant = 0, 
        Pourcentage = 1,
        Unite = 2
    }
}
