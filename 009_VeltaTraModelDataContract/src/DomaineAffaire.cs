/*
 * Sales domain, purchase domain, or both; LesDeux (0), the default, means both.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DomaineAffaire
    {
        [EnumMember]
        LesDeux = 0,
        [EnumMember]
        Ventes = 1,
        [EnumMember]
        Achats = 2,
    }
}
