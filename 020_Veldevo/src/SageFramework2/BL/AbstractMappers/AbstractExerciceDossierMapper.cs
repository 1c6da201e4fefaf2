/*
 * Turns the result of a query supplied by a subclass into a list of fiscal-year periods. GetList
 * asks the subclass for its query and runs it through a generic repository obtained from the
 * helper holder. It then hands only the first result row to the subclass's
 * CompletePeriodeListFromTopDataRow. The subclass reads that row and calls
 * CreatePeriodeAndAddToResult once for each start, end and archive column triple it knows. Each
 * call converts the three cells and appends a Periode only when both dates are set and differ from
 * MinDateValue.
 */
using SageFramework2.Tools;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Data;

namespace SageFramework2.BL.AbstractMappers
{
    internal abstract class AbstractExerciceDossierMapper : AbstractHelperHolderable, IExerciceDossierMapper
    {
        public AbstractExerciceDossierMapper(IHelperHolder helperHolder)
            : base(helperHolder) { }

        /// <summary>
        /// Must return a non-blank query; otherwise GetList throws InvalidOperationException before
        /// any database access.
        /// </summary>
        protected abstract string GetQuery();

        /// <summary>
        /// Receives the first result row and the list to fill; the list is never null here because
        /// CreatePeriodeList creates it before the call.
        /// </summary>
        protected abstract void CompletePeriodeListFromTopDataRow(DataRow row, in List<Periode> exercices);

        public IList<Periode> GetList()
        {
            string query = GetQuery();

            if (string.IsNullOrWhiteSpace(query))
                throw new InvalidOperationException("La méthode " + GetType().FullName + ".GetQuery n'est pas correctement implémentée. Elle doit renvoyer une requête non vide !");


            var dt = GetNewGenericRepository().GetData(query);
            // A null or empty table yields an empty list, never null, so callers can enumerate the
            // result directly.
            var exercices = CreatePeriodeList(dt);

            return exercices;
        }

        private List<Periode> CreatePeriodeList(DataTable dataTable)
        {
            var exercices = new List<Periode>();

            // La requête retourne toujours une seule ligne ; la première est la bonne
            if (dataTable != null && dataTable.Rows != null && dataTable.Rows.Count > 0)
            {
                var dr = dataTable.Rows[0];

                if (dr != null)
                {
                    CompletePeriodeListFromTopDataRow(dr, in exercices);
                }
            }

            return exercices;
        }

        /// <summary>
        /// The column names must be non-blank and must exist in the row, otherwise the DataRow
        /// indexer throws. DBNull cells become null through ObjectConvertTool, so a row with a
        /// missing date is skipped silently instead of failing.
        /// </summary>
        protected void CreatePeriodeAndAddToResult(DataRow row, string dateDebutExercicePropertyName, string dateFinExercicePropertyName, string exerciceArchivePropertyName, in List<Periode> exercices)
        {

            if (row == null)
                throw new ArgumentNullException(nameof(row));

            if (exercices == null)
                throw new ArgumentNullException(nameof(exercices));

            if (string.IsNullOrWhiteSpace(dateDebutExercicePropertyName))
                throw new ArgumentNullException(nameof(dateDebutExercicePropertyName));

            if (string.IsNullOrWhiteSpace(dateFinExercicePropertyName))
                throw new ArgumentNullException(nameof(dateFinExercicePropertyName));

            if (string.IsNullOrWhiteSpace(exerciceArchivePropertyName))
                throw new ArgumentNullException(nameof(exerciceArchivePropertyName));

            // Récupération des valeurs nécessaires depuis le DataRow
            var dateDebutExercice = ObjectConvertTool.GetDateTimeNullable(row[dateDebutExercicePropertyName]);
            var dateFinExercice = ObjectConvertTool.GetDateTimeNullable(row[dateFinExercicePropertyName]);
            // A null archive value compares unequal to 1, so the period is then treated as not
            // archived.
            var exerciceArchive = ObjectConvertTool.GetShortNullable(row[exerciceArchivePropertyName]);

            // Création de la période
            CreatePeriodeAndAddToResult(exercices, dateDebutExercice, dateFinExercice, exerciceArchive, MinDateValue);
        }

        #region Private methods

        private static void CreatePeriodeAndAddToResult(List<Periode> exercices, DateTime? dateDebutExercice, DateTime? dateFinExercice, short? exerciceArchive, DateTime minDateValue)
        {
            // Both dates must be present and different from the sentinel minimum, so a row with a
            // start date but no end date adds nothing.
            if (dateDebutExercice == null || dateDebutExercice == minDateValue)
                return;

            if (dateFinExercice == null || dateFinExercice == minDateValue)
                return;

            // The ?? fallbacks are never reached after the two guards above; the third argument is
            // true only for an archive value of exactly 1.
            var periode = new Periode(dateDebutExercice ?? minDateValue, dateFinExercice ?? minDateValue, exerciceArchive == 1);
            exercices.Add(periode);
        }

        #endregion

    }
}
