namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether the e-invoicing party is VAT liable or a private/non-liable person.
    /// </summary>
    public enum FactureElectroniqueAssujettissement
    {
        Assujetti = 0, 
        ParticulierOuNonAssujettiTVA = 1
    }
}
