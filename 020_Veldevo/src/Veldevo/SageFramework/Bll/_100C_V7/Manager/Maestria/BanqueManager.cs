/*
 * Reads, creates, updates and deletes bank records stored in the F_BANQUE table, converting
 * between the Banque model and the F_BANQUE row through BanqueHelper. Lookups translate a
 * model-level criteria into a table-level one with Mapper for EntityType.Banque and hand it to
 * F_BANQUERepository. Writes validate first, outside the transaction. The database work and the
 * UtilitiesManager display refresh then run together inside ExecuteInTransaction. Both public
 * Delete overloads first resolve a Banque, then pass it to one private Delete that refuses banks
 * in use and removes dependent rows before the bank row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V7.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V7;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll._100C_V7.Manager.Maestria
{
    /// <summary>
    /// Context and Manager are not declared here and come from the base class. Each method builds
    /// its own repository and helper over them, so no state is kept between calls.
    /// </summary>
    internal class BanqueManager : AbstractSageManagerable, IBanqueManager
    {
        #region Constructors

        public BanqueManager(ISageManager manager) : base(manager)
        {
        }

        #endregion

        #region Public Methods

        public IList<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Banque> list = new List<Banque>();
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Banque);
            List<Order> ordersParam = Mapper.MapOrderParam(orders, EntityType.Banque);
            F_BANQUERepository repository = new F_BANQUERepository(Context);
            BanqueHelper helper = GetNewBanqueHelper();
            // When the mapped criteria is null, every row is read through GetAll; otherwise the
            // filtered query runs. Ordering and paging arguments are forwarded unchanged in both
            // branches.
            if (criteriaParam == null)
            {
                repository.GetAll(ordersParam, pageNumber, rowsPerPage).ForEach(o => list.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage).ForEach(o => list.Add(helper.Map(o)));
            }
            return list;
        }

        public Banque GetById(int banqueId)
        {
            // The criteria names the model property "Id" and goes through the mapper before
            // querying. With no match, FirstOrDefault yields null and that is what reaches Map;
            // Delete(int) treats a null result as a missing bank.
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, banqueId);
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Banque);
            F_BANQUERepository repository = new F_BANQUERepository(Context);
            return GetNewBanqueHelper().Map(repository.GetByCriteria(criteriaParam).FirstOrDefault());
        }

        public Banque GetByAbrege(String abrege)
        {
            // Only the first matching row is used if several rows share the same abbreviation.
            Criteria criteria = new CriteriaComparison("Abrege", ComparisonOperator.Equals, abrege);
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Banque);
            F_BANQUERepository repository = new F_BANQUERepository(Context);
            return GetNewBanqueHelper().Map(repository.GetByCriteria(criteriaParam).FirstOrDefault());
        }

        public void Insert(Banque banque, Guid? guidCreateur)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }
            // The creator GUID is passed through the accounting user checker, and the returned
            // value replaces the argument before it is written into the new row.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            BanqueHelper helper = GetNewBanqueHelper();
            F_BANQUERepository repository = new F_BANQUERepository(Context);
            // Validation runs before the transaction opens, so an invalid bank throws without any
            // database write.
            helper.CheckInfosInsert(banque);
            ExecuteInTransaction(() =>
            {
                F_BANQUE fBanque = helper.Map(banque, guidCreateur);
                repository.Insert(fBanque);
                // The new row is read back by the cbMarq held on the inserted object to learn the
                // BQ_No the database assigned. This criteria uses the column name directly and is
                // not passed through the mapper. If no row comes back, banque.Id keeps its
                // previous value.
                Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fBanque.cbMarq);
                fBanque = repository.GetByCriteria(criteria).FirstOrDefault();
                if (fBanque != null)
                {
                    banque.Id = fBanque.BQ_No;
                }
                // The display refresh runs inside the same transaction delegate as the insert and
                // the read-back.
                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueDisplay(banque, OperationType.Insertion);
            });
        }

        public void Update(Banque banque)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }
            BanqueHelper helper = GetNewBanqueHelper();
            F_BANQUERepository repository = new F_BANQUERepository(Context);
            helper.CheckInfosUpdate(banque);
            ExecuteInTransaction(() =>
            {
                // The current row is loaded inside the transaction, and the helper then writes the
                // model's values onto that existing object with a null creator GUID.
                Criteria criteriaId = new CriteriaComparison("Id", ComparisonOperator.Equals, banque.Id);
                Criteria criteriaParam = Mapper.MapCritereParam(criteriaId, EntityType.Banque);
                F_BANQUE fBanque = repository.GetByCriteria(criteriaParam).FirstOrDefault();
                if (fBanque == null)
                {
                    throw new ArgumentException(String.Format("La banque avec l'identifiant {0} n'existe pas !", banque.Id));
                }
                // A bank reported in use cannot be updated. This check comes after the existence
                // check, so an unknown id is reported as missing first.
                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(banque))
                {
                    throw new Exception(String.Format("La banque '{0}' est en cours d'utilisation !", banque.Id));
                }
                fBanque = helper.Map(banque, guidCreateur: null, fBanque: fBanque);
                repository.Update(fBanque);
                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueDisplay(banque, OperationType.MiseAJour);
            });
        }

        public void Delete(Int32 idBanque)
        {
            // Ids of zero or below are rejected before any query is made.
            if (idBanque <= 0)
            {
                throw new ArgumentNullException();
            }
            Banque banque = GetById(idBanque);
            if (banque == null)
            {
                throw new ArgumentException(String.Format("La banque id : {0} n'existe pas !", idBanque));
            }
            Delete(banque);
        }

        public void Delete(string abregeBanque)
        {
            // An abbreviation with no matching bank raises ArgumentException instead of reaching
            // the shared delete.
            Banque banque = GetByAbrege(abregeBanque);
            if (banque == null)
            {
                throw new ArgumentException(String.Format("La banque avec l'abrégé '{0}' n'existe pas !", abregeBanque));
            }
            Delete(banque);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Both public overloads reach here only with a bank they have just loaded and checked for
        /// null.
        /// </summary>
        private void Delete(Banque banque)
        {
            Int32 idBanque = banque.Id;
            // The in-use check and CheckRelationsForDelete both run before the transaction opens,
            // so a refused delete changes nothing.
            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(idBanque))
            {
                throw new Exception(String.Format("La banque avec l'abrégé '{0}' est en cours d'utilisation !", banque.Abrege));
            }
            GenericRepository repository = new GenericRepository(Context);
            BanqueHelper helper = GetNewBanqueHelper();
            helper.CheckRelationsForDelete(banque);
            ExecuteInTransaction(() =>
            {
                // Rows in F_EBANQUE and F_CONTACTB keyed by this BQ_No are removed before the
                // F_BANQUE row itself. The schema prefix is concatenated into the statement, while
                // the id is sent as a parameter.
                repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_EBANQUE WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
                repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_CONTACTB WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
                repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_BANQUE WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
            });
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Delegates to the user GUID checker for the accounting application; its result is
            // what Insert stores as the creator.
            return GlobalFactory
                .Checkers
                .GetNewGuidUserChecker()
                .CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        #region Helper Getters

        /// <summary>
        /// A new helper bound to the current manager is built on each call, so operations never
        /// share a helper instance.
        /// </summary>
        private BanqueHelper GetNewBanqueHelper()
        {
            return new BanqueHelper(Manager);
        }

        #endregion

        #endregion
    }
}
