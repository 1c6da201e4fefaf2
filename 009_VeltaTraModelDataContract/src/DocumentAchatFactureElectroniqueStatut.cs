/*
 * Status of an incoming electronic purchase invoice. Members are numbered 0 to 18 without gaps,
 * and Aucun (0) is the default. Besides the path from deposit through platform, handling,
 * approval, completion and payment, there are several distinct negative states (EnLitige,
 * Suspendue, Refusee, EnErreur, Rejetee), so a test for failure has to name each of them.
 */
using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DocumentAchatFactureElectroniqueStatut
    {
        [EnumMember]
        Aucun = 0,
        [EnumMember]
        Deposee = 1,
        [EnumMember]
        EmisePlateforme = 2,
        [EnumMember]
        RecuePlateforme = 3,
        [EnumMember]
        Disponible = 4,
        [EnumMember]
        PriseEnCharge = 5,
        [EnumMember]
        Approuvee = 6,
        [EnumMember]
        ApprouveePartiellement = 7,
        [EnumMember]
        EnLitige = 8,
        [EnumMember]
        Suspendue = 9,
        [EnumMember]
        Completee = 10,
        [EnumMember]
        Refusee = 11,
        [EnumMember]
        EnErreur = 12,
        [EnumMember]
        Encaissee = 13,
        [EnumMember]
        PaiementTransmis = 14,
        [EnumMember]
        Transmise = 15,
        [EnumMember]
        Rejetee = 16,
        [EnumMember]
        Synchronisee = 17,
        [EnumMember]
        DisponiblePortail = 18
    }


}
