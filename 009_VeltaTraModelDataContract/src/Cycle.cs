/*
 * Life-cycle stage in order: launch, maturity, then decline; Lancement is the 0 default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum Cycle
    {
        [EnumMember]
        Lancement = 0,
        [EnumMember]
        Maturite = 1,
        [EnumMember]
        Declin = 2,
    }
}
