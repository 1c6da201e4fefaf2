/*
 * Deletes the revision-register rows in F_REGREVISION that are tied to accounting entries. The
 * collection method first drops duplicate ids. Inside one transaction it then loads the light
 * entries through the reader and builds the distinct journal/month keys they fall in. It passes
 * those keys to the utilities helper's period-in-use check and only after that runs the DELETE.
 * The single-entry method simply wraps the collection method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.ItemActors
{
    internal class RegistreRevisionDeletor : AbstractHelperHolderable, IRegistreRevisionDeletor
    {
        public RegistreRevisionDeletor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public bool DeleteRegistreRevisionOfEcriture(int idEcriture)
        {
            // This is true only when exactly one register row was deleted; deleting none or
            // several rows gives false.
            return DeleteRegistreRevisionOfEcritureCollection(new[] { idEcriture }) == 1;
        }

        public int DeleteRegistreRevisionOfEcritureCollection(IEnumerable<int> idEcritureCollection)
        {
            if (idEcritureCollection == null)
            {
                throw new ArgumentNullException(nameof(idEcritureCollection));
            }

            // Distinct is lazy, so each consumer inside the transaction enumerates it again; both
            // the entry lookup and the DELETE see the de-duplicated ids.
            var idEcritureCollectionSansDoublon = idEcritureCollection.Distinct();

            return ExecuteInTransaction(() =>
            {
                var jmouvKeys = GetJMouvKeys(HelperHolder.EcritureLightDataReader
                    .GetEcritureLightCollectionThrowExceptionIfNotExists(idEcritureCollectionSansDoublon));

                HelperHolder.UtilitiesHelper.ThrowExceptionIfAnyPeriodeJournalIsInUse(jmouvKeys);

                return DoDeleteSql(idEcritureCollectionSansDoublon);
            });
        }

        private int DoDeleteSql(IEnumerable<int> idEcritureCollection)
        {
            var repository = GetNewGenericRepository();

            // Ids are ints and are joined straight into the IN list, so [3, 8] gives "EC_NO IN(3,
            // 8)"; the method returns the affected row count.
            var request = $"DELETE FROM {Context.SchemaPrefix}F_REGREVISION WHERE EC_NO IN({string.Join(", ", idEcritureCollection)})";

            return repository.ExecuteQuery(request);
        }

        private static IEnumerable<JMouvKey> GetJMouvKeys(IEnumerable<EcritureLight> ecritureLightsCollection)
        {
            if (ecritureLightsCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureLightsCollection));
            }

            // The hash set keeps one key per journal code and month, so entries sharing a period
            // are checked only once.
            return ecritureLightsCollection
                .Select(o => new JMouvKey(o.CodeJournal, o.MoisAnneeEcriture))
                .ToHashSet();
        }
    }
}
