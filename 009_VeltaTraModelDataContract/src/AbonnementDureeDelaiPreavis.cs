/*
 * Unit for the length of a notice period, from days to years; unlike the duration and periodicity
 * units, it has no calendar variants.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementDureeDelaiPreavis
    {
        [EnumMember]
        Jours = 0,
        [EnumMember]
        Semaine = 1,
        [EnumMember]
        Mois = 2,
        [EnumMember]
        Annee = 3,
    }
}
