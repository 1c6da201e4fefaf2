/*
 * Assignment state of an entry's receivable, from NonCedee (the 0 default) through issue and
 * acceptance or refusal to posting, plus Cession (5).
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum CessionCreanceEcriture
    {
        [EnumMember]
        NonCedee = 0,
        [EnumMember]
        Emise = 1,
        [EnumMember]
        Acceptee = 2,
        [EnumMember]
        Refusee = 3,
        [EnumMember]
        Comptabilisee = 4,
        [EnumMember]
        Cession = 5,
    }
}
