namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Item family level: detail, total or central.
    /// </summary>
    public enum TypeFamille
    {
        Detail = 0,
        Total = 1,
        Centralisateur = 2
    }
}
