namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base used to compute shipping costs.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Colisage <- AuColis, Colis, NbColis
    // MontantForfaitaire <- FIXE, Global, Montant
    // Quantite <- ALaQuantite
    // 13 other names (43 references) name no defined member (another version) and were left as is.
    public enum TypeFraisModeExpedition
    {
        MontantForfaitaire = 0,
        Quantite = 1,
        PoidsNet = 2,
        PoidsBrut = 3,
        Colisage = 4
    }
}
