/*
 * Converts between rows of the P_NATURE table and P_NATURE objects for the generic
 * SageRepositoryV1 base. GetTableName supplies the table name, GetObjectFromDataRow turns one
 * DataRow into a P_NATURE, and GetSqlParameter turns one named property of a P_NATURE into a typed
 * SqlParameter. The columns form ten numbered groups, 01 to 10, of twelve columns each: two
 * VarChar columns ending in N_Debut and N_Fin, and ten SmallInt columns. With cbIndice that makes
 * 121 names, and both methods handle exactly those. Database NULL becomes null on the way in and
 * null becomes DBNull.Value on the way out, so a value read and then written back keeps its
 * nullness.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Internal, so it is reachable only inside its own assembly. It overrides three members of
    /// SageRepositoryV1&lt;P_NATURE&gt; and declares no fields of its own, so its methods depend
    /// only on their arguments and one instance can map any number of rows or items.
    /// </summary>
    internal class P_NATURERepository : SageRepositoryV1<P_NATURE>
    {
        /// <summary>
        /// Does no validation of its own: the context, null or not, goes unchanged to the base
        /// constructor, and this class keeps no reference to it.
        /// </summary>
        public P_NATURERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns the same fixed string on every call. The column names read and written by the
        /// two methods below are the ones this repository pairs with that table, so renaming a
        /// column means changing it here and in both methods together.
        /// </summary>
        public override string GetTableName() => "P_NATURE";

        /// <summary>
        /// Reads all 121 columns by name through the DataRow string indexer, so the row must carry
        /// every one of them; a missing column makes the indexer throw ArgumentException and no
        /// object is returned. Each cell is compared with DBNull.Value before casting. The string
        /// lines test != and the short lines test ==, but both give null exactly when the cell is
        /// DBNull.Value. Other values are cast without conversion: the twenty N_Debut and N_Fin
        /// cells to string, the other 101 unboxed to short?. A cell holding an int or decimal
        /// therefore throws InvalidCastException rather than being narrowed.
        /// </summary>
        public override P_NATURE GetObjectFromDataRow(DataRow dataRow)
        {
            // An object initializer assigns in written order to a hidden temporary, so
            // IsInitializing is already true when each of the 121 column properties is set. The
            // half-filled object is not visible through item until the whole initializer finishes.
            // For example, a boxed short 3 in N_Nature05CG_Devise yields 3, and DBNull in
            // N_Nature05N_Fin yields null.
            var item = new P_NATURE
            {
                IsInitializing = true,
				N_Nature01N_Debut  = dataRow["N_Nature01N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature01N_Debut"] : null,
				N_Nature01N_Fin  = dataRow["N_Nature01N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature01N_Fin"] : null,
				N_Nature01CG_Regroup  = dataRow["N_Nature01CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_Regroup"],
				N_Nature01CG_Analytique  = dataRow["N_Nature01CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_Analytique"],
				N_Nature01CG_Echeance  = dataRow["N_Nature01CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_Echeance"],
				N_Nature01CG_Quantite  = dataRow["N_Nature01CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_Quantite"],
				N_Nature01CG_Devise  = dataRow["N_Nature01CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_Devise"],
				N_Nature01N_Devise  = dataRow["N_Nature01N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01N_Devise"],
				N_Nature01CG_Lettrage  = dataRow["N_Nature01CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_Lettrage"],
				N_Nature01CG_Tiers  = dataRow["N_Nature01CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_Tiers"],
				N_Nature01CG_Report  = dataRow["N_Nature01CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_Report"],
				N_Nature01CG_ReportAnal  = dataRow["N_Nature01CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature01CG_ReportAnal"],
				N_Nature02N_Debut  = dataRow["N_Nature02N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature02N_Debut"] : null,
				N_Nature02N_Fin  = dataRow["N_Nature02N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature02N_Fin"] : null,
				N_Nature02CG_Regroup  = dataRow["N_Nature02CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_Regroup"],
				N_Nature02CG_Analytique  = dataRow["N_Nature02CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_Analytique"],
				N_Nature02CG_Echeance  = dataRow["N_Nature02CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_Echeance"],
				N_Nature02CG_Quantite  = dataRow["N_Nature02CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_Quantite"],
				N_Nature02CG_Devise  = dataRow["N_Nature02CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_Devise"],
				N_Nature02N_Devise  = dataRow["N_Nature02N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02N_Devise"],
				N_Nature02CG_Lettrage  = dataRow["N_Nature02CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_Lettrage"],
				N_Nature02CG_Tiers  = dataRow["N_Nature02CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_Tiers"],
				N_Nature02CG_Report  = dataRow["N_Nature02CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_Report"],
				N_Nature02CG_ReportAnal  = dataRow["N_Nature02CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature02CG_ReportAnal"],
				N_Nature03N_Debut  = dataRow["N_Nature03N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature03N_Debut"] : null,
				N_Nature03N_Fin  = dataRow["N_Nature03N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature03N_Fin"] : null,
				N_Nature03CG_Regroup  = dataRow["N_Nature03CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_Regroup"],
				N_Nature03CG_Analytique  = dataRow["N_Nature03CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_Analytique"],
				N_Nature03CG_Echeance  = dataRow["N_Nature03CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_Echeance"],
				N_Nature03CG_Quantite  = dataRow["N_Nature03CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_Quantite"],
				N_Nature03CG_Devise  = dataRow["N_Nature03CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_Devise"],
				N_Nature03N_Devise  = dataRow["N_Nature03N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03N_Devise"],
				N_Nature03CG_Lettrage  = dataRow["N_Nature03CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_Lettrage"],
				N_Nature03CG_Tiers  = dataRow["N_Nature03CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_Tiers"],
				N_Nature03CG_Report  = dataRow["N_Nature03CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_Report"],
				N_Nature03CG_ReportAnal  = dataRow["N_Nature03CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature03CG_ReportAnal"],
				N_Nature04N_Debut  = dataRow["N_Nature04N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature04N_Debut"] : null,
				N_Nature04N_Fin  = dataRow["N_Nature04N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature04N_Fin"] : null,
				N_Nature04CG_Regroup  = dataRow["N_Nature04CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_Regroup"],
				N_Nature04CG_Analytique  = dataRow["N_Nature04CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_Analytique"],
				N_Nature04CG_Echeance  = dataRow["N_Nature04CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_Echeance"],
				N_Nature04CG_Quantite  = dataRow["N_Nature04CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_Quantite"],
				N_Nature04CG_Devise  = dataRow["N_Nature04CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_Devise"],
				N_Nature04N_Devise  = dataRow["N_Nature04N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04N_Devise"],
				N_Nature04CG_Lettrage  = dataRow["N_Nature04CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_Lettrage"],
				N_Nature04CG_Tiers  = dataRow["N_Nature04CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_Tiers"],
				N_Nature04CG_Report  = dataRow["N_Nature04CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_Report"],
				N_Nature04CG_ReportAnal  = dataRow["N_Nature04CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature04CG_ReportAnal"],
				N_Nature05N_Debut  = dataRow["N_Nature05N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature05N_Debut"] : null,
				N_Nature05N_Fin  = dataRow["N_Nature05N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature05N_Fin"] : null,
				N_Nature05CG_Regroup  = dataRow["N_Nature05CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_Regroup"],
				N_Nature05CG_Analytique  = dataRow["N_Nature05CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_Analytique"],
				N_Nature05CG_Echeance  = dataRow["N_Nature05CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_Echeance"],
				N_Nature05CG_Quantite  = dataRow["N_Nature05CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_Quantite"],
				N_Nature05CG_Devise  = dataRow["N_Nature05CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_Devise"],
				N_Nature05N_Devise  = dataRow["N_Nature05N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05N_Devise"],
				N_Nature05CG_Lettrage  = dataRow["N_Nature05CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_Lettrage"],
				N_Nature05CG_Tiers  = dataRow["N_Nature05CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_Tiers"],
				N_Nature05CG_Report  = dataRow["N_Nature05CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_Report"],
				N_Nature05CG_ReportAnal  = dataRow["N_Nature05CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature05CG_ReportAnal"],
				N_Nature06N_Debut  = dataRow["N_Nature06N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature06N_Debut"] : null,
				N_Nature06N_Fin  = dataRow["N_Nature06N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature06N_Fin"] : null,
				N_Nature06CG_Regroup  = dataRow["N_Nature06CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_Regroup"],
				N_Nature06CG_Analytique  = dataRow["N_Nature06CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_Analytique"],
				N_Nature06CG_Echeance  = dataRow["N_Nature06CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_Echeance"],
				N_Nature06CG_Quantite  = dataRow["N_Nature06CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_Quantite"],
				N_Nature06CG_Devise  = dataRow["N_Nature06CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_Devise"],
				N_Nature06N_Devise  = dataRow["N_Nature06N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06N_Devise"],
				N_Nature06CG_Lettrage  = dataRow["N_Nature06CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_Lettrage"],
				N_Nature06CG_Tiers  = dataRow["N_Nature06CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_Tiers"],
				N_Nature06CG_Report  = dataRow["N_Nature06CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_Report"],
				N_Nature06CG_ReportAnal  = dataRow["N_Nature06CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature06CG_ReportAnal"],
				N_Nature07N_Debut  = dataRow["N_Nature07N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature07N_Debut"] : null,
				N_Nature07N_Fin  = dataRow["N_Nature07N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature07N_Fin"] : null,
				N_Nature07CG_Regroup  = dataRow["N_Nature07CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_Regroup"],
				N_Nature07CG_Analytique  = dataRow["N_Nature07CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_Analytique"],
				N_Nature07CG_Echeance  = dataRow["N_Nature07CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_Echeance"],
				N_Nature07CG_Quantite  = dataRow["N_Nature07CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_Quantite"],
				N_Nature07CG_Devise  = dataRow["N_Nature07CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_Devise"],
				N_Nature07N_Devise  = dataRow["N_Nature07N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07N_Devise"],
				N_Nature07CG_Lettrage  = dataRow["N_Nature07CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_Lettrage"],
				N_Nature07CG_Tiers  = dataRow["N_Nature07CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_Tiers"],
				N_Nature07CG_Report  = dataRow["N_Nature07CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_Report"],
				N_Nature07CG_ReportAnal  = dataRow["N_Nature07CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature07CG_ReportAnal"],
				N_Nature08N_Debut  = dataRow["N_Nature08N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature08N_Debut"] : null,
				N_Nature08N_Fin  = dataRow["N_Nature08N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature08N_Fin"] : null,
				N_Nature08CG_Regroup  = dataRow["N_Nature08CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_Regroup"],
				N_Nature08CG_Analytique  = dataRow["N_Nature08CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_Analytique"],
				N_Nature08CG_Echeance  = dataRow["N_Nature08CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_Echeance"],
				N_Nature08CG_Quantite  = dataRow["N_Nature08CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_Quantite"],
				N_Nature08CG_Devise  = dataRow["N_Nature08CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_Devise"],
				N_Nature08N_Devise  = dataRow["N_Nature08N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08N_Devise"],
				N_Nature08CG_Lettrage  = dataRow["N_Nature08CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_Lettrage"],
				N_Nature08CG_Tiers  = dataRow["N_Nature08CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_Tiers"],
				N_Nature08CG_Report  = dataRow["N_Nature08CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_Report"],
				N_Nature08CG_ReportAnal  = dataRow["N_Nature08CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature08CG_ReportAnal"],
				N_Nature09N_Debut  = dataRow["N_Nature09N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature09N_Debut"] : null,
				N_Nature09N_Fin  = dataRow["N_Nature09N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature09N_Fin"] : null,
				N_Nature09CG_Regroup  = dataRow["N_Nature09CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_Regroup"],
				N_Nature09CG_Analytique  = dataRow["N_Nature09CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_Analytique"],
				N_Nature09CG_Echeance  = dataRow["N_Nature09CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_Echeance"],
				N_Nature09CG_Quantite  = dataRow["N_Nature09CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_Quantite"],
				N_Nature09CG_Devise  = dataRow["N_Nature09CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_Devise"],
				N_Nature09N_Devise  = dataRow["N_Nature09N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09N_Devise"],
				N_Nature09CG_Lettrage  = dataRow["N_Nature09CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_Lettrage"],
				N_Nature09CG_Tiers  = dataRow["N_Nature09CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_Tiers"],
				N_Nature09CG_Report  = dataRow["N_Nature09CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_Report"],
				N_Nature09CG_ReportAnal  = dataRow["N_Nature09CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature09CG_ReportAnal"],
				N_Nature10N_Debut  = dataRow["N_Nature10N_Debut"] != System.DBNull.Value ? (string)dataRow["N_Nature10N_Debut"] : null,
				N_Nature10N_Fin  = dataRow["N_Nature10N_Fin"] != System.DBNull.Value ? (string)dataRow["N_Nature10N_Fin"] : null,
				N_Nature10CG_Regroup  = dataRow["N_Nature10CG_Regroup"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_Regroup"],
				N_Nature10CG_Analytique  = dataRow["N_Nature10CG_Analytique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_Analytique"],
				N_Nature10CG_Echeance  = dataRow["N_Nature10CG_Echeance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_Echeance"],
				N_Nature10CG_Quantite  = dataRow["N_Nature10CG_Quantite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_Quantite"],
				N_Nature10CG_Devise  = dataRow["N_Nature10CG_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_Devise"],
				N_Nature10N_Devise  = dataRow["N_Nature10N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10N_Devise"],
				N_Nature10CG_Lettrage  = dataRow["N_Nature10CG_Lettrage"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_Lettrage"],
				N_Nature10CG_Tiers  = dataRow["N_Nature10CG_Tiers"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_Tiers"],
				N_Nature10CG_Report  = dataRow["N_Nature10CG_Report"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_Report"],
				N_Nature10CG_ReportAnal  = dataRow["N_Nature10CG_ReportAnal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Nature10CG_ReportAnal"],
				cbIndice  = dataRow["cbIndice"] == System.DBNull.Value ? (short?)null : (short?)dataRow["cbIndice"]
            };
            // The flag is cleared only after every column has been assigned, so later changes made
            // through the returned object's setters happen with it false. If any column read above
            // throws, this line never runs and no object leaves the method.
            item.IsInitializing = false;
            // A new instance is built on every call and nothing is cached, so two calls on the
            // same row give two separate objects.
            return item;
        }

        /// <summary>
        /// Builds one parameter for one column. It reads only the property named by fieldName, sets
        /// the SqlDbType and Value from it, and ignores the rest of the item. If the name matches
        /// none of the 121 cases, it returns null. Matching is an exact, case-sensitive string
        /// comparison on fieldName as passed, so a differently cased name, or one with surrounding
        /// spaces, falls to the default branch. A null item is dereferenced in every matching case
        /// and so throws NullReferenceException. With an unmatched name the item is never touched.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_NATURE item)
        {
            // A fresh parameter is created on each call. This matters because ADO.NET allows a
            // SqlParameter to sit in only one parameter collection at a time, so parameters cannot
            // be shared between commands.
            SqlParameter sqlParameter = new SqlParameter();
            // The name is "@" followed by whatever TextHelper.RemoveDiacritics returns for
            // fieldName, and SQL text using this parameter must refer to it by that result. The
            // switch below matches the unprocessed fieldName instead. The name is set even when
            // the default branch is taken, but that parameter is then discarded.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Every case has the same shape: set SqlDbType, then copy the property, replacing null
            // with DBNull.Value. SqlDbType is VarChar for the N_Debut and N_Fin columns and
            // SmallInt for all others. The null test matters because SqlClient treats a parameter
            // whose Value is null as not supplied, whereas DBNull.Value sends SQL NULL.
            switch (fieldName)
			{
				// Group 01 starts here. Each of the ten groups has the same twelve cases in the
				// same order, and the labels mirror the column reads in GetObjectFromDataRow name
				// for name, so a column added to one method has to be added to the other as well.
				case "N_Nature01N_Debut":
					// VarChar is set explicitly rather than inferred from the .NET string, which
					// SqlClient would otherwise map to NVarChar. No Size is given, so the length
					// is taken from the value at execution.
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					// An empty string is not null, so it passes through as an empty VarChar rather
					// than becoming SQL NULL; only a null reference takes the DBNull branch.
					if (item.N_Nature01N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01N_Debut;
					}
					// Each case ends in break, so control reaches the single return at the end of
					// the method; only the default branch returns early.
					break;
				case "N_Nature01N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature01N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01N_Fin;
					}
					break;
				// SmallInt holds -32768 to 32767, the same range as the short? property, so no
				// value coming from the property can exceed the column type.
				case "N_Nature01CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// Comparing a short? with null tests whether it has a value. For example, a
					// Regroup of 0 is sent as SmallInt 0, while an unset property is sent as SQL
					// NULL, so zero and NULL stay distinct in the table.
					if (item.N_Nature01CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						// Assigning the short? to the object-typed Value boxes the underlying
						// short, not a Nullable wrapper. The null case has already been handled in
						// the branch above.
						sqlParameter.Value = item.N_Nature01CG_Regroup;
					}
					break;
				case "N_Nature01CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01CG_Analytique;
					}
					break;
				case "N_Nature01CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01CG_Echeance;
					}
					break;
				case "N_Nature01CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01CG_Quantite;
					}
					break;
				case "N_Nature01CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01CG_Devise;
					}
					break;
				// Despite the N_ prefix it shares with N_Debut and N_Fin, this column is SmallInt,
				// and GetObjectFromDataRow reads it as short?. The type follows each column, not
				// its prefix.
				case "N_Nature01N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01N_Devise;
					}
					break;
				case "N_Nature01CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01CG_Lettrage;
					}
					break;
				case "N_Nature01CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01CG_Tiers;
					}
					break;
				case "N_Nature01CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01CG_Report;
					}
					break;
				// ReportAnal is the twelfth and last case of each group; the next label begins the
				// following group.
				case "N_Nature01CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature01CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature01CG_ReportAnal;
					}
					break;
				// Group 02 repeats group 01's twelve cases with 02 in every label and property.
				// Only the property read differs, and because labels are unique the order of the
				// cases does not change which one matches.
				case "N_Nature02N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature02N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02N_Debut;
					}
					break;
				// Trace for fieldName N_Nature02N_Fin with that property null. The parameter
				// already carries its @ name, this case sets VarChar, the null test picks
				// DBNull.Value, and break leads to the return with a parameter that sends SQL
				// NULL.
				case "N_Nature02N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature02N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02N_Fin;
					}
					break;
				case "N_Nature02CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_Regroup;
					}
					break;
				case "N_Nature02CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_Analytique;
					}
					break;
				case "N_Nature02CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_Echeance;
					}
					break;
				case "N_Nature02CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_Quantite;
					}
					break;
				case "N_Nature02CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_Devise;
					}
					break;
				case "N_Nature02N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02N_Devise;
					}
					break;
				case "N_Nature02CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_Lettrage;
					}
					break;
				case "N_Nature02CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_Tiers;
					}
					break;
				case "N_Nature02CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_Report;
					}
					break;
				case "N_Nature02CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature02CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature02CG_ReportAnal;
					}
					break;
				// The group number is part of every label, so N_Nature03N_Debut and
				// N_Nature04N_Debut are separate cases reading separate properties; a name from
				// one group never yields another group's value.
				case "N_Nature03N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature03N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03N_Debut;
					}
					break;
				case "N_Nature03N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature03N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03N_Fin;
					}
					break;
				case "N_Nature03CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_Regroup;
					}
					break;
				case "N_Nature03CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_Analytique;
					}
					break;
				// Trace for fieldName N_Nature03CG_Echeance with the property set to 12: SqlDbType
				// becomes SmallInt, the value is not null, so Value becomes boxed short 12 and the
				// parameter is returned after break.
				case "N_Nature03CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_Echeance;
					}
					break;
				case "N_Nature03CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_Quantite;
					}
					break;
				case "N_Nature03CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_Devise;
					}
					break;
				case "N_Nature03N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03N_Devise;
					}
					break;
				case "N_Nature03CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_Lettrage;
					}
					break;
				case "N_Nature03CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_Tiers;
					}
					break;
				case "N_Nature03CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_Report;
					}
					break;
				case "N_Nature03CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature03CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature03CG_ReportAnal;
					}
					break;
				case "N_Nature04N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature04N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04N_Debut;
					}
					break;
				case "N_Nature04N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature04N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04N_Fin;
					}
					break;
				case "N_Nature04CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_Regroup;
					}
					break;
				case "N_Nature04CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_Analytique;
					}
					break;
				case "N_Nature04CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_Echeance;
					}
					break;
				// A round trip keeps NULL intact. A row with DBNull in N_Nature04CG_Quantite gives
				// a null property in GetObjectFromDataRow, and passing that item here turns it
				// back into DBNull.Value, so a read followed by a write leaves the column NULL.
				case "N_Nature04CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_Quantite;
					}
					break;
				case "N_Nature04CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_Devise;
					}
					break;
				case "N_Nature04N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04N_Devise;
					}
					break;
				case "N_Nature04CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_Lettrage;
					}
					break;
				case "N_Nature04CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_Tiers;
					}
					break;
				case "N_Nature04CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_Report;
					}
					break;
				case "N_Nature04CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature04CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature04CG_ReportAnal;
					}
					break;
				// Because the labels are compared exactly, a name built with a different group
				// width, such as one without the leading zero of 05, matches no case here and
				// falls to the default branch.
				case "N_Nature05N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature05N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05N_Debut;
					}
					break;
				case "N_Nature05N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature05N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05N_Fin;
					}
					break;
				case "N_Nature05CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_Regroup;
					}
					break;
				case "N_Nature05CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_Analytique;
					}
					break;
				case "N_Nature05CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_Echeance;
					}
					break;
				case "N_Nature05CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_Quantite;
					}
					break;
				case "N_Nature05CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_Devise;
					}
					break;
				case "N_Nature05N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05N_Devise;
					}
					break;
				case "N_Nature05CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_Lettrage;
					}
					break;
				case "N_Nature05CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_Tiers;
					}
					break;
				case "N_Nature05CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_Report;
					}
					break;
				case "N_Nature05CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature05CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature05CG_ReportAnal;
					}
					break;
				// No case checks range or sign. For example, N_Nature06CG_Report set to -1 is sent
				// as SmallInt -1, and any short value reaches the database unchanged.
				case "N_Nature06N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature06N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06N_Debut;
					}
					break;
				case "N_Nature06N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature06N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06N_Fin;
					}
					break;
				case "N_Nature06CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_Regroup;
					}
					break;
				case "N_Nature06CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_Analytique;
					}
					break;
				case "N_Nature06CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_Echeance;
					}
					break;
				case "N_Nature06CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_Quantite;
					}
					break;
				case "N_Nature06CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_Devise;
					}
					break;
				case "N_Nature06N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06N_Devise;
					}
					break;
				case "N_Nature06CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_Lettrage;
					}
					break;
				case "N_Nature06CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_Tiers;
					}
					break;
				case "N_Nature06CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_Report;
					}
					break;
				case "N_Nature06CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature06CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature06CG_ReportAnal;
					}
					break;
				// No case relates N_Debut to N_Fin: each is turned into a parameter on its own,
				// and nothing here checks that the two are ordered or both present.
				case "N_Nature07N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature07N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07N_Debut;
					}
					break;
				case "N_Nature07N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature07N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07N_Fin;
					}
					break;
				case "N_Nature07CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_Regroup;
					}
					break;
				case "N_Nature07CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_Analytique;
					}
					break;
				case "N_Nature07CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_Echeance;
					}
					break;
				case "N_Nature07CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_Quantite;
					}
					break;
				case "N_Nature07CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_Devise;
					}
					break;
				case "N_Nature07N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07N_Devise;
					}
					break;
				case "N_Nature07CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_Lettrage;
					}
					break;
				case "N_Nature07CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_Tiers;
					}
					break;
				case "N_Nature07CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_Report;
					}
					break;
				case "N_Nature07CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature07CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature07CG_ReportAnal;
					}
					break;
				// Only string and short? properties occur in this mapping, so across all cases
				// SqlDbType takes just the two values VarChar and SmallInt.
				case "N_Nature08N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature08N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08N_Debut;
					}
					break;
				case "N_Nature08N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature08N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08N_Fin;
					}
					break;
				case "N_Nature08CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_Regroup;
					}
					break;
				case "N_Nature08CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_Analytique;
					}
					break;
				case "N_Nature08CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_Echeance;
					}
					break;
				case "N_Nature08CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_Quantite;
					}
					break;
				case "N_Nature08CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_Devise;
					}
					break;
				case "N_Nature08N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08N_Devise;
					}
					break;
				case "N_Nature08CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_Lettrage;
					}
					break;
				case "N_Nature08CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_Tiers;
					}
					break;
				case "N_Nature08CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_Report;
					}
					break;
				case "N_Nature08CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature08CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature08CG_ReportAnal;
					}
					break;
				// Trace for fieldName N_Nature09CG_Lettrage with the property set to 1: the
				// SmallInt case below assigns boxed short 1 to Value, and the returned parameter
				// sends 1.
				case "N_Nature09N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature09N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09N_Debut;
					}
					break;
				case "N_Nature09N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature09N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09N_Fin;
					}
					break;
				case "N_Nature09CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_Regroup;
					}
					break;
				case "N_Nature09CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_Analytique;
					}
					break;
				case "N_Nature09CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_Echeance;
					}
					break;
				case "N_Nature09CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_Quantite;
					}
					break;
				case "N_Nature09CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_Devise;
					}
					break;
				case "N_Nature09N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09N_Devise;
					}
					break;
				case "N_Nature09CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_Lettrage;
					}
					break;
				case "N_Nature09CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_Tiers;
					}
					break;
				case "N_Nature09CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_Report;
					}
					break;
				case "N_Nature09CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature09CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature09CG_ReportAnal;
					}
					break;
				// Group 10 is the last numbered group; after its twelve cases only cbIndice
				// remains.
				case "N_Nature10N_Debut":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature10N_Debut == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10N_Debut;
					}
					break;
				case "N_Nature10N_Fin":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.N_Nature10N_Fin == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10N_Fin;
					}
					break;
				case "N_Nature10CG_Regroup":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_Regroup == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_Regroup;
					}
					break;
				case "N_Nature10CG_Analytique":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_Analytique == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_Analytique;
					}
					break;
				case "N_Nature10CG_Echeance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_Echeance == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_Echeance;
					}
					break;
				case "N_Nature10CG_Quantite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_Quantite == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_Quantite;
					}
					break;
				case "N_Nature10CG_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_Devise;
					}
					break;
				case "N_Nature10N_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10N_Devise == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10N_Devise;
					}
					break;
				case "N_Nature10CG_Lettrage":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_Lettrage == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_Lettrage;
					}
					break;
				case "N_Nature10CG_Tiers":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_Tiers == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_Tiers;
					}
					break;
				case "N_Nature10CG_Report":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_Report == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_Report;
					}
					break;
				case "N_Nature10CG_ReportAnal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Nature10CG_ReportAnal == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.N_Nature10CG_ReportAnal;
					}
					break;
				// cbIndice stands outside the numbered groups and is the 121st name. Like the
				// group columns it is SmallInt and nullable, read as short? and written with the
				// same DBNull substitution.
				case "cbIndice":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.cbIndice == null)
					{
						sqlParameter.Value = System.DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbIndice;
					}
					break;
				// Any name other than the 121 handled above, such as another table's column or a
				// differently cased spelling, produces null instead of an exception, so callers
				// must test the result before using it.
				default:
					// The parameter created and named at the top is dropped here, so the @ name
					// computed for an unmatched field is never used.
					return null;
			}

			// Reached only through a matched case, so the returned parameter always has both
			// SqlDbType and Value set, and Value is either the property's value or DBNull.Value,
			// never null.
			return sqlParameter;
        }
    }
}
