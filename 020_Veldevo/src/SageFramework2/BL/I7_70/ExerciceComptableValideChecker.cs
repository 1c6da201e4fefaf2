/*
 * Checks that every entry date falls within an accounting period and that none of those periods is
 * closed. Check reads the periods from ExistenceChecker.GetPeriodes and splits the distinct entry
 * dates into dates with no period and covered dates. It maps the covered dates to the periods
 * containing them. Both kinds of error are gathered into a single ApplicationException.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class ExerciceComptableValideChecker : AbstractHelperHolderable, IExerciceComptableValideChecker
    {
        public ExerciceComptableValideChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Check(IEnumerable<Ecriture> ecrituresPieceCollection)
        {
            if (ecrituresPieceCollection == null)
            {
                throw new ArgumentNullException(nameof(ecrituresPieceCollection));
            }

            IEnumerable<Periode> periodeDossierCollection = HelperHolder.ExistenceChecker.GetPeriodes();
            // Only the date part is kept, so several entries on the same day are checked once.
            IEnumerable<DateTime> distinctJMDateCollection = ecrituresPieceCollection.Select(o => o.DateEcriture.Date)
                .Distinct();
            IEnumerable<DateTime> dateEcritureOutOfPeriodCollection =
                distinctJMDateCollection.Where(d => !IsTimeInGivenPeriods(d, periodeDossierCollection));

            var closedPeriods = new List<Periode>();
            var coveredDatesInPeriods = new List<DateTime>(distinctJMDateCollection.Except(dateEcritureOutOfPeriodCollection)
                .OrderBy(o => o)
                .ToList());

            // Each pass takes the earliest remaining date, adds its period and removes every date
            // inside that period, so each touched period is added once. With yearly periods, a
            // date in March of one year plus dates in May and June of the next year take two
            // passes. The loop ends because the chosen date lies in its own period and is removed
            // with the others.
            while (coveredDatesInPeriods.Any())
            {
                DateTime dateToCover = coveredDatesInPeriods.First();
                Periode periode = GetPeriodeContenantDate(dateToCover, periodeDossierCollection);
                closedPeriods.Add(periode);
                coveredDatesInPeriods.RemoveAll(o => periode.Debut <= o && o <= periode.Fin);
            }

            IEnumerable<Periode> closedPeriodes = closedPeriods.Where(o => o.EstCloturee);

            var errors = new List<string>();
            if (dateEcritureOutOfPeriodCollection.Any())
            {
                IEnumerable<string> outOftPeriodCollectionMessages = dateEcritureOutOfPeriodCollection.Select(o =>
                    "'" + o + "'");
                errors.Add("Il n'existe pas d'exercice comptable pour les dates suivantes [" +
                           string.Join(", ", outOftPeriodCollectionMessages) + "]!");
            }

            if (closedPeriodes.Any())
            {
                IEnumerable<string> closedPeriodCollectionMessages = closedPeriodes.Select(o =>
                    "'" + o.Debut + "' -> '" + o.Fin + "'");
                errors.Add("Les exercices comptables suivants sont cloturés [" +
                           string.Join(", ", closedPeriodCollectionMessages) + "] !");
            }

            if (errors.Any())
            {
                throw new ApplicationException(string.Join(" ", errors));
            }
        }

        static bool IsTimeInGivenPeriods(DateTime date, IEnumerable<Periode> periodeCollection)
        {
            // A null period collection puts every date out of period, so the covering loop above
            // gets no dates at all.
            if (periodeCollection == null)
                return false;

            return periodeCollection.Any(p => p.Debut <= date && date <= p.Fin);
        }

        static Periode GetPeriodeContenantDate(DateTime date, IEnumerable<Periode> periodeCollection)
        {
            return periodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
        }
    }
}
