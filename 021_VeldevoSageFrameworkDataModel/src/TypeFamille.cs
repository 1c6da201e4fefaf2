namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Item family level: detail, total or central.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Detail <- Article, ProduitFini
    public enum TypeFamille
    {
        Detail = 0,
        Total = 1,
        Centralisateur = 2
    }
}
