namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Cost expressed as amount, percentage or per unit.
    /// </summary>
    // SageFramework2: Montant <- EnValeur; Pourcentage <- TauxArticle
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Montant <- A, Aucun, FraisFaconMontant, TFR_Aucun, Valeur
    public enum TypeFrais
    {
        Montant = 0, 
        Pourcentage = 1,
        Unite = 2
    }
}
