/*
 * Sort direction, ascending (0, the default) or descending.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum OrderType
    {
        [EnumMember]
        Asc = 0,
        [EnumMember]
        Desc = 1
    }
}
