namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base of the free-shipping threshold.
    /// </summary>
    // Issue 10 (SageFramework2): Quantite <- QuantitéArticle
    public enum TypeFrancoModeExpedition
    {
        MontantForfaitaire = 0,
        Quantite = 1
    }
}
