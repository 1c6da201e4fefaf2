/*
 * Renewal mode with an explicit NonDefini = -1; default(T) is still 0, which is Aucune, so
 * "undefined" must be set on purpose.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementReconduction
    {
        [EnumMember]
        NonDefini = -1,
        [EnumMember]
        Aucune = 0,
        [EnumMember]
        Tacite = 1,
        [EnumMember]
        AConfirmer = 2,
    }
}
