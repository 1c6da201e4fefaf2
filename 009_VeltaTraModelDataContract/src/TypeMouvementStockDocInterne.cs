/*
 * Lists six stock effects an internal document can have, numbered 0 to 5 from Aucun; values
 * outside that range have no EnumMember and fail serialization.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeMouvementStockDocInterne
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        EntreeStock,
        [EnumMember]
        SortieStock,
        [EnumMember]
        GainFinancier,
        [EnumMember]
        PerteFinanciere,
        [EnumMember]
        SaisieDuRealise,
    }

    #endregion
}
