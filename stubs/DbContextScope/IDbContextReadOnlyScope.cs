// Stands in for Mehdime.Entity.IDbContextReadOnlyScope of Mehdime's DbContextScope: a read-only unit of work.
using System;

namespace Mehdime.Entity
{
    public interface IDbContextReadOnlyScope : IDisposable
    {
    }
}
