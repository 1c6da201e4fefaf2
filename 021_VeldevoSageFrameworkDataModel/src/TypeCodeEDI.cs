namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Type of EDI party identifier.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Autre <- Ppf
    // DUNS <- Invoice
    // GLN <- None
    public enum TypeCodeEDI
    {
        GLN = 0,
        DUNS = 1,
        Autre = 2
    }
}
