/*
 * Reads the purchase, sales and internal souches from three separate repositories and maps each
 * row through SoucheHelper into SoucheAchat, SoucheVente or SoucheInterne. Each kind offers the
 * same three reads. The list read returns every row whose S_Intitule is not the empty string,
 * ordered by CbIndice ascending; the other two fetch one row by index or by exact label. Each call
 * builds a new repository on the shared Context and a new helper on the Manager, so nothing is
 * kept between calls. Lookups return null instead of throwing when the input is out of range or no
 * row matches.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    internal class SoucheManager : AbstractSageManagerable, ISoucheManager
    {
        public SoucheManager(ISageManager manager) : base(manager) { }

        public IList<SoucheAchat> GetSoucheAchatList()
        {
            var returnValue = new List<SoucheAchat>();
            var repository = new P_SOUCHEACHATRepository(Context);
            var souchehelper = new SoucheHelper(Manager);

            // Rows whose S_Intitule equals the empty string are left out, and each remaining row
            // is mapped in CbIndice order, so list position follows the index.
            repository.GetByCriteria(new CriteriaComparison("S_Intitule", ComparisonOperator.NotEqualTo, string.Empty), new List<Order> { new Order("CbIndice", OrderType.Asc) }).ForEach(o =>
            {
                returnValue.Add(souchehelper.Map(o));
            });

            return returnValue;
        }

        public SoucheAchat GetSoucheAchatByIndice(int indice)
        {
            // An index below 1 returns null without querying. For example, 0 or -3 yields null,
            // while 1 queries cbIndice = 1.
            if (indice < 1)
            {
                return null;
            }

            var repository = new P_SOUCHEACHATRepository(Context);
            var criteriaIsNotNull = new CriteriaComparison("S_Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            // Here the column is written "cbIndice", while the list ordering uses "CbIndice"; both
            // strings are passed to the repository as written.
            var criteriaBanque = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice);
            // A row matches only if it has the requested index and a label that is not the empty
            // string.
            var criteriaAnd = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaBanque, criteriaIsNotNull });

            // Only the first matching row is kept; if none matches, this is null.
            var souche = repository.GetByCriteria(criteriaAnd).FirstOrDefault();


            if (souche == null)
            {
                return null;
            }

            var helper = new SoucheHelper(Manager);
            // This check also returns null when S_Intitule is null, a case the comparison with the
            // empty string does not name.
            return !string.IsNullOrEmpty(souche.S_Intitule) ? helper.Map(souche) : null;
        }
        public SoucheAchat GetSoucheAchatByName(string nomSouche)
        {
            // A null, empty or whitespace-only name returns null without querying.
            if (string.IsNullOrWhiteSpace(nomSouche))
            {
                return null;
            }

            var repository = new P_SOUCHEACHATRepository(Context);
            // The name is compared as given, with no trimming, so "Achat " with a trailing space
            // is not turned into "Achat".
            var criteria = new CriteriaComparison("S_Intitule", ComparisonOperator.Equals, nomSouche);
            var souche = repository.GetByCriteria(criteria).FirstOrDefault();
            if (souche == null)
            {
                return null;
            }

            var helper = new SoucheHelper(Manager);
            // The same null-or-empty label check as in the index lookup is applied to the row
            // found by name.
            return !string.IsNullOrEmpty(souche.S_Intitule) ? helper.Map(souche) : null;

        }

        /// <summary>
        /// Same steps as GetSoucheAchatList, but on the sales souche repository and mapped to
        /// SoucheVente.
        /// </summary>
        public IList<SoucheVente> GetSoucheVenteList()
        {
            var returnValue = new List<SoucheVente>();
            var repository = new P_SOUCHEVENTERepository(Context);
            var souchehelper = new SoucheHelper(Manager);

            repository.GetByCriteria(new CriteriaComparison("S_Intitule", ComparisonOperator.NotEqualTo, string.Empty), new List<Order> { new Order("CbIndice", OrderType.Asc) }).ForEach(o =>
            {
                returnValue.Add(souchehelper.Map(o));
            });

            return returnValue;
        }

        /// <summary>
        /// Mirrors GetSoucheAchatByIndice: an index below 1 gives null, and otherwise both the
        /// index and a non-empty label must match.
        /// </summary>
        public SoucheVente GetSoucheVenteByIndice(int indice)
        {
            if (indice < 1)
            {
                return null;
            }

            var repository = new P_SOUCHEVENTERepository(Context);
            var criteriaIsNotNull = new CriteriaComparison("S_Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            var criteriaBanque = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice);
            var criteriaAnd = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaBanque, criteriaIsNotNull });

            var souche = repository.GetByCriteria(criteriaAnd).FirstOrDefault();


            if (souche == null)
            {
                return null;
            }

            var helper = new SoucheHelper(Manager);
            return !string.IsNullOrEmpty(souche.S_Intitule) ? helper.Map(souche) : null;
        }
        /// <summary>
        /// Mirrors GetSoucheAchatByName on the sales repository: a blank name gives null, and the
        /// label is matched exactly.
        /// </summary>
        public SoucheVente GetSoucheVenteByName(string nomSouche)
        {
            if (string.IsNullOrWhiteSpace(nomSouche))
            {
                return null;
            }

            var repository = new P_SOUCHEVENTERepository(Context);
            var criteria = new CriteriaComparison("S_Intitule", ComparisonOperator.Equals, nomSouche);
            var souche = repository.GetByCriteria(criteria).FirstOrDefault();
            if (souche == null)
            {
                return null;
            }

            var helper = new SoucheHelper(Manager);
            return !string.IsNullOrEmpty(souche.S_Intitule) ? helper.Map(souche) : null;

        }


        /// <summary>
        /// Same filter and CbIndice ordering as the other list reads, on the internal souche
        /// repository.
        /// </summary>
        public IList<SoucheInterne> GetSoucheInterneList()
        {
            var returnValue = new List<SoucheInterne>();
            var repository = new P_SOUCHEINTERNERepository(Context);
            var souchehelper = new SoucheHelper(Manager);

            repository.GetByCriteria(new CriteriaComparison("S_Intitule", ComparisonOperator.NotEqualTo, string.Empty), new List<Order> { new Order("CbIndice", OrderType.Asc) }).ForEach(o =>
            {
                returnValue.Add(souchehelper.Map(o));
            });

            return returnValue;
        }
        /// <summary>
        /// Mirrors the other index lookups for internal souches, with the same below-1 and
        /// missing-row null results.
        /// </summary>
        public SoucheInterne GetSoucheInterneByIndice(int indice)
        {
            if (indice < 1)
            {
                return null;
            }

            var repository = new P_SOUCHEINTERNERepository(Context);
            var criteriaIsNotNull = new CriteriaComparison("S_Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            var criteriaBanque = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice);
            var criteriaAnd = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaBanque, criteriaIsNotNull });

            var souche = repository.GetByCriteria(criteriaAnd).FirstOrDefault();


            if (souche == null)
            {
                return null;
            }

            var helper = new SoucheHelper(Manager);
            return !string.IsNullOrEmpty(souche.S_Intitule) ? helper.Map(souche) : null;
        }

        /// <summary>
        /// Mirrors the other name lookups for internal souches: a blank name returns null before
        /// any query.
        /// </summary>
        public SoucheInterne GetSoucheInterneByName(string nomSouche)
        {
            if (string.IsNullOrWhiteSpace(nomSouche))
            {
                return null;
            }

            var repository = new P_SOUCHEINTERNERepository(Context);
            var criteria = new CriteriaComparison("S_Intitule", ComparisonOperator.Equals, nomSouche);
            var souche = repository.GetByCriteria(criteria).FirstOrDefault();
            if (souche == null)
            {
                return null;
            }

            var helper = new SoucheHelper(Manager);
            // As in the other lookups, a row found with a null or empty S_Intitule yields null,
            // not a mapped object.
            return !string.IsNullOrEmpty(souche.S_Intitule) ? helper.Map(souche) : null;
        }
    }
}
