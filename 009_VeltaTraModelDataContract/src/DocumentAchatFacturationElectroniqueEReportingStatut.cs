/*
 * E-reporting status of a purchase document, from Aucun (0) through transmission and
 * synchronisation to acceptance, refusal or deposit; EnErreur (2) is the error state.
 */
using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DocumentAchatFacturationElectroniqueEReportingStatut
    {
        [EnumMember] Aucun = 0,
        [EnumMember] Transmis = 1,
        [EnumMember] EnErreur = 2,
        [EnumMember] Synchronise = 3,
        [EnumMember] Accepte = 4,
        [EnumMember] Refuse = 5,
        [EnumMember] Depose = 6
    }
}
