/*
 * Exposes abonnement operations for the commercial-management data by passing each call to a fresh
 * AbonnementHelper built on the shared Manager. Reads pass criteria, ordering and paging straight
 * through. Writes first check their arguments and normalise the user guid through the user-guid
 * checker. Inserts and header updates run the helper's Check step before writing inside
 * ExecuteInTransaction. Insert chains the abonnement, its header and its lines in one transaction
 * and copies the new abonnement id into the header and lines.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    internal class AbonnementManager : AbstractSageManagerable, IAbonnementManager
    {
        public AbonnementManager(ISageManager manager) : base(manager) { }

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
            // Matches only abonnements whose AbonnementType is Modele and whose
            // AbonnementTypeTiers equals the argument, because both comparisons sit under the And
            // operator.
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[]
            {
                new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, abonnementTypeTiers)
            });

            // Passes no ordering and the default paging values (page 0, 0 rows) on to the helper.
            return GetAbonnementList(criteria);
        }

        public IList<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            return GetNewAbonnementHelper().GetListAbonnementLigneByIdAbonnement(idAbonnement);
        }

        public IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement)
        {
            var helper = GetNewAbonnementHelper();
            // Filters periods on IdAbonnement alone, with no ordering or paging.
            var crit = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);

            return helper.GetAbonnementPeriodeList(crit);
        }

        public int Insert(Abonnement abonnement, AbonnementEntete enteteAbonnement, List<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, ParametresInsertAbonnement paramInsert = null)
        {
            // All three inputs are checked before anything is written, so a null argument leaves
            // nothing half inserted.
            if (abonnement == null) { throw new ArgumentNullException("abonnement"); }
            if (enteteAbonnement == null) { throw new ArgumentNullException("enteteAbonnement"); }
            if (ligneAbonnementCollection == null) { throw new ArgumentNullException("ligneAbonnementCollection"); }

            // The checker's result replaces the caller's guid, and that value is the one passed to
            // all three inserts.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            var helper = GetNewAbonnementHelper();
            ExecuteInTransaction(() =>
            {
                // Must run first, because the header and lines read abonnement.Id right after this
                // insert; in another order they would copy the id the object held before
                // insertion.
                InsertAbonnement(abonnement, guidCreateur, helper);
        
                enteteAbonnement.IdAbonnement = abonnement.Id;
                foreach (var ligneAbc in ligneAbonnementCollection) { ligneAbc.IdAbonnement = abonnement.Id; }

                InsertAbonnementEntete(enteteAbonnement, paramInsert, guidCreateur, helper);
                InsertLigneAbonnementCollection(ligneAbonnementCollection, guidCreateur, helper);

                // Called last inside the transaction, once the abonnement, its header and its
                // lines have been inserted.
                Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.Insertion);
            });

            // Read after the transaction completes; if any step threw, the exception propagates
            // and no id is returned.
            return abonnement.Id;
        }

        public Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null)
        {
            if (abonnement == null) { throw new ArgumentNullException("abonnement"); }

            var helper = GetNewAbonnementHelper();
            helper.Update(abonnement, paramUpdate);

            // Re-reads by id, so the caller gets the stored abonnement rather than the object it
            // passed in.
            return helper.GetAbonnementById(abonnement.Id);
        }

        public void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur = default(Guid?))
        {
            // An empty list is refused as well as null, whereas DeleteLignesAbonnement passes an
            // empty id list on to the helper.
            if (lignes == null || lignes.Count == 0) { throw new ArgumentException("lignes"); }

            var checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            var helper = GetNewAbonnementHelper();
            helper.Update(lignes, paramUpdate, checkedGuidUtilisateur);
        }

        public void DeleteLignesAbonnement(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = default(Guid?))
        {
            if (ligneAbonnementIdCollection == null) { throw new ArgumentNullException("ligneAbonnementIdCollection"); }

            var checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            var helper = GetNewAbonnementHelper();
            helper.DeleteLigneAbonnementCollection(ligneAbonnementIdCollection, checkedGuidUtilisateur);
        }

        public AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, Guid? guidUtilisateur = default(Guid?))
        {
            if (entete == null) { throw new ArgumentException("entete"); }

            var checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);

            var helper = GetNewAbonnementHelper();

            // Validation runs outside the transaction, so a rejected header throws before any
            // write is attempted.
            helper.CheckUpdate(entete);

            ExecuteInTransaction(() =>
            {
                helper.UpdateEnteteAbonnement(entete, checkedGuidUtilisateur);
            });

            // Re-reads by IdAbonnement, so the returned header is the stored one and replaces the
            // object passed in.
            entete = helper.GetAbonnementEnteteByIdAbonnement(entete.IdAbonnement);
            return entete;
        }

        public IList<MotifResiliation> GetMotifResiliationList()
        {
            // The only method here that goes through MotifResiliationHelper instead of
            // AbonnementHelper.
            var reponses = new Helper.Gecomaes.MotifResiliationHelper(Manager);
            return reponses.GetMotifResiliationList();
        }

        public IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            var helper = GetNewAbonnementHelper();
            helper.DefinirConditionReglement(idAbonnement, listConditionReglement);
            // Returns the conditions read back with the same helper after
            // DefinirConditionReglement.
            return helper.GetConditionsReglementByAbonnementId(idAbonnement);
        }

        public IList<ConditionReglement> GetConditionReglementByAbonnementId(int idAbonnement)
        {
            return GetNewAbonnementHelper().GetConditionsReglementByAbonnementId(idAbonnement);
        }

        public void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes)
        {
            var helper = GetNewAbonnementHelper();
            helper.DefinirHistorique(idAbonnement, periodes);
        }

        public void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            var helper = GetNewAbonnementHelper();
            helper.DeleteAbonnementsPeriodes(idPeriodeAbonnementList);
        }

        /// <summary>
        /// The same pattern holds in the two methods below: CheckInsert validates outside
        /// ExecuteInTransaction and the write happens inside it, and a null helper means a new one
        /// is created.
        /// </summary>
        private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur, Helper.Gecomaes.AbonnementHelper helper = null)
        {
            if (abonnement == null) { throw new ArgumentNullException("abonnement"); }

            helper = GetNewAbonnementHelperIfNull(helper);
            helper.CheckInsert(abonnement);

            ExecuteInTransaction(() =>
            {
                helper.Insert(abonnement, guidCreateur);
            });
        }

        private void InsertAbonnementEntete(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur, Helper.Gecomaes.AbonnementHelper helper = null)
        {
            if (abonnementEntete == null) { throw new ArgumentNullException("abonnementEntete"); }

            helper = GetNewAbonnementHelperIfNull(helper);
            helper.CheckInsert(abonnementEntete);

            ExecuteInTransaction(() =>
            {
                helper.Insert(abonnementEntete, paramInsert, guidCreateur);
            });
        }

        private void InsertLigneAbonnementCollection(IEnumerable<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, Helper.Gecomaes.AbonnementHelper helper = null)
        {
            if (ligneAbonnementCollection == null) { throw new ArgumentNullException("ligneAbonnementCollection"); }

            helper = GetNewAbonnementHelperIfNull(helper);
            helper.CheckInsert(ligneAbonnementCollection);

            ExecuteInTransaction(() =>
            {
                helper.Insert(ligneAbonnementCollection, guidCreateur);
            });
        }

        /// <summary>
        /// Unlike Insert, this sets no IdAbonnement, so the lines are inserted with whatever
        /// abonnement id they already hold.
        /// </summary>
        public void InsertLignes(List<AbonnementLigne> lignes, Guid? guidCreateur)
        {
            if (lignes == null) { throw new ArgumentNullException("lignes"); }
            guidCreateur = CheckGuidCreateur(guidCreateur);

            var helper = GetNewAbonnementHelper();
            // The cast binds the calls to the IEnumerable<AbonnementLigne> overloads of
            // CheckInsert and Insert, the same ones InsertLigneAbonnementCollection uses.
            helper.CheckInsert((IEnumerable<AbonnementLigne>)lignes);

            ExecuteInTransaction(() =>
            {
                helper.Insert((IEnumerable<AbonnementLigne>)lignes, guidCreateur);
            });
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Checks the user guid for the GestionCommerciale application, and callers continue
            // with the returned value rather than their input.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Lets the private insert methods reuse the helper that Insert passes in, and builds a new
        /// one only when none is given.
        /// </summary>
        private Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.AbonnementHelper GetNewAbonnementHelperIfNull(Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.AbonnementHelper helper) { return helper ?? GetNewAbonnementHelper(); }

        /// <summary>
        /// Each call builds a new helper bound to the shared Manager; none is kept on this
        /// instance.
        /// </summary>
        private Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.AbonnementHelper GetNewAbonnementHelper() { return new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.AbonnementHelper(Manager); }
    }
}
