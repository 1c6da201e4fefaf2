/*
 * Format of a bank account number: local (0, the default), other, BBAN, or IBAN.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum StructureCompteBancaire
    {
        [EnumMember]
        Locale = 0,
        [EnumMember]
        Autre = 1,
        [EnumMember]
        BBAN = 2,
        [EnumMember]
        IBAN = 3,
    }
}
