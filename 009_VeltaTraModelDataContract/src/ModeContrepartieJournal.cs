/*
 * How counterpart entries for a journal are made: none, one centralised total at the foot of the
 * journal, or line by line.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ModeContrepartieJournal
    {
        [EnumMember]
        Aucune = 0,
        [EnumMember]
        PiedJournalCentralise = 1,
        [EnumMember]
        LigneALigne = 2,
    }
}
