/*
 * Selects the date a due date is counted from; the serializer writes member names, so renaming a
 * member breaks existing clients.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementCalculEcheance
    {
        [EnumMember]
        DateDocument = 0,
        [EnumMember]
        DebutPeriodicite = 1,
        [EnumMember]
        FinPeriodicite = 2,
    }
}
