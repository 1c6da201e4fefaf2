/*
 * Reads delivery conditions through P_CONDLIVRRepository and maps each row to a ConditionLivraison
 * carrying its index, its label C_Intitule and its mode C_Mode as Code. Each method creates its
 * own repository on the shared Context. GetByIndice and GetByName keep only the first matching
 * row, and every path drops a row whose label is null or empty. The mapping block appears three
 * times, and the three copies must change together.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    /// <summary>
    ///     Description résumée du manager des conditions de livraison.
    /// </summary>
    internal class ConditionLivraisonManager : AbstractSageManagerable, IConditionLivraisonManager
    {
        public ConditionLivraisonManager(ISageManager manager) : base(manager) { }

        /// <summary>
        /// An index below 1 returns null at once, with no query run.
        /// </summary>
        public ConditionLivraison GetByIndice(short indice)
        {
            if (indice < 1)
            {
                return null;
            }

            var condlivrRepository = new P_CONDLIVRRepository(Context);
            var queryResult = condlivrRepository.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault();
            if (queryResult == null)
            {
                return null;
            }

            // A row that is found but has an empty C_Intitule yields null, the same as a missing
            // row. C_Mode is copied as it is, and a null cbIndice maps to Id 0.
            return !string.IsNullOrEmpty(queryResult.C_Intitule)
                ? new ConditionLivraison
                {
                    Id = queryResult.cbIndice.GetValueOrDefault(),
                    Intitule = queryResult.C_Intitule,
                    Code = queryResult.C_Mode,
                }
                : null;
        }

        public ConditionLivraison GetByName(string name)
        {
            // A null or empty name returns null straight away, so an empty label is never searched
            // for.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            var condlivrRepository = new P_CONDLIVRRepository(Context);
            // Only the first row whose C_Intitule equals the name is used, even if several rows
            // share it.
            var queryResult = condlivrRepository.GetByCriteria(new CriteriaComparison("C_Intitule", ComparisonOperator.Equals, name)).FirstOrDefault();
            if (queryResult == null)
            {
                return null;
            }

            return !string.IsNullOrEmpty(queryResult.C_Intitule)
                ? new ConditionLivraison
                {
                    Id = queryResult.cbIndice.GetValueOrDefault(),
                    Intitule = queryResult.C_Intitule,
                    Code = queryResult.C_Mode,
                }
                : null;
        }

        public IList<ConditionLivraison> GetList()
        {
            var conditionLivraisons = new List<ConditionLivraison>();
            var condlivrRepository = new P_CONDLIVRRepository(Context);
            // Every row from GetAll is visited and only those with a non-empty label are added;
            // when none qualify, the result is an empty list.
            condlivrRepository.GetAll().ForEach(o =>
            {
                if (!string.IsNullOrEmpty(o.C_Intitule))
                {
                    var result = new ConditionLivraison
                    {
                        Id = o.cbIndice.GetValueOrDefault(),
                        Intitule = o.C_Intitule,
                        Code = o.C_Mode,
                    };
                    conditionLivraisons.Add(result);
                }
            });

            return conditionLivraisons;
        }
    }
}
