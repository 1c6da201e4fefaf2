namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Exchange rate quotation: certain or uncertain.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Certain <- CotationDirecte, Direct, Directe
    // Incertain <- Indirecte
    // 6 other names (22 references) name no defined member (another version) and were left as is.
    public enum CotationDevise
    {
        Certain = 0,
        Incertain = 1
    }
}
