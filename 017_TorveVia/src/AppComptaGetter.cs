/*
 * Builds an accounting application object from stored connection parameters. The constructor keeps
 * the parameters, and GetAppCompta creates a new COM instance, points it at the company server,
 * database and name, then writes the login user name and password. The object is configured but
 * never opened here, and the caller owns it from then on.
 */
using Objets100cLib;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.OM.Helpers;
using System;

namespace TorveVia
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
            try
            {
                BSCPTAApplication100c appCompta = new BSCPTAApplication100cClass();

                string serverName = SpcServerNameCompliantHelper.GetServerNameSpcCompliant(_omConnectionParameters.CompanyServer);

                ((IBSCPTAApplication3)appCompta).CompanyServer = serverName;
                ((IBSCPTAApplication3)appCompta).CompanyDatabaseName = _omConnectionParameters.CompanyDatabaseName;
                ((IBSCPTAApplication3)appCompta).CompanyName = _omConnectionParameters.CompanyName;

                // The credentials are written to Loggable, so Loggable must exist first. A null
                // Loggable fails here with a clear message instead of a NullReferenceException on
                // the next line.
                if (((IBSCPTAApplication3)appCompta).Loggable == null)
                {
                    throw new Exception("Erreur durant le processus d'instanciation de 'appCompta' ! 'Loggable' est null !");
                }

                ((IBSCPTAApplication3)appCompta).Loggable.UserName = _omConnectionParameters.UserName;
                ((IBSCPTAApplication3)appCompta).Loggable.UserPwd = _omConnectionParameters.Password;

                return appCompta;
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace, so the try/catch adds no
                // behaviour.
                throw;
            }
        }
    }
}
