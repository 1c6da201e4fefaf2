namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of third party.
    /// </summary>
    // Names the SageFramework2 code used: Autre <- AutreTiers, AutresTiers.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // 1 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    public enum TypeTiers
    {
        Client = 0,
        Fournisseur = 1,
        Salarie = 2,
        Autre = 3
    }
}
