/*
 * Lists the invoice numbers to move to one status and names the field that stores that status.
 */
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class ChangeStatusParameters
    {
        public List<string> InvoicesNumber { get; set; }
        public SageDocumentStatus Status { get; set; }
        public string FieldStatus { get; set; }
    }
}
