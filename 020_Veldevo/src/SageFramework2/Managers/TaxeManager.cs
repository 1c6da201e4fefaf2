/*
 * Reads taxes through a short-lived HelperHolder per call, using its TaxeMapper, and is registered
 * for the accounting application.
 */
namespace SageFramework2.Managers
{
    using BL;
    using Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Taxes (F_TAXE) read through the version's TaxeMapper; tied to the accounting application.
    /// </summary>
    internal class TaxeManager : AbstractSageManagerable, ITaxeManager
    {
        public TaxeManager(ISageManager manager) : base(manager, new[] { TypeApplicationSage.Comptabilite })
        {
        }

        public Taxe GetById(int id)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                // Filters on the Id property by name; when several rows match only the first is
                // returned, and none yields the default.
                return helperHolder.TaxeMapper.GetByCriteria(new CriteriaComparison(nameof(Taxe.Id), ComparisonOperator.Equals, id)).FirstOrDefault();
            }
        }

        public Taxe GetByCode(string code)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                // The code lookup goes through the mapper's dedicated method rather than a
                // criterion.
                return helperHolder.TaxeMapper.GetByCodeTaxe(code);
            }
        }

        /// <summary>
        /// Makes the same mapper call as GetById, here with the caller's criteria, ordering and
        /// paging passed through unchanged.
        /// </summary>
        public IList<Taxe> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.TaxeMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
            }
        }
    }
}
