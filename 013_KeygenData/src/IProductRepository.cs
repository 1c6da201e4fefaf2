namespace Keygen.Data
{
    /// <summary>
    /// Product database repository interface.
    /// </summary>
    public interface IProductRepository : IRepository<Product>
    {
        /// <summary>
        /// Returns true when the product is used by a license.
        /// </summary>
        bool CheckUsage(int id);
    }

}
