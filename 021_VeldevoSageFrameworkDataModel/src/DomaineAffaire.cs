namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Business domain a project applies to; 0 means both sales and purchases.
    /// </summary>
    public enum DomaineAffaire
    {
        LesDeux = 0,
        Ventes = 1,
        Achats = 2
    }
}
