/*
 * Handles reading and writing subscriptions (Abonnement) for the commercial management side. Each
 * call creates a fresh AbonnementHelper over the shared Manager and hands the work to it. Reads
 * pass criteria, ordering and paging straight through, or build their own Criteria for model and
 * history lookups. Most writes reject null arguments and pass the user GUID through
 * CheckGuidCreateur. Insert chains the subscription, its header and its lines in one
 * ExecuteInTransaction block and copies the new Id onto the children between steps. Update and
 * UpdateEnteteAbonnement return the record as re-read through the helper, not the object passed
 * in.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using AbonnementHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.AbonnementHelper;


namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    /// <summary>
    /// Holds no state of its own. A helper outlives a single step only in Insert, which passes its
    /// helper down to the private insert steps.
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

        /// <summary>
        /// Builds an AND of two equality tests, AbonnementType = Modele and AbonnementTypeTiers =
        /// the given value, so only model subscriptions of that third-party type are returned.
        /// Ordering and paging stay at GetAbonnementList's defaults.
        /// </summary>
        public IList<Abonnement> GetModeleAbonnementListByTypeTiers(AbonnementTypeTiers abonnementTypeTiers)
        {
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[]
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

        /// <summary>
        /// History is the set of AbonnementPeriode rows whose IdAbonnement equals the given id.
        /// </summary>
        public IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement)
        {
            AbonnementHelper helper = GetNewAbonnementHelper();

            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);

            return helper.GetAbonnementPeriodeList(criteria);
        }

        /// <summary>
        /// Checks all three arguments before any write and resolves the creator GUID once. The
        /// three insert steps share one helper, and the method returns the Id the subscription
        /// carries once they finish. An empty line list passes the null check and is still handed
        /// to InsertLigneAbonnementCollection.
        /// </summary>
        public int Insert(Abonnement abonnement, AbonnementEntete enteteAbonnement, List<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, ParametresInsertAbonnement paramInsert = null)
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

            guidCreateur = CheckGuidCreateur(guidCreateur);

            AbonnementHelper helper = GetNewAbonnementHelper();

            ExecuteInTransaction(() =>
            {
                // Must run first, because the header and lines read abonnement.Id only after this
                // insert. Moving the Id assignments above this call would copy the Id the object
                // had before insertion.
                InsertAbonnement(abonnement, guidCreateur, helper);

                enteteAbonnement.IdAbonnement = abonnement.Id;

                foreach (AbonnementLigne ligne in ligneAbonnementCollection)
                {
                    ligne.IdAbonnement = abonnement.Id;
                }

                // The header goes in before the lines, and both now reference the parent Id set
                // above. paramInsert is applied only to the header.
                InsertAbonnementEntete(enteteAbonnement, paramInsert, guidCreateur, helper);

                InsertLigneAbonnementCollection(ligneAbonnementCollection, guidCreateur, helper);

                // The display refresh is signalled as an Insertion only after all three inserts
                // return. An exception in any earlier step inside the block skips it.
                Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, DataModel.Enum.OperationType.Insertion);
            });

            return abonnement.Id;
        }

        /// <summary>
        /// No user GUID is checked here, unlike the other updates. The helper applies paramUpdate,
        /// which defaults to null, and the result is re-read by Id so the caller gets stored values
        /// rather than its own instance.
        /// </summary>
        public Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null)
        {
            if (abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }

            AbonnementHelper helper = GetNewAbonnementHelper();

            helper.Update(abonnement, paramUpdate);

            return helper.GetAbonnementById(abonnement.Id);
        }

        /// <summary>
        /// A null list and an empty list both raise an ArgumentException whose message is the
        /// parameter name. These line updates are not wrapped in ExecuteInTransaction in this
        /// method.
        /// </summary>
        public void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate,  Guid? guidUtilisateur = null)
        {
            if(lignes == null || lignes.Count == 0)
            {
                throw new ArgumentException("lignes");
            }

            Guid? checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);

            AbonnementHelper helper = GetNewAbonnementHelper();

            helper.Update(lignes, paramUpdate, checkedGuidUtilisateur);
        }

        /// <summary>
        /// An empty id list passes the null check and reaches the helper unchanged.
        /// </summary>
        public void DeleteLignesAbonnement(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null)
        {
            if (ligneAbonnementIdCollection == null)
            {
                throw new ArgumentNullException("ligneAbonnementIdCollection");
            }

            Guid? checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);

            AbonnementHelper helper = GetNewAbonnementHelper();

            helper.DeleteLigneAbonnementCollection(ligneAbonnementIdCollection, checkedGuidUtilisateur);
        }

        public AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, Guid? guidUtilisateur = null)
        {
            if (entete == null)
            {
                throw new ArgumentException("entete");
            }

            Guid? checkedGuidUtilisateur = CheckGuidCreateur(guidUtilisateur);

            AbonnementHelper helper = GetNewAbonnementHelper();

            // CheckUpdate runs before the transaction block, so a validation failure throws
            // without ever entering ExecuteInTransaction.
            helper.CheckUpdate(entete);

            ExecuteInTransaction(() =>
            {
                helper.UpdateEnteteAbonnement(entete, checkedGuidUtilisateur);
            });

            // Returns the header re-read by IdAbonnement in place of the argument, so values set
            // during the update are visible to the caller.
            entete = helper.GetAbonnementEnteteByIdAbonnement(entete.IdAbonnement);
            return entete;
        }

        public IList<MotifResiliation> GetMotifResiliationList()
        {
            MotifResiliationHelper motifResiliationHelper = new MotifResiliationHelper(Manager);

            return motifResiliationHelper.GetMotifResiliationList();
        }

        /// <summary>
        /// Writes the payment conditions through the helper, then returns them as re-read for the
        /// same subscription id.
        /// </summary>
        public IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            AbonnementHelper helper = GetNewAbonnementHelper();

            helper.DefinirConditionReglement(idAbonnement, listConditionReglement);

            return helper.GetConditionsReglementByAbonnementId(idAbonnement);
        }

        public IList<ConditionReglement> GetConditionReglementByAbonnementId(int idAbonnement)
        {
            return GetNewAbonnementHelper().GetConditionsReglementByAbonnementId(idAbonnement);
        }

        /// <summary>
        /// The periods go straight to the helper, with no null check and no user GUID applied here.
        /// </summary>
        public void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes)
        {
            GetNewAbonnementHelper().DefinirHistorique(idAbonnement, periodes);
        }

        public void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            GetNewAbonnementHelper().DeleteAbonnementsPeriodes(idPeriodeAbonnementList);
        }

        #region GestionDV
        /// <summary>
        /// This and the next two private methods make up Insert's steps and follow the same
        /// pattern. Each takes an optional helper and creates one when it is null, validates with
        /// CheckInsert outside the transaction block, then inserts inside ExecuteInTransaction.
        /// </summary>
        private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }

            helper = GetNewAbonnementHelperIfNull(helper);

            helper.CheckInsert(abonnement);

            ExecuteInTransaction(() =>
            {
                helper.Insert(abonnement, guidCreateur);
            });
        }

        private void InsertAbonnementEntete(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (abonnementEntete == null)
            {
                throw new ArgumentNullException("abonnementEntete");
            }

            helper = GetNewAbonnementHelperIfNull(helper);

            helper.CheckInsert(abonnementEntete);

            ExecuteInTransaction(() =>
            {
                helper.Insert(abonnementEntete, paramInsert, guidCreateur);
            });
        }

        private void InsertLigneAbonnementCollection(IEnumerable<AbonnementLigne> ligneAbonnementCollection, Guid? guidCreateur, AbonnementHelper helper = null)
        {
            if (ligneAbonnementCollection == null)
            {
                throw new ArgumentNullException("ligneAbonnementCollection");
            }

            helper = GetNewAbonnementHelperIfNull(helper);

            helper.CheckInsert(ligneAbonnementCollection);

            ExecuteInTransaction(() =>
            {
                helper.Insert(ligneAbonnementCollection, guidCreateur);
            });
        }

        /// <summary>
        /// Adds lines on their own, and unlike Insert it does not set IdAbonnement on them. Each
        /// line keeps whatever IdAbonnement the caller gave it.
        /// </summary>
        public void InsertLignes(List<AbonnementLigne> lignes, Guid? guidCreateur)
        {
            if (lignes == null)
            {
                throw new ArgumentNullException("lignes");
            }

            guidCreateur = CheckGuidCreateur(guidCreateur);

            AbonnementHelper helper = GetNewAbonnementHelper();

            helper.CheckInsert(lignes);

            ExecuteInTransaction(() =>
            {
                helper.Insert(lignes, guidCreateur);
            });
        }
        #endregion
        #region Common
        /// <summary>
        /// Resolves the GUID through the user GUID checker for the commercial management
        /// application. Callers pass the returned value to the helper, not the argument they
        /// received.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Lets the private insert steps reuse the helper Insert created while still working with a
        /// fresh one when none is given.
        /// </summary>
        private AbonnementHelper GetNewAbonnementHelperIfNull(AbonnementHelper helper)
        {
            if (helper == null)
            {
                return GetNewAbonnementHelper();
            }

            return helper;
        }
        #endregion

        #region Factories
        /// <summary>
        /// Builds a new helper on every call, and nothing is cached on the manager.
        /// </summary>
        private AbonnementHelper GetNewAbonnementHelper()
        {
            return new AbonnementHelper(Manager);
        }
        #endregion
    }
}
