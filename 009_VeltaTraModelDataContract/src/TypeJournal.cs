/*
 * Lists five journal kinds numbered 0 to 4; Achat, as value 0, is what an unset field of this type
 * holds.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeJournal
    {
        [EnumMember]
        Achat,
        [EnumMember]
        Vente,
        [EnumMember]
        Tresorerie,
        [EnumMember]
        General,
        [EnumMember]
        Situation,
    }

    #endregion
}
