namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How a customer's outstanding balance is checked.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Automatique <- EnEcheance, PasDeControle
    public enum ModeControleEnCours
    {
        Automatique = 0,
        SelonCodeRisque = 1,
        CompteBloque = 2
    }
}
