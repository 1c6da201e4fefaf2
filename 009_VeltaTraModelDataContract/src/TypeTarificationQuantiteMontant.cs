/*
 * Puts SimpleHorsRemise at 0 ahead of Quantite, Montant and PrixNet, so casting
 * TypeTarificationFournisseur.Quantite (0) by number gives SimpleHorsRemise.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeTarificationQuantiteMontant
    {
        [EnumMember]
        SimpleHorsRemise,
        [EnumMember]
        Quantite,
        [EnumMember]
        Montant,
        [EnumMember]
        PrixNet,
    }

    #endregion
}
