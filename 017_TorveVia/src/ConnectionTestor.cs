/*
 * Checks that the supplied connection parameters can open the accounting application: an already
 * open instance is closed first so the test performs a fresh Open, the open state is read, and the
 * application is closed again.
 */
using Objets100cLib;
using System;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.OM.Interfaces;

namespace TorveVia
{
    internal class ConnectionTestor : IConnectionTestor
    {
        public bool TryToConnect(OMConnectionParameters omConnectionParameters)
        {
            if (omConnectionParameters == null)
            {
                throw new ArgumentNullException(nameof(omConnectionParameters));
            }

            var appComptaGetter = new AppComptaGetter(omConnectionParameters);

            var appCompta = appComptaGetter.GetAppCompta();

            if(appCompta.IsOpen)
            {
                appCompta.Close();
            }

            appCompta.Open();
            var result = appCompta.IsOpen;
            appCompta.Close();
            return result;
        }
    }
}
