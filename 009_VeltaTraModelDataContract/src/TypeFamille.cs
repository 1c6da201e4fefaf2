/*
 * Defines three family kinds serialized by name; Centralisateur is value 2, after Detail 0 and
 * Total 1.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeFamille
    {
        [EnumMember]
        Detail,
        [EnumMember]
        Total,
        [EnumMember]
        Centralisateur,
    }

    #endregion
}
