namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Payment method.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Especes <- Comptant, Document, ECHEANCE, Prevision
    public enum TypeReglement
    {
        Cheque = 0, 
        Virement = 1,
        Especes = 2,
        LCRAcceptee = 3,
        LCRNonAcceptee = 4,
        BOR = 5,
        Prelevement = 6,
        CarteBancaire = 7,
        BonAchat = 8
    }
}
