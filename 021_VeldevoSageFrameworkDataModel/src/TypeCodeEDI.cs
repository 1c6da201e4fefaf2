namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Type of EDI party identifier.
    /// </summary>
    public enum TypeCodeEDI
    {
        GLN = 0,
        DUNS = 1,
        Autre = 2
    }
}
