/*
 * Writes revision register data onto existing accounting entries. Insert rejects a null
 * collection, returns early when it holds no non-null item, and runs the insertion checker. Then,
 * within OpenExecuteClose, each item is mapped onto the entry whose number it carries, and that
 * entry is written. If any step fails, every entry already written is reset to defaults and
 * written again, and the original exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Objets100cLib;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.OM.Classes;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    internal class RegistreRevisionInsertorOM : BaseActorOM, IRegistreRevisionInsertor
    {
        public RegistreRevisionInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, false)
        {
        }

        public void Insert(IEnumerable<RegistreRevision> registreRevisionCollection,
            Nullable<Guid> guidCreateur)
        {
            if (registreRevisionCollection == null)
            {
                throw new ArgumentNullException("registreRevisionCollection");
            }
            // An empty or all-null collection ends the call before the checker runs or any
            // connection work happens.
            if (!registreRevisionCollection
                .Where(o => o != null)
                .Any())
            {
                return;
            }

            var registreRevisionChecker = HelperHolder.RegistreRevisionInsertionChecker;
            var registreRevisionMapper = HelperHolder.RegistreRevisionMapper;

            registreRevisionChecker.Check(registreRevisionCollection);

            OpenExecuteClose(() => InsertPrivate(registreRevisionCollection));
        }

        private void InsertPrivate(IEnumerable<RegistreRevision> registreRevisions)
        {
            List<IBOEcriture3> ecrituresToRollback = new List<IBOEcriture3>();

            try
            {
                foreach (RegistreRevision registreRevision in registreRevisions)
                {
                    var ecriture = EcritureFactory.ReadNumero(registreRevision.IdEcriture);

                    RegistreRevisionMapper.MapRegistreRevision(ecriture.RegistreRevision, registreRevision);
                    ecriture.Write();
                    // An entry is added only after its write succeeds, so the compensation below
                    // touches only entries that were actually changed.
                    ecrituresToRollback.Add(ecriture);
                }
            }
            catch (Exception)
            {
                foreach (var ecriture in ecrituresToRollback)
                {
                    var registreRevisionOM = ecriture.RegistreRevision;

                    RegistreRevisionMapper.SetDefault(registreRevisionOM);
                    ecriture.Write();
                }

                // A bare throw rethrows the original exception with its stack trace once earlier
                // writes have been reset.
                throw;
            }
        }
    }
}
