// Stands in for Mehdime.Entity.IDbContextScope of Mehdime's DbContextScope: a read-write unit of work.
using System;

namespace Mehdime.Entity
{
    public interface IDbContextScope : IDisposable
    {
        /// <summary>
        /// Saves the changes of every context of the scope. A scope that joined an outer scope saves
        /// nothing: the outermost scope does.
        /// </summary>
        int SaveChanges();
    }
}
