/*
 * Defines two fixed one-letter string codes and a data contract of settings, mostly field names
 * plus one flag, that serializes with its members in a fixed order.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    public static class PeppolTypeTaxe
    {
        /// <summary>
        /// These properties return the same literal on every read but are not constants, so they
        /// cannot be used as switch case labels.
        /// </summary>
        public static string E => "E";
        public static string S => "S";
    }

    [DataContract(Namespace = "http://www.vendor-services.example/VeltaTra")]
    public class ParametresLectureDocumentPeppol
    {
        public ParametresLectureDocumentPeppol() { }

        /// <summary>
        /// The Order values fix the element order in serialized output, so renumbering them changes
        /// the serialized layout.
        /// </summary>
        [DataMember(Order = 0)]
        public string NomChampPeppolIDTiers { get; set; }
        [DataMember(Order = 1)]
        public string NomChampReferenceDocument { get; set; }
        [DataMember(Order = 2)]
        public string NomChampConditionPaiementDocument { get; set; }
        [DataMember(Order = 3)]
        public bool InclureFichierFileStream { get; set; }
        [DataMember(Order = 4)]
        public string NomChampPeppolSchemeIdTiers { get; set; }
        [DataMember(Order = 5)]
        public string NomChampTxtInCbcNote { get; set; }

    }
}
