namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Side of an accounting entry.
    /// </summary>
    public enum SensEcriture
    {
        Debit = 0,
        Credit = 1
    }
}
