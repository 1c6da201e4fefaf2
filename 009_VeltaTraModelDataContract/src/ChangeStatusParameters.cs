/*
 * Bundles a list of invoice numbers with one status and one field-name string so they travel
 * together as a single serializable request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.invoicehub.example/VeltaTra")]
    public class ChangeStatusParameters
    {
        public ChangeStatusParameters(List<string> invoicesNumber, SageDocumentStatus status, string fieldStatus)
        {
            // The caller's list is stored by reference, so later changes to it show up here.
            InvoicesNumber = invoicesNumber;
            Status = status;
            FieldStatus = fieldStatus;
        }

        [DataMember(Order = 0)]
        public List<string> InvoicesNumber { get; set; }
        [DataMember(Order = 1)]
        public SageDocumentStatus Status { get; set; }
        [DataMember(Order = 2)]
        public string FieldStatus { get; set; }
    }
}
