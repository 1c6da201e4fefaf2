/*
 * Source of a contact; the 0 default is Modele, not Aucun.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementSourceContact
    {
        [EnumMember]
        Modele = 0,
        [EnumMember]
        Aucun = 1,
    }
}
