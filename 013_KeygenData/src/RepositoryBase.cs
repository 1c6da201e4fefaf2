using System;
using System.Data.Entity;
using Mehdime.Entity;

namespace Keygen.Data
{
    /// <summary>
    /// A repository base initializes a database context using the 
    /// configured <see cref="IAmbientDbContextLocator"/>.
    /// </summary>
    internal abstract class RepositoryBase<TContext> where TContext : DbContext
    {
	    /// <summary>
	    /// The locator is kept instead of a context so each access picks up the current ambient
	    /// scope.
	    /// </summary>
	    private readonly IAmbientDbContextLocator _locator;

        /// <summary>
        /// Gets the context for the repository.
        /// Throws an <see cref="InvalidOperationException"/> if no ambient context is available.
        /// </summary>
        protected TContext Context
        {
            // Resolved on every access, so a repository created outside a scope still works once a
            // scope is open.
            get
            {
                var context = _locator.Get<TContext>();
                if (context == null)
                {
                    // Repository calls must run inside an open DbContextScope; without one, every
                    // query or command fails here.
                    throw new InvalidOperationException("No ambient DbContext found.");
                }
                return context;
            }
        }
	    
        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryBase{TContext}"/>.
        /// </summary>
        /// <param name="locator">Database context locator used to access master database.</param>
        protected RepositoryBase(IAmbientDbContextLocator locator)
        {
	        // A missing locator is rejected at construction instead of failing later on first
	        // access.
	        _locator = locator ?? throw new ArgumentNullException(nameof(locator));
        }
	    
        /// <summary>
        /// Queries some data from the repository context.
        /// </summary>
        /// <typeparam name="TEntity">Type of anonymouse objet result of the query.</typeparam>
        /// <returns>A query that can often using LINQ requirements.</returns>
        protected DbSet<TEntity> Query<TEntity>() where TEntity : class
        {
            // Any mapped type can be queried through the same context, including read-only info
            // models.
            return Context.Set<TEntity>();
        }
    }
}
