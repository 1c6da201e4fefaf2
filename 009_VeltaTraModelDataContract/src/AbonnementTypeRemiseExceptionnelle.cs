/*
 * Whether an exceptional discount applies and whether it is partial or total; PasDeRemise is the 0
 * default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypeRemiseExceptionnelle
    {
        [EnumMember]
        PasDeRemise = 0,
        [EnumMember]
        Exceptionnelle = 1,
        [EnumMember]
        Totale = 2,
    }
}
