namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of alternative identifier used when the party has no national one.
    /// </summary>
    // Also pointed at these members by the OM mappers of 015/017: Aucun <- NonDefini
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucun <- Inconnu
    // Autre <- MatriculeFiscal
    // HorsUnionEuropeenne <- GLN
    // Particulier <- IdentifiantNationalEntreprise
    // RIDET <- BCE
    // TAHITI <- SIREN
    // UnionEuropeenneHorsFrance <- IdentificationIntracomunautaireTVA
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
