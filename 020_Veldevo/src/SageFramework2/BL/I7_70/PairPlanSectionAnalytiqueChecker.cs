/*
 * Checks that each (plan, section) pair used by analytic entries names an existing analytic
 * account that is not of type total. Pairs are deduplicated and looked up in the full account
 * dictionary from the existence checker. Missing pairs are gathered, labelled with their plan's
 * title, and reported together in one exception after the loop. A total-type section throws at
 * once, before any missing pairs are reported.
 */
namespace SageFramework2.BL.I7_70
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Veldevo.SageFramework.Common.Dtos;
    using Veldevo.SageFramework.DataModel;

    using SageFramework.Common.Interfaces;

    using SageFramework2.BL.ItemActors;

    internal class PairPlanSectionAnalytiqueChecker : AbstractHelperHolderable, IPairPlanSectionAnalytiqueChecker
    {
        public PairPlanSectionAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            if (ecritureAnalytiqueList == null)
            {
                throw new ArgumentNullException(nameof(ecritureAnalytiqueList));
            }

            // `ToHashSet` keeps one key per distinct plan and section, as defined by
            // `CompteAnalytiqueKey` equality, so a repeated pair is checked once.
            var analytiqueKeys = ecritureAnalytiqueList.Select(o => new CompteAnalytiqueKey(o.IdPlanAnalytique, o.Section)).ToHashSet();

            var existenceChecker = this.HelperHolder.ExistenceChecker;
            // The whole account dictionary is fetched once and used for every key.
            var comptesAnalytiquesDico = existenceChecker.GetDicoCompteAnalytique();

            var invalidPairDescriptions = new HashSet<string>();

            foreach (var analytiqueKey in analytiqueKeys)
            {
                if (!comptesAnalytiquesDico.TryGetValue(new CompteAnalytiqueKey(analytiqueKey.IdPlanAnalytique, analytiqueKey.NumCompteAnalytique), out var compteAnalytique))
                {
                    // La paire n'est pas valide

                    var planAnalytique = existenceChecker.GetPlanAnalytiqueThrowExceptionIfNotExists(analytiqueKey.IdPlanAnalytique);
                    invalidPairDescriptions.Add($"['{planAnalytique.Intitule}' - '{analytiqueKey.NumCompteAnalytique}']");
                }
                else if (compteAnalytique.TypeCompte == TypeCompte.Total)
                {
                    // La section est de type total => il n'est pas possible de ventiler dessus.

                    var planAnalytique = existenceChecker.GetPlanAnalytiqueThrowExceptionIfNotExists(analytiqueKey.IdPlanAnalytique);
                    // This throws on the first total-type section it meets, so any missing pairs
                    // gathered so far are not reported.
                    throw new ArgumentException($"Il n'est pas possible de ventiler sur la section analytique '{compteAnalytique.Section}' du plan '{planAnalytique.Intitule}' qui est de type total.");
                }
            }

            if (invalidPairDescriptions.Count > 0)
            {
                // A missing section "A1" in a plan titled "Axe" is listed as ['Axe' - 'A1'].
                // Several missing pairs are joined with ", ".
                throw new Exception($"Les paires [plan analytique - section analytique] suivantes n'existent pas : {string.Join(", ", invalidPairDescriptions)}");
            }
        }
    }
}
