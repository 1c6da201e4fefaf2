/*
 * Serializable contract pairing a Compte string with a TypeParametrageComptePrincipal value,
 * written in member Order 0 then 1.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class ParametrageCompteGeneralTiers
    {
        [DataMember(Order = 0)]
        public string Compte { get; set; }

        [DataMember(Order = 1)]
        public TypeParametrageComptePrincipal TypeParametrage { get; set; }
    }
}
