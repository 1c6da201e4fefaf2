namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of third party.
    /// </summary>
    public enum TypeTiers
    {
        Client = 0,
        Fournisseur = 1,
        Salarie = 2,
        Autre = 3
    }
}
