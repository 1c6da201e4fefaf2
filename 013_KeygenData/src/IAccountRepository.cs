using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Account database repository interface.
    /// </summary>
    public interface IAccountRepository : IRepository<Account>
    {
        /// <summary>
        /// Gets the list of all available info items.
        /// </summary>
        IQueryable<AccountInfo> GetInfoList();

        /// <summary>
        /// Gets the list of all account with product usage for a product.
        /// </summary>
        List<AccountUsers> GetAccountUsers(int productId);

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
