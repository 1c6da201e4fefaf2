/*
 * Bundles the inputs for selecting invoices: a date range, the accepted statuses, three field-name
 * strings and a Criteria of custom filters, serialized in the Order given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.services.example/VeltaTra")]
    public class InvoicePeppolParameters
    {
        [DataMember(Order = 0)]
        public DateTime StartDate { get; set; }

        [DataMember(Order = 1)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Stays null when the element is absent, since no constructor here sets it.
        /// </summary>
        [DataMember(Order = 2)]
        public List<SageDocumentStatus> StatusSelected { get; set; }

        [DataMember(Order = 3)]
        public string FieldPeppolId { get; set; }

        [DataMember(Order = 4)]
        public string DocumentReferenceField { get; set; }

        [DataMember(Order = 5)]
        public string FieldStatus { get; set; }

        [DataMember(Order = 6)]
        public Criteria CriteriaCustomFilters { get; set; }
    }
}
