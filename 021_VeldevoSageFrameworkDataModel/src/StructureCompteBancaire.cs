namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stored as short; format of a bank account number.
    /// </summary>
    public enum StructureCompteBancaire : short
    {
        Locale = 0,
        Autre = 1,
        BBAN = 2,
        IBAN = 3
    }
}
