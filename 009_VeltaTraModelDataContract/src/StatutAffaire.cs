/*
 * Status of a project, from proposal through accepted or lost, in progress and waiting, to
 * finished; Proposition (0) is the default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum StatutAffaire
    {
        [EnumMember]
        Proposition = 0,
        [EnumMember]
        Accepte = 1,
        [EnumMember]
        Perdu = 2,
        [EnumMember]
        EnCours = 3,
        [EnumMember]
        EnAttente = 4,
        [EnumMember]
        Termine = 5,
    }
}
