/*
 * Base class for detectors that answer whether a given VersionSage is installed. Each subclass
 * returns the raw version strings it found. IsOMVersionInstalled maps those strings through a
 * fixed table of exact strings to VersionSage values and checks whether the requested version is
 * among the results. The static lock object is shared by the singleton getters of all subclasses.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Model.DataContract;

namespace SageFramework.Common.OM.Helpers
{
    internal abstract class OMInstalledVersionDetectorAbstract
    {
        /// <summary>
        /// Several strings map to the same version; for example, "10.00", "10.10" and "10.11" all
        /// give V100C_V10. Matching is an exact string comparison, so any found string that is not
        /// listed counts as not installed.
        /// </summary>
        readonly Dictionary<string, VersionSage> _dicoOMVersionStringMatching;

        protected static readonly object _lock = new object();

        protected OMInstalledVersionDetectorAbstract()
        {
            // Keys must be unique: a repeated key in this initializer throws ArgumentException
            // whenever any detector is constructed.
            _dicoOMVersionStringMatching = new Dictionary<string, VersionSage>()
            {
                { "7.0", VersionSage.V100C_V7 },
                { "8.0", VersionSage.V100C_V8 },
                { "9.0", VersionSage.V100C_V9 },
                { "10.0", VersionSage.V100C_V10 },
                { "11.0", VersionSage.V100C_V11 },
                { "12.0", VersionSage.V100C_V12 },
                { "12.1", VersionSage.V100C_V12_10 },

                { "7.00", VersionSage.V100C_V7 },
                { "7.20", VersionSage.V100C_V7 },

                {  "8.00", VersionSage.V100C_V8 },
                {  "8.05", VersionSage.V100C_V8 },

                {  "9.00", VersionSage.V100C_V9 },
                {  "9.02", VersionSage.V100C_V9 },

                { "10.00", VersionSage.V100C_V10 },
                { "10.10", VersionSage.V100C_V10 },
                { "10.11", VersionSage.V100C_V10 },

                { "11.00", VersionSage.V100C_V11 },
                { "12.00", VersionSage.V100C_V12 },
                { "12.10", VersionSage.V100C_V12_10 },

                { "a.0", VersionSage.V100C_V10 },
                { "b.0", VersionSage.V100C_V11 }
            };
        }

        /// <summary>
        /// Re-reads the installed versions on every call, with no caching. For example, a found set
        /// of {"8.05"} maps to {V100C_V8}, so V100C_V8 returns true and V100C_V9 returns false. An
        /// empty set always gives false.
        /// </summary>
        public bool IsOMVersionInstalled(VersionSage omVersion)
        {
            var installedVersions = GetInstalledVersions();
            return _dicoOMVersionStringMatching
                    .Where(kvp => installedVersions.Contains(kvp.Key))
                    .Select(kvp => kvp.Value)
                    .Contains(omVersion);
        }

        protected abstract HashSet<string> GetInstalledVersions();
    }
}
