/*
 * Chooses an account carry-forward mode, Aucun 0, Solde 1 or Detail 2, with Aucun as the default
 * value.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeReportCompte
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        Solde,
        [EnumMember]
        Detail,
    }

    #endregion
}
