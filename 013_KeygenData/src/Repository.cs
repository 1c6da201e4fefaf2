using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Mehdime.Entity;

namespace Keygen.Data
{
    /// <summary>
    /// A repository provide specific access entry to the database.
    /// </summary>
    internal abstract class Repository<T, TContext> : RepositoryBase<TContext>, IRepository<T> 
        where T : class 
        where TContext : DbContext
    {
        /// <summary>
        /// Gets the name of the SQL table in database corresponding to the entity in database.
        /// This string comes from <see cref="IDataModel"/> implementation type.
        /// </summary>
        protected virtual string TableName => typeof(T).Name;
        
        /// <summary>
        /// Gets the name of the key column (identifier column) for the SQL table.
        /// </summary>
        protected virtual string KeyName => TableName + "Id";

        /// <summary>
        /// Gets the set of elements in database for a given model.
        /// </summary>
        protected DbSet<T> Table => Context.Set<T>();  

        /// <inheritdoc />
        protected Repository(IAmbientDbContextLocator locator) 
            : base(locator)
        {
        }
        
        /// <inheritdoc />
        public IQueryable<T> GetAll() => Table;

        /// <inheritdoc />
        public IQueryable<T> Get(System.Linq.Expressions.Expression<Func<T,bool>> filter) => Table.Where(filter);

        /// <inheritdoc />
        public T Add(T entity) => Table.Add(entity);

        /// <inheritdoc />
        public void Add(IEnumerable<T> items) => Table.AddRange(items);

        /// <inheritdoc />
        public void Update(T entity) => Context.Entry(entity).State = EntityState.Modified;

        /// <inheritdoc />
        public void Delete(T entity) => Table.Remove(entity);
        
        /// <inheritdoc />
        public void DeleteById(int id) 
            => Context.ExecuteSql($"DELETE FROM [{TableName}] WHERE [{KeyName}] = {{0}}", id);

        /// <inheritdoc />
        public void DeleteById(IEnumerable<int> ids) 
            => Context.ExecuteSql($"DELETE FROM [{TableName}] WHERE [{KeyName}] IN ({ids.Join()})");

        /// <inheritdoc />
        public void SetDeleted(int id, string user) 
            => Context.ExecuteSqlUpdate($"UPDATE [{TableName}] SET IsDeleted=1, UpdatedBy={{1}}, UpdatedDate={{2}} WHERE IsDeleted=0 AND {KeyName}={{0}}", id, user, DateTimeOffset.Now);
    }
}
