namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of alternative identifier used when the party has no national one.
    /// </summary>
    // Also pointed at these members by the OM mappers of 015/017 (issue 11): Aucun <- NonDefini
    public enum FactureElectroniqueAutreIdentifiantType
    {
        Aucun = 0,
        UnionEuropeenneHorsFrance = 1,
        HorsUnionEuropeenne = 2,
        RIDET = 3,
        TAHITI = 4,
        Particulier = 5,
        Autre = 6
    }
}
