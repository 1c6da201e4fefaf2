/*
 * Says how a tax rate is expressed: as Taux 0, as Montant 1 or per Quantite 2, serialized by name.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeTauxTaxe
    {
        [EnumMember]
        Taux,
        [EnumMember]
        Montant,
        [EnumMember]
        Quantite,
    }

    #endregion
}
