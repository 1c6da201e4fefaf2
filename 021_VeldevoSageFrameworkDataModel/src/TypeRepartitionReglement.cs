namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How a payment is split across due dates.
    /// </summary>
    public enum TypeRepartitionReglement
    {
        Pourcentage = 0,
        Equilibre = 1,
        Montant = 2
    }
}
