namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of third party.
    /// </summary>
    // Names the SageFramework2 code used (issue 10): Autre <- AutreTiers, AutresTiers.
    public enum TypeTiers
    {
        Client = 0,
        Fournisseur = 1,
        Salarie = 2,
        Autre = 3
    }
}
