/*
 * Distinguishes the two price bases HT, value 0, and TTC, value 1, carried by member name in the
 * contract.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypePrix
    {
        [EnumMember]
        HT,
        [EnumMember]
        TTC,
    }

    #endregion
}
