/*
 * Describes one document's electronic-invoicing state as a serializable record: identifiers, a
 * document type, nullable statuses and dates, refusal and action codes with labels, a comment, and
 * e-reporting status and dates. Nullable members let a value be absent rather than defaulted.
 */
using System;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.invoicehub.example/VeltaTra")]
    public class FacturationElectroniqueInfo
    {
        [DataMember(Order = 0)]
        public string NumeroDocument { get; set; }
        [DataMember(Order = 1)]
        public TypeDocument TypeDocument { get; set; }
        [DataMember(Order = 2)]
        public string NumeroFactureDgi { get; set; }
        [DataMember(Order = 3)]
        public string SiretDGI { get; set; }
        /// <summary>
        /// Null means no date is known; with the default EmitDefaultValue setting
        /// DataContractSerializer still writes the element, marked nil.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime? DateFactureDGI { get; set; }
        [DataMember(Order = 5)]
        public DocumentAchatFactureElectroniqueStatut? Statut { get; set; }
        [DataMember(Order = 6)]
        public DocumentAchatFluxFiscal? FluxFiscal { get; set; }
        /// <summary>
        /// A null flag stays distinct from false, so a receiver can tell an unset choice from an
        /// explicit no.
        /// </summary>
        [DataMember(Order = 7)]
        public bool? ExclureEncaissement { get; set; }
        [DataMember(Order = 8)]
        public string RefusCode { get; set; }
        [DataMember(Order = 9)]
        public string RefusIntitule { get; set; }
        [DataMember(Order = 10)]
        public string ActionCode { get; set; }
        [DataMember(Order = 11)]
        public string ActionIntitule { get; set; }
        [DataMember(Order = 12)]
        public string Commentaire { get; set; }
        [DataMember(Order = 13)]
        public DateTime? DateEmission { get; set; }
        [DataMember(Order = 12)]
        public DocumentAchatFacturationElectroniqueEReportingStatut? EReportStatut { get; set; }
        [DataMember(Order = 13)]
        public DateTime? EReportDateEmission { get; set; }
        [DataMember(Order = 14)]
        public DateTime? EReportDateDepot { get; set; }
    }
}
