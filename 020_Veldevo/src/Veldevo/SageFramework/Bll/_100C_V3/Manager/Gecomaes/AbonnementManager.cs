/*
 * Serves subscription (Abonnement) reads and writes by handing each call to an AbonnementHelper
 * built on the shared Manager. Read methods pass criteria through or build a fixed filter. Write
 * methods first run the user guid through CheckGuidCreateur, then the helper's Check step, then
 * the helper's write. Insert chains three private inserts inside one ExecuteInTransaction call,
 * each of which wraps its own write in ExecuteInTransaction too. Several writes reread the stored
 * entity afterwards so the caller gets what was actually saved.
 */
using Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using AbonnementHelper = Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes.AbonnementHelper;

namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Gecomaes
{
    /// <summary>
    /// Keeps no state beyond the inherited Manager; helpers are created per call, and one helper is
    /// shared only where Insert passes it down to the private inserts.
    /// </summary>
    internal class AbonnementManager : AbstractSageManagerable, IAbonnementManager
    {
        public AbonnementManager(ISageManager manager)
            : base(manager)
        {
        }

        public Abonnement GetAbonnementById(int idAbonnement)
        {
            return GetNewAbonnementHelper().GetAbonnementById(idAbonnement);
        }

        public AbonnementEntete GetEnteteByIdAbonnement(int idAbonnement)
        {
            return GetNewAbonnementHelper().GetAbonnementEnteteByIdAbonnement(idAbonnement);
        }

        public IList<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewAbonnementHelper().GetAbonnementList(criteria, orders, pageNumber, rowsPerPage);
        }

        public IList<Abonnement> GetModeleAbonnementListByTypeTiers(AbonnementTypeTiers abonnementTypeTiers)
        {
            // Combines two equality tests with And, so only rows that are models (AbonnementType
            // Modele) and match the given third-party type come back, with no ordering or paging.
            var criteria = new CriteriaLogical(
                LogicalOperator.And, new[]
                {
                    new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                    new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, abonnementTypeTiers)
                });

            return GetAbonnementList(criteria);
        }

        public IList<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            return GetNewAbonnementHelper().GetListAbonnementLigneByIdAbonnement(idAbonnement);
        }

        public IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement)
        {
            var helper = GetNewAbonnementHelper();
            // Filters the period history by subscription id only; no order is requested, so the
            // sequence is whatever the helper returns.
            var criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            return helper.GetAbonnementPeriodeList(criteria);
        }

        #region Insert

        /// <summary>
        /// Returns the id assigned to the new subscription by InsertAbonnement.
        /// </summary>
        public int Insert(
            Abonnement abonnement,
            AbonnementEntete enteteAbonnement,
            List<AbonnementLigne> ligneAbonnementCollection,
            Guid? guidCreateur,
            ParametresInsertAbonnement paramInsert = null)
        {
            if (abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }

            if (enteteAbonnement == null)
            {
                throw new ArgumentNullException("enteteAbonnement");
            }

            if (ligneAbonnementCollection == null)
            {
                throw new ArgumentNullException("ligneAbonnementCollection");
            }

            // The checked guid replaces the argument, so later inserts store the value returned by
            // the Comptabilite user check, not the raw input.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            // One helper serves all three private inserts below, so none of them builds its own.
            var helper = GetNewAbonnementHelper();

            ExecuteInTransaction(() =>
            {
                InsertAbonnement(abonnement, guidCreateur, helper);
                
                // The subscription Id is only known once InsertAbonnement has run, and the header
                // and lines need it before their own inserts, so this order cannot be swapped.
                enteteAbonnement.IdAbonnement = abonnement.Id;

                // An empty list is allowed: the loop does nothing and an empty collection goes on
                // to the line insert.
                foreach(var ligneAbonnement in ligneAbonnementCollection)
                {
                    ligneAbonnement.IdAbonnement = abonnement.Id;
                }

                InsertAbonnementEntete(enteteAbonnement, paramInsert, guidCreateur, helper);
                InsertLigneAbonnementCollection(ligneAbonnementCollection, guidCreateur, helper);

                // The display refresh runs inside the transaction delegate, after the header and
                // lines are written.
                Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.Insertion);
            });

            return abonnement.Id;
        }

        #endregion Insert

        #region Update

        public Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null)
        {
            if(abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }

            var helper = GetNewAbonnementHelper();
            // Unlike the line and header updates, no user guid is checked here; the third argument
            // is null.
            helper.Update(abonnement, paramUpdate, null);

            // Rereads by id so the caller gets the stored state rather than the object it passed
            // in.
            return helper.GetAbonnementById(abonnement.Id);
        }

        public void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur = null)
        {
            // Null and empty lists are both rejected, whereas DeleteLignesAbonnement only rejects
            // null.
            if (lignes == null || lignes.Count == 0)
            {
                throw new ArgumentException("lignes");
            }

            var checkedGuid = CheckGuidCreateur(guidUtilisateur);
            GetNewAbonnementHelper().Update(lignes, paramUpdate, checkedGuid);
        }

        #endregion Update

        #region Specific

        public void DeleteLignesAbonnement(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null)
        {
            if (ligneAbonnementIdCollection == null)
            {
                throw new ArgumentNullException("ligneAbonnementIdCollection");
            }

            var checkedGuid = CheckGuidCreateur(guidUtilisateur);
            GetNewAbonnementHelper().DeleteLigneAbonnementCollection(ligneAbonnementIdCollection, checkedGuid);
        }

        public AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, Guid? guidUtilisateur = null)
        {
            if (entete == null)
            {
                throw new ArgumentException("entete");
            }

            var checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            var helper = GetNewAbonnementHelper();

            // Validation runs before and outside the transaction, so a failed check throws before
            // any write begins.
            helper.CheckUpdate(entete);

            ExecuteInTransaction(() =>
            {
                helper.UpdateEnteteAbonnement(entete, checkedGuidUtilisateur);
            });

            // The header is reloaded through its parent subscription id, which replaces the
            // passed-in object as the return value.
            entete = helper.GetAbonnementEnteteByIdAbonnement(entete.IdAbonnement);
            return entete;
        }

        #endregion Specific

        #region MotifResiliation

        public IList<MotifResiliation> GetMotifResiliationList()
        {
            // Resiliation reasons come from their own helper, built fresh on the same Manager.
            var helper = new MotifResiliationHelper(Manager);
            return helper.GetMotifResiliationList();
        }

        #endregion MotifResiliation

        #region ConditionsReglements

        public IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            var helper = GetNewAbonnementHelper();
            // Defines the conditions, then rereads them, so the list returned is the stored one
            // rather than the argument.
            helper.DefinirConditionReglement(idAbonnement, listConditionReglement);

            return helper.GetConditionsReglementByAbonnementId(idAbonnement);
        }

        public IList<ConditionReglement> GetConditionReglementByAbonnementId(int idAbonnement)
        {
            return GetNewAbonnementHelper().GetConditionsReglementByAbonnementId(idAbonnement);
        }

        #endregion ConditionsReglements

        #region AbonnementPeriodeHistorique

        public void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes)
        {
            // Neither a user guid check nor a transaction wrapper is applied here; the helper call
            // is the whole operation.
            GetNewAbonnementHelper().DefinirHistorique(idAbonnement, periodes);
        }

        public void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            GetNewAbonnementHelper().DeleteAbonnementsPeriodes(idPeriodeAbonnementList);
        }

        #endregion AbonnementPeriodeHistorique
        
        #region Private
        /// <summary>
        /// Each private insert follows the same steps: reject null, reuse the given helper or build
        /// one, run CheckInsert, then write inside ExecuteInTransaction.
        /// </summary>
        private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }

            helper = GetNewAbonnementHelperIfNull(helper);

            helper.CheckInsert(abonnement);
            // CheckInsert runs before the transaction opens, so a rejected subscription never
            // reaches the write.
            ExecuteInTransaction(delegate { helper.Insert(abonnement, guidCreateur); });
        }

        private void InsertAbonnementEntete(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (abonnementEntete == null)
            {
                throw new ArgumentNullException("abonnementEntete");
            }

            helper = GetNewAbonnementHelperIfNull(helper);

            helper.CheckInsert(abonnementEntete);
            // paramInsert is passed on only to the header insert; neither the subscription nor the
            // lines receive it.
            ExecuteInTransaction(delegate { helper.Insert(abonnementEntete, paramInsert, guidCreateur); });
        }

        private void InsertLigneAbonnementCollection(IEnumerable<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (ligneAbonnementCollection == null)
            {
                throw new ArgumentNullException("ligneAbonnementCollection");
            }

            helper = GetNewAbonnementHelperIfNull(helper);

            helper.CheckInsert(ligneAbonnementCollection);
            ExecuteInTransaction(delegate { helper.Insert(ligneAbonnementCollection, guidCreateur); });
        }

        /// <summary>
        /// The lines must already carry their IdAbonnement, because unlike Insert, nothing here
        /// sets it.
        /// </summary>
        public void InsertLignes(List<AbonnementLigne> lignes, Guid? guidCreateur)
        {
            if (lignes == null)
            {
                throw new ArgumentNullException("lignes");
            }

            guidCreateur = CheckGuidCreateur(guidCreateur);

            var helper = GetNewAbonnementHelper();

            // The casts make overload resolution pick the IEnumerable<AbonnementLigne> forms of
            // CheckInsert and Insert, the same ones InsertLigneAbonnementCollection calls.
            helper.CheckInsert((IEnumerable<AbonnementLigne>)lignes);
            ExecuteInTransaction(delegate { helper.Insert((IEnumerable<AbonnementLigne>)lignes, guidCreateur); });
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Every guid check in this class uses the Comptabilite application type, whatever
            // operation calls it.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Lets the private inserts work both when Insert hands them its shared helper and when
        /// they are called with none.
        /// </summary>
        private AbonnementHelper GetNewAbonnementHelperIfNull(AbonnementHelper helper)
        {
            if (helper == null)
            {
                return GetNewAbonnementHelper();
            }

            return helper;
        }

        private AbonnementHelper GetNewAbonnementHelper()
        {
            // Each call yields a new helper bound to the same Manager, so helpers share only what
            // Manager holds.
            return new AbonnementHelper(Manager);
        }
        #endregion Private
    }
}
