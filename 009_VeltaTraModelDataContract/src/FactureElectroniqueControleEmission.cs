/*
 * References that must be present before an e-invoice is issued: none, a service code, a
 * commitment reference, both of them (3), or at least one of them (4).
 */
using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum FactureElectroniqueControleEmission
    {
        [EnumMember]
        Aucun = 0,
        [EnumMember]
        CodeServiceObligatoire = 1,
        [EnumMember]
        ReferenceEngagementObligatoire = 2,
        [EnumMember]
        CodeServiceEtReferenceEngagementObligatoires = 3,
        [EnumMember]
        CodeServiceOuReferenceEngagementObligatoire = 4,
    }
}
