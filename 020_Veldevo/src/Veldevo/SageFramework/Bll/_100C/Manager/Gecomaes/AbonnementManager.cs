/*
 * Exposes subscription operations (models, headers, lines, payment conditions, period history) by
 * handing each call to a new AbonnementHelper built on the shared Manager. Methods that record a
 * user first replace the GUID with the one returned by CheckGuidCreateur for the
 * commercial-management application. Insert writes the subscription, copies its resulting Id onto
 * the header and every line, inserts them and refreshes the subscription display, all within one
 * ExecuteInTransaction call. Each insert step validates with CheckInsert before writing inside its
 * own ExecuteInTransaction. Several update methods return a fresh read rather than the object
 * passed in.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll._100C.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using AbonnementHelper = Veldevo.SageFramework.Bll._100C.Helper.Gecomaes.AbonnementHelper;

namespace Veldevo.SageFramework.Bll._100C.Manager.Gecomaes
{
    internal class AbonnementManager : AbstractSageManagerable, IAbonnementManager
    {
        public AbonnementManager(ISageManager manager) : base(manager)
        {
        }


        /// <summary>
        /// Each getter creates a helper and passes the id straight through; nothing is kept between
        /// calls.
        /// </summary>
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

        /// <summary>
        /// Returns the subscription models of the given third-party type; the two conditions are
        /// joined with And.
        /// </summary>
        public IList<Abonnement> GetModeleAbonnementListByTypeTiers(AbonnementTypeTiers abonnementTypeTiers)
        {
            //Requête pour les abonnements
            var modelCriteria = new CriteriaLogical(LogicalOperator.And, new[]
            {
                 new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                 new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, abonnementTypeTiers)
            });
            // Only criteria are passed, so the list uses the default orders and paging values of
            // GetAbonnementList.
            return GetAbonnementList(modelCriteria);
        }

        public IList<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            return GetNewAbonnementHelper().GetListAbonnementLigneByIdAbonnement(idAbonnement);
        }

        public IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement)
        {
            var helper = GetNewAbonnementHelper();

            // Selects the periods with an equality criterion on IdAbonnement.
            var criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);

            return helper.GetAbonnementPeriodeList(criteria);
        }

        /// <summary>
        /// All three arguments are checked for null before any write. The GUID is validated once
        /// and reused for every step, and one helper instance is shared by the three insert steps.
        /// Returns the subscription Id as read after the transaction has run.
        /// </summary>
        public int Insert(Abonnement abonnement, AbonnementEntete enteteAbonnement, List<AbonnementLigne> ligneAbonnementCollection, System.Guid? guidCreateur, ParametresInsertAbonnement paramInsert = null)
        {
            
                if (abonnement == null)
                {
                    throw new System.ArgumentNullException("abonnement");
                }

                if (enteteAbonnement == null)
                {
                    throw new System.ArgumentNullException("enteteAbonnement");
                }

                if (ligneAbonnementCollection == null)
                {
                    throw new System.ArgumentNullException("ligneAbonnementCollection");
                }

                guidCreateur = CheckGuidCreateur(guidCreateur);

                var helper = GetNewAbonnementHelper();

                ExecuteInTransaction(() =>
                {
                    InsertAbonnement(abonnement, guidCreateur, helper);

                    // Order matters: the header and lines read abonnement.Id only after
                    // InsertAbonnement, so they get the Id as it stands after the subscription is
                    // written. Moving these assignments earlier would give them the Id the caller
                    // passed in.
                    enteteAbonnement.IdAbonnement = abonnement.Id;

                    // An empty line collection is allowed; the header is still inserted.
                    foreach (var ligne in ligneAbonnementCollection)
                    {
                        ligne.IdAbonnement = abonnement.Id;
                    }

                    InsertAbonnementEntete(enteteAbonnement, paramInsert, guidCreateur, helper);
                    InsertLigneAbonnementCollection(ligneAbonnementCollection, guidCreateur, helper);
                    // Runs last, after all three inserts, with OperationType.Insertion.
                    Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.Insertion);
                });
                return abonnement.Id;
        }

        /// <summary>
        /// No user GUID is checked here. The returned object is re-read by Id after the update, not
        /// the instance passed in.
        /// </summary>
        public Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null)
        {
            if (abonnement == null)
            {
                throw new System.ArgumentNullException("abonnement");
            }

            var helper = GetNewAbonnementHelper();
            helper.Update(abonnement, paramUpdate);
            return helper.GetAbonnementById(abonnement.Id);
        }

        public void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, System.Guid? guidUtilisateur = null)
        {
            // An empty list is rejected as well as null, both with ArgumentException.
            if (lignes == null || lignes.Count == 0)
            {
                throw new System.ArgumentException("lignes");
            }

            var checkedGuidCreateur = CheckGuidCreateur(guidUtilisateur);
            var helper = GetNewAbonnementHelper();
            helper.Update(lignes, paramUpdate, checkedGuidCreateur);
        }

        public void DeleteLignesAbonnement(List<int> ligneAbonnementIdCollection, System.Guid? guidUtilisateur = null)
        {
            // Only null is rejected; an empty id list goes through to the helper.
            if (ligneAbonnementIdCollection == null)
            {
                throw new System.ArgumentNullException("ligneAbonnementIdCollection");
            }

            var checkedGuidCreateur = CheckGuidCreateur(guidUtilisateur);
            var helper = GetNewAbonnementHelper();
            helper.DeleteLigneAbonnementCollection(ligneAbonnementIdCollection, checkedGuidCreateur);
        }

        public AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, System.Guid? guidUtilisateur = null)
        {
            if (entete == null)
            {
                // Null is reported as ArgumentException, not ArgumentNullException.
                throw new System.ArgumentException("entete");
            }

            var checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            var helper = GetNewAbonnementHelper();

            // Validation runs before and outside the transaction, so an invalid header throws
            // before anything is written; afterwards the header is re-read by IdAbonnement and
            // returned.
            helper.CheckUpdate(entete);

            ExecuteInTransaction(() =>
                    {
                        helper.UpdateEnteteAbonnement(entete, checkedGuidUtilisateur);
                    });

            entete = helper.GetAbonnementEnteteByIdAbonnement(entete.IdAbonnement);

            return entete;
        }

        public IList<MotifResiliation> GetMotifResiliationList()
        {
            // Uses the I7_70 MotifResiliationHelper, not the _100C helper used elsewhere here.
            var helper = new I7_70.Helper.Gecomaes.MotifResiliationHelper(this.Manager);
            return helper.GetMotifResiliationList();
        }

        public IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            var helper = GetNewAbonnementHelper();
            // Returns the conditions re-read after defining them, not the list passed in.
            helper.DefinirConditionReglement(idAbonnement, listConditionReglement);
            var listCondition = helper.GetConditionsReglementByAbonnementId(idAbonnement);
            return listCondition;
        }

        public IList<ConditionReglement> GetConditionReglementByAbonnementId(int idAbonnement)
        {
            var helper = GetNewAbonnementHelper();
            return helper.GetConditionsReglementByAbonnementId(idAbonnement);
        }

        /// <summary>
        /// No argument checks; idAbonnement and periodes go straight to the helper, as do the ids
        /// in DeleteAbonnementsPeriodes below.
        /// </summary>
        public void DefinirHistorique(int idAbonnement ,List<AbonnementPeriode> periodes)
        {
            var helper = GetNewAbonnementHelper();
            helper.DefinirHistorique(idAbonnement, periodes);
        }

        public void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            var helper = GetNewAbonnementHelper();
            helper.DeleteAbonnementsPeriodes(idPeriodeAbonnementList);
        }

        #region Private Methods

        /// <summary>
        /// Reuses the caller's helper when given, otherwise builds one. CheckInsert runs before the
        /// transactional write, so a rejected subscription writes nothing in this step.
        /// </summary>
        private void InsertAbonnement(Abonnement abonnement, System.Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (abonnement == null)
            {
                throw new System.ArgumentNullException("abonnement");
            }

            helper = GetNewAbonnementHelperIfNull(helper);
            helper.CheckInsert(abonnement);
            ExecuteInTransaction(() => helper.Insert(abonnement, guidCreateur));
        }

        /// <summary>
        /// Same pattern as InsertAbonnement, for the header, also forwarding paramInsert to the
        /// helper's Insert.
        /// </summary>
        private void InsertAbonnementEntete(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, System.Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (abonnementEntete == null)
            {
                throw new System.ArgumentNullException("abonnementEntete");
            }

            helper = GetNewAbonnementHelperIfNull(helper);
            helper.CheckInsert(abonnementEntete);
            ExecuteInTransaction(() => helper.Insert(abonnementEntete, paramInsert, guidCreateur));
        }

        /// <summary>
        /// Same pattern for the lines: the whole collection is validated before any line is
        /// written.
        /// </summary>
        private void InsertLigneAbonnementCollection(IEnumerable<AbonnementLigne> ligneAbonnementCollection, System.Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (ligneAbonnementCollection == null)
            {
                throw new System.ArgumentNullException("ligneAbonnementCollection");   
            }

            helper = GetNewAbonnementHelperIfNull(helper);
            helper.CheckInsert(ligneAbonnementCollection);
            ExecuteInTransaction(() => helper.Insert(ligneAbonnementCollection, guidCreateur));
        }

        /// <summary>
        /// Validates the GUID and the lines, then inserts them in a transaction. Unlike Insert, it
        /// does not set the lines' IdAbonnement, so each line keeps the value it carries.
        /// </summary>
        public void InsertLignes(List<AbonnementLigne> lignes, System.Guid? guidCreateur)
        {
            if (lignes == null)
            {
                throw new System.ArgumentNullException("lignes");                
            }
            guidCreateur = CheckGuidCreateur(guidCreateur);

            var helper = GetNewAbonnementHelper();
            helper.CheckInsert(lignes);
            ExecuteInTransaction(() => helper.Insert(lignes, guidCreateur));
        }
        #endregion

        #region Private Helpers

        /// <summary>
        /// Callers keep the GUID returned by the user checker for
        /// TypeApplicationSage.GestionCommerciale, not their own argument.
        /// </summary>
        private System.Guid? CheckGuidCreateur(System.Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Lets the insert steps share one helper when called from Insert and still work when
        /// called without one.
        /// </summary>
        private AbonnementHelper GetNewAbonnementHelperIfNull(AbonnementHelper helper)
        {
            return helper == null ? GetNewAbonnementHelper() : helper;
        }

        private AbonnementHelper GetNewAbonnementHelper()
        {
            return new AbonnementHelper(Manager);
        }

        #endregion


    }
}
