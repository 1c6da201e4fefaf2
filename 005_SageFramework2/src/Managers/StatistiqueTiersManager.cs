/*
 * Reads tiers statistics and their enumerated values, each public method opening its own
 * HelperHolder. The by-index, by-name and list reads then fill each statistic's Valeurs through
 * CompleteListValeurs. That method fetches the enumerated values for all distinct indices in one
 * mapper call, grouped by statistic index, and copies each group onto the statistics with the
 * matching index.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Common;
using System.Collections.Generic;
using System.Linq;
using SageFramework.Common.Interfaces;

namespace SageFramework2.Managers
{
    internal class StatistiqueTiersManager
        : AbstractSageManagerable, IStatistiqueTiersManager
    {
        public StatistiqueTiersManager(ISageManager manager) :
            base(manager)
        {
        }

        #region Public methods

        public StatistiqueTiers GetByIndice(short indice)
        {
            using (var helperHolder = new BL.HelperHolder(Manager))
            {
                StatistiqueTiers statistiqueTiersResult = helperHolder.StatistiqueTiersMapper.GetByIndice(indice);
                // A null result from the mapper is tolerated: it is wrapped in an array and
                // filtered out, and null is returned.
                CompleteListValeurs(statistiqueTiersResult, helperHolder);
                return statistiqueTiersResult;
            }
        }

        public StatistiqueTiers GetByName(string name)
        {
            using (var helperHolder = new BL.HelperHolder(Manager))
            {
                StatistiqueTiers statistiqueTiersResult = helperHolder.StatistiqueTiersMapper.GetByName(name);
                CompleteListValeurs(statistiqueTiersResult, helperHolder);
                return statistiqueTiersResult;
            }
        }

        public List<StatistiqueTiers> GetList()
        {
            using (var helperHolder = new BL.HelperHolder(Manager))
            {
                List<StatistiqueTiers> statistiqueTiersListResult = helperHolder.StatistiqueTiersMapper.GetList();
                CompleteListValeurs(statistiqueTiersListResult, helperHolder);
                return statistiqueTiersListResult;
            }
        }


        /// <summary>
        /// Returns only the enumerated values of the statistic, without loading the statistic
        /// itself.
        /// </summary>
        public List<EnumereStatistiqueTiers> GetListEnumereStatistiqueTiers(short idStatistiqueTiers)
        {
            using (var helperHolder = new BL.HelperHolder(Manager))
            {
                return GetEnumereStatistiqueTiersOfStatistique(idStatistiqueTiers, helperHolder);
            }
        }

        #endregion Public methods

        #region Private methods

        private List<EnumereStatistiqueTiers> GetEnumereStatistiqueTiersOfStatistique(short idStatistiqueTiers, IHelperHolder helperHolder)
        {
            if (helperHolder == null)
            {
                throw new System.ArgumentNullException(nameof(helperHolder));
            }

            return helperHolder.EnumereStatistiqueTiersMapper.GetEnumeresDeStatistiqueTiers(idStatistiqueTiers).ToList();
        }

        private void CompleteListValeurs(StatistiqueTiers statistiqueTiers, IHelperHolder helperHolder)
        {
            // Wraps the single statistic in a one-element array so both overloads share one code
            // path.
            CompleteListValeurs(new StatistiqueTiers[] { statistiqueTiers }, helperHolder);
        }

        private void CompleteListValeurs(IEnumerable<StatistiqueTiers> statistiqueTiersCollection, IHelperHolder helperHolder)
        {
            if (statistiqueTiersCollection == null)
            {
                return;
            }

            // This is a deferred LINQ query, so the null filter is re-run each time it is
            // enumerated by Any, Select and the loop.
            var statistiqueNonNulles = statistiqueTiersCollection.Where(o => o != null);

            if (!statistiqueNonNulles.Any())
            {
                return;
            }

            // Distinct collapses repeated indices into one key; for example, indices 1, 1, 2
            // become a request for 1 and 2.
            var distinctStatistiqueIndices = statistiqueNonNulles.Select(o => o.Indice).Distinct();

            // The helper holder is checked only after the early returns, so a null holder with a
            // null or all-null collection returns silently.
            if (helperHolder == null)
            {
                throw new System.ArgumentNullException(nameof(helperHolder));
            }
            var enumereStatistiquesByIndice = helperHolder.EnumereStatistiqueTiersMapper.GetEnumereGroupByIdStatistique(distinctStatistiqueIndices);

            foreach (var statistiqueNonNulle in statistiqueNonNulles)
            {
                IEnumerable<EnumereStatistiqueTiers> statistiqueValeurs = null;
                // Statistics whose index has no group in the result keep their existing Valeurs
                // unchanged.
                if (enumereStatistiquesByIndice.TryGetValue(statistiqueNonNulle.Indice, out statistiqueValeurs))
                {
                    // An existing list is cleared and refilled rather than replaced, so any other
                    // reference to that same list sees the new values.
                    if (statistiqueNonNulle.Valeurs == null)
                    {
                        statistiqueNonNulle.Valeurs = new List<EnumereStatistiqueTiers>();
                    }
                    else
                    {
                        statistiqueNonNulle.Valeurs.Clear();
                    }

                    statistiqueNonNulle.Valeurs.AddRange(statistiqueValeurs);
                }
            }
        }

        #endregion Private methods
    }
}
