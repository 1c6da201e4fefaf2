/*
 * Defines three location kinds, serialized by member name, so peers must match the accented
 * Contrôle exactly.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeEmplacement
    {
        [EnumMember]
        Standard,
        [EnumMember]
        Transit,
        [EnumMember]
        Contrôle,
    }

    #endregion
}
