/*
 * Direction of a tax: deductible (0, the default) or collected.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum SensTaxe
    {
        [EnumMember]
        Deductible = 0,
        [EnumMember]
        Collecte = 1,
    }
}
