/*
 * Electronic-invoice status of a document, from Aucun (0) and ATransmettre through transmission,
 * receipt and processing, to refusal, payment approval or posting to the recipient.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DocumentFactureElectroniqueStatut
    {
        [EnumMember]
        Aucun = 0,
        [EnumMember]
        ATransmettre = 1,
        [EnumMember]
        Transmise = 2,
        [EnumMember]
        Receptionnee = 3,
        [EnumMember]
        Traitee = 4,
        [EnumMember]
        Refusee = 5,
        [EnumMember]
        BonAPayer = 6,
        [EnumMember]
        PosteeDestinataire = 7,
    }
}
