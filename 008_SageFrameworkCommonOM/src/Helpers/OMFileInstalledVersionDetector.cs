/*
 * Reports installed versions from the file-version resource of one DLL at a fixed path. It returns
 * a one-element set when the file exists and has a non-blank FileVersion, and an empty set
 * otherwise. Subclasses supply the path through the protected constructor and inherit the matching
 * logic of the base class.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace SageFramework.Common.OM.Helpers
{
    internal class OMFileInstalledVersionDetector : OMInstalledVersionDetectorAbstract
    {
        readonly string _filePath;

        private static OMFileInstalledVersionDetector _instance;

        /// <summary>
        /// The first call fixes the path: later calls return the same instance and ignore their
        /// filePath argument. The _instance field is private to this class, so the subclasses' own
        /// singletons are separate objects.
        /// </summary>
        public static OMFileInstalledVersionDetector GetInstance(string filePath)
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new OMFileInstalledVersionDetector(filePath);
                    }
                }
            }
            return _instance;
        }

        protected OMFileInstalledVersionDetector(string filePath)
        {
            _filePath = filePath;
        }

        protected override HashSet<string> GetInstalledVersions()
        {
            if (File.Exists(_filePath))
            {
                // The raw string is returned unchanged, and the base class matches it exactly
                // against its table keys; for example, "10.10" counts as V100C_V10.
                var omVersion = FileVersionInfo.GetVersionInfo(_filePath)?.FileVersion;
                if (!string.IsNullOrWhiteSpace(omVersion))
                {
                    return new HashSet<string>() { omVersion };
                }
                else
                {
                    return new HashSet<string>();
                }
            }
            else
            {
                return new HashSet<string>();
            }
        }
    }
}
