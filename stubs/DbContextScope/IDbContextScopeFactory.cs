// Stands in for Mehdime.Entity.IDbContextScopeFactory of Mehdime's DbContextScope: opens ambient scopes.
namespace Mehdime.Entity
{
    public interface IDbContextScopeFactory
    {
        IDbContextScope Create();

        IDbContextReadOnlyScope CreateReadOnly();
    }
}
