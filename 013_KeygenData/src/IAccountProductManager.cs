using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// AccountProduct management interface.
    /// </summary>
    public interface IAccountProductManager
    {
        /// <summary>
        /// Gets the list of all available items for an account.
        /// </summary>
        List<AccountProduct> GetList(int accountId);

        /// <summary>
        /// Gets the list of all available info items for an account.
        /// </summary>
        List<AccountProductInfo> GetInfoList(int accountId);

        /// <summary>
        /// Finds an entity.
        /// </summary>
        AccountProduct Find(int accountId, int productId);

        /// <summary>
        /// Gets an item by identifier.
        /// </summary>
        AccountProduct GetById(int id);

        /// <summary>
        /// Gets an info item by identifier.
        /// </summary>
        AccountProductInfo GetInfoById(int id);

        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<AccountProduct> GetList();

        /// <summary>
        /// Saves an entity.
        /// </summary>
        void Save(AccountProduct entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(int id, string user);
    }

}
