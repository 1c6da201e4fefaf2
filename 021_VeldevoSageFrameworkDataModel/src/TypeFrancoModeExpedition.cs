namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base of the free-shipping threshold.
    /// </summary>
    public enum TypeFrancoModeExpedition
    {
        MontantForfaitaire = 0,
        Quantite = 1
    }
}
