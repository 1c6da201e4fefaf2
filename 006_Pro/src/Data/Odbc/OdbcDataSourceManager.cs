using System;
using System.Runtime.InteropServices;

namespace Pro.Data.Odbc
{
    /// <summary>
    /// Provides a base class for an ODBC data source manager
    /// that handles User, System and Default DSNs.
    /// </summary>
    public abstract class OdbcDataSourceManager
    {
        /// <summary>
        /// The class is abstract with no abstract members, so these methods are reached through a
        /// derived type. A zero window handle means no setup dialog is shown, so the driver must
        /// get everything from the attributes. Attributes are key=value pairs such as DSN=name,
        /// each ended by a null character, with an extra null at the end.
        /// </summary>
        [DllImport("odbccp32.dll", EntryPoint = "SQLConfigDataSource")]
        private static extern bool SQLConfigDataSource(IntPtr hwndParent, RequestType fRequest, string lpszDriver, string lpszAttributes);
        
        /// <summary>
        /// Add a User DSN.
        /// </summary>
        /// <param name="driver">The ODBC driver.</param>
        /// <param name="attributes">The DSN attributes.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool AddUserDsn(string driver, string attributes)
        {
            // The result is only a success flag; the reason for a failure is not retrieved here.
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcAddDsn, driver, attributes);
        }

        /// <summary>
        /// Configure a User DSN.
        /// </summary>
        /// <param name="driver">The ODBC driver.</param>
        /// <param name="attributes">The DSN attributes.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool ConfigUserDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcConfigDsn, driver, attributes);
        }

        /// <summary>
        /// Remove a User DSN.
        /// </summary>
        /// <param name="driver">The ODBC driver.</param>
        /// <param name="attributes">The DSN attributes.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool RemoveUserDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcRemoveDsn, driver, attributes);
        }

        /// <summary>
        /// Add a System DSN.
        /// </summary>
        /// <param name="driver">The ODBC driver.</param>
        /// <param name="attributes">The DSN attributes.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool AddSysDsn(string driver, string attributes)
        {
            // Creating, changing or removing a System DSN usually needs administrator rights;
            // without them the call returns false.
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcAddSysDsn, driver, attributes);
        }

        /// <summary>
        /// Configure a System DSN.
        /// </summary>
        /// <param name="driver">The ODBC driver.</param>
        /// <param name="attributes">The DSN attributes.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool ConfigSysDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcConfigSysDsn, driver, attributes);
        }

        /// <summary>
        /// Remove a System DSN.
        /// </summary>
        /// <param name="driver">The ODBC driver.</param>
        /// <param name="attributes">The DSN attributes.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool RemoveSysDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcRemoveSysDsn, driver, attributes);
        }

        /// <summary>
        /// Remove a Default DSN.
        /// </summary>
        /// <param name="driver">The ODBC driver.</param>
        /// <param name="attributes">The DSN attributes.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool RemoveDefaultDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, RequestType.OdbcRemoveDefaultDsn, driver, attributes);
        }
    }
}
