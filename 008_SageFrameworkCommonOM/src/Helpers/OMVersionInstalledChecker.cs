/*
 * Decides whether a VersionSage is usable on this machine and returns a validity flag with a user
 * message, rather than throwing, when the version is missing. For SPC it consults only the file
 * detector at the SPC path. Otherwise it tries the standard shared path first, then the
 * side-by-side store, and writes manifest files only in that last case. Whenever the version is
 * found at one of the fixed DLL paths, the manifest files are deleted.
 */
using VeltaTra.Model.DataContract;

namespace SageFramework.Common.OM.Helpers
{
    internal class OMVersionInstalledChecker
    {
        #region Singleton

        private static OMVersionInstalledChecker _instance;
        private static object _lock = new object();
        public static OMVersionInstalledChecker Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OMVersionInstalledChecker();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        private OMVersionInstalledChecker()
        {
        }

        public (bool IsValid, string Message) Check(VersionSage versionSage, bool isSpc)
        {
            // Valid with an empty message is the outcome when the version is found at the expected
            // fixed path.
            bool isValid = true;
            string message = string.Empty;

            if (isSpc)
            {
                // If the version is found here, existing manifest files are removed; if it is not
                // found, the files are left untouched and the result is invalid.
                if (!TalriTorInstalledVersionDetector.Instance.IsOMVersionInstalled(versionSage))
                {
                    isValid = false;
                    message = $"La version '{versionSage}' des objets métiers n'est pas installée.";
                }
                else
                {
                    ManifestFilesHelper.Instance.DeleteManifestFiles();
                }
            }
            else
            {
                if (!OMStandardInstalledVersionDetector.Instance.IsOMVersionInstalled(versionSage))
                {
                    // When the version is present only side by side, both manifests are written
                    // for it, the result stays valid, and the message asks for a restart of the
                    // administration interface. Errors while writing the files, including a
                    // version with no entry in ManifestFilesHelper's table, propagate out of Check
                    // as exceptions.
                    if (OMSideBySideInstalledVersionDetector.Instance.IsOMVersionInstalled(versionSage))
                    {
                        ManifestFilesHelper.Instance.CreateOrUpdateServiceManifestFile(versionSage);
                        ManifestFilesHelper.Instance.CreateOrUpdateAdminManifestFile(versionSage);
                        message = "Veuillez redémarrer l'interface d'Administration des VeltaTra pour la prise en compte des modifications";
                    }
                    else
                    {
                        isValid = false;
                        message = $"La version '{versionSage}' des objets métiers n'est pas installée.";
                    }
                }
                else
                {
                    ManifestFilesHelper.Instance.DeleteManifestFiles();
                }
            }

            return (isValid, message);
        }
    }
}
