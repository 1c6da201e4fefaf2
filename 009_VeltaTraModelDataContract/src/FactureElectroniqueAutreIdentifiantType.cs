/*
 * Kind of alternative party identifier for e-invoicing: EU outside France, outside the EU, RIDET,
 * TAHITI, individual or other, with Aucun (0) as the default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum FactureElectroniqueAutreIdentifiantType
    {
        [EnumMember]
        Aucun = 0,
        [EnumMember]
        UnionEuropeenneHorsFrance = 1,
        [EnumMember]
        HorsUnionEuropeenne = 2,
        [EnumMember]
        RIDET = 3,
        [EnumMember]
        TAHITI = 4,
        [EnumMember]
        Particulier = 5,
        [EnumMember]
        Autre = 6,
    }
}
