namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Detail account or total account.
    /// </summary>
    public enum TypeCompte
    {
        Detail = 0,
        Total = 1
    }
}
