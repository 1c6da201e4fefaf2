// Stands in for Mehdime.Entity.DbContextScope of Mehdime's DbContextScope: the ambient scope itself.
// A scope opened while another is ambient joins it (shares its contexts; only the outermost saves and
// disposes them); a read-write scope may not join a read-only one. The ambient scope flows with the
// logical call context (AsyncLocal).
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading;

namespace Mehdime.Entity
{
    public sealed class DbContextScope : IDbContextScope, IDbContextReadOnlyScope
    {
        private static readonly AsyncLocal<DbContextScope> AmbientScope = new AsyncLocal<DbContextScope>();

        private readonly DbContextScope _parent;
        private readonly bool _nested;
        private readonly bool _readOnly;
        private readonly IDbContextFactory _dbContextFactory;
        private readonly Dictionary<Type, DbContext> _dbContexts;
        private bool _disposed;

        internal static DbContextScope Ambient => AmbientScope.Value;

        public DbContextScope(bool readOnly, IDbContextFactory dbContextFactory = null)
        {
            _readOnly = readOnly;
            _parent = AmbientScope.Value;
            if (_parent != null)
            {
                if (_parent._readOnly && !readOnly)
                {
                    throw new InvalidOperationException("Cannot nest a read/write DbContextScope within a read-only DbContextScope.");
                }
                _nested = true;
                _dbContexts = _parent._dbContexts;
                _dbContextFactory = _parent._dbContextFactory;
            }
            else
            {
                _dbContexts = new Dictionary<Type, DbContext>();
                _dbContextFactory = dbContextFactory;
            }
            AmbientScope.Value = this;
        }

        internal TDbContext Get<TDbContext>() where TDbContext : DbContext
        {
            if (_disposed) throw new ObjectDisposedException(nameof(DbContextScope));
            if (!_dbContexts.TryGetValue(typeof(TDbContext), out var context))
            {
                context = _dbContextFactory != null
                    ? _dbContextFactory.CreateDbContext<TDbContext>()
                    : Activator.CreateInstance<TDbContext>();
                if (_readOnly)
                {
                    context.Configuration.AutoDetectChangesEnabled = false;
                }
                _dbContexts.Add(typeof(TDbContext), context);
            }
            return (TDbContext)context;
        }

        /// <summary>
        /// SaveChanges may be called again here. Mehdime's scope throws on a second call.
        /// </summary>
        public int SaveChanges()
        {
            if (_disposed) throw new ObjectDisposedException(nameof(DbContextScope));
            if (_readOnly) throw new InvalidOperationException("Cannot save changes of a read-only DbContextScope.");
            if (_nested) return 0;
            var count = 0;
            foreach (var context in _dbContexts.Values)
            {
                count += context.SaveChanges();
            }
            return count;
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
            if (!_nested)
            {
                foreach (var context in _dbContexts.Values)
                {
                    context.Dispose();
                }
                _dbContexts.Clear();
            }
            AmbientScope.Value = _parent;
        }
    }
}
