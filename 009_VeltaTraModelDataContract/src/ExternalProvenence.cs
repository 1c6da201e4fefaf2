/*
 * Origin of externally supplied data: bank, sales, purchases or API import, with Aucune (0), the
 * default, for none.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ExternalProvenence
    {
        [EnumMember]
        Aucune = 0,
        [EnumMember]
        Banque = 1,
        [EnumMember]
        Vente = 2,
        [EnumMember]
        Achat = 3,
        [EnumMember]
        ImportAPI = 4,
    }
}
