namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of storage location.
    /// </summary>
    public enum TypeEmplacement
    {
        Standard = 0,
        Transit = 1, 
        Contrôle = 2,
    }
}
