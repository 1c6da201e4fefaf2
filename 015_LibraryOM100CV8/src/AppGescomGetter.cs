/*
 * Builds an application object for the commercial database from stored connection parameters,
 * ready for the caller to use; server, database name, user name and password are always copied.
 * The company name is set only when one is given, and no connection is opened here.
 */
using Objets100cLibV8_05;
using SageFramework.Common.OM.Classes;

namespace LibraryOM100CV8
{
    internal class AppGescomGetter
    {
        private readonly OMConnectionParameters _omConnectionParameters;

        public AppGescomGetter(OMConnectionParameters omConnectionParameters)
        {
            _omConnectionParameters = omConnectionParameters;
        }

        public BSCIALApplication100c GetAppGescom()
        {
            var appGescom = new BSCIALApplication100cClass();

            appGescom.CompanyServer = _omConnectionParameters.CompanyServer;
            appGescom.CompanyDatabaseName = _omConnectionParameters.CompanyDatabaseName;
            appGescom.Loggable.UserName = _omConnectionParameters.UserName;
            appGescom.Loggable.UserPwd = _omConnectionParameters.Password;

            var companyName = _omConnectionParameters.CompanyName;
            // A null, empty or whitespace company name leaves the object's CompanyName untouched.
            if (!string.IsNullOrWhiteSpace(companyName))
            {
                appGescom.CompanyName = companyName;
            }

            return appGescom;
        }
    }

}
