/*
 * Rule for the first week of a year. Values differ from CalendarWeekRule, where FirstFullWeek is 1
 * and FirstFourDayWeek is 2.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum PremiereSemaineAnnee
    {
        [EnumMember]
        CommencePremierJanvier = 0,
        [EnumMember]
        PremiereSemaine4Jours = 1,
        [EnumMember]
        PremiereSemaineEntiere = 2,
    }
}
