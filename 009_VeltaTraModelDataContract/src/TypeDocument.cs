/*
 * Enumerates document kinds in blocks with explicit starts: sales run 0 to 7, purchases 10 to 16,
 * stock 20 to 26 and internal documents 40 to 46, each member after a start taking the previous
 * value plus one.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeDocument
    {
        [EnumMember]
        DevisVente,
        [EnumMember]
        BonDeCommandeVente,
        [EnumMember]
        PreparationDeLivraisonVente,
        [EnumMember]
        BonDeLivraisonVente,
        [EnumMember]
        BonDeRetourVente,
        [EnumMember]
        BonAvoirVente,
        [EnumMember]
        FactureVente,
        [EnumMember]
        FactureComptabiliseeVente,
        /// <summary>
        /// Restarting at 10 leaves 8 and 9 unused; only EnumMember-marked values serialize, so
        /// casting 8 to TypeDocument gives a value the data contract serializer rejects.
        /// </summary>
        [EnumMember]
        DemandeAchat = 10,
        [EnumMember]
        PreparationDeCommandeAchat,
        [EnumMember]
        BonDeCommandeAchat,
        [EnumMember]
        BonDeLivraisonAchat,
        [EnumMember]
        BonDeRetourAchat,
        [EnumMember]
        BonAvoirAchat,
        [EnumMember]
        FactureAchat,
        [EnumMember]
        FactureComptabiliseeAchat,
        /// <summary>
        /// Starts at 20, so MouvementEntreeStock is 20 and BonDeFabricationStock is 26; inserting a
        /// member inside a block shifts every later value in that block.
        /// </summary>
        [EnumMember]
        MouvementEntreeStock = 20,
        [EnumMember]
        MouvementDeSortieStock,
        [EnumMember]
        DepreciationDeStock,
        [EnumMember]
        VirementDeDepotDepotStock,
        [EnumMember]
        PreparationDeFabricationStock,
        [EnumMember]
        OrdreDeFabricationStock,
        [EnumMember]
        BonDeFabricationStock,
        [EnumMember]
        DocumentInterne1 = 40,
        [EnumMember]
        DocumentInterne2,
        [EnumMember]
        DocumentInterne3,
        [EnumMember]
        DocumentInterne4,
        [EnumMember]
        DocumentInterne5,
        [EnumMember]
        DocumentInterne6,
        [EnumMember]
        SaisieDuRealise,
    }

    #endregion
}
