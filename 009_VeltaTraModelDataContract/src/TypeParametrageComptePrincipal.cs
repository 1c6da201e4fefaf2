/*
 * Chooses whether a main account is set by Radical, value 0, or by Compte, value 1.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeParametrageComptePrincipal
    {
        [EnumMember]
        Radical,
        [EnumMember]
        Compte,
    }

    #endregion
}
