/*
 * Supplies the 100C V12 query and row reader for AbstractExerciceDossierMapper. One row of
 * P_DOSSIER holds ten exercice slots, each made of a start, an end and an archive date column.
 * Each slot is handed to the base helper CreatePeriodeAndAddToResult to become a Periode.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Data;
using SageFramework2.BL.AbstractMappers;

namespace SageFramework2.BL._100C_V12
{
    // ReSharper disable once UnusedType.Global
    internal class ExerciceDossierMapper : AbstractExerciceDossierMapper
    {
        public ExerciceDossierMapper(SageFramework.Common.Interfaces.IHelperHolder helperHolder) : base(helperHolder)
        {

        }

        /// <summary>
        /// TOP 1 without ORDER BY reads whichever row the server returns first, and SchemaPrefix is
        /// put in front of the table name. The column names here must match the ones read in
        /// CompletePeriodeListFromTopDataRow.
        /// </summary>
        protected override string GetQuery()
        {
            return @"
SELECT TOP 1
    D_DebutExo01,
    D_FinExo01,
    D_Archivage01,
    D_DebutExo02,
    D_FinExo02,
    D_Archivage02,
    D_DebutExo03,
    D_FinExo03,
    D_Archivage03,
    D_DebutExo04,
    D_FinExo04,
    D_Archivage04,
    D_DebutExo05,
    D_FinExo05,
    D_Archivage05,
    D_DebutExo06,
    D_FinExo06,
    D_Archivage06,
    D_DebutExo07,
    D_FinExo07,
    D_Archivage07,
    D_DebutExo08,
    D_FinExo08,
    D_Archivage08,
    D_DebutExo09,
    D_FinExo09,
    D_Archivage09,
    D_DebutExo10,
    D_FinExo10,
    D_Archivage10
FROM
    " + Context.SchemaPrefix + "P_DOSSIER";
        }

        /// <summary>
        /// Slots are processed in order from 01 to 10. The list is passed with in, which stops the
        /// reference from being reassigned but still lets the helper add items to it.
        /// </summary>
        protected override void CompletePeriodeListFromTopDataRow(DataRow row, in List<Periode> exercices)
        {
            CreatePeriodeAndAddToResult(row, @"D_DebutExo01", @"D_FinExo01", @"D_Archivage01", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo02", @"D_FinExo02", @"D_Archivage02", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo03", @"D_FinExo03", @"D_Archivage03", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo04", @"D_FinExo04", @"D_Archivage04", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo05", @"D_FinExo05", @"D_Archivage05", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo06", @"D_FinExo06", @"D_Archivage06", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo07", @"D_FinExo07", @"D_Archivage07", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo08", @"D_FinExo08", @"D_Archivage08", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo09", @"D_FinExo09", @"D_Archivage09", in exercices);
            CreatePeriodeAndAddToResult(row, @"D_DebutExo10", @"D_FinExo10", @"D_Archivage10", in exercices);
        }
    }
}
