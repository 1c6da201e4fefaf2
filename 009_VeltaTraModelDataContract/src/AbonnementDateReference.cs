/*
 * Picks the start or end date as the reference; an unset field defaults to DateDebut (0).
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementDateReference
    {
        [EnumMember]
        DateDebut = 0,
        [EnumMember]
        DateFin = 1,
    }
}
