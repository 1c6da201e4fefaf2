namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Side of an accounting entry.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Credit <- CREDIT, Crédit
    // Debit <- DEBIT, Débit
    public enum SensEcriture
    {
        Debit = 0,
        Credit = 1
    }
}
