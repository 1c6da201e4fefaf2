/*
 * Adds to product CRUD a check of whether any license or license request refers to the product.
 */
using System.Data.SqlClient;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class ProductRepository : RepositoryMain<Product>, IProductRepository
    {
        public ProductRepository(IAmbientDbContextLocator locator) 
            : base(locator)
        {
        }

        public bool CheckUsage(int id)
        {
            const int threshold = 0; // Number of record to check if location is used at least once.
            int? num = Context.ExecuteInt(
                "\r\nSELECT TOP(1) 1 AS Number FROM [License] WHERE ProductId = @ID\r\nUNION ALL\r\nSELECT TOP(1) 1 AS Number FROM [LicenseRequest] WHERE ProductId = @ID",
                new SqlParameter("@ID", id));
            // A 1 from either SELECT makes this true; if num is null, the lifted comparison 0 <
            // null is false.
            return threshold < num;
        }
    }
}
