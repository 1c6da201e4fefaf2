/*
 * First day of the week: Monday, Saturday or Sunday; these values are not System.DayOfWeek
 * numbers.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum PremierJourSemaine
    {
        [EnumMember]
        Lundi = 0,
        [EnumMember]
        Samedi = 1,
        [EnumMember]
        Dimanche = 2,
    }
}
