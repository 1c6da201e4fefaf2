/*
 * Supplier pricing basis, Quantite 0, Montant 1 or PrixNet 2; the same names in
 * TypeTarificationQuantiteMontant hold 1 to 3.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeTarificationFournisseur
    {
        [EnumMember]
        Quantite,
        [EnumMember]
        Montant,
        [EnumMember]
        PrixNet,
    }

    #endregion
}
