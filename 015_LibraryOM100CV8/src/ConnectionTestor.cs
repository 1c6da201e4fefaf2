using System;
using SageFramework.Common.OM.Interfaces;
using SageFramework.Common.OM.Classes;

namespace LibraryOM100CV8
{
    /// <summary>
    /// Essaye une connection à la base de données de Sage100C.
    /// </summary>
    internal class ConnectionTestor : IConnectionTestor
    {
        /// <summary>
        /// Essaye la connection et retourne un booléen pour dire si la connection à réussie ou pas
        /// </summary>
        /// <returns>
        /// False si la connection n'a pas réussie
        /// True si elle a réussie
        /// </returns>
        public bool TryToConnect(OMConnectionParameters omConnectionParameters)
        {
            // A null parameter throws instead of returning false.
            if(omConnectionParameters == null)
            {
                throw new ArgumentNullException(nameof(omConnectionParameters));
            }

            var appComptaGetter = new AppComptaGetter(omConnectionParameters);
            var appCompta = appComptaGetter.GetAppCompta();

            // Closes an already open instance so the test performs a fresh Open.
            if (appCompta.IsOpen)
            {
                appCompta.Close();
            }

            // An Open failure propagates as an exception rather than returning false.
            appCompta.Open();
            var opened = appCompta.IsOpen;
            // The connection is always closed after the test; only the open state is returned.
            appCompta.Close();

            return opened;
        }
    }
}
