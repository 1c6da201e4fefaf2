/*
 * Location class of a country; UnionEuropeenne is 0, so an unset value means the EU rather than
 * France (1). DROM and COM are separate classes.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum LocalisationPays
    {
        [EnumMember]
        UnionEuropeenne = 0,
        [EnumMember]
        France = 1,
        [EnumMember]
        HorsUnionEuropeenne = 2,
        [EnumMember]
        DROM = 3,
        [EnumMember]
        COM = 4,
    }
}
