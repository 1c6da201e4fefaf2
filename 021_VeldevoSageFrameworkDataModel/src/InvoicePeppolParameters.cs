/*
 * Holds the filters for selecting invoices: a date range, the statuses wanted, the names of the
 * fields that hold the identifier, reference and status, and extra custom criteria.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class InvoicePeppolParameters
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public List<SageDocumentStatus> StatusSelected { get; set; }

        public string FieldPeppolId { get; set; }
        public string DocumentReferenceField { get; set; }
        public string FieldStatus { get; set; }

        public Criteria CriteriaCustomFilters { get; set; }
    }
}
