/*
 * Writes or removes two application manifest files in the process's current working directory.
 * Creating one reads a blank template embedded as a resource in this assembly, replaces the
 * {OM_VERSION} placeholder with a four-part version string looked up from the VersionSage value,
 * and replaces any existing file. A single lazily created instance holds that lookup table, and
 * callers reach every operation through Instance. OMVersionInstalledChecker decides when these
 * files are created and when they are deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using VeltaTra.Model.DataContract;

namespace SageFramework.Common.OM.Helpers
{
    internal class ManifestFilesHelper
    {
        #region Singleton

        private static ManifestFilesHelper _instance;
        private static object _lock = new object();

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the first test from building two
        /// instances.
        /// </summary>
        public static ManifestFilesHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new ManifestFilesHelper();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        private const string ADMIN_MANIFEST_FILE_NAME = "VeltaTraAdmin.exe.manifest";

        private const string SERVICE_MANIFEST_FILE_NAME = "VeltaTraService.exe.manifest";

        private const string BLANK_MANIFEST_FILE_NAME = "ManifestBlankFile.exe.manifest";

        /// <summary>
        /// Exact placeholder text expected in the embedded template. Replace substitutes every
        /// occurrence, and a template without the placeholder is written out unchanged.
        /// </summary>
        private const string VERSION_TAG_IN_MANIFEST_BLANK_FILE = "{OM_VERSION}";

        /// <summary>
        /// Only V100C_V7 to V100C_V11 have entries, so any other VersionSage makes
        /// CreateOrUpdateManifestFile throw. For example, V100C_V9 is written as 9.0.0.1.
        /// </summary>
        private Dictionary<VersionSage, string> _dicoOMVersionToString;

        private ManifestFilesHelper()
        {
            InitializeDicoOMVersionToString();
        }

        private void InitializeDicoOMVersionToString()
        {
            _dicoOMVersionToString = new Dictionary<VersionSage, string>()
            {
                { VersionSage.V100C_V7 , "7.0.0.1" },
                { VersionSage.V100C_V8 , "8.0.0.1" },
                { VersionSage.V100C_V9 , "9.0.0.1" },
                { VersionSage.V100C_V10 , "10.0.0.1" },
                { VersionSage.V100C_V11 , "11.0.0.1" }
            };
        }

        /// <summary>
        /// Removes both files, skipping any that does not exist, so calling this when nothing was
        /// created raises no error.
        /// </summary>
        public void DeleteManifestFiles()
        {
            var adminPath = GetCompleteManifestPath(ADMIN_MANIFEST_FILE_NAME);
            var servicePath = GetCompleteManifestPath(SERVICE_MANIFEST_FILE_NAME);

            DeleteIfExist(adminPath);

            DeleteIfExist(servicePath);
        }

        private void DeleteIfExist(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public bool IsAdminFileExist()
        {
            return IsManifestFileExist(ADMIN_MANIFEST_FILE_NAME);
        }

        public bool IsServiceManifestFileExist()
        {
            return IsManifestFileExist(SERVICE_MANIFEST_FILE_NAME);
        }

        private bool IsManifestFileExist(string manifestFileName)
        {
            var manifestFilePath = GetCompleteManifestPath(manifestFileName);
            return File.Exists(manifestFilePath);
        }

        public void CreateOrUpdateAdminManifestFile(VersionSage omVersion)
        {
            CreateOrUpdateManifestFile(ADMIN_MANIFEST_FILE_NAME, omVersion);
        }

        public void CreateOrUpdateServiceManifestFile(VersionSage omVersion)
        {
            CreateOrUpdateManifestFile(SERVICE_MANIFEST_FILE_NAME, omVersion);
        }

        /// <summary>
        /// The old file is deleted before the template is read. If reading the template or the
        /// version lookup then fails, the previous file is gone and no new one is written. Every
        /// failure, including the unknown-version exception below, is rethrown wrapped with the
        /// file name, with the original kept as the inner exception.
        /// </summary>
        private void CreateOrUpdateManifestFile(string manifestFileName, VersionSage omVersion)
        {
            try
            {
                var manifestFilePath = GetCompleteManifestPath(manifestFileName);

                if (File.Exists(manifestFilePath))
                {
                    File.Delete(manifestFilePath);
                }

                var manifestFileContent = ReadManifestBlankFile();

                if (_dicoOMVersionToString.TryGetValue(omVersion, out string omVersionString))
                {
                    manifestFileContent = manifestFileContent.Replace(VERSION_TAG_IN_MANIFEST_BLANK_FILE, omVersionString);
                }
                else
                {
                    throw new Exception(string.Format("La clé {0} n'existe pas le dictionnaire '{1}' !", omVersion, nameof(_dicoOMVersionToString)));
                }

                // WriteAllText creates the file, or overwrites it if it exists.
                File.WriteAllText(manifestFilePath, manifestFileContent);
            }
            catch (Exception ex)
            {
                throw new Exception("Erreur lors de la création du fichier '" + manifestFileName + "' !", ex);
            }
        }

        private string ReadManifestBlankFile()
        {
            var currentAssembly = Assembly.GetExecutingAssembly();
            // The resource name is the assembly name, a dot, then the file name; for an assembly
            // named X this gives X.ManifestBlankFile.exe.manifest. If no resource has that name,
            // the stream is null and the StreamReader constructor throws, and the caller wraps
            // that exception.
            var manifestResourcePath = currentAssembly.GetName().Name + "." + BLANK_MANIFEST_FILE_NAME;
            string blankManifest = string.Empty;

            using (var stream = currentAssembly.GetManifestResourceStream(manifestResourcePath))
            using (var reader = new StreamReader(stream))
            {
                blankManifest = reader.ReadToEnd();
            }

            // An empty resource is treated as a read failure rather than being written out as an
            // empty manifest.
            if (string.IsNullOrEmpty(blankManifest))
            {
                throw new Exception("Erreur lors de la lecture de la ressource incorporée '" + BLANK_MANIFEST_FILE_NAME + "' !");
            }

            return blankManifest;
        }

        /// <summary>
        /// The path is resolved against the working directory, not the executable's folder, so the
        /// files land wherever the process was started from.
        /// </summary>
        private string GetCompleteManifestPath(string manifestFileName)
        {
            return Path.Combine(Directory.GetCurrentDirectory(), manifestFileName);
        }
    }
}
