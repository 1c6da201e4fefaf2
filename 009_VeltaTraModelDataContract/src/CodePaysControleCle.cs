/*
 * Country whose key-check rule applies; Aucun (0), the default, selects no country, and each other
 * member names one of four countries.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum CodePaysControleCle
    {
        [EnumMember]
        Aucun = 0,
        [EnumMember]
        France = 1,
        [EnumMember]
        Espagne = 2,
        [EnumMember]
        Portugal = 3,
        [EnumMember]
        Belgique = 4,
    }
}
