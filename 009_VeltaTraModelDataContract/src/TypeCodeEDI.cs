/*
 * Kind of EDI party code: GLN (0, the default), DUNS, or other.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeCodeEDI
    {
        [EnumMember]
        GLN = 0,
        [EnumMember]
        DUNS = 1,
        [EnumMember]
        Autre = 2
    }
}
