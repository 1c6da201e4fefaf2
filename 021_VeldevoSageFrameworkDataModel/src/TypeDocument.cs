namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Numbers are grouped by domain: sales 0-7, purchases 10-17, stock 20-26, internal 40-46; the
    /// gaps must be kept.
    /// </summary>
    public enum TypeDocument
    {
        DevisVente = 0,
        BonDeCommandeVente = 1,
        PreparationDeLivraisonVente = 2,
        BonDeLivraisonVente = 3,
        BonDeRetourVente = 4,
        BonAvoirVente = 5,
        FactureVente = 6,
        FactureComptabiliseeVente = 7,
        DemandeAchat = 10,
        PreparationDeCommandeAchat = 11,
        BonDeCommandeAchat = 12,
        BonDeLivraisonAchat = 13,
        BonDeRetourAchat = 14,
        BonAvoirAchat = 15,
        FactureAchat = 16,
        FactureComptabiliseeAchat = 17,
        MouvementEntreeStock = 20,
        MouvementDeSortieStock = 21,
        DepreciationDeStock = 22,
        VirementDeDepotDepotStock = 23,
        PreparationDeFabricationStock = 24,
        OrdreDeFabricationStock = 25,
        BonDeFabricationStock = 26,
        DocumentInterne1 = 40,
        DocumentInterne2 = 41,
        DocumentInterne3 = 42,
        DocumentInterne4 = 43,
        DocumentInterne5 = 44,
        DocumentInterne6 = 45,
        SaisieDuRealise = 46,
    }
}
