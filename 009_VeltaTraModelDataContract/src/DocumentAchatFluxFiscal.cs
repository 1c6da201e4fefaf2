/*
 * Tax flow of a purchase document; no member has a value from 3 to 5, so B2B international is 6,
 * and FluxFiscalCalcule (0) is the default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DocumentAchatFluxFiscal
    {
        [EnumMember]
        FluxFiscalCalcule = 0,
        [EnumMember]
        FluxFiscalHorsPerimetre = 1,
        [EnumMember]
        FluxFiscalB2BFrance = 2,
        [EnumMember]
        FluxFiscalB2BInternational = 6,
    }
}
