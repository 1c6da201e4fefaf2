using Keygen.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Keygen.Data
{
    /// <summary>
    /// Base database repository interface.
    /// </summary>
    public interface IRepository<T> where T : class
    {
        /// <summary>
        /// Gets the list of all entities.
        /// </summary>
        IQueryable<T> GetAll();

        /// <summary>
        /// Gets the list of entities with a where clause.
        /// </summary>
        IQueryable<T> Get(Expression<Func<T, bool>> filter);

        /// <summary>
        /// Adds an entity.
        /// </summary>
        T Add(T entity);

        /// <summary>
        /// Adds a range of entity.
        /// </summary>
        void Add(IEnumerable<T> items);

        /// <summary>
        /// Updates an entity.
        /// </summary>
        void Update(T entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(T entity);

        /// <summary>
        /// Deletes an item by identifier.
        /// </summary>
        void DeleteById(int id);

        /// <summary>
        /// Deletes items by a range of identifiers.
        /// </summary>
        void DeleteById(IEnumerable<int> ids);

        /// <summary>
        /// Records a delete operation without really deleting the data.
        /// </summary>
        void SetDeleted(int id, string user);
    }
}
