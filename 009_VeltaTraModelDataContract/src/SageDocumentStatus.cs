/*
 * Transmission status of a document: none (0), sent, sent with a warning, rejected, or to be
 * ignored.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum SageDocumentStatus
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Sended = 1,
        [EnumMember]
        SendedWarning = 2,
        [EnumMember]
        Rejected = 3,
        [EnumMember]
        ToIgnore = 4
    }
}
