/*
 * Converts between rows of the P_NATURE table and P_NATURE objects for the SageRepositoryV1 base
 * class whose methods it overrides. GetObjectFromDataRow reads 121 columns by name into a new
 * object and turns DBNull into null. It keeps IsInitializing raised for the whole copy.
 * GetSqlParameter works the other way, one column at a time: it returns a typed SqlParameter that
 * carries DBNull when the property is null, or returns null for an unknown field name. The columns
 * form ten numbered groups of twelve plus cbIndice. Both methods use the same names and types, so
 * a row that is read and written back keeps its values and its NULLs.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// The class declares no fields, and each override works only from its arguments, so one
    /// instance can map any number of rows. The type argument P_NATURE is the object that
    /// GetObjectFromDataRow builds and that GetSqlParameter reads from. Because the class is
    /// internal, only code in this assembly can create it directly.
    /// </summary>
    internal class P_NATURERepository : SageRepositoryV1<P_NATURE>
    {
        /// <summary>
        /// Passes the context to the base constructor unchanged. This class keeps no copy of the
        /// context and never reads it itself.
        /// </summary>
        public P_NATURERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the same literal on every call, spelled like the DTO class. Every column name
        /// read or matched below belongs to the table of that name.
        /// </summary>
        public override string GetTableName()
        {
            return "P_NATURE";
        }

        /// <summary>
        /// Builds one object from one row. The row's table must contain all 121 columns named
        /// below, because the DataRow string indexer throws ArgumentException for a name it does
        /// not have. The row must also not be deleted, since reading a deleted row throws as well.
        /// Strings and shorts are copied as they are, with no trimming, no defaults and no range
        /// checks.
        /// </summary>
        public override P_NATURE GetObjectFromDataRow(DataRow dataRow)
        {
            // A new object is created for each row, so objects returned for different rows never
            // share instance state. Changing one object touches neither another object nor the
            // DataRow.
            P_NATURE p_nature = new P_NATURE();

            // The flag is raised before the first property is set and lowered only after the last
            // one, so every assignment below runs with the flag on. If any read throws, the method
            // exits without returning the object, so no caller ever receives one with the flag
            // still true.
            p_nature.IsInitializing = true;
            // Each cell is compared with DBNull.Value before the cast, because casting DBNull to
            // string or short? throws InvalidCastException. A SQL NULL therefore becomes null. An
            // empty string is not DBNull, so a cell holding '' yields '' and not null.
            p_nature.N_Nature01N_Debut = dataRow["N_Nature01N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature01N_Debut"] : null;
            p_nature.N_Nature01N_Fin = dataRow["N_Nature01N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature01N_Fin"] : null;
            // The short? cast unboxes, and unboxing needs the cell to hold exactly a boxed Int16,
            // which is what a smallint column delivers. A column that arrives as int or any other
            // type throws InvalidCastException here. Example: a cell holding 3 gives 3, and a cell
            // holding 0 gives 0, not null, so zero and NULL stay distinct.
            p_nature.N_Nature01CG_Regroup = dataRow["N_Nature01CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_Regroup"] : null;
            p_nature.N_Nature01CG_Analytique = dataRow["N_Nature01CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_Analytique"] : null;
            // Each line reads its cell twice, once for the DBNull test and once for the cast. Both
            // reads come from the same row with nothing changing it in between, so they see the
            // same value.
            p_nature.N_Nature01CG_Echeance = dataRow["N_Nature01CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_Echeance"] : null;
            p_nature.N_Nature01CG_Quantite = dataRow["N_Nature01CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_Quantite"] : null;
            p_nature.N_Nature01CG_Devise = dataRow["N_Nature01CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_Devise"] : null;
            // Unlike N_Debut and N_Fin, this N_ column is read as a short. The prefix alone does
            // not tell a column's type; the cast written on each line decides it, and that cast
            // must match the column's actual type.
            p_nature.N_Nature01N_Devise = dataRow["N_Nature01N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature01N_Devise"] : null;
            p_nature.N_Nature01CG_Lettrage = dataRow["N_Nature01CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_Lettrage"] : null;
            p_nature.N_Nature01CG_Tiers = dataRow["N_Nature01CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_Tiers"] : null;
            p_nature.N_Nature01CG_Report = dataRow["N_Nature01CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_Report"] : null;
            // This is the twelfth and last column of group 01, and the next line starts group 02
            // with the same twelve suffixes. A column added to one group in the table is not
            // picked up for the other groups unless each gets its own line here.
            p_nature.N_Nature01CG_ReportAnal = dataRow["N_Nature01CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature01CG_ReportAnal"] : null;
            // Group 02 repeats group 01's twelve columns in the same order: N_Debut and N_Fin as
            // strings, then ten short values. Only the two-digit number in each name changes. A
            // renamed column must be changed both here and in the matching case of
            // GetSqlParameter, or the two methods stop agreeing on that name.
            p_nature.N_Nature02N_Debut = dataRow["N_Nature02N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature02N_Debut"] : null;
            p_nature.N_Nature02N_Fin = dataRow["N_Nature02N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature02N_Fin"] : null;
            p_nature.N_Nature02CG_Regroup = dataRow["N_Nature02CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_Regroup"] : null;
            p_nature.N_Nature02CG_Analytique = dataRow["N_Nature02CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_Analytique"] : null;
            p_nature.N_Nature02CG_Echeance = dataRow["N_Nature02CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_Echeance"] : null;
            p_nature.N_Nature02CG_Quantite = dataRow["N_Nature02CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_Quantite"] : null;
            p_nature.N_Nature02CG_Devise = dataRow["N_Nature02CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_Devise"] : null;
            p_nature.N_Nature02N_Devise = dataRow["N_Nature02N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature02N_Devise"] : null;
            p_nature.N_Nature02CG_Lettrage = dataRow["N_Nature02CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_Lettrage"] : null;
            p_nature.N_Nature02CG_Tiers = dataRow["N_Nature02CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_Tiers"] : null;
            p_nature.N_Nature02CG_Report = dataRow["N_Nature02CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_Report"] : null;
            p_nature.N_Nature02CG_ReportAnal = dataRow["N_Nature02CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature02CG_ReportAnal"] : null;
            // Negative smallint values pass through unchanged, so a cell holding -1 gives -1. The
            // full short range, -32768 to 32767, fits the property type, so nothing read here can
            // be clipped or overflow.
            p_nature.N_Nature03N_Debut = dataRow["N_Nature03N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature03N_Debut"] : null;
            p_nature.N_Nature03N_Fin = dataRow["N_Nature03N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature03N_Fin"] : null;
            p_nature.N_Nature03CG_Regroup = dataRow["N_Nature03CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_Regroup"] : null;
            p_nature.N_Nature03CG_Analytique = dataRow["N_Nature03CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_Analytique"] : null;
            p_nature.N_Nature03CG_Echeance = dataRow["N_Nature03CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_Echeance"] : null;
            p_nature.N_Nature03CG_Quantite = dataRow["N_Nature03CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_Quantite"] : null;
            p_nature.N_Nature03CG_Devise = dataRow["N_Nature03CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_Devise"] : null;
            p_nature.N_Nature03N_Devise = dataRow["N_Nature03N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature03N_Devise"] : null;
            p_nature.N_Nature03CG_Lettrage = dataRow["N_Nature03CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_Lettrage"] : null;
            p_nature.N_Nature03CG_Tiers = dataRow["N_Nature03CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_Tiers"] : null;
            p_nature.N_Nature03CG_Report = dataRow["N_Nature03CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_Report"] : null;
            p_nature.N_Nature03CG_ReportAnal = dataRow["N_Nature03CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature03CG_ReportAnal"] : null;
            // The assignments do not depend on one another, so their order inside the block has no
            // effect on the result. What matters is only that all of them stay between the raising
            // and the lowering of IsInitializing.
            p_nature.N_Nature04N_Debut = dataRow["N_Nature04N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature04N_Debut"] : null;
            p_nature.N_Nature04N_Fin = dataRow["N_Nature04N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature04N_Fin"] : null;
            p_nature.N_Nature04CG_Regroup = dataRow["N_Nature04CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_Regroup"] : null;
            p_nature.N_Nature04CG_Analytique = dataRow["N_Nature04CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_Analytique"] : null;
            p_nature.N_Nature04CG_Echeance = dataRow["N_Nature04CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_Echeance"] : null;
            p_nature.N_Nature04CG_Quantite = dataRow["N_Nature04CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_Quantite"] : null;
            p_nature.N_Nature04CG_Devise = dataRow["N_Nature04CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_Devise"] : null;
            p_nature.N_Nature04N_Devise = dataRow["N_Nature04N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature04N_Devise"] : null;
            p_nature.N_Nature04CG_Lettrage = dataRow["N_Nature04CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_Lettrage"] : null;
            p_nature.N_Nature04CG_Tiers = dataRow["N_Nature04CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_Tiers"] : null;
            p_nature.N_Nature04CG_Report = dataRow["N_Nature04CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_Report"] : null;
            p_nature.N_Nature04CG_ReportAnal = dataRow["N_Nature04CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature04CG_ReportAnal"] : null;
            // Example: a row whose N_Nature05N_Debut cell holds 'A1' and whose N_Nature05N_Fin
            // cell is NULL gives 'A1' and null. The string cast does not copy, so the property
            // refers to the same immutable string object that the DataRow holds.
            p_nature.N_Nature05N_Debut = dataRow["N_Nature05N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature05N_Debut"] : null;
            p_nature.N_Nature05N_Fin = dataRow["N_Nature05N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature05N_Fin"] : null;
            p_nature.N_Nature05CG_Regroup = dataRow["N_Nature05CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_Regroup"] : null;
            p_nature.N_Nature05CG_Analytique = dataRow["N_Nature05CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_Analytique"] : null;
            p_nature.N_Nature05CG_Echeance = dataRow["N_Nature05CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_Echeance"] : null;
            p_nature.N_Nature05CG_Quantite = dataRow["N_Nature05CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_Quantite"] : null;
            p_nature.N_Nature05CG_Devise = dataRow["N_Nature05CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_Devise"] : null;
            p_nature.N_Nature05N_Devise = dataRow["N_Nature05N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature05N_Devise"] : null;
            p_nature.N_Nature05CG_Lettrage = dataRow["N_Nature05CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_Lettrage"] : null;
            p_nature.N_Nature05CG_Tiers = dataRow["N_Nature05CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_Tiers"] : null;
            p_nature.N_Nature05CG_Report = dataRow["N_Nature05CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_Report"] : null;
            p_nature.N_Nature05CG_ReportAnal = dataRow["N_Nature05CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature05CG_ReportAnal"] : null;
            // Every property set here has a case of the same name in GetSqlParameter. The SQL
            // types used there, VarChar for N_Debut and N_Fin and SmallInt for the rest, line up
            // with the string and short? casts used here.
            p_nature.N_Nature06N_Debut = dataRow["N_Nature06N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature06N_Debut"] : null;
            p_nature.N_Nature06N_Fin = dataRow["N_Nature06N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature06N_Fin"] : null;
            p_nature.N_Nature06CG_Regroup = dataRow["N_Nature06CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_Regroup"] : null;
            p_nature.N_Nature06CG_Analytique = dataRow["N_Nature06CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_Analytique"] : null;
            p_nature.N_Nature06CG_Echeance = dataRow["N_Nature06CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_Echeance"] : null;
            p_nature.N_Nature06CG_Quantite = dataRow["N_Nature06CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_Quantite"] : null;
            p_nature.N_Nature06CG_Devise = dataRow["N_Nature06CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_Devise"] : null;
            p_nature.N_Nature06N_Devise = dataRow["N_Nature06N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature06N_Devise"] : null;
            p_nature.N_Nature06CG_Lettrage = dataRow["N_Nature06CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_Lettrage"] : null;
            p_nature.N_Nature06CG_Tiers = dataRow["N_Nature06CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_Tiers"] : null;
            p_nature.N_Nature06CG_Report = dataRow["N_Nature06CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_Report"] : null;
            p_nature.N_Nature06CG_ReportAnal = dataRow["N_Nature06CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature06CG_ReportAnal"] : null;
            // Cells are found by column name, not by position. The order of columns in the query
            // that filled the table therefore does not matter, and extra columns in the row are
            // ignored.
            p_nature.N_Nature07N_Debut = dataRow["N_Nature07N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature07N_Debut"] : null;
            p_nature.N_Nature07N_Fin = dataRow["N_Nature07N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature07N_Fin"] : null;
            p_nature.N_Nature07CG_Regroup = dataRow["N_Nature07CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_Regroup"] : null;
            p_nature.N_Nature07CG_Analytique = dataRow["N_Nature07CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_Analytique"] : null;
            p_nature.N_Nature07CG_Echeance = dataRow["N_Nature07CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_Echeance"] : null;
            p_nature.N_Nature07CG_Quantite = dataRow["N_Nature07CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_Quantite"] : null;
            p_nature.N_Nature07CG_Devise = dataRow["N_Nature07CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_Devise"] : null;
            p_nature.N_Nature07N_Devise = dataRow["N_Nature07N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature07N_Devise"] : null;
            p_nature.N_Nature07CG_Lettrage = dataRow["N_Nature07CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_Lettrage"] : null;
            p_nature.N_Nature07CG_Tiers = dataRow["N_Nature07CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_Tiers"] : null;
            p_nature.N_Nature07CG_Report = dataRow["N_Nature07CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_Report"] : null;
            p_nature.N_Nature07CG_ReportAnal = dataRow["N_Nature07CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature07CG_ReportAnal"] : null;
            // A row whose twelve cells in this group are all NULL leaves all twelve properties
            // null. No defaults are filled in, so a caller sees exactly which cells were empty.
            p_nature.N_Nature08N_Debut = dataRow["N_Nature08N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature08N_Debut"] : null;
            p_nature.N_Nature08N_Fin = dataRow["N_Nature08N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature08N_Fin"] : null;
            p_nature.N_Nature08CG_Regroup = dataRow["N_Nature08CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_Regroup"] : null;
            p_nature.N_Nature08CG_Analytique = dataRow["N_Nature08CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_Analytique"] : null;
            p_nature.N_Nature08CG_Echeance = dataRow["N_Nature08CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_Echeance"] : null;
            p_nature.N_Nature08CG_Quantite = dataRow["N_Nature08CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_Quantite"] : null;
            p_nature.N_Nature08CG_Devise = dataRow["N_Nature08CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_Devise"] : null;
            p_nature.N_Nature08N_Devise = dataRow["N_Nature08N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature08N_Devise"] : null;
            p_nature.N_Nature08CG_Lettrage = dataRow["N_Nature08CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_Lettrage"] : null;
            p_nature.N_Nature08CG_Tiers = dataRow["N_Nature08CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_Tiers"] : null;
            p_nature.N_Nature08CG_Report = dataRow["N_Nature08CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_Report"] : null;
            p_nature.N_Nature08CG_ReportAnal = dataRow["N_Nature08CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature08CG_ReportAnal"] : null;
            // No check links one column to another. N_Debut is not compared with N_Fin, and no
            // short value is tested against a range or a list, so the object gets whatever the
            // table holds.
            p_nature.N_Nature09N_Debut = dataRow["N_Nature09N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature09N_Debut"] : null;
            p_nature.N_Nature09N_Fin = dataRow["N_Nature09N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature09N_Fin"] : null;
            p_nature.N_Nature09CG_Regroup = dataRow["N_Nature09CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_Regroup"] : null;
            p_nature.N_Nature09CG_Analytique = dataRow["N_Nature09CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_Analytique"] : null;
            p_nature.N_Nature09CG_Echeance = dataRow["N_Nature09CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_Echeance"] : null;
            p_nature.N_Nature09CG_Quantite = dataRow["N_Nature09CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_Quantite"] : null;
            p_nature.N_Nature09CG_Devise = dataRow["N_Nature09CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_Devise"] : null;
            p_nature.N_Nature09N_Devise = dataRow["N_Nature09N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature09N_Devise"] : null;
            p_nature.N_Nature09CG_Lettrage = dataRow["N_Nature09CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_Lettrage"] : null;
            p_nature.N_Nature09CG_Tiers = dataRow["N_Nature09CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_Tiers"] : null;
            p_nature.N_Nature09CG_Report = dataRow["N_Nature09CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_Report"] : null;
            p_nature.N_Nature09CG_ReportAnal = dataRow["N_Nature09CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature09CG_ReportAnal"] : null;
            // This is the last numbered group. The ten groups make 120 columns, and cbIndice below
            // brings the count read to 121, the same count as the cases in GetSqlParameter.
            p_nature.N_Nature10N_Debut = dataRow["N_Nature10N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature10N_Debut"] : null;
            p_nature.N_Nature10N_Fin = dataRow["N_Nature10N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature10N_Fin"] : null;
            p_nature.N_Nature10CG_Regroup = dataRow["N_Nature10CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_Regroup"] : null;
            p_nature.N_Nature10CG_Analytique = dataRow["N_Nature10CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_Analytique"] : null;
            p_nature.N_Nature10CG_Echeance = dataRow["N_Nature10CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_Echeance"] : null;
            p_nature.N_Nature10CG_Quantite = dataRow["N_Nature10CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_Quantite"] : null;
            p_nature.N_Nature10CG_Devise = dataRow["N_Nature10CG_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_Devise"] : null;
            p_nature.N_Nature10N_Devise = dataRow["N_Nature10N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Nature10N_Devise"] : null;
            p_nature.N_Nature10CG_Lettrage = dataRow["N_Nature10CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_Lettrage"] : null;
            p_nature.N_Nature10CG_Tiers = dataRow["N_Nature10CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_Tiers"] : null;
            p_nature.N_Nature10CG_Report = dataRow["N_Nature10CG_Report"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_Report"] : null;
            p_nature.N_Nature10CG_ReportAnal = dataRow["N_Nature10CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["N_Nature10CG_ReportAnal"] : null;
            // cbIndice follows the same NULL rule and Int16 requirement as the group columns. It
            // sits outside the numbering, so it is read once per row.
            p_nature.cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null;

            // The flag is lowered only after every column is copied. This line and the raise above
            // must stay paired around all assignments, so that no property is set outside the
            // flagged span.
            p_nature.IsInitializing = false;

            // The object keeps no reference to the DataRow itself, only the values copied out of
            // it. The row or its table can therefore be discarded or refilled once this method
            // returns.
            return p_nature;
        }
        /// <summary>
        /// Builds a parameter for the one column named by fieldName, taking its value from item.
        /// The name decides both the SQL type and the property that is read. A null property
        /// becomes DBNull.Value, so the database receives NULL. An unmatched name gives null rather
        /// than an exception. Each call returns a new object, so a command with several columns
        /// needs one call per column.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_NATURE item)
        {
            // A fresh SqlParameter is created for each call, so two calls with the same field name
            // give two independent objects. An ADO.NET parameter can belong to only one parameter
            // collection at a time, so a single object could not be shared between commands
            // anyway.
            SqlParameter parameter = new SqlParameter();
            // The name is set before the switch, so it is computed even for a field name that
            // later falls to default, where the object is dropped. It consists of '@', the SQL
            // Server parameter marker, followed by what TextHelper.RemoveDiacritics returns for
            // fieldName. SQL text must use that same form of the name.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // The switch compares with exact, case-sensitive string equality, so
            // 'n_nature01n_debut', or a name with a trailing space, falls to default. A known name
            // reads from item, so a null item throws NullReferenceException there. For an unknown
            // name, item is never touched and null comes back.
            switch (fieldName)
            {
                // The case labels are identical to the column names read in GetObjectFromDataRow:
                // there are 121 of them, in the same order as the reads. Each case sets SqlDbType
                // first and then Value.
                case "N_Nature01N_Debut":
                    // VarChar is SQL Server's non-Unicode variable-length character type. Because
                    // SqlDbType is set explicitly, the type is not inferred from Value, so even a
                    // DBNull value goes out typed as VarChar. No Size is set here.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Strings are tested for null, not for emptiness. Null becomes DBNull.Value
                    // and so SQL NULL, while '' is sent as an empty VarChar. This mirrors the read
                    // side, where DBNull became null and '' stayed ''.
                    if (item.N_Nature01N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01N_Debut;
                    // Every matched case ends in break, which leaves the switch and reaches the
                    // return of the filled parameter. Only default returns early.
                    break;

                case "N_Nature01N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature01N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01N_Fin;
                    break;

                case "N_Nature01CG_Regroup":
                    // SmallInt is SQL Server's 16-bit integer, the same width as short. Any value
                    // the property can hold, from -32768 to 32767, therefore fits the parameter
                    // without overflow.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // For nullable shorts the test is HasValue. ADO.NET treats DBNull.Value as SQL
                    // NULL, while boxing a short? with no value gives a plain null reference. The
                    // explicit DBNull branch is therefore what sends NULL.
                    if (!item.N_Nature01CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_Regroup;
                    break;

                case "N_Nature01CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_Analytique;
                    break;

                case "N_Nature01CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_Echeance;
                    break;

                case "N_Nature01CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_Quantite;
                    break;

                case "N_Nature01CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_Devise;
                    break;

                case "N_Nature01N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01N_Devise;
                    break;

                case "N_Nature01CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_Lettrage;
                    break;

                case "N_Nature01CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_Tiers;
                    break;

                case "N_Nature01CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_Report;
                    break;

                case "N_Nature01CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature01CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature01CG_ReportAnal;
                    break;

                // Group 02's cases have the same layout as group 01's: two VarChar cases, then ten
                // SmallInt cases, differing only in the group number. When
                // item.N_Nature02CG_Regroup holds 5, Value becomes a boxed short 5, because boxing
                // a short? that has a value boxes the short itself.
                case "N_Nature02N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature02N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02N_Debut;
                    break;

                case "N_Nature02N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature02N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02N_Fin;
                    break;

                case "N_Nature02CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // The value is captured when this case runs. A short is boxed as a copy, so a
                    // later change to item does not alter a parameter that was already built.
                    if (!item.N_Nature02CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_Regroup;
                    break;

                case "N_Nature02CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_Analytique;
                    break;

                case "N_Nature02CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_Echeance;
                    break;

                case "N_Nature02CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_Quantite;
                    break;

                case "N_Nature02CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_Devise;
                    break;

                case "N_Nature02N_Devise":
                    // N_Nature02N_Devise goes out as SmallInt even though it shares the N_ prefix
                    // with the two VarChar fields. Each case fixes its own type, and nothing here
                    // derives a type from the name pattern.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02N_Devise;
                    break;

                case "N_Nature02CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_Lettrage;
                    break;

                case "N_Nature02CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_Tiers;
                    break;

                case "N_Nature02CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_Report;
                    break;

                case "N_Nature02CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature02CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature02CG_ReportAnal;
                    break;

                // Example: for 'N_Nature03N_Fin' with the property null, the result is a VarChar
                // parameter whose Value is DBNull.Value. With the property set to 'Z9', its Value
                // is 'Z9'. In both cases the name comes from the step before the switch, not from
                // the case.
                case "N_Nature03N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature03N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03N_Debut;
                    break;

                case "N_Nature03N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature03N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03N_Fin;
                    break;

                case "N_Nature03CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // A value of 0 takes the else branch, because HasValue is true for 0. Only a
                    // short? with no value turns into NULL, so 0 reaches the table as 0.
                    if (!item.N_Nature03CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_Regroup;
                    break;

                case "N_Nature03CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_Analytique;
                    break;

                case "N_Nature03CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_Echeance;
                    break;

                case "N_Nature03CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_Quantite;
                    break;

                case "N_Nature03CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_Devise;
                    break;

                case "N_Nature03N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03N_Devise;
                    break;

                case "N_Nature03CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_Lettrage;
                    break;

                case "N_Nature03CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_Tiers;
                    break;

                case "N_Nature03CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_Report;
                    break;

                case "N_Nature03CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature03CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature03CG_ReportAnal;
                    break;

                // Adding a column takes both a read in GetObjectFromDataRow and a case here. A
                // column with a read but no case makes this method return null for its name. A
                // case with no read leaves the property unset after loading.
                case "N_Nature04N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature04N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04N_Debut;
                    break;

                case "N_Nature04N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature04N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04N_Fin;
                    break;

                case "N_Nature04CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_Regroup;
                    break;

                case "N_Nature04CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_Analytique;
                    break;

                case "N_Nature04CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_Echeance;
                    break;

                case "N_Nature04CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_Quantite;
                    break;

                case "N_Nature04CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_Devise;
                    break;

                case "N_Nature04N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04N_Devise;
                    break;

                case "N_Nature04CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_Lettrage;
                    break;

                case "N_Nature04CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_Tiers;
                    break;

                case "N_Nature04CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_Report;
                    break;

                case "N_Nature04CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature04CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature04CG_ReportAnal;
                    break;

                // The SQL type follows from the field name, not from the value. A NULL for a group
                // 05 short still goes out as SmallInt, and a NULL for N_Nature05N_Debut goes out
                // as VarChar.
                case "N_Nature05N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature05N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05N_Debut;
                    break;

                case "N_Nature05N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature05N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05N_Fin;
                    break;

                case "N_Nature05CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_Regroup;
                    break;

                case "N_Nature05CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_Analytique;
                    break;

                case "N_Nature05CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_Echeance;
                    break;

                case "N_Nature05CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_Quantite;
                    break;

                case "N_Nature05CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_Devise;
                    break;

                case "N_Nature05N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05N_Devise;
                    break;

                case "N_Nature05CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_Lettrage;
                    break;

                case "N_Nature05CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_Tiers;
                    break;

                case "N_Nature05CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_Report;
                    break;

                case "N_Nature05CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature05CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature05CG_ReportAnal;
                    break;

                // Negative values pass as they are: item.N_Nature06CG_Tiers equal to -2 gives a
                // SmallInt parameter whose Value is -2. Nothing here checks the sign or range of
                // any field.
                case "N_Nature06N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature06N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06N_Debut;
                    break;

                case "N_Nature06N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature06N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06N_Fin;
                    break;

                case "N_Nature06CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_Regroup;
                    break;

                case "N_Nature06CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_Analytique;
                    break;

                case "N_Nature06CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_Echeance;
                    break;

                case "N_Nature06CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_Quantite;
                    break;

                case "N_Nature06CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_Devise;
                    break;

                case "N_Nature06N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06N_Devise;
                    break;

                case "N_Nature06CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_Lettrage;
                    break;

                case "N_Nature06CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_Tiers;
                    break;

                case "N_Nature06CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_Report;
                    break;

                case "N_Nature06CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature06CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature06CG_ReportAnal;
                    break;

                // Each call handles only the one requested field. Covering a whole row takes up to
                // 121 calls, each returning its own parameter, and the order of those calls has no
                // effect on any single result.
                case "N_Nature07N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature07N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07N_Debut;
                    break;

                case "N_Nature07N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature07N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07N_Fin;
                    break;

                case "N_Nature07CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_Regroup;
                    break;

                case "N_Nature07CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_Analytique;
                    break;

                case "N_Nature07CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_Echeance;
                    break;

                case "N_Nature07CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_Quantite;
                    break;

                case "N_Nature07CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_Devise;
                    break;

                case "N_Nature07N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07N_Devise;
                    break;

                case "N_Nature07CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_Lettrage;
                    break;

                case "N_Nature07CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_Tiers;
                    break;

                case "N_Nature07CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_Report;
                    break;

                case "N_Nature07CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature07CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature07CG_ReportAnal;
                    break;

                // Strings are assigned by reference, and strings cannot change. The Value
                // therefore keeps the text that item held at call time, even if the property is
                // later given a new string.
                case "N_Nature08N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature08N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08N_Debut;
                    break;

                case "N_Nature08N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature08N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08N_Fin;
                    break;

                case "N_Nature08CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_Regroup;
                    break;

                case "N_Nature08CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_Analytique;
                    break;

                case "N_Nature08CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_Echeance;
                    break;

                case "N_Nature08CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_Quantite;
                    break;

                case "N_Nature08CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_Devise;
                    break;

                case "N_Nature08N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08N_Devise;
                    break;

                case "N_Nature08CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_Lettrage;
                    break;

                case "N_Nature08CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_Tiers;
                    break;

                case "N_Nature08CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_Report;
                    break;

                case "N_Nature08CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature08CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature08CG_ReportAnal;
                    break;

                // No Direction is set, so every parameter keeps the SqlParameter default of input.
                // Nothing here reads a value back from the database.
                case "N_Nature09N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature09N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09N_Debut;
                    break;

                case "N_Nature09N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature09N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09N_Fin;
                    break;

                case "N_Nature09CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_Regroup;
                    break;

                case "N_Nature09CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_Analytique;
                    break;

                case "N_Nature09CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_Echeance;
                    break;

                case "N_Nature09CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_Quantite;
                    break;

                case "N_Nature09CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_Devise;
                    break;

                case "N_Nature09N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09N_Devise;
                    break;

                case "N_Nature09CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_Lettrage;
                    break;

                case "N_Nature09CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_Tiers;
                    break;

                case "N_Nature09CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_Report;
                    break;

                case "N_Nature09CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature09CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature09CG_ReportAnal;
                    break;

                // This is the last numbered group; after its twelve cases, only cbIndice remains
                // before default.
                case "N_Nature10N_Debut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature10N_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10N_Debut;
                    break;

                case "N_Nature10N_Fin":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.N_Nature10N_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10N_Fin;
                    break;

                case "N_Nature10CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_Regroup.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_Regroup;
                    break;

                case "N_Nature10CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_Analytique;
                    break;

                case "N_Nature10CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_Echeance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_Echeance;
                    break;

                case "N_Nature10CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_Quantite;
                    break;

                case "N_Nature10CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_Devise;
                    break;

                case "N_Nature10N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10N_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10N_Devise;
                    break;

                case "N_Nature10CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_Lettrage.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_Lettrage;
                    break;

                case "N_Nature10CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_Tiers.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_Tiers;
                    break;

                case "N_Nature10CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_Report.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_Report;
                    break;

                case "N_Nature10CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature10CG_ReportAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.N_Nature10CG_ReportAnal;
                    break;

                // cbIndice is handled like the group shorts: SmallInt, with DBNull when it has no
                // value. It is the only case outside the numbered groups.
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.cbIndice.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbIndice;
                    break;

                // Any name not listed above lands here. That includes a name that differs only in
                // letter case and a column name from another table.
                default:
                    // Returns null instead of throwing, and the parameter built above, with its
                    // name already set, is discarded. A caller must test for null before adding
                    // the result to a command, since adding null to a parameter collection throws.
                    return null;
            }
            // This is reached only through a break from a matched case, so the returned parameter
            // always has its name, SqlDbType and Value set.
            return parameter;
        }
    }
}
