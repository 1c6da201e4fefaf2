/*
 * Identifies one document header field for an update request, with each member standing for a
 * single field. Entete1 to Entete4 are four separate fields numbered 6 to 9, and Statut is the 0
 * default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ChampsDocumentUpdate
    {
        [EnumMember]
        Statut = 0,
        [EnumMember]
        DateLivraison = 1,
        [EnumMember]
        Reference = 2,
        [EnumMember]
        Affaire = 3,
        [EnumMember]
        Representant = 4,
        [EnumMember]
        Expedition = 5,
        [EnumMember]
        Entete1 = 6,
        [EnumMember]
        Entete2 = 7,
        [EnumMember]
        Entete3 = 8,
        [EnumMember]
        Entete4 = 9,
        [EnumMember]
        Depot = 10,
        [EnumMember]
        Escompte = 11,
    }
}
