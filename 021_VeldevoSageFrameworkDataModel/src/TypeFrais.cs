namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Cost expressed as amount, percentage or per unit.
    /// </summary>
    // Issue 10 (SageFramework2): Montant <- EnValeur; Pourcentage <- TauxArticle
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Montant <- A, Aucun, FraisFaconMontant, TFR_Aucun, Valeur
    public enum TypeFrais
    {
        Montant = 0, 
        Pourcentage = 1,
        Unite = 2
    }
}
