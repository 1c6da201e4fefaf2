/*
 * Reads and writes the links between accounts and products, and hides rows marked IsDeleted from
 * every query except the two Info lookups. Reads run inside DbManager.DoReadAction with a
 * read-only scope, and deletion goes through DoAction. Save opens its own write scope, rejects a
 * second live link for the same account and product, then inserts or updates and commits.
 */
using Keygen.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Clase para la gestión de datos de los productos de una cuenta
    /// </summary>
    internal class AccountProductManager : DbManager, IAccountProductManager
    {
        private readonly IAccountProductRepository repository;

        public AccountProductManager(Mehdime.Entity.IDbContextScopeFactory unitOfWork, IAccountProductRepository repository) : base(unitOfWork)
        {
            this.repository = repository;
        }

        public List<AccountProduct> GetList()
        {
            return DoReadAction(() =>
              repository.GetAll()
              .Where(o => !o.IsDeleted)
              .ToList());
        }

        public List<AccountProduct> GetList(int accountId)
        {
            return DoReadAction(() =>
              repository.Get(o => !o.IsDeleted && o.AccountId == accountId)
              .ToList());
        }

        /// <summary>
        /// Filters only by account, with no IsDeleted condition, and sorts by the Product field of
        /// the info row.
        /// </summary>
        public List<AccountProductInfo> GetInfoList(int accountId)
        {
            return DoReadAction(() =>
              repository.GetInfoList()
              .Where(o => o.AccountId == accountId)
              .OrderBy(p => p.Product)
              .ToList());
        }

        public AccountProduct Find(int accountId, int productId)
        {
            return DoReadAction(() =>
              repository.Get(o => !o.IsDeleted && o.AccountId == accountId && o.ProductId == productId).FirstOrDefault());
        }

        public AccountProduct GetById(int id)
        {
            return DoReadAction(() =>
               repository.Get(o => !o.IsDeleted && o.AccountProductId == id).FirstOrDefault());
        }

        /// <summary>
        /// Like GetInfoList, this lookup has no IsDeleted condition, so it can return a row that
        /// GetById would not.
        /// </summary>
        public AccountProductInfo GetInfoById(int id)
        {
            return DoReadAction(() =>
               repository.GetInfoList().FirstOrDefault(o => o.AccountProductId == id));
        }

        /// <summary>
        /// The duplicate check and the write share one scope. This method does not go through
        /// DoAction, so its errors are not mapped by FilterException. An id of 0 means insert and
        /// any other id means update.
        /// </summary>
        public void Save(AccountProduct entity)
        {
            using (var ctx = UnitOfWork.Create())
            {
                if (CheckDuplicates(entity))
                    throw new OperationCanceledException(Properties.Resources.Error_Duplicates);

                if (entity.AccountProductId == 0)
                    repository.Add(entity);
                else
                    repository.Update(entity);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Excludes the model's own id so that an edit does not clash with itself. Example: saving
        /// id 12 for account 5 and product 7 is rejected only if another non-deleted row, say id
        /// 15, also links account 5 to product 7.
        /// </summary>
        private bool CheckDuplicates(AccountProduct model)
        {
            return repository
                .Get(o => !o.IsDeleted && o.AccountProductId != model.AccountProductId && o.AccountId == model.AccountId && o.ProductId == model.ProductId)
                .Any();
        }

        /// <summary>
        /// Passes the acting user along with the id to the repository's SetDeleted.
        /// </summary>
        public void Delete(int id, string user)
        {
            DoAction(() => repository.SetDeleted(id, user));
        }
    }
}
