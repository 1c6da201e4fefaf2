namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether discounts apply or are excluded.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // 3 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    public enum TypeRemise
    {
        Remise = 0, 
        HorsRemise = 1
    }
}
