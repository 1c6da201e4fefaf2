/*
 * Lists five bill-of-materials kinds, from Aucune 0 to ArticleLie 4, separating manufacturing from
 * commercial compound and component roles.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeNomenclature
    {
        [EnumMember]
        Aucune,
        [EnumMember]
        Fabrication,
        [EnumMember]
        CommercialeCompose,
        [EnumMember]
        CommercialeComposant,
        [EnumMember]
        ArticleLie,
    }

    #endregion
}
