/*
 * Kind of routing code: service code (0, the default), GLN, ODETTE, SWIFT, or other; GLN is 1 here
 * but 0 in TypeCodeEDI.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeCodeRoutage
    {
        [EnumMember]
        CodeService = 0,
        [EnumMember]
        GLN = 1,
        [EnumMember]
        ODETTE = 2,
        [EnumMember]
        SWIFT = 3,
        [EnumMember]
        Autre = 4,
    }
}
