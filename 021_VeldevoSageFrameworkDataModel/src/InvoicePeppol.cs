/*
 * Summarises one invoice for listing: identity, date, type, status, whether files exist, the
 * customer and the payer, and the totals excluding and including tax. CreatedDate and UpdatedDate
 * are nullable, so a missing timestamp stays null rather than falling back to a default date.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class InvoicePeppol
    {
        public Int32 InvoiceId { get; set; }
        public String InvoiceNumber { get; set; }
        public String InvoiceReference { get; set; }
        public DateTime InvoiceDate { get; set; }
        public SageDocumentType DocumentType { get; set; }
        public SageDocumentStatus DocumentStatus { get; set; }
        public Boolean HasFiles { get; set; }
        public String ThirdNumber { get; set; }
        public String ThirdName { get; set; }
        public String PayerNumber { get; set; }
        public String PayerName { get; set; }
        public Decimal TotalHT { get; set; }
        public Decimal TotalTTC { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }

        public InvoicePeppol()
        {
        }
    }
}
