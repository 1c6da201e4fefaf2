/*
 * Lists, looks up, creates, updates and deletes banks, translating between the Banque model and
 * repository rows through BanqueHelper and Mapper. Reads first map the model's criteria and orders
 * into repository parameters, then query. Writes validate through the helper outside the
 * transaction, then run the database work and the UtilitiesManager display refresh inside
 * ExecuteInTransaction. Both public Delete overloads resolve the bank, by id or by abbreviation,
 * and hand it to the private Delete. That method refuses a bank still in use and removes the child
 * rows before the bank row itself.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    /// <summary>
    ///     Description résumée du manager des banques.
    /// </summary>
    internal class BanqueManager : AbstractSageManagerable, IBanqueManager
    {
        public BanqueManager(ISageManager manager) : base(manager) { }

        /// <summary>
        /// Récupère les banques avec des paramètres de filtrage.
        /// </summary>
        /// <param name="criteria">Les critères de récupération de la banque.</param>
        /// <param name="orders">Les paramètres d'ordonnancement du résultat.</param>
        /// <param name="pageNumber">Le numéro de page des résultats à afficher.</param>
        /// <param name="rowsPerPage">Le nombre de lignes par page.</param>
        /// <returns>Les banques correspondantes aux éléments filtrés.</returns>
        public IList<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<Banque>();
            // When the mapped criteria come back null, GetAll is used instead of GetByCriteria.
            // The mapped orders, pageNumber and rowsPerPage are passed through unchanged in both
            // branches, with pageNumber and rowsPerPage defaulting to 0.
            var param = Mapper.MapCritereParam(criteria, Helper.Common.EntityType.Banque);
            var paramOrder = Mapper.MapOrderParam(orders, Helper.Common.EntityType.Banque);
            var banqueRepository = new F_BANQUERepository(Context);
            // One helper instance maps every row of the result.
            var banqueHelper = GetNewBanqueHelper();
            if (param == null)
            {
                banqueRepository.GetAll(paramOrder, pageNumber, rowsPerPage).ForEach(o => { data.Add(banqueHelper.Map(o)); });
            }
            else
            {
                banqueRepository.GetByCriteria(param, paramOrder, pageNumber, rowsPerPage).ForEach(o => { data.Add(banqueHelper.Map(o)); });
            }

            return data;
        }

        public Banque GetById(int banqueId)
        {
            // Mapper translates the model property name Id into the repository's own criterion
            // before the query. When no row matches, the helper's Map is given null, and its
            // result is what the method returns.
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, banqueId);
            var criteriaMapped = Mapper.MapCritereParam(criteria, Helper.Common.EntityType.Banque);
            var banqueRepository = new F_BANQUERepository(Context);
            return GetNewBanqueHelper().Map(banqueRepository.GetByCriteria(criteriaMapped).FirstOrDefault());
        }

        public Banque GetByAbrege(string abrege)
        {
            var criteria = new CriteriaComparison("Abrege", ComparisonOperator.Equals, abrege);
            var criteriaMapped = Mapper.MapCritereParam(criteria, Helper.Common.EntityType.Banque);
            var banqueRepository = new F_BANQUERepository(Context);
            return GetNewBanqueHelper().Map(banqueRepository.GetByCriteria(criteriaMapped).FirstOrDefault());
        }

        public void Insert(Banque banque, Guid? guidCreateur)
        {
            if (banque == null)
            {
                throw new ArgumentNullException(nameof(banque));
            }
            // The creator GUID goes through the user checker for the accounting application, and
            // Insert uses the returned value in place of the caller's.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            var banqueHelper = GetNewBanqueHelper();
            var banqueRepository = new F_BANQUERepository(Context);
            // Validation runs before the transaction opens, so invalid data is rejected before any
            // write.
            banqueHelper.CheckInfosInsert(banque);

            ExecuteInTransaction(() =>
            {
                var newBanque = banqueHelper.Map(banque, guidCreateur);
                banqueRepository.Insert(newBanque);
                // After the insert, the row is read back by its cbMarq so that BQ_No of the stored
                // row can be copied into banque.Id; the caller's object is updated in place.
                var newBanqueCriteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, newBanque.cbMarq);
                newBanque = banqueRepository.GetByCriteria(newBanqueCriteria).FirstOrDefault();
                if (newBanque != null)
                {
                    banque.Id = newBanque.BQ_No;
                }

                // The display refresh is part of the same transactional block as the insert.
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
            // CheckInfosUpdate runs before the transaction, so invalid data is refused without a
            // database access inside it.
            banqueHelper.CheckInfosUpdate(banque);

            ExecuteInTransaction(() =>
            {
                var critere = new CriteriaComparison("Id", ComparisonOperator.Equals, banque.Id);
                var critereMapped = Mapper.MapCritereParam(critere, Helper.Common.EntityType.Banque);
                // The stored row is loaded first so that it can be passed to Map as the target
                // row. An unknown id raises ArgumentException, and a bank that IsBanqueInUse
                // reports as used blocks the update with a plain Exception.
                var existingBanque = banqueRepository.GetByCriteria(critereMapped).FirstOrDefault();
                if (existingBanque == null)
                {
                    throw new ArgumentException($"La banque avec l'identifiant {banque.Id} n'existe pas !");
                }

                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(banque))
                {
                    throw new Exception($"La banque '{banque.Id}' est en cours d'utilisation !");
                }

                existingBanque = banqueHelper.Map(banque, null, existingBanque);

                banqueRepository.Update(existingBanque);
                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueDisplay(banque, OperationType.MiseAJour);
            });
        }

        public void Delete(int idBanque)
        {
            // Ids of 0 or below are rejected before any lookup; an unknown positive id raises
            // ArgumentException through the null-coalescing throw.
            if (idBanque <= 0)
            {
                throw new ArgumentNullException();
            }

            var existingBanque = GetById(idBanque) ?? throw new ArgumentException($"La banque id : {idBanque} n'existe pas !");
            Delete(existingBanque);
        }

        public void Delete(string abregeBanque)
        {
            // Looks the bank up by abbreviation and fails with an ArgumentException naming
            // abregeBanque when none matches.
            var existingBanque = GetByAbrege(abregeBanque) ?? throw new ArgumentException($"La banque avec l'abrégé '{abregeBanque}' n'existe pas !", nameof(abregeBanque));
            Delete(existingBanque);
        }

        private void Delete(Banque banque)
        {
            var idBanque = banque.Id;
            // Both the in-use check and CheckRelationsForDelete run before the transaction, so a
            // referenced bank is refused before any row is deleted.
            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(idBanque))
            {
                throw new Exception($"La banque avec l'abrégé '{banque.Abrege}' est en cours d'utilisation !");
            }

            var genericRepository = new Dal.Common.GenericRepository(Context);
            GetNewBanqueHelper().CheckRelationsForDelete(banque);

            ExecuteInTransaction(() =>
            {
                // Rows in F_EBANQUE and F_CONTACTB that carry the bank's BQ_No are deleted before
                // the F_BANQUE row, all within one transactional block. The schema prefix comes
                // from Context, while the id is bound as the @BQ_No parameter.
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_EBANQUE WHERE BQ_No = @BQ_No", new List<SqlParameter> { new SqlParameter("@BQ_No", idBanque) });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_CONTACTB WHERE BQ_No = @BQ_No", new List<SqlParameter> { new SqlParameter("@BQ_No", idBanque) });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_BANQUE WHERE BQ_No = @BQ_No", new List<SqlParameter> { new SqlParameter("@BQ_No", idBanque) });
            });
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur) => GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        /// <summary>
        /// Each call builds a new helper bound to the current Manager; no helper is kept between
        /// calls.
        /// </summary>
        private BanqueHelper GetNewBanqueHelper() => new BanqueHelper(Manager);
    }
}
