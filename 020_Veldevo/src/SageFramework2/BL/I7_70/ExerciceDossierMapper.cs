/*
 * Reads the five fiscal-year slots of the Sage file settings from the first row of P_DOSSIER, each
 * slot stored as a start, end and archive date column triple numbered 01 to 05. GetQuery builds
 * the SELECT with the context's schema prefix, and CompletePeriodeListFromTopDataRow passes each
 * triple to the inherited helper together with the shared result list.
 */
using SageFramework2.BL.AbstractMappers;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System.Collections.Generic;
using System.Data;

namespace SageFramework2.BL.I7_70
{
    internal class ExerciceDossierMapper : AbstractExerciceDossierMapper, IExerciceDossierMapper
    {
        public ExerciceDossierMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// TOP 1 reads a single row. The column list must stay in step with the names used in
        /// CompletePeriodeListFromTopDataRow, because those names index the DataRow.
        /// </summary>
        protected override string GetQuery()
        {
            var result = "\r\n"
                + "SELECT TOP 1\r\n"
                + "    D_DebutExo01,\r\n"
                + "    D_FinExo01,\r\n"
                + "    D_Archivage01,\r\n"
                + "    D_DebutExo02,\r\n"
                + "    D_FinExo02,\r\n"
                + "    D_Archivage02,\r\n"
                + "    D_DebutExo03,\r\n"
                + "    D_FinExo03,\r\n"
                + "    D_Archivage03,\r\n"
                + "    D_DebutExo04,\r\n"
                + "    D_FinExo04,\r\n"
                + "    D_Archivage04,\r\n"
                + "    D_DebutExo05,\r\n"
                + "    D_FinExo05,\r\n"
                + "    D_Archivage05\r\n"
                + $"FROM\r\n    {Context.SchemaPrefix}P_DOSSIER";

            return result;
        }

        /// <summary>
        /// Slots are passed in order 01 to 05, so the periods reach the list in slot order. The in
        /// modifier fixes the list reference, but the helper can still add to the list.
        /// </summary>
        protected override void CompletePeriodeListFromTopDataRow(DataRow row, in List<Periode> exercices)
        {
            CreatePeriodeAndAddToResult(row, "D_DebutExo01", "D_FinExo01", "D_Archivage01", in exercices);
            CreatePeriodeAndAddToResult(row, "D_DebutExo02", "D_FinExo02", "D_Archivage02", in exercices);
            CreatePeriodeAndAddToResult(row, "D_DebutExo03", "D_FinExo03", "D_Archivage03", in exercices);
            CreatePeriodeAndAddToResult(row, "D_DebutExo04", "D_FinExo04", "D_Archivage04", in exercices);
            CreatePeriodeAndAddToResult(row, "D_DebutExo05", "D_FinExo05", "D_Archivage05", in exercices);
        }
    }
}
