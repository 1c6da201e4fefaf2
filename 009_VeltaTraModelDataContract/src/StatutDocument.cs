/*
 * Status of a document, from entry (Saisie, 0, the default) through confirmed, accepted or lost,
 * to archived.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum StatutDocument
    {
        [EnumMember]
        Saisie = 0,
        [EnumMember]
        Confirme = 1,
        [EnumMember]
        Accepte = 2,
        [EnumMember]
        Perdu = 3,
        [EnumMember]
        Archive = 4,
    }
}
