/*
 * Writes revision-register data onto existing accounting entries. Insert rejects a null
 * collection, stops early when no item is non-null, runs the insertion checker, then runs
 * InsertPrivate inside OpenExecuteClose. InsertPrivate reads each entry by IdEcriture, maps the
 * register onto it and writes it. On any failure, entries already written have their register
 * reset to defaults and rewritten before the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using RegistreRevisionDomaine = Veldevo.SageFramework.DataModel.RegistreRevision;

namespace LibraryOM100CV8
{
    internal class RegistreRevisionInsertorOM : BaseActorOM, IRegistreRevisionInsertor
    {
        public RegistreRevisionInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, false)
        { }
        public void Insert(IEnumerable<RegistreRevisionDomaine> registreRevisionCollection, Guid? guidCreateur)
        {
            if (registreRevisionCollection == null)
            {
                throw new ArgumentNullException(nameof(registreRevisionCollection));
            }

            // An empty collection, or one holding only nulls, neither runs the checker nor opens a
            // connection.
            if (registreRevisionCollection.Where(o => o != null).Any() == false)
            {
                return;
            }

            var registreRevisionChecker = HelperHolder.RegistreRevisionInsertionChecker;

            registreRevisionChecker.Check(registreRevisionCollection);

            //  Ouverture Fermeture connexion:
            OpenExecuteClose(() =>
            {
                InsertPrivate(registreRevisionCollection);
            });
        }

        private void InsertPrivate(IEnumerable<RegistreRevisionDomaine> registreRevisions)
        {
            var ecrituresWritten = new List<IBOEcriture3>();
            try
            {
                foreach (var registreRevision in registreRevisions)
                {
                    IBOEcriture3 ecriture = EcritureFactory.ReadNumero(registreRevision.IdEcriture);
                    this.RegistreRevisionMapper.MapRegistreRevision(ecriture.RegistreRevision, registreRevision);
                    ecriture.Write();
                    ecrituresWritten.Add(ecriture);
                }
            }
            catch (Exception)
            {
                // Example: with three items, if the third ReadNumero throws, the first two are
                // reset and rewritten; the third is not in the list because Add follows Write.
                foreach (var ecritureToReverse in ecrituresWritten)
                {
                    var registreRevision = ecritureToReverse.RegistreRevision;
                    this.RegistreRevisionMapper.SetDefault(registreRevision);
                    ecritureToReverse.Write();
                }

                throw;
            }
        }

    }
}
