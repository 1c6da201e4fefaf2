/*
 * Reads and maintains bank account records stored in the Sage F_EBANQUE table, where EB_No is
 * exposed as CompteBancaire.Id. GetList maps public criteria and orders onto table columns and
 * converts each row through CompteBancaireHelper; the other lookups are filtered calls to it.
 * Insert, Update and Delete do their validation, mapping and tracking preparation before
 * ExecuteInTransaction. Only the write, the tracking record and the display refresh run inside it.
 * Update and Delete refuse an account that does not exist or that UtilitiesManager reports as in
 * use, and they check the user guid only when tracking is on.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    internal class CompteBancaireManager : AbstractSageManagerable, ICompteBancaireManager
    {
        public CompteBancaireManager(ISageManager manager) : base(manager)
        {
        }

        #region InterfaceImplementation

        /// <summary>
        /// Orders go through the mapper even when null, with no default sort supplied here. When
        /// the mapped criteria are null, every row is read through GetAll; otherwise rows are
        /// filtered through GetByCriteria, and paging is passed on in both cases.
        /// </summary>
        public IList<CompteBancaire> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var compteBanc = new List<CompteBancaire>();

            var critere = Mapper.MapCritereParam(criteria, EntityType.CompteBancaire);
            var ordres = Mapper.MapOrderParam(orders, EntityType.CompteBancaire);

            var repository = GetNewF_EBANQUERepository();
            var helper = GetNewCompteBancaireHelper();

            if (critere is null)
            {
                repository.GetAll(ordres, pageNumber, rowsPerPage).ForEach(o =>
                {
                    compteBanc.Add(helper.Map(o));
                });
            }
            else
            {
                repository.GetByCriteria(critere, ordres, pageNumber, rowsPerPage).ForEach(o =>
                {
                    compteBanc.Add(helper.Map(o));
                });
            }

            return compteBanc;
        }

        /// <summary>
        /// Lists the accounts whose IdBanque equals the given value.
        /// </summary>
        public IList<CompteBancaire> GetListByBanque(int idBanque)
        {
            var critere = new CriteriaComparison(nameof(CompteBancaire.IdBanque), ComparisonOperator.Equals, idBanque);
            return GetList(critere);
        }

        public CompteBancaire GetById(int idCompteBancaire)
        {
            var critere = new CriteriaComparison(nameof(CompteBancaire.Id), ComparisonOperator.Equals, idCompteBancaire);
            return GetList(critere).FirstOrDefault();
        }

        /// <summary>
        /// Lookup by short name; returns the first match or null.
        /// </summary>
        public CompteBancaire GetByAbrege(string abrege)
        {
            var critere = new CriteriaComparison(nameof(CompteBancaire.Abrege), ComparisonOperator.Equals, abrege);
            return GetList(critere).FirstOrDefault();
        }

        public void Insert(CompteBancaire compteBancaire, Guid? guidCreateur)
        {
            if (compteBancaire == null)
            {
                throw new ArgumentException($"Aucun compte bancaire à insérer !");
            }

            // The creator guid is checked on every insert, regardless of tracking.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            var helper = GetNewCompteBancaireHelper();
            var repository = GetNewF_EBANQUERepository();

            helper.CheckInfosInsert(compteBancaire);
            var fEbanque = helper.MapInsert(compteBancaire, guidCreateur);
            // This check runs after mapping and receives the repository, so it can test the mapped
            // row against stored data before anything is written.
            helper.CheckInfoPostMapInsert(fEbanque, repository);

            ExecuteInTransaction(() =>
            {
                repository.Insert(fEbanque);

                // Reloads the inserted row by the cbMarq left on the mapped object. Its EB_No
                // becomes the caller's Id, or 0 when EB_No is null.
                var critere = new CriteriaComparison(nameof(F_EBANQUE.cbMarq), ComparisonOperator.Equals, fEbanque.cbMarq);
                fEbanque = repository.GetByCriteria(critere).FirstOrDefault();

                if (fEbanque != null)
                {
                    compteBancaire.Id = fEbanque.EB_No.GetValueOrDefault();
                }

                // The refresh uses the Id just read back, so a failed reload leaves Id unchanged
                // on the caller's object.
                Manager.CommonManager.UtilitiesManager.RefreshSageCompteBancaireDisplay(compteBancaire.Id, OperationType.Insertion);
            });
        }

        public void Update(CompteBancaire compteBancaire, Guid? guidUtilisateur)
        {
            if (compteBancaire == null)
            {
                throw new ArgumentException($@"Aucun compte bancaire fourni !");
            }

            var trackingHelper = GetNewTrackingHelper();
            var isTrackingOn = trackingHelper.IsTrackingOn();

            if (isTrackingOn)
            {
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            }

            var repository = GetNewF_EBANQUERepository();
            // The account must exist and not be in use before its new values are validated or
            // mapped.
            var fEbanque = GetF_EBANQUEThrowExceptionIfNull(compteBancaire.Id, repository);
            CheckIsInUse(compteBancaire.Id);
            var helper = GetNewCompteBancaireHelper();

            helper.CheckInfosUpdate(compteBancaire);
            F_EBANQUE clonedfEbanque = null;

            if (isTrackingOn)
            {
                // The before-image is cloned prior to MapUpdate, which writes onto fEbanque.
                clonedfEbanque = helper.Clone(fEbanque);
            }
            
            fEbanque = helper.MapUpdate(compteBancaire, fEbanque);

            // Post-mapping checks against stored data run before the transaction opens.
            helper.CheckInfoPostMapUpdate(fEbanque, repository);

            TrackingInfo trackingInfo = null;

            if (isTrackingOn)
            {
                trackingInfo = helper.GetTrackingInfoUpdate(clonedfEbanque, fEbanque, guidUtilisateur);
            }
            
            ExecuteInTransaction(() =>
            {
                repository.Update(fEbanque);
                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }

                Manager.CommonManager.UtilitiesManager.RefreshSageCompteBancaireDisplay(compteBancaire.Id, OperationType.MiseAJour);
            });
        }

        /// <summary>
        /// Order of checks: positive id, existing row, not in use, then CheckRelation, all before
        /// any write.
        /// </summary>
        public void Delete(int idCompteBancaire, Guid? guidUtilisateur)
        {
            if (idCompteBancaire <= 0)
            {
                throw new ArgumentException($@"L'identifiant du compte bancaire {idCompteBancaire} est invalide !");
            }

            var trackingHelper = GetNewTrackingHelper();
            var isTrackingOn = trackingHelper.IsTrackingOn();

            if (isTrackingOn)
            {
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            }

            var repository = GetNewF_EBANQUERepository();
            var fEbanque = GetF_EBANQUEThrowExceptionIfNull(idCompteBancaire, repository);

            CheckIsInUse(idCompteBancaire);
            
            var helper = GetNewCompteBancaireHelper();

            helper.CheckRelation(fEbanque);
            

            TrackingInfo trackingInfo = null;
            if (isTrackingOn)
            {
                // Tracking info is built from the row as loaded, before it is removed.
                trackingInfo = helper.GetTrackingInfoDelete(fEbanque, guidUtilisateur);
            }
            
            var genericRepository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
            {
                // The row is removed with a parameterised DELETE keyed on EB_No rather than
                // through the table repository.
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_EBANQUE WHERE EB_No = @ebNo", new List<SqlParameter>
                {
                    new SqlParameter("@ebNo", idCompteBancaire)
                });

                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }
            });
        }

        #endregion InterfaceImplementation

        #region PrivateMethod

        /// <summary>
        /// Finds an account by EB_No, creating a repository when none is passed, and throws an
        /// ArgumentException naming the id when no row exists.
        /// </summary>
        private F_EBANQUE GetF_EBANQUEThrowExceptionIfNull(int ebNo, F_EBANQUERepository repository = null)
        {
            if (repository == null)
            {
                repository = GetNewF_EBANQUERepository();
            }

            var critere = new CriteriaComparison(nameof(F_EBANQUE.EB_No), ComparisonOperator.Equals, ebNo);

            var fEbanque = repository.GetByCriteria(critere).FirstOrDefault();

            if (fEbanque == null)
            {
                throw new ArgumentException($@"Le compte bancaire '{ebNo}' n'existe pas !");
            }

            return fEbanque;
        }
        
        /// <summary>
        /// Non-throwing counterpart: returns whether a row with this EB_No exists and hands it back
        /// through the out parameter, null when absent.
        /// </summary>
        private bool F_EBANQUEExiste(F_EBANQUERepository repository, int ebNo, out F_EBANQUE fEbanque)
        {
            var critere = new CriteriaComparison(nameof(F_EBANQUE.EB_No), ComparisonOperator.Equals, ebNo);
            fEbanque = repository.GetByCriteria(critere).FirstOrDefault();

            return fEbanque != null;
        }

        /// <summary>
        /// Raises ApplicationException, not ArgumentException, when the account is reported in use.
        /// </summary>
        private void CheckIsInUse(int idCompteBancaire)
        {
            var isInUse = Manager.CommonManager.UtilitiesManager.IsCompteBancaireInUse(idCompteBancaire);

            if (isInUse)
            {
                throw new ApplicationException($"Le compte bancaire '{idCompteBancaire}' est en cours d'utilisation !");
            }
        }

        /// <summary>
        /// Validates the user guid for the accounting application and returns the checker's result,
        /// which replaces the caller's value.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            var checker = GlobalFactory.Checkers.GetNewGuidUserChecker();
            return checker.CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }
        
        #endregion PrivateMethod

        #region FactoryMethod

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

        /// <summary>
        /// Returned as IGenericRepositoryV1 so ExecuteQuery can be called directly.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        #endregion FactoryMethod
    }
}
