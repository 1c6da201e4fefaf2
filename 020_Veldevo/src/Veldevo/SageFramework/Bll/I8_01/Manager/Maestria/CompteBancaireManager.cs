/*
 * Manages bank accounts stored in F_EBANQUE, converting between CompteBancaire and F_EBANQUE rows
 * through a CompteBancaireHelper. The public lookups GetById, GetByAbrege and GetListByBanque all
 * go through GetList with a single-property criterion. Insert, Update and Delete run their
 * validation, in-use and relation checks first and then write inside ExecuteInTransaction. Insert
 * and Update then refresh the account display. When TrackingHelper reports tracking as on, Update
 * and Delete also check the user guid, build a TrackingInfo before the transaction and record it
 * inside the transaction after the write.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Bll.I8_01.Helper.Maestria;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System.Linq;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll.Common.InternalDtos;

namespace Veldevo.SageFramework.Bll.I8_01.Manager.Maestria
{
    internal class CompteBancaireManager : AbstractSageManagerable, ICompteBancaireManager
    {
        public CompteBancaireManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// This works the same way as the bank listing. A null mapped criterion selects GetAll and
        /// anything else selects GetByCriteria; orders and paging pass through unchanged, and the
        /// result is an empty list when nothing matches.
        /// </summary>
        public IList<CompteBancaire> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var comptesBancaires = new List<CompteBancaire>();
            var criteriaDal = Mapper.MapCritereParam(criteria, EntityType.CompteBancaire);
            var ordersDal = Mapper.MapOrderParam(orders, EntityType.CompteBancaire);

            var compteBancaireRepository = GetNewF_EBANQUERepository();
            var compteBancaireHelper = GetNewCompteBancaireHelper();

            if (criteriaDal == null)
            {
                var dtoSearch = compteBancaireRepository.GetAll(ordersDal, pageNumber, rowsPerPage);
                dtoSearch.ForEach(o =>
                {
                    comptesBancaires.Add(compteBancaireHelper.Map(o));
                });
            }
            else
            {
                var dtoSearch = compteBancaireRepository.GetByCriteria(criteriaDal, ordersDal, pageNumber, rowsPerPage);
                dtoSearch.ForEach(o =>
                {
                    comptesBancaires.Add(compteBancaireHelper.Map(o));
                });
            }

            return comptesBancaires;
        }

        public IList<CompteBancaire> GetListByBanque(int idBanque)
        {
            // Filters on the model property IdBanque and uses GetList's default orders and paging.
            var criteria = new CriteriaComparison("IdBanque", ComparisonOperator.Equals, idBanque);
            return GetList(criteria);
        }

        public CompteBancaire GetById(int idCompteBancaire)
        {
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idCompteBancaire);
            // Returns null when GetList finds no account with this id.
            return GetList(criteria).FirstOrDefault();
        }

        public CompteBancaire GetByAbrege(string abrege)
        {
            var critere = new CriteriaComparison("Abrege", ComparisonOperator.Equals, abrege);
            return GetList(critere).FirstOrDefault();
        }

        public void Insert(CompteBancaire compteBancaire, Guid? guidCreateur)
        {
            if (compteBancaire == null)
            {
                throw new ArgumentException("Aucun compte bancaire à insérer !");
            }

            guidCreateur = CheckGuidCreateur(guidCreateur);

            var helper = GetNewCompteBancaireHelper();
            var repository = GetNewF_EBANQUERepository();

            // Checks run in three stages outside the transaction: CheckInfosInsert on the model,
            // then MapInsert with the checked creator guid, then CheckInfoPostMapInsert on the
            // built row with repository access. A failure at any stage throws before anything is
            // written.
            helper.CheckInfosInsert(compteBancaire);
            var fEbanque = helper.MapInsert(compteBancaire, guidCreateur);
            helper.CheckInfoPostMapInsert(fEbanque, repository);
            ExecuteInTransaction(() =>
            {
                repository.Insert(fEbanque);
                // The inserted row is read back by its cbMarq. Because EB_No is nullable, a null
                // EB_No gives an Id of 0, and if no row comes back, Id keeps its incoming value.
                var criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fEbanque.cbMarq);
                fEbanque = repository.GetByCriteria(criteria).FirstOrDefault();
                if (fEbanque != null)
                {
                    compteBancaire.Id = fEbanque.EB_No.GetValueOrDefault(0);
                }
                // The refresh receives the account id, not the model, and only after Id has been
                // set above.
                Manager.CommonManager.UtilitiesManager.RefreshSageCompteBancaireDisplay(compteBancaire.Id, OperationType.Insertion);
            });
        }

        public void Update(CompteBancaire compteBancaire, Guid? guidUtilisateur)
        {
            if (compteBancaire == null)
            {
                throw new ArgumentException("Aucun compte bancaire fourni !");
            }
            var trackingHelper = GetNewTrackingHelper();
            bool trackingOn = trackingHelper.IsTrackingOn();
            // The user guid is checked only when tracking is on. When tracking is off,
            // guidUtilisateur is never read.
            if (trackingOn)
            {
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            }
            var repository = GetNewF_EBANQUERepository();
            // The model's Id is looked up as EB_No, the value Insert copied into Id. A missing
            // account throws ArgumentException before any other check.
            var fEbanque = GetF_EBANQUEThrowExceptionIfNull(compteBancaire.Id, repository);

            // The in-use refusal comes before the field validation.
            CheckIsInUse(compteBancaire.Id);

            var helper = GetNewCompteBancaireHelper();
            helper.CheckInfosUpdate(compteBancaire);

            F_EBANQUE cloneF_EBANQUE = null;
            if (trackingOn)
            {
                // The clone must be taken before MapUpdate, whose result replaces fEbanque. This
                // lets GetTrackingInfoUpdate compare the row's earlier state with the mapped one.
                cloneF_EBANQUE = helper.Clone(fEbanque);
            }

            fEbanque = helper.MapUpdate(compteBancaire, fEbanque);
            helper.CheckInfoPostMapUpdate(fEbanque, repository);

            // Tracking info is built before the transaction. Inside the transaction,
            // AddTrackingInfo is called only after repository.Update.
            TrackingInfo tInfo = null;
            if (trackingOn)
            {
                tInfo = helper.GetTrackingInfoUpdate(cloneF_EBANQUE, fEbanque, guidUtilisateur);
            }

            ExecuteInTransaction(() =>
            {
                repository.Update(fEbanque);
                if (trackingOn)
                {
                    trackingHelper.AddTrackingInfo(tInfo);
                }
                Manager.CommonManager.UtilitiesManager.RefreshSageCompteBancaireDisplay(compteBancaire.Id, OperationType.MiseAJour);
            });
        }

        public void Delete(int idCompteBancaire, Guid? guidUtilisateur)
        {
            // Zero and negative ids are refused before any lookup.
            if (idCompteBancaire <= 0)
            {
                throw new ArgumentException($"L'identifiant du compte bancaire {idCompteBancaire} est invalide !");
            }

            var trackingHelper = GetNewTrackingHelper();
            bool trackingOn = trackingHelper.IsTrackingOn();
            if (trackingOn)
            {
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            }

            var repository = GetNewF_EBANQUERepository();
            var fEbanque = GetF_EBANQUEThrowExceptionIfNull(idCompteBancaire, repository);

            CheckIsInUse(idCompteBancaire);

            var helper = GetNewCompteBancaireHelper();
            // Refusals come in this order: missing account, then account in use, then
            // CheckRelation on the loaded row. All of them happen before ExecuteInTransaction.
            helper.CheckRelation(fEbanque);
            TrackingInfo tInfo = null;
            if (trackingOn)
            {
                // Built from the row as loaded, before the deletion removes it.
                tInfo = helper.GetTrackingInfoDelete(fEbanque, guidUtilisateur);
            }

            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
            ExecuteInTransaction(() =>
            {
                // Only the F_EBANQUE row with this EB_No is deleted. The id is passed as a
                // parameter, and the table name carries Context.SchemaPrefix.
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_EBANQUE WHERE EB_No = @ebNo", new List<SqlParameter> { new SqlParameter("@ebNo", idCompteBancaire) });

                if (trackingOn)
                {
                    trackingHelper.AddTrackingInfo(tInfo);
                }
            });
        }

        /// <summary>
        /// Loads one F_EBANQUE by EB_No, creating a repository when none is given. The criterion
        /// reaches the repository unmapped. Throws ArgumentException instead of returning null.
        /// </summary>
        private F_EBANQUE GetF_EBANQUEThrowExceptionIfNull(int ebNo, F_EBANQUERepository repository = null)
        {
            if (repository == null)
            {
                repository = GetNewF_EBANQUERepository();
            }

            var fEbanque = repository.GetByCriteria(new CriteriaComparison("EB_No", ComparisonOperator.Equals, ebNo)).FirstOrDefault();
            if (fEbanque == null)
            {
                throw new ArgumentException($"Le compte bancaire '{ebNo}' n'existe pas !");
            }
            return fEbanque;
        }

        /// <summary>
        /// Same EB_No lookup, but absence is reported through the return value: false, with
        /// fEbanque null, instead of an exception.
        /// </summary>
        private bool F_EBANQUEExiste(F_EBANQUERepository repository, int ebNo, out F_EBANQUE fEbanque)
        {
            fEbanque = repository.GetByCriteria(new CriteriaComparison("EB_No", ComparisonOperator.Equals, ebNo)).FirstOrDefault();
            return (fEbanque != null);
        }

        /// <summary>
        /// Throws ApplicationException when the utilities manager reports the account as in use.
        /// </summary>
        private void CheckIsInUse(int idCompteBancaire)
        {
            if (Manager.CommonManager.UtilitiesManager.IsCompteBancaireInUse(idCompteBancaire))
            {
                throw new ApplicationException($"Le compte bancaire '{idCompteBancaire}' est en cours d'utilisation !");
            }
        }

        /// <summary>
        /// Returns the guid produced by the user guid checker for TypeApplicationSage.Comptabilite,
        /// which then replaces the caller's value.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Each factory below returns a new instance: helpers are bound to Manager and repositories
        /// to Context.
        /// </summary>
        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }
        private CompteBancaireHelper GetNewCompteBancaireHelper()
        {
            return new CompteBancaireHelper(Manager);
        }

        private F_EBANQUERepository GetNewF_EBANQUERepository()
        {
            return new F_EBANQUERepository(Context);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }
    }
}
