using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DocumentAchatFacturationElectroniqueEReportingStatut
    {
        Aucun = 0,
        Transmis = 1,
        EnErreur = 2,
        Synchronise = 3,
        Accepte = 4,
        Refuse = 5,
        Depose = 6
    }
}
