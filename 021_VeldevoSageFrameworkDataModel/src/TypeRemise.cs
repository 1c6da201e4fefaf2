namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether discounts apply or are excluded.
    /// </summary>
    public enum TypeRemise
    {
        Remise = 0, 
        HorsRemise = 1
    }
}
