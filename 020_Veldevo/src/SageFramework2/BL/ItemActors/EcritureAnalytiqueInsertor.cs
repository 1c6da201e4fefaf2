/*
 * Inserts a batch of analytic entries for a given creator. The public entry runs the creator GUID
 * through the user checker for the accounting application type. The internal method then validates
 * the batch against its parent entries. It then inserts each item through the mapper inside one
 * ExecuteInTransaction call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.ItemActors
{
    internal class EcritureAnalytiqueInsertor : AbstractHelperHolderable, IEcritureAnalytiqueInsertor
    {
        public 
        EcritureAnalytiqueInsertor
        (
        IHelperHolder helperHolder
        ) : base(helperHolder)
        {
        }

        public
        void
        InsertAnalytiques
        (
        List<EcritureAnalytique> ecritureAnalytiqueList,
        Guid? guidCreateur
        )
        {
            // The creator GUID is checked before any validation, so the internal method only ever
            // receives the checked value from this path.
            Guid? guidCreateurChecked = this.HelperHolder.GuidUserChecker.CheckUserGuid(guidCreateur, TypeApplicationSageCollection);
            this.InsertEcritureAnalytiqueCollection(ecritureAnalytiqueList, guidCreateurChecked);
        }

        /// <summary>
        /// This entry skips the GUID check, so internal callers must pass a creator that has
        /// already been checked.
        /// </summary>
        internal void InsertEcritureAnalytiqueCollection(List<EcritureAnalytique> ecritureAnalytiqueList,
            Guid? guidCreateurChecked)
        {
            if (ecritureAnalytiqueList == null)
            {
                throw new ArgumentNullException("ecritureAnalytiqueList");
            }

            // Null items are dropped only for the emptiness test and the parent-entry lookup; a
            // list that is empty or holds only nulls skips every check and insert.
            IEnumerable<EcritureAnalytique> ecritureAnalytiqueNotNullCollection
                = ecritureAnalytiqueList.Where(o => o != null);

            if (ecritureAnalytiqueNotNullCollection.Any())
            {
                // Valide les éléments :
                // - journal autorisé pour les écritures analytiques
                // - compte général autorisé pour les écritures analytiques
                // - section AXIX4 correspondant à l'axe
                // - montant de l'ecriture analytique égal à celui de l'écriture
                IEnumerable<EcritureLight> ecritureLightCollection = this.HelperHolder.EcritureLightDataReader
                    .GetEcritureLightCollectionThrowExceptionIfNotExists(ecritureAnalytiqueNotNullCollection.Select(o => o.IdEcriture));
                // Journal and account codes are deduplicated so each distinct value is checked
                // once; for example, five entries in one journal give a single journal check.
                this.HelperHolder.JournauxAutorisantAnalytiqueChecker.Check(ecritureLightCollection.Select(o => o.CodeJournal).Distinct());
                this.HelperHolder.CompteGeneralAutorisantAnalytiqueChecker.Check(ecritureLightCollection.Select(o => o.CompteGeneral).Distinct());
                // These checkers receive the original list, not the filtered sequence.
                this.HelperHolder.PlanAnalytiqueChecker.Check(ecritureAnalytiqueList);
                this.HelperHolder.PairPlanSectionAnalytiqueChecker.CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);
                this.HelperHolder.MontantEcritureAnalytiqueChecker.Check(ecritureAnalytiqueList);

                // Insertion des ecritures analytiques dans des transactions
                IEcritureAnalytiqueMapper ecritureAnalytiqueMapper = this.HelperHolder.EcritureAnalytiqueMapper;
                // Every check runs before this point, so a failing check throws before any insert
                // is issued.
                ExecuteInTransaction(() =>
                {
                    // ToList iterates over a copy, so the loop does not enumerate the caller's
                    // list object directly.
                    ecritureAnalytiqueList.ToList().ForEach(o =>
                    {
                        ecritureAnalytiqueMapper.InsertAndGetCbMarq(o, guidCreateurChecked);
                    });
                });
            }
        }

        /// <summary>
        /// Only the accounting application type is passed to the creator check.
        /// </summary>
        private static IEnumerable<TypeApplicationSage> TypeApplicationSageCollection = new[] { TypeApplicationSage.Comptabilite };
    }
}
