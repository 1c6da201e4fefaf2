/*
 * Builds a commercial-management application object from stored connection parameters. The
 * constructor keeps the parameters, and GetAppGescom creates a new COM instance, points it at the
 * company server, database and name, then writes the login user name and password. The object is
 * configured but never opened here, and the caller owns it.
 */
using Objets100cLib;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.OM.Helpers;
using System;

namespace TorveVia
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
            try
            {
                BSCIALApplication100c appGescom = new BSCIALApplication100cClass();

                string serverName = SpcServerNameCompliantHelper.GetServerNameSpcCompliant(_omConnectionParameters.CompanyServer);

                ((IBSCIALApplication3)appGescom).CompanyServer = serverName;
                ((IBSCIALApplication3)appGescom).CompanyDatabaseName = _omConnectionParameters.CompanyDatabaseName;
                ((IBSCIALApplication3)appGescom).CompanyName = _omConnectionParameters.CompanyName;

                // The credentials are written to Loggable, so a null Loggable fails here with a
                // readable message rather than a NullReferenceException on the next line.
                if (((IBSCIALApplication3)appGescom).Loggable == null)
                {
                    throw new Exception("Erreur durant le processus d'instanciation de 'appGescom' ! 'Loggable' est null !");
                }

                ((IBSCIALApplication3)appGescom).Loggable.UserName = _omConnectionParameters.UserName;
                ((IBSCIALApplication3)appGescom).Loggable.UserPwd = _omConnectionParameters.Password;

                return appGescom;
            }
            catch (Exception)
            {
                // Rethrows unchanged, preserving the stack trace.
                throw;
            }
        }
    }
}
