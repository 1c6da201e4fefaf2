/*
 * Side of an accounting entry, debit (0, the default) or credit.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum SensEcriture
    {
        [EnumMember]
        Debit = 0,
        [EnumMember]
        Credit = 1,
    }
}
