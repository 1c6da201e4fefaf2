/*
 * Gives account-product relations the shared CRUD of the main context, plus a queryable set of the
 * joined AccountProductInfo rows.
 */
using System.Linq;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class AccountProductRepository : RepositoryMain<AccountProduct>, IAccountProductRepository
    {
        public AccountProductRepository(IAmbientDbContextLocator locator) 
            : base(locator)
        {
        }
        
        public IQueryable<AccountProductInfo> GetInfoList() 
            => Query<AccountProductInfo>();
    }
}
