namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base used to compute shipping costs.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Colisage <- AuColis, Colis, NbColis
    // MontantForfaitaire <- FIXE, Global, Montant
    // Quantite <- ALaQuantite
    // 13 other names (43 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // MontantForfaitaire <- AuDocument, None, PasDeFrais
    // PoidsBrut <- AuVolume, Poids (in _100C_V8/), Volume
    // PoidsNet <- AuPoids, Poids
    // Quantite <- Coche, Commande
    public enum TypeFraisModeExpedition
    {
        MontantForfaitaire = 0,
        Quantite = 1,
        PoidsNet = 2,
        PoidsBrut = 3,
        Colisage = 4
    }
}
