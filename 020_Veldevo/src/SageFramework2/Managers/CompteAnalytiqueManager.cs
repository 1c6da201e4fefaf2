/*
 * Manages analytic accounts entirely through the helper holder, with no older-layer fallback and
 * no Config.UseOM test. Reads go to CompteAnalytiqueMapper inside ExecuteOnHelperHolder. Insert
 * and Update share one validation routine, CheckOrInitializeInfos, which receives the stored
 * version on update and null on insert. That argument is what separates the two cases for the
 * checkers that take it and for the free-information handling. Every write goes through the same
 * order: existence test, then validation and completion, then the actor.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.Common;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Managers
{
    internal class CompteAnalytiqueManager : AbstractSageManagerable, ICompteAnalytiqueManager
    {
        #region Constructors

        public CompteAnalytiqueManager(ISageManager manager) : base(manager, null) { }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// The account number is compared with Like, using compte as given, and the plan with
        /// Equals; both must hold. The first row returned is the result, or null when nothing
        /// matches.
        /// </summary>
        public CompteAnalytique GetCompteAnalytique(short idPlanAnalytique, string compte)
        {
            var criteria1 = new CriteriaComparison("CA_Num", ComparisonOperator.Like, compte);
            var criteria2 = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);

            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria1, criteria2 });

            return GetList(criteria).FirstOrDefault();
        }

        public IList<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The list is produced by the mapper inside ExecuteOnHelperHolder and returned as is.
            IList<CompteAnalytique> result = ExecuteOnHelperHolder(helperHolder =>
            {
                return helperHolder.CompteAnalytiqueMapper.GetList(criteria, orders, pageNumber, rowsPerPage);
            });

            return result;
        }

        /// <summary>
        /// No page number or page size is passed here, so every account in the plan is returned in
        /// the requested order.
        /// </summary>
        public IEnumerable<CompteAnalytique> GetListByIdPlan(short idPlanAnalytique, List<Order> orders = null)
        {
            Criteria criteria = new CriteriaComparison("IdPlanAnalytique", ComparisonOperator.Equals, idPlanAnalytique);
            IList<CompteAnalytique> result = ExecuteOnHelperHolder(helperHolder =>
            {
                return helperHolder.CompteAnalytiqueMapper.GetList(criteria, orders);
            });

            return result;
        }

        /// <summary>
        /// A null account is rejected before any helper holder is used.
        /// </summary>
        public void Insert(CompteAnalytique compteAnalytique, Guid? guidCreateur)
        {
            if (compteAnalytique == null) { throw new ArgumentNullException("compteAnalytique"); }

            ExecuteOnHelperHolder(helperHolder =>
            {
                // Vérifie que le compte analytique n'existe pas déjà
                helperHolder.ExistenceChecker.ThrowExceptionIfCompteAnalytiqueExists(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section);

                // This reassigns the captured parameter, so the insertor below receives the
                // resolved guid rather than the one the caller supplied.
                guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);

                // Passing null as the stored version tells the checkers that no row exists yet,
                // and it selects the insert branch for free information.
                CheckOrInitializeInfos(compteAnalytique, null, helperHolder);

                helperHolder.CompteAnalytiqueInsertor.InsertCompteAnalytique(compteAnalytique, guidCreateur);
            });
        }

        /// <summary>
        /// A null account is rejected before any helper holder is used.
        /// </summary>
        public void Update(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique == null) { throw new ArgumentNullException("compteAnalytique"); }

            ExecuteOnHelperHolder(helperHolder =>
            {
                // The stored row is looked up by plan and section and throws when it is missing.
                // It is used only as a reference for the checks; the updator below receives the
                // caller's entity.
                CompteAnalytique compteAnalytiqueDb = helperHolder.ExistenceChecker.GetCompteAnalytiqueThrowExceptionIfNotExists(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section);
                CheckOrInitializeInfos(compteAnalytique, compteAnalytiqueDb, helperHolder);

                helperHolder.CompteAnalytiqueUpdator.UpdateCompteAnalytique(compteAnalytique);
            });
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Validates or fills every field of an analytic account, calling each checker in a fixed
        /// order and finishing with text truncation. A null compteAnalytiqueDb means an insert; a
        /// non-null one means an update against that stored version. A null helper holder or a null
        /// account throws ArgumentNullException.
        /// </summary>
        private void CheckOrInitializeInfos(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb, IHelperHolder helperHolder)
        {
            if (helperHolder == null) { throw new ArgumentNullException("helperHolder"); }
            if (compteAnalytique == null) { throw new ArgumentNullException("compteAnalytique"); }

            helperHolder.SectionCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique, compteAnalytiqueDb);
            helperHolder.PlanAnalytiqueCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique, compteAnalytiqueDb);
            helperHolder.TypeCompteAnalytiqueChecker.CheckOrInitialize(compteAnalytique, compteAnalytiqueDb);
            // Only some checkers take the stored version. The domain, collaborator, sleep,
            // carry-forward, level, shortcut, label and skip checkers see the incoming entity
            // alone, so they behave the same on insert and on update.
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

            // The free-information definitions for analytic accounts come from the helper and are
            // compared below against the values the entity carries.
            var sageInfosLibres = helperHolder.InfoLibreHelper.GetInfoLibreCompteAnalytique();

            IInfoLibreChecker infoLibreChecker = helperHolder.InfoLibreChecker;
            // The same null test that marks an insert for the checkers also chooses between the
            // insert and update rules for free information.
            if (compteAnalytiqueDb == null)
            {
                infoLibreChecker.CheckOrInitializeForInsert(compteAnalytique.InfosLibres, sageInfosLibres, typeof(CompteAnalytique).Name);
            }
            else
            {
                infoLibreChecker.CheckOrInitializeForUpdate(compteAnalytique.InfosLibres, sageInfosLibres, typeof(CompteAnalytique).Name);
            }

            // Truncation comes last, so text that the checkers above filled in is also cut to the
            // allowed lengths before it is written.
            helperHolder.CompteAnalytiqueTextLimitHelper.LimitText(compteAnalytique);
        }

        #endregion Private Methods
    }
}
