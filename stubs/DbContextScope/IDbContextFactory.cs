// Stands in for Mehdime.Entity.IDbContextFactory of Mehdime's DbContextScope: builds the DbContext instances a scope uses.
using System.Data.Entity;

namespace Mehdime.Entity
{
    public interface IDbContextFactory
    {
        TDbContext CreateDbContext<TDbContext>() where TDbContext : DbContext;
    }
}
