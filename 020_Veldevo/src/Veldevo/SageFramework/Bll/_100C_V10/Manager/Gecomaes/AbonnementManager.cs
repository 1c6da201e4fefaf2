/*
 * Serves subscription reads and writes for the 100C v10 layer by passing nearly every call to a
 * freshly built AbonnementHelper bound to the shared Manager. Reads go straight through, sometimes
 * after building a Criteria filter first. Several writes resolve the user guid through the user
 * checker, run a helper Check step, then write inside ExecuteInTransaction. The full Insert runs
 * three private insert steps on one helper, copying the new subscription Id onto the header and
 * lines between them. Update, UpdateEnteteAbonnement and DefinirConditionReglement return data
 * re-read from the helper rather than the object passed in.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll._100C_V10.Manager.Gecomaes {
	/// <summary>
	/// Gestionnaire des abonnements, 100Cv10.
	/// </summary>
	internal class AbonnementManager : AbstractSageManagerable, IAbonnementManager {
		/// <summary>
		/// Constructeur
		/// </summary>
		/// <param name="manager">ISageManager</param>
		public AbonnementManager(ISageManager manager)
			: base(manager) { }

		#region GET

		/// <inheritdoc />
		public Abonnement GetAbonnementById(Int32 idAbonnement)
			=> GetNewAbonnementHelper().GetAbonnementById(idAbonnement);

		/// <inheritdoc />
		public AbonnementEntete GetEnteteByIdAbonnement(Int32 idAbonnement)
			=> GetNewAbonnementHelper().GetAbonnementEnteteByIdAbonnement(idAbonnement);

		/// <inheritdoc />
		public IList<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
			=> GetNewAbonnementHelper().GetAbonnementList(criteria, orders, pageNumber, rowsPerPage);

		/// <inheritdoc/>
		public IList<Abonnement> GetModeleAbonnementListByTypeTiers(AbonnementTypeTiers abonnementTypeTiers) {
			// The two comparisons are joined with And, so only subscriptions of type Modele that
			// also have the given tiers type match.
			var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[]{
				new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
				new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, abonnementTypeTiers)}
			);
			var models = GetAbonnementList(criteria, null, 0, 0);
			return models;
		}

		/// <inheritdoc />
		public IList<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(Int32 idAbonnement)
			=> GetNewAbonnementHelper().GetListAbonnementLigneByIdAbonnement(idAbonnement);

		#endregion

		#region Update

		#region Abonnement

		/// <inheritdoc />
		public Int32 Insert(Abonnement abonnement, AbonnementEntete enteteAbonnement, List<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, ParametresInsertAbonnement paramInsert = null) {
			// These null checks run before ExecuteInTransaction, so a missing argument throws
			// before any write is attempted.
			if (abonnement == null) {
				throw new ArgumentNullException("abonnement");
			}

			if (enteteAbonnement == null) {
				throw new ArgumentNullException("enteteAbonnement");
			}

			if (ligneAbonnementCollection == null) {
				throw new ArgumentNullException("ligneAbonnementCollection");
			}

			// The value returned by the user checker for GestionCommerciale replaces the argument,
			// and that value is what every insert step receives.
			guidCreateur = this.CheckGuidCreateur(guidCreateur);
			// One helper is created here and passed to each private step, so
			// GetNewAbonnementHelperIfNull builds no other helper during this call.
			var helper = this.GetNewAbonnementHelper();

			this.ExecuteInTransaction(() => {
				#region Insertion de l'abonnement

				this.InsertAbonnement(abonnement, guidCreateur, helper);

				#endregion

				#region Insertion de l'entete du socle

				// This must follow InsertAbonnement: the header and each line take abonnement.Id
				// as it reads after that step, so moving this earlier would copy the Id from
				// before insertion.
				enteteAbonnement.IdAbonnement = abonnement.Id;

				// Lines get their Id now but are only inserted after the header.
				foreach(var ligne in ligneAbonnementCollection) {
					ligne.IdAbonnement = abonnement.Id;
				}

				this.InsertAbonnementEntete(enteteAbonnement, paramInsert, guidCreateur, helper);

				#endregion

				#region Insertion des lignes du socle

				this.InsertLigneAbonnementCollection(ligneAbonnementCollection, guidCreateur, helper);

				#endregion

				// Let's notify Sage UI display to update
				Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.Insertion);
			});

			// Returns the Id held by the subscription object once the transaction block has
			// finished.
			return abonnement.Id;
		}

		#endregion

		#region Abonnement

		/// <inheritdoc />
		public Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null) {
			if(abonnement == null) {
				throw new ArgumentNullException("abonnement");
			}

			// Unlike Insert, this path neither resolves a user guid nor uses ExecuteInTransaction,
			// and paramUpdate reaches the helper as given, possibly null.
			var helper = this.GetNewAbonnementHelper();
			helper.Update(abonnement, paramUpdate);
			// Re-reading by Id gives the caller the stored state rather than the instance passed
			// in.
			return helper.GetAbonnementById(abonnement.Id);
		}

		#endregion

		#region Lignes

		/// <inheritdoc />
		public void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur = null) {
			// Both null and empty lists throw ArgumentException, whereas DeleteLignesAbonnement
			// accepts an empty list.
			if(lignes == null || lignes.Count == 0) {
				throw new ArgumentException("lignes");
			}
			guidUtilisateur = this.CheckGuidCreateur(guidUtilisateur);
			this.GetNewAbonnementHelper().Update(lignes, paramUpdate, guidUtilisateur);
		}

		/// <inheritdoc />
		public void DeleteLignesAbonnement(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null) {
			// Only null is rejected; an empty id list is forwarded to the helper.
			if(ligneAbonnementIdCollection == null) {
				throw new ArgumentNullException("ligneAbonnementIdCollection");
			}

			guidUtilisateur = this.CheckGuidCreateur(guidUtilisateur);
			this.GetNewAbonnementHelper().DeleteLigneAbonnementCollection(ligneAbonnementIdCollection, guidUtilisateur);
		}

		#endregion

		#region Entete

		/// <inheritdoc />
		public AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, Guid? guidUtilisateur = null) {

			if(entete == null) {
				throw new ArgumentException("entete");
			}
			// The resolved guid is held in its own variable, and that variable is what the lambda
			// captures.
			var checkedGuidUtilisateur = this.CheckGuidCreateur(guidUtilisateur);
			var helper = this.GetNewAbonnementHelper();
			// CheckUpdate runs before the transaction, so a failing check throws before any
			// update.
			helper.CheckUpdate(entete);

			this.ExecuteInTransaction(() => {
				helper.UpdateEnteteAbonnement(entete, checkedGuidUtilisateur);
			});

			// The returned header is read back by IdAbonnement, replacing the reference the caller
			// passed.
			entete = helper.GetAbonnementEnteteByIdAbonnement(entete.IdAbonnement);

			return entete;
		}

		/// <inheritdoc />
		public IList<MotifResiliation> GetMotifResiliationList() {
			// Uses MotifResiliationHelper from the I7_70 layer, built with the same Manager,
			// instead of AbonnementHelper.
			var helper = new Bll.I7_70.Helper.Gecomaes.MotifResiliationHelper(Manager);
			return helper.GetMotifResiliationList();
		}

		/// <inheritdoc />
		public IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement) {
			var helper = this.GetNewAbonnementHelper();
			// The conditions are written and then read back by the same helper, with no null check
			// on the list here.
			helper.DefinirConditionReglement(idAbonnement, listConditionReglement);
			return helper.GetConditionsReglementByAbonnementId(idAbonnement);
		}

		/// <inheritdoc />
		public IList<ConditionReglement> GetConditionReglementByAbonnementId(int idAbonnement) {
			return this.GetNewAbonnementHelper().GetConditionsReglementByAbonnementId(idAbonnement);
		}

		#endregion

		#endregion

		#region Palette

		#region Ligne

		/// <inheritdoc />
		public void InsertLignes(List<AbonnementLigne> lignes, Guid? guidCreateur) {
			if(lignes == null) {
				throw new ArgumentNullException("lignes");
			}
			guidCreateur = this.CheckGuidCreateur(guidCreateur);

			var helper = this.GetNewAbonnementHelper();
			// All lines are checked before the transaction; unlike Insert, no IdAbonnement is
			// assigned, so each line keeps the one it already holds.
			helper.CheckInsert(lignes);

			this.ExecuteInTransaction(() => {
				helper.Insert(lignes, guidCreateur);
			});
		}
		#endregion

		#endregion

		#region Historique

		/// <inheritdoc />
		public void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes) {
			this.GetNewAbonnementHelper().DefinirHistorique(idAbonnement, periodes);
		}

		/// <inheritdoc />
		public IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement) {
			var helper = this.GetNewAbonnementHelper();

			// Periods are filtered on IdAbonnement equality, with the same 0, 0 paging arguments
			// used for model lists.
			var criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
			return helper.GetAbonnementPeriodeList(criteria, null, 0, 0);
		}


		/// <inheritdoc/>
		public void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList) {
			this.GetNewAbonnementHelper().DeleteAbonnementsPeriodes(idPeriodeAbonnementList);
		}
		#endregion

		#region Methodes privées

		/// <summary>
		/// Each private insert step does a null check, then the helper Check, then Insert in its
		/// own ExecuteInTransaction; when called from Insert, that call runs inside the outer
		/// lambda.
		/// </summary>
		private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur, Helper.Gecomaes.AbonnementHelper helper = null) {
			if(abonnement == null) {
				throw new ArgumentNullException("abonnement");
			}

			helper = this.GetNewAbonnementHelperIfNull(helper);

			helper.CheckInsert(abonnement);

			this.ExecuteInTransaction(() => {
				helper.Insert(abonnement, guidCreateur);
			});
		}

		private void InsertAbonnementEntete(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur
			, Helper.Gecomaes.AbonnementHelper helper = null) {
			if(abonnementEntete == null) {
				throw new ArgumentNullException("abonnementEntete");
			}

			helper = this.GetNewAbonnementHelperIfNull(helper);

			helper.CheckInsert(abonnementEntete);

			this.ExecuteInTransaction(() => {
				helper.Insert(abonnementEntete, paramInsert, guidCreateur);
			});
		}

		private void InsertLigneAbonnementCollection(IEnumerable<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur
			, Helper.Gecomaes.AbonnementHelper helper = null) {
			if(ligneAbonnementCollection == null) {
				throw new ArgumentNullException("ligneAbonnementCollection");
			}

			helper = this.GetNewAbonnementHelperIfNull(helper);

			helper.CheckInsert(ligneAbonnementCollection);

			this.ExecuteInTransaction(() => {
				helper.Insert(ligneAbonnementCollection, guidCreateur);
			});
		}

		private Guid? CheckGuidCreateur(Guid? guidCreateur) {
			// A new guid user checker is obtained on each call.
			return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
		}

		/// <summary>
		/// Lets a private step run alone with a null helper or reuse the caller's instance.
		/// </summary>
		private Helper.Gecomaes.AbonnementHelper GetNewAbonnementHelperIfNull(Helper.Gecomaes.AbonnementHelper helper) {
			if(helper == null) {
				return this.GetNewAbonnementHelper();
			}
			return helper;
		}

		/// <summary>
		/// Every call builds a new helper bound to this.Manager; none is kept in a field.
		/// </summary>
		private Helper.Gecomaes.AbonnementHelper GetNewAbonnementHelper() {
			return new Helper.Gecomaes.AbonnementHelper(this.Manager);
		}
		#endregion
	}
}
