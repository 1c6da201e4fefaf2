/*
 * Kind of application, accounting (1) or commercial management (2); numbering starts at 1, so
 * default(T) names no member.
 */
using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeApplicationSage
    {
        [EnumMember]
        Comptabilite = 1,
        [EnumMember]
        GestionCommerciale = 2,
    }
}
