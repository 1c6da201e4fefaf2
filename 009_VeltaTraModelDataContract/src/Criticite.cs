/*
 * Severity level ordered from minor (0) to critical (2), so a higher number means more severe.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum Criticite
    {
        [EnumMember]
        Mineur = 0,
        [EnumMember]
        Majeur = 1,
        [EnumMember]
        Critique = 2,
    }
}
