/*
 * Source a subscription is generated from: the model (0, the default) or the customer record.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementSourceGeneration
    {
        [EnumMember]
        Modele = 0,
        [EnumMember]
        FicheClient = 1,
    }
}
