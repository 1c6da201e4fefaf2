/*
 * State of one subscription period; Generee is 0, so a period left unset reads as already
 * generated rather than NonGeneree.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementEtatPeriodicite
    {
        [EnumMember]
        Generee = 0,
        [EnumMember]
        NonGeneree = 1,
        [EnumMember]
        Suspendue = 2,
        [EnumMember]
        Renouvellement = 3,
    }
}
