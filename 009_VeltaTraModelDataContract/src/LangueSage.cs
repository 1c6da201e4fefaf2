/*
 * Language selection with Aucune (0) as the default and two numbered language slots, Langue1 and
 * Langue2.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum LangueSage
    {
        [EnumMember]
        Aucune = 0,
        [EnumMember]
        Langue1 = 1,
        [EnumMember]
        Langue2 = 2,
    }
}
