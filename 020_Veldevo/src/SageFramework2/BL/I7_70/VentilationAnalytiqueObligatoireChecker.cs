/*
 * Ensures that entries in an analytic journal on an analytic general account carry a distribution
 * on every mandatory analytic plan. Entries are grouped by journal and account. Each missing
 * mandatory plan id then collects, per journal, the set of accounts lacking it. All gaps are
 * gathered first, then one ApplicationException is thrown with a message part per plan, formatted
 * by the static helper below.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SageFramework2.BL.I7_70
{
    internal class VentilationAnalytiqueObligatoireChecker : AbstractHelperHolderable, IVentilationAnalytiqueObligatoireChecker
    {
        public VentilationAnalytiqueObligatoireChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection, IReadOnlyDictionary<string, Journal> dicoJournaux, IReadOnlyDictionary<string, CompteGeneral> dicoCompteGeneraux)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            if (dicoJournaux == null)
            {
                throw new ArgumentNullException(nameof(dicoJournaux));
            }

            if (dicoCompteGeneraux == null)
            {
                throw new ArgumentNullException(nameof(dicoCompteGeneraux));
            }

            // With no mandatory plan the check ends before any grouping; the Where query stays
            // lazy, so each later use enumerates PlanAnalytiqueCollection again.
            var planAnalytiqueObligatoireCollection = this.HelperHolder.ExistenceChecker.PlanAnalytiqueCollection.Where(o => o.EstObligatoire);
            if (!planAnalytiqueObligatoireCollection.Any())
            {
                return;
            }

            // The anonymous key compares by value, so all entries with the same CodeJournal and
            // CompteGeneral fall into one list.
            var dicoEcritureByJournalCompteGeneral = ecritureCollection
                .GroupBy(o => new { o.CodeJournal, o.CompteGeneral }).ToDictionary(o => o.Key, g => g.ToList());

            // Keyed by missing plan id, then journal code, holding account codes; entries in
            // journal 'A' on accounts 601 and 602 missing plan 2 give {2: {'A': {601, 602}}}.
            var dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire = new Dictionary<short, Dictionary<string, HashSet<string>>>();
            foreach (var joureCompteEcritureKvp in dicoEcritureByJournalCompteGeneral)
            {
                // A pair is checked only when both codes are found in the dictionaries and both
                // are flagged EstAnalytique; unknown codes are skipped silently.
                if (dicoJournaux.TryGetValue(joureCompteEcritureKvp.Key.CodeJournal, out var journal) && journal.EstAnalytique 
                    && dicoCompteGeneraux.TryGetValue(joureCompteEcritureKvp.Key.CompteGeneral, out var compteGeneral) && compteGeneral.EstAnalytique) 
                {
                    foreach (var ecriture in joureCompteEcritureKvp.Value)
                    {
                        // Mandatory ids minus the ids present on the entry, without repeats; a
                        // null EcrituresAnalytiques counts as none present, so every mandatory
                        // plan is missing.
                        var planAnalytiqueObligatoireNotFoundCollection = planAnalytiqueObligatoireCollection.Select(o => o.Id).Except((ecriture.EcrituresAnalytiques ?? new List<EcritureAnalytique>()).Select(o => o.IdPlanAnalytique));
                        if (planAnalytiqueObligatoireNotFoundCollection.Any())
                        {
                            foreach (var idPlanAnalytiqueNotFound in planAnalytiqueObligatoireNotFoundCollection)
                            {
                                if (!dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire.TryGetValue(idPlanAnalytiqueNotFound, out var dicoHashsetCompteGeneralByJournal))
                                {
                                    dicoHashsetCompteGeneralByJournal = new Dictionary<string, HashSet<string>>();
                                    dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire.Add(idPlanAnalytiqueNotFound, dicoHashsetCompteGeneralByJournal);
                                }
                                if (!dicoHashsetCompteGeneralByJournal.TryGetValue(joureCompteEcritureKvp.Key.CodeJournal, out var hashsetCompteGeneral))
                                {
                                    hashsetCompteGeneral = new HashSet<string>();
                                    dicoHashsetCompteGeneralByJournal.Add(joureCompteEcritureKvp.Key.CodeJournal, hashsetCompteGeneral);
                                }
                                // The set keeps each account once even when several entries of the
                                // pair miss the same plan.
                                hashsetCompteGeneral.Add(joureCompteEcritureKvp.Key.CompteGeneral);
                            }
                        }
                    }

                }
            }

            if (dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire.Any())
            {
                var stringBuilder = new StringBuilder();
                foreach (var kvp in dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire)
                {
                    var planAnalytique = planAnalytiqueObligatoireCollection.FirstOrDefault(o => o.Id == kvp.Key);
                    // Shown as 'id - Intitule', or the bare id when the lookup returns null.
                    var planAnalytiqueDescription = planAnalytique == null ? kvp.Key.ToString() : $"{planAnalytique.Id} - {planAnalytique.Intitule}";

                    var dicoJournauxCompteGenerauxStr = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(kvp.Value);
                    // Each plan's message is appended directly after the previous one.
                    stringBuilder.Append($"La ventilation sur le plan analytique obligatoire '{planAnalytiqueDescription}' est absente sur les écritures des journaux - comptes généraux suivants :{dicoJournauxCompteGenerauxStr}");
                }

                throw new ApplicationException(stringBuilder.ToString());
            }
        }

        /// <summary>
        /// Formats journals as [A - (601, 602)], [B - (401)], in the dictionary's enumeration
        /// order; a null dictionary throws.
        /// </summary>
        private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique)
        {
            var stringList = new List<string>();
            if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null)
            {
                throw new ArgumentNullException(nameof(dicoJournauxCompteGenerauxSansVentilationAnalytique));
            }

            foreach (var kvp in dicoJournauxCompteGenerauxSansVentilationAnalytique)
            {
                stringList.Add($"[{kvp.Key} - ({String.Join(", ", kvp.Value)})]");
            }
            return String.Join(", ", stringList);
        }
    }
}
