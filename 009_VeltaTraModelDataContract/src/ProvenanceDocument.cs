/*
 * Origin of a document: normal (0, the default), a return invoice, a credit-note invoice, a
 * Ticket, or a correction.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ProvenanceDocument
    {
        [EnumMember]
        Normale = 0,
        [EnumMember]
        FactureDeRetour = 1,
        [EnumMember]
        FactureAvoir = 2,
        [EnumMember]
        Ticket = 3,
        [EnumMember]
        Rectificatif = 4,
    }
}
