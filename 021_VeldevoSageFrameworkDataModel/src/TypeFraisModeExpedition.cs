namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base used to compute shipping costs.
    /// </summary>
    public enum TypeFraisModeExpedition
    {
        MontantForfaitaire = 0,
        Quantite = 1,
        PoidsNet = 2,
        PoidsBrut = 3,
        Colisage = 4
    }
}
