/*
 * Reads the payment settings of one tiers: GetListByTiers builds an equality criterion on
 * NumeroTiers and returns what ReglementTiersMapper.GetByCriteria yields for it, passing the
 * optional orders list through unchanged, null by default.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class ReglementTiersHelper : AbstractHelperHolderable, IReglementTiersHelper
    {
        public ReglementTiersHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public IEnumerable<ReglementTiers> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            var criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            return HelperHolder.ReglementTiersMapper.GetByCriteria(criteria, orders);
        }
    }
}
