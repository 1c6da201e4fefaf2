/*
 * Says whether discount applies, with Soumis as value 0 and NonSoumis as 1 in the contract.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeEscompte
    {
        [EnumMember]
        Soumis,
        [EnumMember]
        NonSoumis,
    }

    #endregion
}
