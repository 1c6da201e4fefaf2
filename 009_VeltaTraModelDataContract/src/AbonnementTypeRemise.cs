/*
 * Subscription discount kind; it has the same members and values as RemiseTypeLigne, so a value
 * carries over unchanged.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypeRemise
    {
        [EnumMember]
        Montant = 0,
        [EnumMember]
        Pourcentage = 1,
        [EnumMember]
        Quantite = 2,
    }
}
