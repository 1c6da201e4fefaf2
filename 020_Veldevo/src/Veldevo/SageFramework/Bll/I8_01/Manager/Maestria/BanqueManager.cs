/*
 * Reads, creates, updates and deletes bank records in F_BANQUE, converting between the Banque
 * model and F_BANQUE rows through a BanqueHelper built fresh for each operation. Model criteria
 * and orders are translated by Mapper for EntityType.Banque before they reach an
 * F_BANQUERepository built on the shared Context. Writes validate through the helper first, change
 * the database inside ExecuteInTransaction, and then ask the utilities manager to refresh the bank
 * display. Deleting by id or by abrege resolves the bank first and then goes through one private
 * Delete, which also removes the dependent F_EBANQUE and F_CONTACTB rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I8_01.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;

namespace Veldevo.SageFramework.Bll.I8_01.Manager.Maestria
{
    internal class BanqueManager : AbstractSageManagerable, IBanqueManager
    {
        public BanqueManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Returns an empty list when nothing matches. The mapped orders, pageNumber and
        /// rowsPerPage are passed unchanged to the repository on both paths.
        /// </summary>
        public IList<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var banques = new List<Banque>();
            var criteriaDal = Mapper.MapCritereParam(criteria, EntityType.Banque);
            var ordersDal = Mapper.MapOrderParam(orders, EntityType.Banque);

            var banqueRepository = new F_BANQUERepository(Context);
            var banqueHelper = GetNewBanqueHelper();
            // A null result from MapCritereParam selects the unfiltered GetAll query, and any
            // other value goes to GetByCriteria. Both paths map each DTO with the same helper
            // instance.
            if (criteriaDal == null)
            {
                var dtoSearch = banqueRepository.GetAll(ordersDal, pageNumber, rowsPerPage);
                dtoSearch.ForEach(o =>
                {
                    banques.Add(banqueHelper.Map(o));
                });
            }
            else
            {
                var dtoSearch = banqueRepository.GetByCriteria(criteriaDal, ordersDal, pageNumber, rowsPerPage);
                dtoSearch.ForEach(o =>
                {
                    banques.Add(banqueHelper.Map(o));
                });
            }
            return banques;
        }
        public Banque GetById(int banqueId)
        {
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, banqueId);
            var criteriaDal = Mapper.MapCritereParam(criteria, EntityType.Banque);
            var banqueRepository = new F_BANQUERepository(Context);
            // FirstOrDefault yields null when no row has this id, and that null is what Map
            // receives. Delete(int) tests the returned value for null to detect a missing bank.
            var fbanque = banqueRepository.GetByCriteria(criteriaDal).FirstOrDefault();
            return GetNewBanqueHelper().Map(fbanque);
        }
        public Banque GetByAbrege(string abrege)
        {
            // This is the same lookup as GetById, but on Abrege. If several rows share an abrege,
            // only the first one the repository returns is used.
            var criteria = new CriteriaComparison("Abrege", ComparisonOperator.Equals, abrege);
            var criteriaDal = Mapper.MapCritereParam(criteria, EntityType.Banque);
            var banqueRepository = new F_BANQUERepository(Context);
            var fbanque = banqueRepository.GetByCriteria(criteriaDal).FirstOrDefault();
            return GetNewBanqueHelper().Map(fbanque);
        }

        public void Insert(Banque banque, Guid? guidCreateur)
        {
            if (banque == null)
            {
                throw new ArgumentNullException(nameof(banque));
            }

            // Map below receives whatever the checker returns, not the original argument.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            var banqueHelper = GetNewBanqueHelper();
            var banqueRepository = new F_BANQUERepository(Context);
            // Validation runs before ExecuteInTransaction, so a rejected bank causes no database
            // write.
            banqueHelper.CheckInfosInsert(banque);
            ExecuteInTransaction(() =>
            {
                var fBanque = banqueHelper.Map(banque, guidCreateur);
                banqueRepository.Insert(fBanque);
                // This criterion goes to the repository without passing through Mapper, so it
                // names cbMarq directly. The row read back supplies BQ_No, which becomes
                // banque.Id. When no row comes back, banque.Id keeps its previous value.
                var criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fBanque.cbMarq);
                fBanque = banqueRepository.GetByCriteria(criteria).FirstOrDefault();
                if (fBanque != null)
                {
                    banque.Id = fBanque.BQ_No;
                }
                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueDisplay(banque, OperationType.Insertion);
            });
        }

        public void Update(Banque banque)
        {
            if (banque == null)
            {
                throw new ArgumentNullException(nameof(banque));
            }

            var banqueHelper = GetNewBanqueHelper();
            var banqueRepository = new F_BANQUERepository(Context);
            // Field checks run outside the transaction block. The existence and in-use checks
            // below run inside it, just before the row is changed.
            banqueHelper.CheckInfosUpdate(banque);
            ExecuteInTransaction(() =>
            {
                var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, banque.Id);
                var criteriaDal = Mapper.MapCritereParam(criteria, EntityType.Banque);
                var fBanque = banqueRepository.GetByCriteria(criteriaDal).FirstOrDefault();
                if (fBanque == null)
                {
                    throw new ArgumentException($"La banque avec l'identifiant {banque.Id} n'existe pas !");
                }
                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(banque))
                {
                    throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", banque.Id));
                }

                // The loaded row is passed as the third argument and null as the creator guid, and
                // the mapped result replaces fBanque before Update.
                fBanque = banqueHelper.Map(banque, null, fBanque);
                banqueRepository.Update(fBanque);
                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueDisplay(banque, OperationType.MiseAJour);
            });
        }

        public void Delete(int idBanque)
        {
            if (idBanque <= 0)
            {
                throw new ArgumentNullException();
            }
            // Resolving the id through GetById gives the private Delete a full Banque, including
            // the Abrege used in its in-use message.
            var banque = GetById(idBanque);
            if (banque == null)
            {
                throw new ArgumentException($"La banque id : {idBanque} n'existe pas !");
            }

            Delete(banque);
        }

        public void Delete(string abregeBanque)
        {
            var banque = GetByAbrege(abregeBanque);
            if (banque == null)
            {
                throw new ArgumentException(string.Format("La banque avec l'abrégé '{0}' n'existe pas !", abregeBanque));
            }

            Delete(banque);
        }

        private void Delete(Banque banque)
        {
            int idBanque = banque.Id;
            // The in-use check and CheckRelationsForDelete both run before ExecuteInTransaction,
            // so a refused deletion leaves every table untouched.
            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(idBanque))
            {
                throw new Exception(string.Format("La banque avec l'abrégé '{0}' est en cours d'utilisation !", banque.Abrege));
            }
            var genericRepository = new GenericRepository(Context);
            GetNewBanqueHelper().CheckRelationsForDelete(banque);

            ExecuteInTransaction(() =>
            {
                // Rows keyed by the bank's BQ_No are removed from F_EBANQUE and F_CONTACTB before
                // the F_BANQUE row itself, all in one ExecuteInTransaction block. Table names
                // carry Context.SchemaPrefix, and the id is sent as the @BQ_No parameter.
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_EBANQUE WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_CONTACTB WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_BANQUE WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
            });
        }

        /// <summary>
        /// Validates the user guid for TypeApplicationSage.Comptabilite and returns the value to
        /// use in its place.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        private BanqueHelper GetNewBanqueHelper()
        {
            return new BanqueHelper(Manager);
        }
    }
}
