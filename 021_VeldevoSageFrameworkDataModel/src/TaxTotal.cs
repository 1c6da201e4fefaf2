/*
 * Holds a document's tax total: the overall tax amount and subtotals, each with a taxable amount,
 * a tax amount and a category.
 */
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class TaxTotal
    {
        public decimal TaxAmount { get; set; }

        public IList<TaxSubTotal> TaxSubTotal { get; set; }
    }

    public class TaxSubTotal
    {
        public decimal TaxableAmount { get; set; }

        public decimal TaxAmount { get; set; }

        public TaxCategory TaxCategory { get; set; }
    }
}
