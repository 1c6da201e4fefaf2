/*
 * Currency quotation direction, certain or uncertain; Certain is the 0 default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum CotationDevise
    {
        [EnumMember]
        Certain = 0,
        [EnumMember]
        Incertain = 1,
    }
}
