/*
 * Gives access to DataContextMain through the locator without tying the repository to one entity
 * type.
 */
using Mehdime.Entity;

namespace Keygen.Data
{
    internal abstract class SimpleRepositoryMain : RepositoryBase<DataContextMain>
    {
        protected SimpleRepositoryMain(IAmbientDbContextLocator locator) 
            : base(locator)
        {
        }
    }
}
