/*
 * Rejects a set of analytic entries when any of them has a zero amount, listing each distinct plan
 * and section concerned; null entries are skipped, and an empty set passes.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class MontantEcritureAnalytiqueChecker
        : AbstractHelperHolderable, IMontantEcritureAnalytiqueChecker, IDisposable
    {
        public MontantEcritureAnalytiqueChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {

        }
        
        public void Check(IEnumerable<EcritureAnalytique> ecrituresAnalytiques)
        {
            if (ecrituresAnalytiques == null)
            {
                throw new ArgumentNullException(nameof(ecrituresAnalytiques));
            }
            // The filter is lazy and is evaluated twice: once by Any and once to build the
            // message.
            IEnumerable<EcritureAnalytique> notValidEcritureAnalytiques = ecrituresAnalytiques
                .Where(o => o != null)
                .Where(ea => ea.Montant == decimal.Zero);
            if (notValidEcritureAnalytiques.Any()) //il y en a une qui existe dont le montant est à 0 !
            {
                // Entries sharing a plan and a section appear once; each pair reads like
                // {IdPlanAnalytique:2 - Section:'X'} in the message.
                IEnumerable<string> details = notValidEcritureAnalytiques
                    .Select(o => new { o.Section, o.IdPlanAnalytique })
                    .Distinct()
                    .Select(d => $"{{{nameof(EcritureAnalytique.IdPlanAnalytique)}:{d.IdPlanAnalytique} - {nameof(EcritureAnalytique.Section)}:'{d.Section}'}}");
                throw new InvalidOperationException($"Des écritures analytiques ont un montant à 0 ! [{string.Join(", ", details)}]");
            }
        }

    }
}
