/*
 * Picks how third-party numbers are assigned, Manuelle 0, Automatique 1 or Racine 2, serialized by
 * member name.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeNumerotationTiers
    {
        [EnumMember]
        Manuelle,
        [EnumMember]
        Automatique,
        [EnumMember]
        Racine,
    }

    #endregion
}
