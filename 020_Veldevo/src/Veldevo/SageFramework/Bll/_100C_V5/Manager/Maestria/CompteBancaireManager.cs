/*
 * Reads and writes bank account records (F_EBANQUE rows), whose public Id is the row's EB_No.
 * Reads go through GetList, which maps criteria and orders with Mapper and converts each row with
 * CompteBancaireHelper. Insert, Update and Delete do their validation, mapping and tracking diff
 * before the transaction, and only the write, the tracking record and the display refresh run
 * inside ExecuteInTransaction. Update and Delete first require the row to exist and then refuse an
 * account that UtilitiesManager reports as in use.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria
{
    internal class CompteBancaireManager: AbstractSageManagerable, ICompteBancaireManager
    {
        public CompteBancaireManager(ISageManager manager): base(manager){}

        /// <summary>
        /// If the mapped criteria are null, all rows are fetched with GetAll; otherwise
        /// GetByCriteria is used. Orders always pass through Mapper, and no default sort is
        /// supplied.
        /// </summary>
        public IList<CompteBancaire> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<CompteBancaire> data = new List<CompteBancaire>();

            Criteria criteriaF_Ebanque = Mapper.MapCritereParam(criteria, EntityType.CompteBancaire);
            List<Order> ordersF_Ebanque = Mapper.MapOrderParam(orders, EntityType.CompteBancaire);

            F_EBANQUERepository fEbanqueRepository = GetNewF_EBANQUERepository();
            CompteBancaireHelper helper = GetNewCompteBancaireHelper();

            if (criteriaF_Ebanque == null)
            {
                fEbanqueRepository.GetAll(ordersF_Ebanque, pageNumber, rowsPerPage).ForEach(o =>
                {
                    data.Add(helper.Map(o));
                });
            }
            else
            {
                fEbanqueRepository.GetByCriteria(criteriaF_Ebanque, ordersF_Ebanque, pageNumber, rowsPerPage).ForEach(o =>
                {
                    data.Add(helper.Map(o));
                });
            }
            return data;
        }

        /// <summary>
        /// Returns the accounts linked to one bank id, or an empty list if there are none.
        /// </summary>
        public IList<CompteBancaire> GetListByBanque(int idBanque)
        {
            Criteria criteria = new CriteriaComparison("IdBanque", ComparisonOperator.Equals, idBanque);
            return GetList(criteria);
        }

        public CompteBancaire GetById(int idCompteBancaire)
        {
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idCompteBancaire);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// If several accounts share the abbreviation, only the first one returned is used.
        /// </summary>
        public CompteBancaire GetByAbrege(string abrege)
        {
            Criteria criteria = new CriteriaComparison("Abrege", ComparisonOperator.Equals, abrege);
            return GetList(criteria).FirstOrDefault();
        }

        public void Insert(CompteBancaire compteBancaire, Guid? guidCreateur)
        {
            if (compteBancaire == null)
                throw new ArgumentException("Aucun compte bancaire à insérer !");

            // Unlike Update and Delete, Insert always validates the user guid, whether or not
            // tracking is on.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            CompteBancaireHelper helper = GetNewCompteBancaireHelper();
            F_EBANQUERepository fEbanqueRepository = GetNewF_EBANQUERepository();

            helper.CheckInfosInsert(compteBancaire);

            F_EBANQUE fEbanque = helper.MapInsert(compteBancaire, guidCreateur);
            // This second check runs on the mapped row and also gets the repository.
            helper.CheckInfoPostMapInsert(fEbanque, fEbanqueRepository);

            ExecuteInTransaction(() =>
            {
                fEbanqueRepository.Insert(fEbanque);

                // The row is read back by cbMarq so that the EB_No it was given can be copied into
                // Id. A null EB_No becomes 0, and that value is what the refresh receives.
                Criteria c = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fEbanque.cbMarq);
                fEbanque = fEbanqueRepository.GetByCriteria(c).FirstOrDefault();

                if(fEbanque != null)
                {
                    compteBancaire.Id = fEbanque.EB_No.GetValueOrDefault();
                }

                Manager.CommonManager.UtilitiesManager.RefreshSageCompteBancaireDisplay(compteBancaire.Id, OperationType.Insertion);
            });
        }

        public void Update(CompteBancaire compteBancaire, Guid? guidUtilisateur)
        {
            if (compteBancaire == null)
                throw new ArgumentException("Aucun compte bancaire fourni !");

            TrackingHelper trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            // With tracking off, the guid is not checked.
            if (isTrackingOn)
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);

            F_EBANQUERepository fEbanqueRepository = GetNewF_EBANQUERepository();
            // The order matters: a missing account fails with ArgumentException before the in-use
            // check can raise ApplicationException.
            F_EBANQUE fEbanque = GetF_EBANQUEThrowExceptionIfNull(compteBancaire.Id, fEbanqueRepository);

            CheckIsInUse(compteBancaire.Id);

            CompteBancaireHelper helper = GetNewCompteBancaireHelper();
            helper.CheckInfosUpdate(compteBancaire);

            F_EBANQUE fEbanqueInBeforeUpdate = null;
            // The clone is taken before MapUpdate overwrites fEbanque, so the tracking diff has
            // the stored values to compare against.
            if (isTrackingOn)
                fEbanqueInBeforeUpdate = helper.Clone(fEbanque);

            fEbanque = helper.MapUpdate(compteBancaire, fEbanque);
            helper.CheckInfoPostMapUpdate(fEbanque, fEbanqueRepository);

            TrackingInfo trackingInfo = null;
            if (isTrackingOn)
                trackingInfo = helper.GetTrackingInfoUpdate(fEbanqueInBeforeUpdate, fEbanque, guidUtilisateur);

            ExecuteInTransaction(() =>
            {
                fEbanqueRepository.Update(fEbanque);

                if (isTrackingOn)
                    trackingHelper.AddTrackingInfo(trackingInfo);

                Manager.CommonManager.UtilitiesManager.RefreshSageCompteBancaireDisplay(compteBancaire.Id, OperationType.MiseAJour);
            });
        }

        public void Delete(int idCompteBancaire, Guid? guidUtilisateur)
        {
            // Ids of zero or below are rejected before any database access.
            if (idCompteBancaire <= 0)
                throw new ArgumentException($"L'identifiant du compte bancaire {idCompteBancaire} est invalide !");

            TrackingHelper trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            if (isTrackingOn)
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);

            F_EBANQUERepository fEbanqueRepository = GetNewF_EBANQUERepository();
            F_EBANQUE fEbanque = GetF_EBANQUEThrowExceptionIfNull(idCompteBancaire, fEbanqueRepository);
            CheckIsInUse(idCompteBancaire);

            CompteBancaireHelper helper = GetNewCompteBancaireHelper();
            // CheckRelation receives the stored row instead of the id.
            helper.CheckRelation(fEbanque);

            TrackingInfo trackingInfo = null;
            // The tracking record is built from the row before it is deleted, because the row
            // cannot be read afterwards.
            if (isTrackingOn)
                trackingInfo = helper.GetTrackingInfoDelete(fEbanque, guidUtilisateur);

            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
            {
                // The row is removed with a direct parameterised DELETE on EB_No, not through the
                // repository.
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_EBANQUE WHERE EB_No = @ebNo",
                    new List<SqlParameter>() { new SqlParameter("@ebNo", idCompteBancaire) }
                );

                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }
            });
        }

        /// <summary>
        /// A repository may be passed in to reuse the caller's one; otherwise a new one is created.
        /// A missing EB_No raises ArgumentException.
        /// </summary>
        private F_EBANQUE GetF_EBANQUEThrowExceptionIfNull(int ebNo, F_EBANQUERepository repository = null)
        {
            if (repository == null)
                repository = GetNewF_EBANQUERepository();

            Criteria cEbNo = new CriteriaComparison("EB_No", ComparisonOperator.Equals, ebNo);
            F_EBANQUE fEbanque = repository.GetByCriteria(cEbNo).FirstOrDefault();
            if (fEbanque == null)
                throw new ArgumentException($"Le compte bancaire '{ebNo}' n'existe pas !");

            return fEbanque;
        }

        /// <summary>
        /// Returns true and sets fEbanque when a row with this EB_No exists. Otherwise it returns
        /// false and fEbanque is null.
        /// </summary>
        private bool F_EBANQUEExiste(F_EBANQUERepository repository, int ebNo, out F_EBANQUE fEbanque)
        {
            Criteria cEbNo = new CriteriaComparison("EB_No", ComparisonOperator.Equals, ebNo);
            fEbanque = repository.GetByCriteria(cEbNo).FirstOrDefault();
            return fEbanque != null;
        }

        /// <summary>
        /// Raises ApplicationException, a different exception type from the ArgumentExceptions used
        /// for bad or missing input.
        /// </summary>
        private void CheckIsInUse(int idCompteBancaire)
        {
            if (Manager.CommonManager.UtilitiesManager.IsCompteBancaireInUse(idCompteBancaire))
                throw new ApplicationException($"Le compte bancaire '{idCompteBancaire}' est en cours d'utilisation !");
        }

        /// <summary>
        /// Validates the guid for the Comptabilite application and returns the value to use from
        /// then on.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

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
        /// The return type is IGenericRepositoryV1, so Delete can call ExecuteQuery without a cast.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

    }
}
