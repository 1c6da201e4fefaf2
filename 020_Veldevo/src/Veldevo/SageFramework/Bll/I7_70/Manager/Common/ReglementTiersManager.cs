using System.Collections.Generic;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion de la class <ReglementTiersManager/>
    /// </summary>
    internal class ReglementTiersManager : AbstractSageManagerable, IReglementTiersManager
    {
        /// <summary>
        /// Constructeur de la class <ReglementTiersManager/>
        /// </summary>
        /// <param name="manager"></param>
        public ReglementTiersManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Lit la liste des réglements tiers
        /// </summary>
        /// <param name="criteria">Les informations sur le filtres à appliquer sur la recherche</param>
        /// <param name="orders">Les informations sur le tri à appliquer sur la recherche</param>
        /// <param name="pageNumber">Le numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Le nombre de ligne à récupérer</param>
        /// <returns>Retourne la liste de résultat</returns>
        public IList<ReglementTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // A new helper is built on every call, so no state carries over between queries.
            ReglementTiersHelper helper = GetNewReglementTiersHelper();
            // A pageNumber and rowsPerPage of 0 are passed through unchanged to the helper.
            return helper.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Lit la liste des réglements tiers pour un tiers donnée
        /// </summary>
        /// <param name="numeroTiers">Le compte tiers pour lequel on doit lire les information des réglements</param>
        /// <param name="orders">Les informations sur le tri à appliquer sur la recherche</param>
        /// <returns>Retourne la liste de résultat</returns>
        public IList<ReglementTiers> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            // The filter uses the model property name NumeroTiers, not a column name, and the
            // tiers number is matched with strict equality.
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            // No paging is applied, so every payment of the tiers is returned.
            return GetList(criteria, orders);
        }

        /// <summary>
        /// Retourne un objet ReglementTiersHelper
        /// </summary>
        /// <returns>Retourne un ReglementTiersHelper</returns>
        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            return new ReglementTiersHelper(Manager);
        }
    }
}
