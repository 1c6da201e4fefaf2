/*
 * Form of address for a contact; M is 0 and is therefore the default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum Civilite
    {
        [EnumMember]
        M = 0,
        [EnumMember]
        Mme = 1,
        [EnumMember]
        Mlle = 2,
    }
}
