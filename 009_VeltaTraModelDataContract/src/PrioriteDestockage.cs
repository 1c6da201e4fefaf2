/*
 * Which storage location stock is taken from first: a non-main location (0, the default), the main
 * location, or a zone.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum PrioriteDestockage
    {
        [EnumMember]
        EmplacementNonPrincipal = 0,
        [EnumMember]
        EmplacementPrincipal = 1,
        [EnumMember]
        ZoneEmplacement = 2,
    }
}
