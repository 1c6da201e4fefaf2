/*
 * Unit of a subscription duration; values 0 to 3 match AbonnementDureeDelaiPreavis, and MoisCivil
 * and AnneeCivile add calendar months and years.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypeDuree
    {
        [EnumMember]
        Jours = 0,
        [EnumMember]
        Semaine = 1,
        [EnumMember]
        Mois = 2,
        [EnumMember]
        Annee = 3,
        [EnumMember]
        MoisCivil = 4,
        [EnumMember]
        AnneeCivile = 5,
    }
}
