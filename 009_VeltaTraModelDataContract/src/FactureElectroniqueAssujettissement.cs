/*
 * Whether a party is VAT-liable for e-invoicing; Assujetti (0) is the default, and the other
 * member covers individuals and non-liable parties.
 */
using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum FactureElectroniqueAssujettissement
    {
        [EnumMember]
        Assujetti = 0,
        [EnumMember]
        ParticulierOuNonAssujettiTVA = 1,
    }
}
