/*
 * Kind of third party on a subscription: customer, supplier or internal, with customer as the
 * default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypeTiers
    {
        [EnumMember]
        Client = 0,
        [EnumMember]
        Fournisseur = 1,
        [EnumMember]
        Interne = 2,
    }
}
