/*
 * Packages one invoice's transmission result as a serializable data contract: its number, status,
 * transaction id and two field-name strings, written in the sequence fixed by the DataMember Order
 * values.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.invoicehub.example/VeltaTra")]
    public class ApplyTransmissionParameters
    {
        /// <summary>
        /// DataContractSerializer skips this constructor when deserializing, so a received instance
        /// gets its values only from the serialized members.
        /// </summary>
        public ApplyTransmissionParameters(string invoiceNumber, SageDocumentStatus status, string transactionId, string fieldStatus, string fieldTransactionId)
        {
            InvoiceNumber = invoiceNumber;
            Status = status;
            FieldStatus = fieldStatus;
            FieldTransactionId = fieldTransactionId;
            TransactionId = transactionId;
        }

        [DataMember(Order = 0)]
        public string InvoiceNumber { get; set; }
        [DataMember(Order = 1)]
        public SageDocumentStatus Status { get; set; }
        [DataMember(Order = 2)]
        public string TransactionId { get; set; }
        [DataMember(Order = 3)]
        public string FieldStatus { get; set; }
        [DataMember(Order = 4)]
        public string FieldTransactionId { get; set; }
    }
}
