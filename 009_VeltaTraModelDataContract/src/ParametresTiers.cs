/*
 * Serializable contract grouping a TypeTiers, a numbering type, an int Longueur, a Racine string
 * and a nested ParametrageCompteGeneralTiers, serialized in that Order.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class ParametresTiers
    {
        [DataMember(Order = 0)]
        public TypeTiers TypeTiers { get; set; }

        [DataMember(Order = 1)]
        public TypeNumerotationTiers TypeNumerotationTiers { get; set; }

        [DataMember(Order = 2)]
        public int Longueur { get; set; }

        [DataMember(Order = 3)]
        public string Racine { get; set; }

        /// <summary>
        /// Nested contract; a null reference here serializes as a nil element.
        /// </summary>
        [DataMember(Order = 4)]
        public ParametrageCompteGeneralTiers ParametrageCompteGeneral { get; set; }
    }
}
