/*
 * Carries one invoice's number, its target status, a transaction id, and the names of the fields
 * that store the status and the id.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class ApplyTransmissionParameters
    {
        public string InvoiceNumber { get; set; }
        public SageDocumentStatus Status { get; set; }
        public string TransactionId { get; set; }
        public string FieldStatus { get; set; }
        public string FieldTransactionId { get; set; }
    }
}
