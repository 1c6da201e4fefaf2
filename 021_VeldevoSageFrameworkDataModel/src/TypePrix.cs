namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether a price includes taxes.
    /// </summary>
    public enum TypePrix
    {
        HT = 0,
        TTC = 1
    }
}
