// Stands in for Mehdime.Entity.DbContextScopeFactory of Mehdime's DbContextScope.
using System;

namespace Mehdime.Entity
{
    public class DbContextScopeFactory : IDbContextScopeFactory
    {
        private readonly IDbContextFactory _dbContextFactory;

        public DbContextScopeFactory(IDbContextFactory dbContextFactory = null)
        {
            _dbContextFactory = dbContextFactory;
        }

        /// <summary>
        /// No joining option here, so the scope always joins an ambient one.
        /// </summary>
        public IDbContextScope Create()
        {
            return new DbContextScope(false, _dbContextFactory);
        }

        public IDbContextReadOnlyScope CreateReadOnly()
        {
            return new DbContextScope(true, _dbContextFactory);
        }
    }
}
