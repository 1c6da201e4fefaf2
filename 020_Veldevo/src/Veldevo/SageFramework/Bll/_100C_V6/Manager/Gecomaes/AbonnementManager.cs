/*
 * Manages Sage subscriptions (abonnements) with their entête, lines, payment conditions and period
 * history. Each public method creates its own AbonnementHelper, which does the data work, and
 * checks arguments and the user guid before calling it. Insert is the only method that takes
 * several steps: inside one ExecuteInTransaction call it inserts the abonnement, copies its Id
 * into the entête and every line, then inserts those and refreshes the Sage display. Update
 * methods read the stored record back after writing, so callers get the saved values rather than
 * their own object.
 */
namespace Veldevo.SageFramework.Bll._100C_V6.Manager.Gecomaes {
    using System;
    using System.Collections.Generic;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.DataModel.Enum;

    internal class AbonnementManager : AbstractSageManagerable, IAbonnementManager {
        public AbonnementManager(ISageManager manager)
            : base(manager) {
        }

        public Abonnement GetAbonnementById(int idAbonnement) {
            return this.GetNewAbonnementHelper().GetAbonnementById(idAbonnement);
        }

        public AbonnementEntete GetEnteteByIdAbonnement(int idAbonnement) {
            return this.GetNewAbonnementHelper().GetAbonnementEnteteByIdAbonnement(idAbonnement);
        }

        public IList<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            return this.GetNewAbonnementHelper().GetAbonnementList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Retourne la liste des modèles d'abonnement associés au type de tiers demandé.
        /// </summary>
        public IList<Abonnement> GetModeleAbonnementListByTypeTiers(AbonnementTypeTiers abonnementTypeTiers) {
            // Both conditions must hold: the subscription must be a template
            // (AbonnementType.Modele) and must match the requested tiers type.
            var criteria = new CriteriaLogical(
                    LogicalOperator.And,
                    new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                    new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, abonnementTypeTiers)
                );

            // No ordering is given and pageNumber and rowsPerPage keep their default of 0 when
            // passed on to GetAbonnementList.
            return this.GetAbonnementList(criteria, null);
        }

