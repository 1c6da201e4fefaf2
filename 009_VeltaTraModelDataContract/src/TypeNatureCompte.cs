/*
 * Classifies accounts into fifteen natures numbered 0 to 14, starting with Aucune so an unset
 * field means no nature.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeNatureCompte
    {
        [EnumMember]
        Aucune,
        [EnumMember]
        Client,
        [EnumMember]
        Fournisseur,
        [EnumMember]
        Salarie,
        [EnumMember]
        Banque,
        [EnumMember]
        Caisse,
        [EnumMember]
        AmortissementProvision,
        [EnumMember]
        ResultatBilan,
        [EnumMember]
        Charge,
        /// <summary>
        /// Produit is value 9 because it is tenth in order; inserting a member above it changes its
        /// number and that of every member below, though names on the wire stay the same.
        /// </summary>
        [EnumMember]
        Produit,
        [EnumMember]
        ResultatGestion,
        [EnumMember]
        Immobilisation,
        [EnumMember]
        Capitaux,
        [EnumMember]
        Stock,
        [EnumMember]
        Titre,
    }

    #endregion
}
