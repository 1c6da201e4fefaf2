/*
 * Builds an accounting application object from stored connection parameters. It copies the server,
 * database, user name and password onto a new instance and sets the company name only when one is
 * given. The method returns the object without opening it.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.OM.Classes;

namespace LibraryOM100CV8
{
    internal class AppComptaGetter
    {
        private readonly OMConnectionParameters _omConnectionParameters;

        public AppComptaGetter(OMConnectionParameters omConnectionParameters)
        {
            _omConnectionParameters = omConnectionParameters;
        }

        public BSCPTAApplication100c GetAppCompta()
        {
            var appCompta = new BSCPTAApplication100cClass();
            appCompta.CompanyServer = _omConnectionParameters.CompanyServer;
            appCompta.CompanyDatabaseName = _omConnectionParameters.CompanyDatabaseName;
            appCompta.Loggable.UserName = _omConnectionParameters.UserName;
            appCompta.Loggable.UserPwd = _omConnectionParameters.Password;

            var cieName = _omConnectionParameters.CompanyName;

            // A null, empty or blank company name leaves the new object's own company name
            // untouched.
            if (!string.IsNullOrWhiteSpace(cieName))
            {
                appCompta.CompanyName = cieName;
            }

            return appCompta;
        }
    }
}
