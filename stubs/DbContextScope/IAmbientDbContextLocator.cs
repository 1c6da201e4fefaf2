// Stands in for Mehdime.Entity.IAmbientDbContextLocator of Mehdime's DbContextScope: the context of the ambient scope.
using System.Data.Entity;

namespace Mehdime.Entity
{
    public interface IAmbientDbContextLocator
    {
        /// <summary>The context of this type in the ambient scope, or null when no scope is open.</summary>
        TDbContext Get<TDbContext>() where TDbContext : DbContext;
    }
}
