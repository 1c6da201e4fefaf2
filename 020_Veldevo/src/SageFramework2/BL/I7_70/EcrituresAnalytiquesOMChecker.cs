/*
 * Validates a batch of analytic entries inside a transaction. Null items are dropped first. The
 * accounting entries the batch refers to are then loaded by id. Their journals and general
 * accounts are checked for allowing analytics. Finally the analytic plans, the plan/section pairs
 * and the amounts are checked.
 */
namespace SageFramework2.BL.I7_70
{
    using System.Collections.Generic;
    using System.Linq;

    using Veldevo.SageFramework.Common.Dtos;
    using Veldevo.SageFramework.DataModel;

    using SageFramework.Common.Interfaces;

    using SageFramework2.BL.ItemActors;

    internal class EcrituresAnalytiquesOMChecker : AbstractHelperHolderable, IEcrituresAnalytiquesOMChecker
    {
        public EcrituresAnalytiquesOMChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Check(List<EcritureAnalytique> ecrituresAnalytiques)
        {
            // This query is deferred, so it is evaluated inside the transaction, when `Any` and
            // `Select` first enumerate it.
            var ecritureAnalytiqueCollectionNoNullItem = ecrituresAnalytiques.Where(o => o != null);

            ExecuteInTransaction(() =>
                {
                    // An empty or all-null batch skips every check, and the transaction body does
                    // nothing.
                    if (ecritureAnalytiqueCollectionNoNullItem.Any())
                    {
                        var idEcritures = ecritureAnalytiqueCollectionNoNullItem.Select(o => o.IdEcriture);
                        var ecritureLightCollection = this.HelperHolder.EcritureLightDataReader.GetEcritureLightCollectionThrowExceptionIfNotExists(idEcritures);

                        // Journal codes and general accounts come from the loaded parent entries,
                        // not from the analytic items, and duplicates are removed before checking.
                        this.HelperHolder.JournauxAutorisantAnalytiqueChecker.Check(ecritureLightCollection.Select(o => o.CodeJournal).Distinct());
                        this.HelperHolder.CompteGeneralAutorisantAnalytiqueChecker.Check(ecritureLightCollection.Select(o => o.CompteGeneral).Distinct());

                        this.HelperHolder.PlanAnalytiqueChecker.Check(ecrituresAnalytiques);
                        this.HelperHolder.PairPlanSectionAnalytiqueChecker.CheckPlansSectionsAnalytiques(ecrituresAnalytiques);
                        this.HelperHolder.MontantEcritureAnalytiqueChecker.Check(ecrituresAnalytiques);
                    }
                });
        }
    }
}
