/*
 * Kind of subscription document, from proposal through active subscription and cancellation, plus
 * templates (Modele = 3).
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementType
    {
        [EnumMember]
        Proposition = 0,
        [EnumMember]
        Abonnement = 1,
        [EnumMember]
        Resiliation = 2,
        [EnumMember]
        Modele = 3,
    }
}
