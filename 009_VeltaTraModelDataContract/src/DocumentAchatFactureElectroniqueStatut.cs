using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DocumentAchatFactureElectroniqueStatut
    {
        [EnumMember]
        Aucun = 0,
        Deposee = 1,
        EmisePlateforme = 2,
        RecuePlateforme = 3,
        Disponible = 4,
        PriseEnCharge = 5,
        Approuvee = 6,
        ApprouveePartiellement = 7,
        EnLitige = 8,
        Suspendue = 9,
        Completee = 10,
        Refusee = 11,
        EnErreur = 12,
        Encaissee = 13,
        PaiementTransmis = 14,
        Transmise = 15,
        Rejetee = 16,
        Synchronisee = 17,
        DisponiblePortail = 18
    }


}
