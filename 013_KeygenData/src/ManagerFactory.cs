using System.Data;

namespace Keygen.Data
{
    /// <summary>
    /// Clase estática para la creación de gestores
    /// </summary>
    public static class ManagerFactory
    {
        /// <summary>
        /// Crea una instancia de la clase de gestión de cuentas
        /// </summary>
        /// <param name="connection">Conexión con la base de datos</param>
        /// <returns>Una instancia de la interfaz de gestión de cuentas</returns>
        public static IAccountManager GetAccountManager(IDbConnection connection)
        {
            // Each call builds a new manager over a fresh main context for the given connection,
            // while the repository comes from the bootstrapper's container.
            return new AccountManager(DataContextHelper.GetMainContext(connection), DataBootstrapper.Resolve<IAccountRepository>());
        }

        /// <summary>
        /// Crea una instancia de la clase de gestión de productos de la cuenta
        /// </summary>
        /// <param name="connection">Conexión con la base de datos</param>
        /// <returns>Una instancia de la interfaz de gestión de productos de la cuenta</returns>
        public static IAccountProductManager GetAccountProductManager(IDbConnection connection)
        {
            // The same pattern holds here: a new context per call, so managers from separate calls
            // share no scope.
            return new AccountProductManager(DataContextHelper.GetMainContext(connection), DataBootstrapper.Resolve<IAccountProductRepository>());
        }

        /// <summary>
        /// Crea una instancia de la clase de gestión de licencias
        /// </summary>
        /// <param name="connection">Conexión con la base de datos</param>
        /// <returns>Una instancia de la interfaz de gestión de licencias</returns>
        public static ILicenseManager GetLicenseManager(IDbConnection connection)
        {
            // The licence manager takes two repositories, one for licences and one for licence
            // features, both over the same context.
            return new LicenseManager(DataContextHelper.GetMainContext(connection), DataBootstrapper.Resolve<ILicenseRepository>(), DataBootstrapper.Resolve<ILicenseFeatureRepository>());
        }

        /// <summary>
        /// Crea una instancia de la clase de gestión de productos
        /// </summary>
        /// <param name="connection">Conexión con la base de datos</param>
        /// <returns>Una instancia de la interfaz de gestión de productos</returns>
        public static IProductManager GetProductManager(IDbConnection connection)
        {
            // The product manager also takes two repositories, one for products and one for
            // product features.
            return new ProductManager(DataContextHelper.GetMainContext(connection), DataBootstrapper.Resolve<IProductRepository>(), DataBootstrapper.Resolve<IProductFeatureRepository>());
        }
    }
}
