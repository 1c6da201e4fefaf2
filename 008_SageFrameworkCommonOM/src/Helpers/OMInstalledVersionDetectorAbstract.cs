using System.Collections.Generic;
using System.Linq;
using VeltaTra.Model.DataContract;

namespace SageFramework.Common.OM.Helpers
{
    /// <summary>
    /// Maps the file version strings reported by the DLL to VersionSage; several strings can lead
    /// to the same version.
    /// </summary>
    internal abstract class OMInstalledVersionDetectorAbstract
    {
        readonly Dictionary<string, VersionSage> _dicoOMVersionStringMatching;

        /// <summary>
        /// One lock object is shared by every derived singleton, since the field is static on this
        /// base class.
        /// </summary>
        protected static readonly object _lock = new object();

        protected OMInstalledVersionDetectorAbstract()
        {
            _dicoOMVersionStringMatching = new Dictionary<string, VersionSage>()
            {
                { "7.0", VersionSage.Sage2022_v20220 },
                { "8.0", VersionSage.Sage2023_v202300 },
                { "9.0", VersionSage.Sage2024_v202400 },
                { "10.0", VersionSage.Sage2025_v202500 },
                { "11.0", VersionSage.Sage2026_v202600 },
                { "12.0", VersionSage.Sage2027_v202700 },
                { "12.1", VersionSage.Sage2028_v202710 },

                { "7.00", VersionSage.Sage2022_v20220 },
                { "7.20", VersionSage.Sage2022_v20220 },

                {  "8.00", VersionSage.Sage2023_v202300 },
                {  "8.05", VersionSage.Sage2023_v202300 },

                {  "9.00", VersionSage.Sage2024_v202400 },
                {  "9.02", VersionSage.Sage2024_v202400 },

                { "10.00", VersionSage.Sage2025_v202500 },
                { "10.10", VersionSage.Sage2025_v202500 },
                { "10.11", VersionSage.Sage2025_v202500 },

                { "11.00", VersionSage.Sage2026_v202600 },
                { "12.00", VersionSage.Sage2027_v202700 },
                { "12.10", VersionSage.Sage2028_v202710 },

                { "a.0", VersionSage.Sage2025_v202500 },
                { "b.0", VersionSage.Sage2026_v202600 }
            };
        }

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
