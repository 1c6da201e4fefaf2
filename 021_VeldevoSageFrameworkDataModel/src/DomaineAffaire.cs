namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Business domain a project applies to; 0 means both sales and purchases.
    /// </summary>
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // LesDeux <- Affaire
    public enum DomaineAffaire
    {
        LesDeux = 0,
        Ventes = 1,
        Achats = 2
    }
}
