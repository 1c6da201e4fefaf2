/*
 * Chooses which IConnectionTestor implementation handles a connection test, through one shared
 * factory created lazily on first access to Instance. Callers read Instance, then call
 * GetConnectionTestor with a Sage version and the SPC flag, and each call returns a new tester
 * object.
 */
using SageFramework.Common.OM.Interfaces;
using System;
using VeltaTra.Model.DataContract;

namespace SageFramework.ConnectionTesting
{
    internal class ConnectionTestorFactory
    {

        private static ConnectionTestorFactory _instance;
        /// <summary>
        /// The private constructor leaves Instance as the only way to obtain the factory.
        /// </summary>
        private ConnectionTestorFactory()
        {

        }

        public static ConnectionTestorFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // Rechecked under the lock so that two threads which both saw null at the
                        // outer check create only one instance.
                        if (_instance == null)
                        {
                            _instance = new ConnectionTestorFactory();
                        }
                    }
                }
                return _instance;
            }
        }
        internal IConnectionTestor GetConnectionTestor(VersionSage sageVersion, bool isSpc)
        {
            IConnectionTestor connectionTestor = null;
            //Pour la spc dédiée
            if (isSpc)
                connectionTestor = new TorveVia.ConnectionTestor();
            else
            {
                // Reached only when isSpc is false, so isSpc true with V100C_V8 still gives a
                // TorveVia tester, not a LibraryOM100CV8 one.
                switch (sageVersion)
                {
                    case VersionSage.V100C_V8:
                        connectionTestor = new LibraryOM100CV8.ConnectionTestor();
                        break;
                    // No LibraryOM100CV9..CV12 exist: these versions go through TorveVia (the unversioned Objets100cLib interop).
                    case VersionSage.V100C_V9:
                        connectionTestor = new TorveVia.ConnectionTestor();
                        break;
                    case VersionSage.V100C_V10:
                        connectionTestor = new TorveVia.ConnectionTestor();
                        break;
                    case VersionSage.V100C_V11:
                        connectionTestor = new TorveVia.ConnectionTestor();
                        break;
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                    case VersionSage.V100C_V12_20:
                    case VersionSage.V100C_V12_25:
                        connectionTestor = new TorveVia.ConnectionTestor();
                        break;
                    default:
                        // Any VersionSage value not listed above throws here, so the method never
                        // returns null.
                        throw new Exception("Le IConnectionTestor n'est pas implémenté pour cette version de Sage ! ");

                }
            }
            return connectionTestor;
        }
        /// <summary>
        /// The static initializer sets this before Instance first runs, even though it is declared
        /// below its use.
        /// </summary>
        private static object _lock = new object();
    }
}
