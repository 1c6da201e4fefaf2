/*
 * Lists nine payment means numbered 0 to 8 in declaration order, Cheque first and BonAchat last;
 * the two LCR members are separate contract values 3 and 4.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeReglement
    {
        [EnumMember]
        Cheque,
        [EnumMember]
        Virement,
        [EnumMember]
        Especes,
        [EnumMember]
        LCRAcceptee,
        [EnumMember]
        LCRNonAcceptee,
        [EnumMember]
        BOR,
        [EnumMember]
        Prelevement,
        [EnumMember]
        CarteBancaire,
        [EnumMember]
        BonAchat,
    }

    #endregion
}
