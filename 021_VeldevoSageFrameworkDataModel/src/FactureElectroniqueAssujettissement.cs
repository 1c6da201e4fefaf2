namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether the e-invoicing party is VAT liable or a private/non-liable person.
    /// </summary>
    // Also pointed at these members by the OM mappers of 015/017: ParticulierOuNonAssujettiTVA <- NonAssujetti
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // ParticulierOuNonAssujettiTVA <- Inconnu
    public enum FactureElectroniqueAssujettissement
    {
        Assujetti = 0, 
        ParticulierOuNonAssujettiTVA = 1
    }
}
