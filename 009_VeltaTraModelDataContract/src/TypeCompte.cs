/*
 * Declares the serializable two-value account kind, Detail = 0 and Total = 1, exchanged by member
 * name.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeCompte
    {
        [EnumMember]
        Detail,
        [EnumMember]
        Total,
    }

    #endregion
}
