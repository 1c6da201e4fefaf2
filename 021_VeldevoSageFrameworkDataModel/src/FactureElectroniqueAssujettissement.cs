namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether the e-invoicing party is VAT liable or a private/non-liable person.
    /// </summary>
    // Also pointed at these members by the OM mappers of 015/017 (issue 11): ParticulierOuNonAssujettiTVA <- NonAssujetti
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // ParticulierOuNonAssujettiTVA <- Inconnu
    public enum FactureElectroniqueAssujettissement
    {
        Assujetti = 0, 
        ParticulierOuNonAssujettiTVA = 1
    }
}
