/*
 * Domain of a document; no member has the value 3, so DocumentInterne is 4, and Vente (0) is the
 * default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DomaineDocument
    {
        [EnumMember]
        Vente = 0,
        [EnumMember]
        Achat = 1,
        [EnumMember]
        Stock = 2,
        [EnumMember]
        DocumentInterne = 4,
    }
}
