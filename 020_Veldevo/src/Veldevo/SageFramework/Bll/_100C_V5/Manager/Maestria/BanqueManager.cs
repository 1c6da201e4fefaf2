/*
 * Reads, creates, updates and deletes bank records. Reads map the caller's criteria and sort
 * orders onto the bank entity, query an F_BANQUE repository built on the shared Context, and
 * convert each row through a new BanqueHelper. Inserts and updates are validated by the helper
 * first. They then write inside ExecuteInTransaction and ask the utilities manager to refresh the
 * bank display. Both public Delete overloads resolve a Banque and end in the private Delete, which
 * checks usage and relations before removing rows from three tables.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria
{
    /// <summary>
    /// Manager métier sur les banques du module Maestria
    /// </summary>
    internal class BanqueManager : AbstractSageManagerable, IBanqueManager
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="manager">Manager</param>
        public BanqueManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Retourne la liste des banques
        /// </summary>
        /// <param name="criteria">Critères</param>
        /// <param name="orders">Tri</param>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Nombre de ligne par page</param>
        /// <returns>Liste des banques</returns>
        public IList<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var banques = new List<Banque>();
            // Criteria and orders are mapped to the bank entity before the repository sees them.
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Banque);
            var newOrders = Mapper.MapOrderParam(orders, EntityType.Banque);
            var repo = new F_BANQUERepository(this.Context);
            var banqueHelper = GetNewBanqueHelper();
            // When mapping yields no criteria, every row is read, still ordered and paged with the
            // same arguments.
            if ((newCriteria == null))
                repo.GetAll(newOrders, pageNumber, rowsPerPage).ForEach(o => banques.Add(banqueHelper.Map(o)));
            else
                repo.GetByCriteria(newCriteria, newOrders, pageNumber, rowsPerPage).ForEach(o => banques.Add(banqueHelper.Map(o)));
            return banques;
        }

        /// <summary>
        /// Retourne une banque par son Id
        /// </summary>
        /// <param name="banqueId">Id de la banque</param>
        /// <returns>Banque</returns>
        public Banque GetById(int banqueId)
        {
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, banqueId);
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Banque);
            var repo = new F_BANQUERepository(this.Context);
            // Only the first matching row is mapped, so a duplicate match is silently ignored.
            return GetNewBanqueHelper().Map(repo.GetByCriteria(newCriteria).FirstOrDefault());
        }

        /// <summary>
        /// Retourne une banque par son Abrege
        /// </summary>
        /// <param name="abrege">Abrege de la banque</param>
        /// <returns>Banque</returns>
        public Banque GetByAbrege(string abrege)
        {
            var criteria = new CriteriaComparison("Abrege", ComparisonOperator.Equals, abrege);
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Banque);
            var repo = new F_BANQUERepository(this.Context);
            // Same lookup as GetById, but filtered on the abbreviation, so an abbreviation shared
            // by several rows returns just the first.
            return GetNewBanqueHelper().Map(repo.GetByCriteria(newCriteria).FirstOrDefault());
        }

        /// <summary>
        /// Insert une nouvelle banque
        /// </summary>
        /// <param name="banque">Banque</param>
        /// <param name="guidCreateur">Guid de l'utilisateur qui demande la création d'une banque</param>
        public void Insert(Banque banque, Guid? guidCreateur)
        {
            if ((banque == null))
            {
                throw new ArgumentNullException("banque");
            }
            // The creator guid is checked against the accounting application type, and the checked
            // value replaces the argument before mapping.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            var bh = this.GetNewBanqueHelper();
            var repo = new F_BANQUERepository(this.Context);
            // Validation runs before the transaction opens, so invalid input throws without any
            // write.
            bh.CheckInfosInsert(banque);
            this.ExecuteInTransaction(() =>
                {
                    var dto = bh.Map(banque, guidCreateur);
                    repo.Insert(dto);
                    // The row is read back by cbMarq, which relies on repo.Insert having filled
                    // dto.cbMarq. This criterion is not passed through the Mapper and names the
                    // column directly.
                    var crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, dto.cbMarq);
                    dto = repo.GetByCriteria(crit).FirstOrDefault();
                    // Only when the re-read finds the row does the caller's banque receive the
                    // BQ_No assigned to it. Otherwise banque.Id stays as given.
                    if ((dto != null))
                        banque.Id = dto.BQ_No;
                    // The display refresh runs inside the same transaction delegate as the insert.
                    this.Manager.CommonManager.UtilitiesManager.RefreshSageBanqueDisplay(banque, OperationType.Insertion);
                }
            );
        }

        /// <summary>
        /// Met à jour une banque
        /// </summary>
        /// <param name="banque">Banque</param>
        public void Update(Banque banque)
        {
            if ((banque == null))
            {
                throw new ArgumentNullException("banque");
            }
            var bh = this.GetNewBanqueHelper();
            var repo = new F_BANQUERepository(this.Context);
            bh.CheckInfosUpdate(banque);
            this.ExecuteInTransaction(() =>
                {
                    var crit = new CriteriaComparison("Id", ComparisonOperator.Equals, banque.Id);
                    var newCriteria = Mapper.MapCritereParam(crit, EntityType.Banque);
                    // The existing row is loaded first so the helper can map the changes onto it
                    // instead of building a new record.
                    var dto = repo.GetByCriteria(newCriteria).FirstOrDefault();
                    if ((dto == null))
                    {
                        throw new ArgumentException(string.Format("La banque avec l'identifiant {0} n'existe pas !", banque.Id));
                    }
                    // An update is refused while the bank is in use. Here the usage check receives
                    // the whole Banque, whereas Delete passes only its id.
                    if (this.Manager.CommonManager.UtilitiesManager.IsBanqueInUse(banque))
                    {
                        throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", banque.Id));
                    }
                    // A null creator guid is passed because an update records no creator. The
                    // loaded dto is the target of the mapping.
                    dto = bh.Map(banque, null, dto);
                    repo.Update(dto);
                    this.Manager.CommonManager.UtilitiesManager.RefreshSageBanqueDisplay(banque, OperationType.MiseAJour);
                }
            );
        }

        /// <summary>
        /// Supprime une banque
        /// </summary>
        /// <param name="idBanque">Id de la banque</param>
        public void Delete(int idBanque)
        {
            // Any id of zero or less is rejected before the database is queried.
            if ((idBanque <= 0))
            {
                throw new ArgumentNullException();
            }
            // GetById returning null means no row matched that id.
            var banque = this.GetById(idBanque);
            if ((banque == null))
            {
                throw new ArgumentException(string.Format("La banque id : {0} n'existe pas !", idBanque));
            }
            // Both public overloads converge here, so usage and relation checks apply whichever
            // key the caller used.
            this.Delete(banque);
        }

        /// <summary>
        /// Supprime une banque
        /// </summary>
        /// <param name="abregeBanque">Abrege de la banque</param>
        public void Delete(string abregeBanque)
        {
            var banque = this.GetByAbrege(abregeBanque);
            if ((banque == null))
            {
                throw new ArgumentException(string.Format("La banque avec l'abrégé '{0}' n'existe pas !", abregeBanque), "abregeBanque");
            }
            this.Delete(banque);
        }

        /// <summary>
        /// Supprime une banque
        /// </summary>
        /// <param name="banque">Banque</param>
        private void Delete(Banque banque)
        {
            // The id is captured once and used by all three delete statements.
            int idBanque = banque.Id;
            if (this.Manager.CommonManager.UtilitiesManager.IsBanqueInUse(idBanque))
            {
                throw new Exception(string.Format("La banque avec l'abrégé '{0}' est en cours d'utilisation !", banque.Abrege));
            }
            var repo = new GenericRepository(this.Context);
            // Relation checks run before the transaction, so a failing check deletes nothing.
            GetNewBanqueHelper().CheckRelationsForDelete(banque);
            this.ExecuteInTransaction(() =>
                {
                    // Rows in F_EBANQUE and F_CONTACTB with this BQ_No are removed first and the
                    // F_BANQUE row last. SchemaPrefix is prepended to each table name, and the id
                    // travels as a SQL parameter.
                    repo.ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_EBANQUE WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
                    repo.ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_CONTACTB WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
                    repo.ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_BANQUE WHERE BQ_No = @BQ_No", new List<SqlParameter>() { new SqlParameter("@BQ_No", idBanque) });
                }
            );
        }

        /// <summary>
        /// Vérifie la validité du GUID et essaie de le retourner
        /// </summary>
        /// <param name="guidCreateur">Guid nullable</param>
        /// <returns>Guid</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The guid is checked for the accounting application type only.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Retourne une instance du Helper
        /// </summary>
        /// <returns>Helper</returns>
        private BanqueHelper GetNewBanqueHelper()
        {
            // A fresh helper is created on every call, bound to the same manager.
            return new BanqueHelper(this.Manager);
        }
    }
}
