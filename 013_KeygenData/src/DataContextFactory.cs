/*
 * Supplies contexts to the scope factory: the first class calls the parameterless constructor of
 * the requested type, and the second always builds DataContextMain from a stored connection
 * string.
 */
using Mehdime.Entity;
using System;

namespace Keygen.Data
{
	internal sealed class DataContextFactory : IDbContextFactory
	{
		public TDbContext CreateDbContext<TDbContext>() where TDbContext : System.Data.Entity.DbContext
		{
			return (TDbContext)Activator.CreateInstance(typeof(TDbContext));
		}
	}

	internal sealed class MainContextFactory : IDbContextFactory
	{
		private readonly string connectionString;
		
		public MainContextFactory(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public TDbContext CreateDbContext<TDbContext>() where TDbContext : System.Data.Entity.DbContext
		{
			// The cast uses as, so asking for a context type other than DataContextMain returns
			// null.
			return new DataContextMain(connectionString) as TDbContext;
		}
	}
}
