/*
 * Renewal flag for a line, with NonDefini = -1; default(T) is 0, which is Non, not NonDefini.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ReconductionLigne
    {
        [EnumMember]
        NonDefini = -1,
        [EnumMember]
        Non = 0,
        [EnumMember]
        Oui = 1,
    }
}
