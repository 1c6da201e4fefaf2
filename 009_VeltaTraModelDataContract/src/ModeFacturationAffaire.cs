/*
 * Billing mode of a project: a fixed price (0, the default) or billing by progress.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ModeFacturationAffaire
    {
        [EnumMember]
        Forfaitaire = 0,
        [EnumMember]
        Avancement = 1,
    }
}
