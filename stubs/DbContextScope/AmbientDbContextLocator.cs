// Stands in for Mehdime.Entity.AmbientDbContextLocator of Mehdime's DbContextScope.
using System.Data.Entity;

namespace Mehdime.Entity
{
    public class AmbientDbContextLocator : IAmbientDbContextLocator
    {
        public TDbContext Get<TDbContext>() where TDbContext : DbContext
        {
            return DbContextScope.Ambient?.Get<TDbContext>();
        }
    }
}
