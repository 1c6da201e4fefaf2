namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stored as short; format of a bank account number.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Autre <- Libre
    // BBAN <- RIB
    // IBAN <- SWIFT
    public enum StructureCompteBancaire : short
    {
        Locale = 0,
        Autre = 1,
        BBAN = 2,
        IBAN = 3
    }
}
