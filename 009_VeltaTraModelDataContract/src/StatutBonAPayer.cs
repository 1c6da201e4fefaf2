/*
 * Payment-approval status: none (0, the default), to validate, non-compliant, compliant, waiting,
 * or approved for payment (BonAPayer, 5).
 */
using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum StatutBonAPayer
    {
        [EnumMember]
        Aucun = 0,
        [EnumMember]
        AValider = 1,
        [EnumMember]
        NonConforme = 2,
        [EnumMember]
        Conforme = 3,
        [EnumMember]
        EnAttente = 4,
        [EnumMember]
        BonAPayer = 5,
    }
}
