/*
 * Fixes the context type to DataContextMain, so entity repositories only name their entity type.
 */
using Mehdime.Entity;

namespace Keygen.Data
{
    internal abstract class RepositoryMain<T> : Repository<T, DataContextMain> 
        where T : class
    {
        protected RepositoryMain(IAmbientDbContextLocator locator) 
            : base(locator)
        {
        }
    }
}
