/*
 * Which periods a line applies to: all (0, the default), once, a given date, or each day, week or
 * month.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum PeriodiciteLigne
    {
        [EnumMember]
        Toutes = 0,
        [EnumMember]
        Unique = 1,
        [EnumMember]
        Date = 2,
        [EnumMember]
        Jour = 3,
        [EnumMember]
        Semaine = 4,
        [EnumMember]
        Mois = 5,
    }
}
