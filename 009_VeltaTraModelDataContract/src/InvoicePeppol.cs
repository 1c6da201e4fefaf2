/*
 * Carries one invoice record through a DataContractSerializer boundary: identifiers, dates,
 * document type and status, the two parties, two decimal totals and audit timestamps. Each
 * property's Order sets where its element appears in the serialized form.
 */
using System;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.services.example/VeltaTra")]
    public class InvoicePeppol
    {
        [DataMember(Order = 0)]
        public int InvoiceId { get; set; }

        [DataMember(Order = 1)]
        public string InvoiceNumber { get; set; }

        [DataMember(Order = 2)]
        public string InvoiceReference { get; set; }

        [DataMember(Order = 3)]
        public DateTime InvoiceDate { get; set; }

        [DataMember(Order = 4)]
        public SageDocumentType DocumentType { get; set; }

        [DataMember(Order = 5)]
        public SageDocumentStatus DocumentStatus { get; set; }

        /// <summary>
        /// Order values need not be contiguous. The jump from 5 to 7 only places HasFiles after
        /// DocumentStatus.
        /// </summary>
        [DataMember(Order = 7)]
        public bool HasFiles { get; set; }

        [DataMember(Order = 8)]
        public string ThirdNumber { get; set; }

        [DataMember(Order = 9)]
        public string ThirdName { get; set; }

        [DataMember(Order = 10)]
        public string PayerNumber { get; set; }

        [DataMember(Order = 11)]
        public string PayerName { get; set; }

        [DataMember(Order = 12)]
        public decimal TotalHT { get; set; }

        [DataMember(Order = 13)]
        public decimal TotalTTC { get; set; }

        /// <summary>
        /// These are nullable, so a missing or nil element deserializes to null, unlike
        /// InvoiceDate, which always holds a value.
        /// </summary>
        [DataMember(Order = 14)]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Order = 15)]
        public DateTime? UpdatedDate { get; set; }
    }
}
