/*
 * Reads, inserts and updates analytic accounts. GetCompteAnalytique builds an AND of equality
 * criteria on CA_Num and N_Analytique and takes the first match from GetList, which opens its own
 * HelperHolder. Insert and Update both go through CheckOrInitializeInfos, which runs a chain of
 * field checkers and then the free-information checker. That method tells an insert from an update
 * by whether a stored entity is passed. The mapper write and the Sage display refresh run together
 * inside ExecuteInTransaction.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.BL.Interfaces;
using SageFramework2.Common;
using SageFramework2.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.Managers
{
    internal class CompteAnalytiqueManager
        : AbstractSageManagerable, ICompteAnalytiqueManager
    {
        public CompteAnalytiqueManager(ISageManager manager) :
            base(manager)
        {
        }

        #region Public methods

        /// <summary>
        /// Returns null when no account matches both the plan id and the account number.
        /// </summary>
        public CompteAnalytique GetCompteAnalytique(short idPlanAnalytique, string compte)
        {
            var criteriaCompteAnalytique = new CriteriaComparison("CA_Num", ComparisonOperator.Egal, compte);
            var criteriaCompAnalytiNum = new CriteriaComparison(
                "N_Analytique",
                ComparisonOperator.Egal,
                idPlanAnalytique);

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaCompteAnalytique, criteriaCompAnalytiNum });

            return GetList(criteria).FirstOrDefault();
        }

        public IList<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The holder is disposed when the using block exits, after the mapper has produced the
            // list.
            using (var hh = new BL.HelperHolder(Manager))
            {
                return hh.CompteAnalytiqueMapper.GetList(criteria, orders, pageNumber, rowsPerPage);
            }
        }

        public void Insert(CompteAnalytique compteAnalytique, Guid? guidCreateur)
        {
            // The null check comes before ExecuteOnHelperHolder, so no helper holder is used for a
            // null argument.
            if (compteAnalytique == null)
            {
                throw new ArgumentNullException(nameof(compteAnalytique));
            }

            ExecuteOnHelperHolder(helperHolder =>
            {
                // Throws before any initialization or writing if an account with this plan and
                // Section already exists.
                helperHolder.ExistenceChecker.ThrowExceptionIfCompteAnalytiqueExists(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section);

                guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);

                // Passing null as the stored entity tells the checkers, and the free-information
                // step, that this is an insertion.
                CheckOrInitializeInfos(compteAnalytique, null, helperHolder);

                // The insert and the display refresh share one transaction, and the refresh always
                // follows the insert.
                ExecuteInTransaction(() =>
                {
                    helperHolder.CompteAnalytiqueMapper.Insert(compteAnalytique, guidCreateur, true);
                    helperHolder.UtilitiesHelper.RefreshSageCompteAnalytiqueDisplay(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section, Veldevo.SageFramework.DataModel.Enum.OperationType.Insertion);
                });
            });
        }

        public void Update(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique == null)
            {
                throw new ArgumentNullException(nameof(compteAnalytique));
            }

            ExecuteOnHelperHolder(helperHolder =>
            {
                // Unlike Insert, the stored account is looked up inside the transaction, so the
                // lookup, the checks and the write all run within it.
                ExecuteInTransaction(() =>
                {
                    // Throws when the account does not exist. The returned stored entity lets the
                    // checkers compare with the current values or take them over.
                    CompteAnalytique compteAnalytiqueDb = helperHolder.ExistenceChecker.GetCompteAnalytiqueThrowExceptionIfNotExists(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section);

                    CheckOrInitializeInfos(compteAnalytique, compteAnalytiqueDb, helperHolder);

                    helperHolder.CompteAnalytiqueMapper.Update(compteAnalytique);
                    helperHolder.UtilitiesHelper.RefreshSageCompteAnalytiqueDisplay(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section, Veldevo.SageFramework.DataModel.Enum.OperationType.Modification);
                });
            });
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// The checkers run in a fixed order. Some also receive compteAnalytiqueDb, where null
        /// means insertion; others see only the incoming entity.
        /// </summary>
        private void CheckOrInitializeInfos(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb, IHelperHolder helperHolder)
        {
            if (helperHolder == null)
            {
                throw new ArgumentNullException(nameof(helperHolder));
            }

            if (compteAnalytique == null)
            {
                throw new ArgumentNullException(nameof(compteAnalytique));
            }

            helperHolder.SectionCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique, compteAnalytiqueDb);
            helperHolder.PlanAnalytiqueCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique, compteAnalytiqueDb);
            helperHolder.TypeCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique, compteAnalytiqueDb);
            helperHolder.DomaineCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique);
            helperHolder.DatesCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique, compteAnalytiqueDb);
            helperHolder.CollaborateurCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique);
            helperHolder.AbregeCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique, compteAnalytiqueDb);
            helperHolder.EstEnSommeilCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique);
            helperHolder.GenererReportANouveauCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique);
            helperHolder.NiveauAnalyseCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique);
            helperHolder.RaccourciCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique);
            helperHolder.IntituleCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique);
            helperHolder.NbSautCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique);

            // Loads the free-information definitions for analytic accounts, then validates the
            // entity's InfosLibres against them under the type name "CompteAnalytique".
            var infoLibreDb = helperHolder.InfoLibreHelper.GetInfoLibreCompteAnalytique();
            IInfoLibreChecker infoLibreChecker = helperHolder.InfoLibreChecker;

            // A null stored entity selects the insert rules and returns early; otherwise the
            // update rules apply.
            if (compteAnalytiqueDb == null)
            {
                infoLibreChecker.CheckOrInitializeForInsert(compteAnalytique.InfosLibres, infoLibreDb, typeof(CompteAnalytique).Name);
                return;
            }

            infoLibreChecker.CheckOrInitializeForUpdate(compteAnalytique.InfosLibres, infoLibreDb, typeof(CompteAnalytique).Name);
        }

        #endregion Private methods
    }
}
