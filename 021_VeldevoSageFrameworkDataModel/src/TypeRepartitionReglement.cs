namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How a payment is split across due dates.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Montant <- MONTANT
    // Pourcentage <- POURCENTAGE
    // 32 other names (72 references) name no defined member (another version) and were left as is.
    // Issue 10 (SageFramework2): Montant <- Forfaitaire
    public enum TypeRepartitionReglement
    {
        Pourcentage = 0,
        Equilibre = 1,
        Montant = 2
    }
}