        public IList<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement) {
            return this.GetNewAbonnementHelper().GetListAbonnementLigneByIdAbonnement(idAbonnement);
        }

        public IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement) {
            var helper = GetNewAbonnementHelper();
            // The history is every AbonnementPeriode whose IdAbonnement equals the given id.
            var criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);

            return helper.GetAbonnementPeriodeList(criteria);
        }

        public int Insert(Abonnement abonnement, AbonnementEntete enteteAbonnement, List<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, ParametresInsertAbonnement paramInsert = null) {
            if (abonnement == null) {
                throw new ArgumentNullException("abonnement");
            }

            if (enteteAbonnement == null) {
                throw new ArgumentNullException("enteteAbonnement");
            }

            if (ligneAbonnementCollection == null) {
                throw new ArgumentNullException("ligneAbonnementCollection");
            }

            // The checked guid replaces the argument, so the value passed in is not the one stored
            // as creator.
            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            // One helper is shared by the three insert steps below instead of each step making its
            // own.
            var helper = this.GetNewAbonnementHelper();

            this.ExecuteInTransaction(() => {
                this.InsertAbonnement(abonnement, guidCreateur, helper);
                // abonnement.Id is read after InsertAbonnement, so the entête and lines must be
                // stamped only after that call; stamping earlier would carry the pre-insert Id.
                enteteAbonnement.IdAbonnement = abonnement.Id;

                foreach (var ligneAbonnement in ligneAbonnementCollection) {
                    ligneAbonnement.IdAbonnement = abonnement.Id;
                }

                this.InsertAbonnementEntete(enteteAbonnement, paramInsert, guidCreateur, helper);
                this.InsertLigneAbonnementCollection(ligneAbonnementCollection, guidCreateur, helper);

                // The display refresh runs inside the transaction lambda, after all three inserts.
                Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.Insertion);
            });

            // Returns the Id that the entête and lines were linked to.
            return abonnement.Id;
        }

        public Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null) {
            if (abonnement == null) {
                throw new ArgumentNullException("abonnement");
            }

            var helper = this.GetNewAbonnementHelper();

            helper.Update(abonnement, paramUpdate);

            // Returns a fresh copy read back by Id, not the object passed in.
            return helper.GetAbonnementById(abonnement.Id);
        }

        public void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur = null) {
            // Both a null and an empty list throw, and both give ArgumentException rather than
            // ArgumentNullException.
            if (lignes == null || lignes.Count == 0) {
                throw new ArgumentException("lignes");
            }

            var checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            var helper = this.GetNewAbonnementHelper();

            helper.Update(lignes, paramUpdate, checkedGuidUtilisateur);
        }

        public void DeleteLignesAbonnement(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null) {
            if (ligneAbonnementIdCollection == null) {
                throw new ArgumentNullException("ligneAbonnementIdCollection");
            }

            var checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            var helper = this.GetNewAbonnementHelper();

            // An empty id list is not rejected here and is passed to the helper as is.
            helper.DeleteLigneAbonnementCollection(ligneAbonnementIdCollection, checkedGuidUtilisateur);
        }

        public AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, Guid? guidUtilisateur = null) {
            if (entete == null) {
                throw new ArgumentException("entete");
            }

            var checkedGuidUtilisateur = this.CheckGuidCreateur(guidUtilisateur);
            var helper = this.GetNewAbonnementHelper();

            // Validation runs before the transaction starts, so a rejected entête never opens one.
            helper.CheckUpdate(entete);

            this.ExecuteInTransaction(() => {
                helper.UpdateEnteteAbonnement(entete, checkedGuidUtilisateur);
            });

            // The entête is reloaded by IdAbonnement and the argument is replaced with the stored
            // version.
            entete = helper.GetAbonnementEnteteByIdAbonnement(entete.IdAbonnement);

            return entete;
        }

        public IList<MotifResiliation> GetMotifResiliationList() {
            // Payment-termination reasons come from the helper in the I7_70 namespace, not from
            // AbonnementHelper.
            var helper = new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.MotifResiliationHelper(Manager);

            return helper.GetMotifResiliationList();
        }

        public IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement) {
            var helper = this.GetNewAbonnementHelper();
            helper.DefinirConditionReglement(idAbonnement, listConditionReglement);

            // Returns the conditions as reloaded for the subscription after the write, not the
            // list passed in.
            return helper.GetConditionsReglementByAbonnementId(idAbonnement);
        }

        public IList<ConditionReglement> GetConditionReglementByAbonnementId(int idAbonnement) {
            return this.GetNewAbonnementHelper().GetConditionsReglementByAbonnementId(idAbonnement);
        }

        public void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes) {
            this.GetNewAbonnementHelper().DefinirHistorique(idAbonnement, periodes);
        }

        public void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList) {
            var helper = this.GetNewAbonnementHelper();
            helper.DeleteAbonnementsPeriodes(idPeriodeAbonnementList);
        }

        private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur, AbonnementHelper helper = null) {
            if (abonnement == null) {
                throw new ArgumentNullException("abonnement");
            }

            // A null helper argument gets a new one, so the method also works when called without
            // a shared helper.
            helper = this.GetNewAbonnementHelperIfNull(helper);
            // CheckInsert runs before the insert's own ExecuteInTransaction call.
            helper.CheckInsert(abonnement);

            this.ExecuteInTransaction(() => {
                helper.Insert(abonnement, guidCreateur);
            });
        }

        private void InsertAbonnementEntete(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur, AbonnementHelper helper = null) {
            if (abonnementEntete == null) {
                throw new ArgumentNullException("abonnementEntete");
            }

            helper = this.GetNewAbonnementHelperIfNull(helper);
            helper.CheckInsert(abonnementEntete);

            this.ExecuteInTransaction(() => {
                helper.Insert(abonnementEntete, paramInsert, guidCreateur);
            });
        }

        private void InsertLigneAbonnementCollection(IEnumerable<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, AbonnementHelper helper = null) {
            if (ligneAbonnementCollection == null) {
                throw new ArgumentNullException("ligneAbonnementCollection");
            }

            helper = this.GetNewAbonnementHelperIfNull(helper);
            // The whole collection is checked before any line is inserted.
            helper.CheckInsert(ligneAbonnementCollection);

            this.ExecuteInTransaction(() => {
                helper.Insert(ligneAbonnementCollection, guidCreateur);
            });
        }

        /// <summary>
        /// Unlike Insert, this does not set IdAbonnement, so every line must already carry its
        /// subscription id.
        /// </summary>
        public void InsertLignes(List<AbonnementLigne> lignes, Guid? guidCreateur) {

            if (lignes == null) {
                throw new ArgumentNullException(nameof(lignes));
            }

            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            var helper = this.GetNewAbonnementHelper();

            helper.CheckInsert(lignes);

            this.ExecuteInTransaction(() => {
                helper.Insert(lignes, guidCreateur);
            });


        }

        /// <summary>
        /// Checks the user guid against the GestionCommerciale application type; the checked value replaces the
        /// one passed in.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur) => GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);

        /// <summary>
        /// Returns the given helper unchanged when it is not null.
        /// </summary>
        private AbonnementHelper GetNewAbonnementHelperIfNull(AbonnementHelper helper) {
            if (helper == null) {
                return this.GetNewAbonnementHelper();
            }

            return helper;
        }

        private AbonnementHelper GetNewAbonnementHelper() {
            return new AbonnementHelper(Manager);
        }
    }
}
