/*
 * Verifies that every environment in a list uses the same VersionSage. A caller stores the list
 * with SetCurrentEnvironnements, and Check then runs the verification once per stored list unless
 * forced. CheckOMVersionConsistency can also be called directly and returns the common version.
 * When versions differ, it throws with a French message that groups server names by version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Model.DataContract;

namespace SageFramework.Common.OM.Helpers
{
    internal class OMVersionConsistencyChecker
    {
        #region Singleton

        private static OMVersionConsistencyChecker _instance;
        private static object _lock = new object();
        public static OMVersionConsistencyChecker Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OMVersionConsistencyChecker();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        /// <summary>
        /// Holds the caller's list by reference, so later changes the caller makes to that list are
        /// seen by the next check.
        /// </summary>
        private List<(string ServerName, VersionSage Version)> _currentEnvironnements;

        /// <summary>
        /// Set after any check attempt, whether it passed or failed, and cleared by
        /// SetCurrentEnvironnements.
        /// </summary>
        private bool _isChecked;

        private OMVersionConsistencyChecker()
        {
        }

        public void Check(bool forceCheck = false)
        {
            // Runs when the stored list is non-empty and not yet checked, or whenever forceCheck
            // is true. With forceCheck and a null list, CheckOMVersionConsistency returns null and
            // nothing is thrown. For example, after a check fails once, a second unforced call
            // does nothing because _isChecked is already true.
            if (((_currentEnvironnements?.Any() == true) && !_isChecked) || forceCheck)
            {
                try
                {
                    CheckOMVersionConsistency(_currentEnvironnements);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Marks the list as checked even when the check threw, so a failing list is
                    // not reported again until it is replaced or the check is forced.
                    _isChecked = true;
                }
            }
        }

        public void SetCurrentEnvironnements(List<(string ServerName, VersionSage Version)> dataSource)
        {
            _currentEnvironnements = dataSource;
            _isChecked = false;
        }

        /// <summary>
        /// A null list returns null. An empty list returns the enum's default value rather than
        /// null, because FirstOrDefault on a List of a value type yields that type's default.
        /// </summary>
        public VersionSage? CheckOMVersionConsistency(List<(string ServerName, VersionSage Version)> dataSource)
        {
            if (dataSource == null)
                return null;

            var uniqueVersions = dataSource
                .Select(env => env.Version)
                .Distinct()
                .ToList();

            if (uniqueVersions.Count > 1)
            {
                var groupedByVersion = new Dictionary<VersionSage, List<string>>();
                foreach (var version in uniqueVersions)
                {
                    groupedByVersion[version] = dataSource
                        .Where(env => env.Version == version)
                        .Select(env => env.ServerName)
                        .ToList();
                }

                // Entries are sorted by enum value so the message lists versions in a stable
                // order; server names inside each group keep their order from the list.
                var orderedEntries = groupedByVersion.OrderBy(entry => entry.Key).ToList();

                var exceptionMessage = $"Erreur de cohérence : les versions de Sage sélectionnées pour les environnements utilisant les objets métiers doivent être identiques.\n";

                foreach (var entry in orderedEntries)
                {
                    var environmentText = entry.Value.Count > 1 ? "Les environnements" : "L'environnement";

                    // For example, servers A and B on V100C_V9 and server C on V100C_V10 produce
                    // one line for 'A, B' with the plural subject and verb ending, and one line
                    // for 'C' with the singular.
                    exceptionMessage += $"- {environmentText} '{string.Join(", ", entry.Value)}' utilise{(entry.Value.Count > 1 ? "nt" : "")} la version '{entry.Key}'.\n";
                }

                throw new Exception(exceptionMessage);
            }

            return uniqueVersions.FirstOrDefault();
        }
    }
}
