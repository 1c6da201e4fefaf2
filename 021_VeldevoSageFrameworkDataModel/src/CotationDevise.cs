namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Exchange rate quotation: certain or uncertain.
    /// </summary>
    public enum CotationDevise
    {
        Certain = 0,
        Incertain = 1
    }
}
