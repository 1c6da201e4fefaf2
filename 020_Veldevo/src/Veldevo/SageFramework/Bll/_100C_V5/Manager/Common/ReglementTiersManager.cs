using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Common
{
    /// <summary>
    /// Gestion des reglements de tiers (clients et founrisseurs). <para/>
    /// 
    /// </summary>
    internal class ReglementTiersManager : AbstractSageManagerable, IReglementTiersManager
    {
        /// <summary>
        /// Initialise un nouvel accès à la gestion des modes de reglement
        /// </summary>
        /// <param name="manager"></param>
        public ReglementTiersManager(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Retourne la liste de toutes les tiers
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<ReglementTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria, ordering and paging are handed to the helper unchanged, so any name
            // mapping happens there.
            return GetNewReglementTiersHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Retourne la liste de toutes les modes de reglement d'un tiers
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="orders"></param>
        /// <returns></returns>
        public IList<ReglementTiers> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            // NumeroTiers is a business field name. A null or empty number is not rejected here
            // and is passed as the filter value. The result is not paged.
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            return GetList(criteria, orders);
        }

        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            return new ReglementTiersHelper(Manager);
        }

    }
}
