/*
 * Finds installed versions by scanning the Windows side-by-side folder for subfolders matching a
 * fixed name pattern. It reads the FileVersion of objets100c.dll in each subfolder that contains
 * the file. Every non-blank version goes into the set, so several coexisting versions can be
 * reported at once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace SageFramework.Common.OM.Helpers
{
    internal class OMSideBySideInstalledVersionDetector : OMInstalledVersionDetectorAbstract
    {
        private static OMSideBySideInstalledVersionDetector _instance;

        public static OMSideBySideInstalledVersionDetector Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OMSideBySideInstalledVersionDetector();
                        }
                    }
                }
                return _instance;
            }
        }

        private const string WIN_SX_PATH = @"C:\Windows\WinSxS";
        /// <summary>
        /// In a Directory.GetDirectories search pattern, the trailing * matches any folder whose
        /// name starts with the text before it.
        /// </summary>
        private const string x86_COM_SAGE_PREFIX = "x86_com.sage.cobj.100c*";
        private const string OBJETS100CLIB_FILENAME = "objets100c.dll";

        private OMSideBySideInstalledVersionDetector()
        {
        }

        protected override HashSet<string> GetInstalledVersions()
        {
            var result = new HashSet<string>();

            try
            {
                if (Directory.Exists(WIN_SX_PATH))
                {
                    // Folders without the DLL are dropped before their versions are read, and
                    // duplicate version strings collapse into one entry in the set.
                    result = Directory.GetDirectories(WIN_SX_PATH, x86_COM_SAGE_PREFIX)
                                       .Select(folder => Path.Combine(folder, OBJETS100CLIB_FILENAME))
                                       .Where(File.Exists)
                                       .Select(filePath => FileVersionInfo.GetVersionInfo(filePath).FileVersion)
                                       .Where(version => !string.IsNullOrWhiteSpace(version))
                                       .ToHashSet();
                }
            }
            catch (Exception)
            {
            }

            // The result is assigned only after the whole query completes, so any exception during
            // the scan is swallowed and leaves the set empty rather than partly filled.
            return result;
        }
    }
}
