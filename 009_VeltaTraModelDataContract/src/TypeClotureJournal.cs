using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Etat de clôture d'une période de journal.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeClotureJournal
    {
        [EnumMember]
        NonCloture = 0,
        [EnumMember]
        Partiellement = 1,
        [EnumMember]
        Totalement = 2
    }
}
