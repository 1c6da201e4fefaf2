/*
 * Validates and completes a batch of revision-register entries before insertion. Check first runs
 * the holder's start-date and end-date checkers, then Initialize fills defaults in place on each
 * entry. For a non-empty batch it then rejects two entries on one IdEcriture, requires every
 * referenced Ecriture to exist and rejects Ecritures that already carry an entry. Because
 * Initialize changes the passed objects, callers see the completed values after Check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class RegistreRevisionInsertionChecker : AbstractHelperHolderable, IRegistreRevisionInsertionChecker
    {
        public RegistreRevisionInsertionChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Check(IEnumerable<RegistreRevision> registreRevisionCollection)
        {
            if (registreRevisionCollection == null)
                throw new ArgumentNullException(nameof(registreRevisionCollection));

            // These checkers see Debut and Fin before Initialize truncates them to the date.
            HelperHolder.RegistreRevisionDateDebutChecker.Check(registreRevisionCollection);
            HelperHolder.RegistreRevisionDateFinChecker.Check(registreRevisionCollection);

            Initialize(registreRevisionCollection);

            // The collection is enumerated several times here and in Initialize, so it must yield
            // the same objects each time for the defaults set there to reach the later checks.
            var idEcritureEnumerable = registreRevisionCollection.Select(o => o.IdEcriture);
            // An empty batch passes without any Ecriture lookup.
            if (idEcritureEnumerable.Count() > 0)
            {
                CheckNotManyRegistreRevisionByIdEcriture(idEcritureEnumerable);
                var idEcritureDistinctCollection = idEcritureEnumerable.Distinct();
                HelperHolder.EcritureLightDataReader.GetEcritureLightCollectionThrowExceptionIfNotExists(idEcritureDistinctCollection);
                HelperHolder.PresenceRegistreRevisionOnEcritureComptableInsertionChecker.CheckThrowExceptionIfAlreadyExists(idEcritureDistinctCollection);
            }
        }

        public void Initialize(IEnumerable<RegistreRevision> registreRevisionCollection)
        {
            // The same user name is the default for both the reviewer and the controller.
            var createurName = Context.MaestriaDefaultUserName;

            foreach (var registreRevision in registreRevisionCollection)
            {
                CheckOrInitializeReviseur(registreRevision, createurName);
                CheckOrInitializeControleur(registreRevision, createurName);

                CheckOrInitializeDateControle(registreRevision);
                CheckOrInitializeDateRevision(registreRevision);

                CheckOrInitializeCommentaire(registreRevision);

                registreRevision.Debut = registreRevision.Debut.Date;
                registreRevision.Fin = registreRevision.Fin.Date;
            }
        }

        private static void CheckNotManyRegistreRevisionByIdEcriture(IEnumerable<int> NotCleaned)
        {
            // Counts entries per IdEcriture and keeps the counts above 1: ids [5, 7, 5] give (5,
            // 2), which puts "[IdEcriture:5, Nb RegistreRevision=2)" in the message.
            var groupCount = NotCleaned.GroupBy(o => o, (key, g) => new Tuple<int, int>(key, g.Count()))
                .Where(o => o.Item2 > 1);
            if (groupCount.Any())
            {
                var concattedResult = string.Join(", ", groupCount.Select(o => $"[{"IdEcriture"}:{o.Item1}, Nb {nameof(RegistreRevision)}={o.Item2})"));
                throw new ArgumentException("Il n'est pas possible d'affecter plusieurs " + nameof(RegistreRevision) +
                    " sur la même Ecriture ! [" + concattedResult + "]");

            }
        }

        private void CheckOrInitializeReviseur(RegistreRevision registreRevision, string createurName)
        {
            // Null or empty names are replaced; a whitespace-only name is kept.
            if (string.IsNullOrEmpty(registreRevision.Reviseur))
            {
                registreRevision.Reviseur = createurName;
            }
        }

        private void CheckOrInitializeControleur(RegistreRevision registreRevision, string createurName)
        {
            if (string.IsNullOrEmpty(registreRevision.Controleur))
            {
                registreRevision.Controleur = createurName;
            }
        }

        private void CheckOrInitializeDateControle(RegistreRevision registreRevision)
        {
            // Dates earlier than MinDateValue are raised to it; others keep their day with the
            // time removed.
            if (registreRevision.DateControle < MinDateValue)
                registreRevision.DateControle = MinDateValue.Date;
            else
                registreRevision.DateControle = registreRevision.DateControle.Date;
        }

        private void CheckOrInitializeDateRevision(RegistreRevision registreRevision)
        {
            if (registreRevision.DateRevision < MinDateValue)
                registreRevision.DateRevision = MinDateValue.Date;
            else
                registreRevision.DateRevision = registreRevision.DateRevision.Date;
        }

        private void CheckOrInitializeCommentaire(RegistreRevision registreRevision)
        {
            // Null becomes an empty string; any existing text, even empty, is kept as is.
            if (registreRevision.Commentaire == null)
                registreRevision.Commentaire = string.Empty;
        }
    }
}
