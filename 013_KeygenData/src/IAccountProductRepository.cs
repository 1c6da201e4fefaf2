using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// AccountProduct database repository interface.
    /// </summary>
    public interface IAccountProductRepository : IRepository<AccountProduct>
    {
        /// <summary>
        /// Gets the list of all available info items for an account.
        /// </summary>
        IQueryable<AccountProductInfo> GetInfoList();
    }

}
