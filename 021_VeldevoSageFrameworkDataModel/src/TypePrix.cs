namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether a price includes taxes.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // HT <- Ht
    // TTC <- Ttc
    // 5 other names (8 references) name no defined member (another version) and were left as is.
    public enum TypePrix
    {
        HT = 0,
        TTC = 1
    }
}
