using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// Account management interface.
    /// </summary>
    public interface IAccountManager
    {
        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<Account> GetList();

        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<AccountInfo> GetInfoList();

        /// <summary>
        /// Gets the list of all account with product usage for a product.
        /// </summary>
        List<AccountUsers> GetAccountUsers(int productId);

        /// <summary>
        /// Gets an item by identifier.
        /// </summary>
        Account GetById(int id);

        /// <summary>
        /// Gets an item by Sage identifier.
        /// </summary>
        Account GetBySageId(string sageId);

        /// <summary>
        /// Gets an item by name.
        /// </summary>
        Account GetByName(string name);

        /// <summary>
        /// Gets an info item by identifier.
        /// </summary>
        AccountInfo GetInfoById(int id);

        /// <summary>
        /// Finds an item by name.
        /// </summary>
        /// <returns>Could return null if not found.</returns>
        int? Find(string name);

        /// <summary>
        /// Saves an entity.
        /// </summary>
        void Save(Account entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(int id, string user);

        /// <summary>
        /// Gets the last warning texts come from Sage that ave not been solved yet.
        /// </summary>
        string GetWarningsSage(int id);

        /// <summary>
        /// Records the last warning texts come from Sage.
        /// </summary>
        void SetWarningsSage(int id, string text);
    }

}
