/*
 * Reads rows of the P_NATURE table into P_NATURE objects and turns their fields back into
 * SqlParameter values, by overriding members of the generic SageRepository base. The table has ten
 * numbered groups, 01 to 10, of the same twelve columns: two VarChar ones and ten SmallInt ones.
 * One more SmallInt column, cbIndice, brings the total to 121. Reading maps DBNull to null and
 * writing maps null back to DBNull, so a field read and then written keeps its nullness. The
 * column names in the reader and the case labels in the writer must match the table's column names
 * exactly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Newtonsoft.Json;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
	/// <summary>
	/// Has no access modifier, so it is internal to its assembly. It adds no fields of its own:
	/// every member is an override that gives the generic base the table name, a way to build a
	/// P_NATURE from a row, and a way to build a parameter for one named field.
	/// </summary>
	class P_NATURERepository : SageRepository<P_NATURE> 
	{
		/// <summary>
		/// Hands the context straight to the base constructor without checking or storing it here,
		/// so any null handling is left to SageRepository.
		/// </summary>
		public P_NATURERepository(ISageContext context) : base(context) { }

		/// <summary>
		/// Gives the base class the table name for this entity type. It always returns the same
		/// constant, whatever the context or connection.
		/// </summary>
		protected override String GetTableName()
		{
			// Must match the physical table name used in the database; the column indexers in
			// GetObjectFromDataRow assume that table's column set.
			return "P_NATURE";
		}

		/// <summary>
		/// Builds one P_NATURE from a single DataRow by reading all 121 columns by name, in a fixed
		/// order that matches the class's properties. The DataRow indexer throws ArgumentException
		/// if a named column is missing from the row's table, so the query that fills the row must
		/// select every column listed here. The method reads each value at most once for the null
		/// test and once more for the cast, and does no conversion beyond a cast.
		/// </summary>
		protected override P_NATURE GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is set true before any property is assigned and cleared only after
			// the last one. Whatever the P_NATURE setters do differently while the flag is true
			// therefore applies to all 121 assignments below.
			P_NATURE item = new P_NATURE() { IsInitializing = true };
			// String columns are tested with != DBNull.Value and cast directly. The cast throws
			// InvalidCastException if the column holds any type other than string, for example a
			// char or a number. Example: a DBNull in this column gives a null N_Nature01N_Debut,
			// not an empty string.
			item.N_Nature01N_Debut = dataRow["N_Nature01N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature01N_Debut"] : null;
			// Follows the same rule as the Debut column just above. The two text bounds of a group
			// are read on their own, so one can be null while the other has a value; nothing here
			// checks that they form a valid range.
			item.N_Nature01N_Fin = dataRow["N_Nature01N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature01N_Fin"] : null;
			// SmallInt columns use the == DBNull.Value form and unbox into Int16?. Unboxing only
			// works when the boxed value is exactly a short, so a column the provider returns as
			// int or byte would throw InvalidCastException rather than being converted. Example: a
			// stored 1 gives (Int16?)1, and a NULL gives a null Int16?.
			item.N_Nature01CG_Regroup = dataRow["N_Nature01CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_Regroup"];
			item.N_Nature01CG_Analytique = dataRow["N_Nature01CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_Analytique"];
			item.N_Nature01CG_Echeance = dataRow["N_Nature01CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_Echeance"];
			item.N_Nature01CG_Quantite = dataRow["N_Nature01CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_Quantite"];
			// The CG_Devise and N_Devise columns of a group are separate SmallInt fields. Each is
			// read on its own, and no value is derived from the other.
			item.N_Nature01CG_Devise = dataRow["N_Nature01CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_Devise"];
			item.N_Nature01N_Devise = dataRow["N_Nature01N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01N_Devise"];
			item.N_Nature01CG_Lettrage = dataRow["N_Nature01CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_Lettrage"];
			item.N_Nature01CG_Tiers = dataRow["N_Nature01CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_Tiers"];
			item.N_Nature01CG_Report = dataRow["N_Nature01CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_Report"];
			// ReportAnal is the last of the twelve columns in group 01. Every later group repeats
			// the same twelve assignments in the same order with only the two-digit number
			// changed, so a column added to one group has to be added to all ten.
			item.N_Nature01CG_ReportAnal = dataRow["N_Nature01CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature01CG_ReportAnal"];
			// Group 02 begins here, again with the two string bounds cast from the row and null on
			// DBNull, followed by ten SmallInt fields.
			item.N_Nature02N_Debut = dataRow["N_Nature02N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature02N_Debut"] : null;
			item.N_Nature02N_Fin = dataRow["N_Nature02N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature02N_Fin"] : null;
			item.N_Nature02CG_Regroup = dataRow["N_Nature02CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_Regroup"];
			item.N_Nature02CG_Analytique = dataRow["N_Nature02CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_Analytique"];
			item.N_Nature02CG_Echeance = dataRow["N_Nature02CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_Echeance"];
			item.N_Nature02CG_Quantite = dataRow["N_Nature02CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_Quantite"];
			item.N_Nature02CG_Devise = dataRow["N_Nature02CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_Devise"];
			item.N_Nature02N_Devise = dataRow["N_Nature02N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02N_Devise"];
			item.N_Nature02CG_Lettrage = dataRow["N_Nature02CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_Lettrage"];
			item.N_Nature02CG_Tiers = dataRow["N_Nature02CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_Tiers"];
			item.N_Nature02CG_Report = dataRow["N_Nature02CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_Report"];
			item.N_Nature02CG_ReportAnal = dataRow["N_Nature02CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature02CG_ReportAnal"];
			// Group 03 starts, with the same pattern: two nullable strings, then ten nullable
			// shorts ending with CG_ReportAnal.
			item.N_Nature03N_Debut = dataRow["N_Nature03N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature03N_Debut"] : null;
			item.N_Nature03N_Fin = dataRow["N_Nature03N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature03N_Fin"] : null;
			item.N_Nature03CG_Regroup = dataRow["N_Nature03CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_Regroup"];
			item.N_Nature03CG_Analytique = dataRow["N_Nature03CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_Analytique"];
			item.N_Nature03CG_Echeance = dataRow["N_Nature03CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_Echeance"];
			item.N_Nature03CG_Quantite = dataRow["N_Nature03CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_Quantite"];
			item.N_Nature03CG_Devise = dataRow["N_Nature03CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_Devise"];
			item.N_Nature03N_Devise = dataRow["N_Nature03N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03N_Devise"];
			item.N_Nature03CG_Lettrage = dataRow["N_Nature03CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_Lettrage"];
			item.N_Nature03CG_Tiers = dataRow["N_Nature03CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_Tiers"];
			item.N_Nature03CG_Report = dataRow["N_Nature03CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_Report"];
			item.N_Nature03CG_ReportAnal = dataRow["N_Nature03CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature03CG_ReportAnal"];
			// Group 04 starts. Each line reads its column by name, not by position, so a
			// column-order change in the query does not affect these assignments.
			item.N_Nature04N_Debut = dataRow["N_Nature04N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature04N_Debut"] : null;
			item.N_Nature04N_Fin = dataRow["N_Nature04N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature04N_Fin"] : null;
			item.N_Nature04CG_Regroup = dataRow["N_Nature04CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_Regroup"];
			item.N_Nature04CG_Analytique = dataRow["N_Nature04CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_Analytique"];
			item.N_Nature04CG_Echeance = dataRow["N_Nature04CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_Echeance"];
			item.N_Nature04CG_Quantite = dataRow["N_Nature04CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_Quantite"];
			item.N_Nature04CG_Devise = dataRow["N_Nature04CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_Devise"];
			item.N_Nature04N_Devise = dataRow["N_Nature04N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04N_Devise"];
			item.N_Nature04CG_Lettrage = dataRow["N_Nature04CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_Lettrage"];
			item.N_Nature04CG_Tiers = dataRow["N_Nature04CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_Tiers"];
			item.N_Nature04CG_Report = dataRow["N_Nature04CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_Report"];
			item.N_Nature04CG_ReportAnal = dataRow["N_Nature04CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature04CG_ReportAnal"];
			// Group 05 starts. A DBNull in any one column nulls only that property; the other
			// columns in the group are unaffected.
			item.N_Nature05N_Debut = dataRow["N_Nature05N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature05N_Debut"] : null;
			item.N_Nature05N_Fin = dataRow["N_Nature05N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature05N_Fin"] : null;
			item.N_Nature05CG_Regroup = dataRow["N_Nature05CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_Regroup"];
			item.N_Nature05CG_Analytique = dataRow["N_Nature05CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_Analytique"];
			item.N_Nature05CG_Echeance = dataRow["N_Nature05CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_Echeance"];
			item.N_Nature05CG_Quantite = dataRow["N_Nature05CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_Quantite"];
			item.N_Nature05CG_Devise = dataRow["N_Nature05CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_Devise"];
			item.N_Nature05N_Devise = dataRow["N_Nature05N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05N_Devise"];
			item.N_Nature05CG_Lettrage = dataRow["N_Nature05CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_Lettrage"];
			item.N_Nature05CG_Tiers = dataRow["N_Nature05CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_Tiers"];
			item.N_Nature05CG_Report = dataRow["N_Nature05CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_Report"];
			item.N_Nature05CG_ReportAnal = dataRow["N_Nature05CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature05CG_ReportAnal"];
			// Group 06 starts, with the same twelve assignments. An unboxing failure on any of
			// them aborts the whole method, and the half-built item is not returned.
			item.N_Nature06N_Debut = dataRow["N_Nature06N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature06N_Debut"] : null;
			item.N_Nature06N_Fin = dataRow["N_Nature06N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature06N_Fin"] : null;
			item.N_Nature06CG_Regroup = dataRow["N_Nature06CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_Regroup"];
			item.N_Nature06CG_Analytique = dataRow["N_Nature06CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_Analytique"];
			item.N_Nature06CG_Echeance = dataRow["N_Nature06CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_Echeance"];
			item.N_Nature06CG_Quantite = dataRow["N_Nature06CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_Quantite"];
			item.N_Nature06CG_Devise = dataRow["N_Nature06CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_Devise"];
			item.N_Nature06N_Devise = dataRow["N_Nature06N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06N_Devise"];
			item.N_Nature06CG_Lettrage = dataRow["N_Nature06CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_Lettrage"];
			item.N_Nature06CG_Tiers = dataRow["N_Nature06CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_Tiers"];
			item.N_Nature06CG_Report = dataRow["N_Nature06CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_Report"];
			item.N_Nature06CG_ReportAnal = dataRow["N_Nature06CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature06CG_ReportAnal"];
			// Group 07 starts. As in every group, only Debut and Fin are strings; the other ten
			// columns must come back from the database as short.
			item.N_Nature07N_Debut = dataRow["N_Nature07N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature07N_Debut"] : null;
			item.N_Nature07N_Fin = dataRow["N_Nature07N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature07N_Fin"] : null;
			item.N_Nature07CG_Regroup = dataRow["N_Nature07CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_Regroup"];
			item.N_Nature07CG_Analytique = dataRow["N_Nature07CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_Analytique"];
			item.N_Nature07CG_Echeance = dataRow["N_Nature07CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_Echeance"];
			item.N_Nature07CG_Quantite = dataRow["N_Nature07CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_Quantite"];
			item.N_Nature07CG_Devise = dataRow["N_Nature07CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_Devise"];
			item.N_Nature07N_Devise = dataRow["N_Nature07N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07N_Devise"];
			item.N_Nature07CG_Lettrage = dataRow["N_Nature07CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_Lettrage"];
			item.N_Nature07CG_Tiers = dataRow["N_Nature07CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_Tiers"];
			item.N_Nature07CG_Report = dataRow["N_Nature07CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_Report"];
			item.N_Nature07CG_ReportAnal = dataRow["N_Nature07CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature07CG_ReportAnal"];
			// Group 08 starts, with the two VarChar bounds followed by the ten SmallInt fields.
			item.N_Nature08N_Debut = dataRow["N_Nature08N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature08N_Debut"] : null;
			item.N_Nature08N_Fin = dataRow["N_Nature08N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature08N_Fin"] : null;
			item.N_Nature08CG_Regroup = dataRow["N_Nature08CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_Regroup"];
			item.N_Nature08CG_Analytique = dataRow["N_Nature08CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_Analytique"];
			item.N_Nature08CG_Echeance = dataRow["N_Nature08CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_Echeance"];
			item.N_Nature08CG_Quantite = dataRow["N_Nature08CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_Quantite"];
			item.N_Nature08CG_Devise = dataRow["N_Nature08CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_Devise"];
			item.N_Nature08N_Devise = dataRow["N_Nature08N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08N_Devise"];
			item.N_Nature08CG_Lettrage = dataRow["N_Nature08CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_Lettrage"];
			item.N_Nature08CG_Tiers = dataRow["N_Nature08CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_Tiers"];
			item.N_Nature08CG_Report = dataRow["N_Nature08CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_Report"];
			item.N_Nature08CG_ReportAnal = dataRow["N_Nature08CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature08CG_ReportAnal"];
			// Group 09 starts, and it follows the same layout and null rule as groups 01 to 08.
			item.N_Nature09N_Debut = dataRow["N_Nature09N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature09N_Debut"] : null;
			item.N_Nature09N_Fin = dataRow["N_Nature09N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature09N_Fin"] : null;
			item.N_Nature09CG_Regroup = dataRow["N_Nature09CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_Regroup"];
			item.N_Nature09CG_Analytique = dataRow["N_Nature09CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_Analytique"];
			item.N_Nature09CG_Echeance = dataRow["N_Nature09CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_Echeance"];
			item.N_Nature09CG_Quantite = dataRow["N_Nature09CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_Quantite"];
			item.N_Nature09CG_Devise = dataRow["N_Nature09CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_Devise"];
			item.N_Nature09N_Devise = dataRow["N_Nature09N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09N_Devise"];
			item.N_Nature09CG_Lettrage = dataRow["N_Nature09CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_Lettrage"];
			item.N_Nature09CG_Tiers = dataRow["N_Nature09CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_Tiers"];
			item.N_Nature09CG_Report = dataRow["N_Nature09CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_Report"];
			item.N_Nature09CG_ReportAnal = dataRow["N_Nature09CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature09CG_ReportAnal"];
			// Group 10, the last numbered group, starts here. It completes 120 of the 121 columns,
			// ten groups of twelve.
			item.N_Nature10N_Debut = dataRow["N_Nature10N_Debut"] != DBNull.Value ? (String)dataRow["N_Nature10N_Debut"] : null;
			item.N_Nature10N_Fin = dataRow["N_Nature10N_Fin"] != DBNull.Value ? (String)dataRow["N_Nature10N_Fin"] : null;
			item.N_Nature10CG_Regroup = dataRow["N_Nature10CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_Regroup"];
			item.N_Nature10CG_Analytique = dataRow["N_Nature10CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_Analytique"];
			item.N_Nature10CG_Echeance = dataRow["N_Nature10CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_Echeance"];
			item.N_Nature10CG_Quantite = dataRow["N_Nature10CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_Quantite"];
			item.N_Nature10CG_Devise = dataRow["N_Nature10CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_Devise"];
			item.N_Nature10N_Devise = dataRow["N_Nature10N_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10N_Devise"];
			item.N_Nature10CG_Lettrage = dataRow["N_Nature10CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_Lettrage"];
			item.N_Nature10CG_Tiers = dataRow["N_Nature10CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_Tiers"];
			item.N_Nature10CG_Report = dataRow["N_Nature10CG_Report"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_Report"];
			item.N_Nature10CG_ReportAnal = dataRow["N_Nature10CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Nature10CG_ReportAnal"];
			// cbIndice is the only column outside the numbered groups. It is read like the other
			// SmallInt columns: null on DBNull, and an unbox that requires a boxed short.
			item.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["cbIndice"];
			// The flag is cleared only after every column has been assigned. That means the
			// returned item is never in the initializing state, and a cast exception earlier
			// leaves no returned object to observe the flag still set.
			item.IsInitializing = false;
			// Returns a new instance on every call. The method keeps no reference to it and caches
			// nothing between rows.
			return item;
		}

		/// <summary>
		/// Builds one SqlParameter for a single named field of item, choosing the SQL type and
		/// value by an exact, case-sensitive match of fieldName. It handles the same 121 names as
		/// GetObjectFromDataRow and returns null for any other name, so the caller has to cope with
		/// a null result. Example: a call with "N_Nature05CG_Tiers" gives a SmallInt parameter
		/// holding item.N_Nature05CG_Tiers, or DBNull.Value if that property is null.
		/// </summary>
		protected override SqlParameter GetSqlParameter(String fieldName, P_NATURE item)
		{
			// The parameter is created before the switch so that its name is set for every case.
			// On the default branch this object is discarded and null is returned instead.
			SqlParameter param = new SqlParameter();
			// The parameter name is "@" followed by fieldName after StringTool.RemoveDiacritics.
			// The SQL text that uses these parameters must use names produced the same way, while
			// the switch below still matches on the unprocessed fieldName.
			param.ParameterName = String.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
			// The switch is on the raw field name, with one case per column. Each case sets only
			// SqlDbType and Value and then breaks out to the shared return.
			switch (fieldName)
			{
				// The two text columns of each group map to VarChar. No Size is set, so ADO.NET
				// takes the length from the value itself.
				case "N_Nature01N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					// A null string is turned into DBNull.Value because SqlCommand treats a
					// parameter whose Value is null as not supplied rather than as SQL NULL. The
					// cast to object gives both branches a common type. Example: a null
					// N_Nature01N_Debut produces a VarChar parameter with value DBNull.
					param.Value = item.N_Nature01N_Debut == null ? (object)DBNull.Value : item.N_Nature01N_Debut;
					break;
				case "N_Nature01N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature01N_Fin == null ? (object)DBNull.Value : item.N_Nature01N_Fin;
					break;
				// The ten numeric columns of each group map to SmallInt, the same type the reader
				// unboxes them as. A value written from an Int16? therefore reads back through the
				// (Int16?) unbox without a cast error.
				case "N_Nature01CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					// When the Int16? has a value, the conditional boxes it as a plain short; when
					// it has none, DBNull.Value is used instead. Example: a CG_Regroup of 2 gives
					// SmallInt 2, and a CG_Regroup with no value gives SQL NULL.
					param.Value = item.N_Nature01CG_Regroup == null ? (object)DBNull.Value : item.N_Nature01CG_Regroup;
					break;
				case "N_Nature01CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01CG_Analytique == null ? (object)DBNull.Value : item.N_Nature01CG_Analytique;
					break;
				case "N_Nature01CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01CG_Echeance == null ? (object)DBNull.Value : item.N_Nature01CG_Echeance;
					break;
				case "N_Nature01CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01CG_Quantite == null ? (object)DBNull.Value : item.N_Nature01CG_Quantite;
					break;
				case "N_Nature01CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01CG_Devise == null ? (object)DBNull.Value : item.N_Nature01CG_Devise;
					break;
				// N_Devise is SmallInt, unlike the N_Debut and N_Fin columns that share its N_
				// prefix. Only Debut and Fin are VarChar in each group.
				case "N_Nature01N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01N_Devise == null ? (object)DBNull.Value : item.N_Nature01N_Devise;
					break;
				case "N_Nature01CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature01CG_Lettrage;
					break;
				case "N_Nature01CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01CG_Tiers == null ? (object)DBNull.Value : item.N_Nature01CG_Tiers;
					break;
				case "N_Nature01CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01CG_Report == null ? (object)DBNull.Value : item.N_Nature01CG_Report;
					break;
				case "N_Nature01CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature01CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature01CG_ReportAnal;
					break;
				// Group 02's cases begin here, in the same order as group 01: two VarChar bounds,
				// then ten SmallInt fields.
				case "N_Nature02N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature02N_Debut == null ? (object)DBNull.Value : item.N_Nature02N_Debut;
					break;
				case "N_Nature02N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature02N_Fin == null ? (object)DBNull.Value : item.N_Nature02N_Fin;
					break;
				case "N_Nature02CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_Regroup == null ? (object)DBNull.Value : item.N_Nature02CG_Regroup;
					break;
				case "N_Nature02CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_Analytique == null ? (object)DBNull.Value : item.N_Nature02CG_Analytique;
					break;
				case "N_Nature02CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_Echeance == null ? (object)DBNull.Value : item.N_Nature02CG_Echeance;
					break;
				case "N_Nature02CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_Quantite == null ? (object)DBNull.Value : item.N_Nature02CG_Quantite;
					break;
				case "N_Nature02CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_Devise == null ? (object)DBNull.Value : item.N_Nature02CG_Devise;
					break;
				case "N_Nature02N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02N_Devise == null ? (object)DBNull.Value : item.N_Nature02N_Devise;
					break;
				case "N_Nature02CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature02CG_Lettrage;
					break;
				case "N_Nature02CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_Tiers == null ? (object)DBNull.Value : item.N_Nature02CG_Tiers;
					break;
				case "N_Nature02CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_Report == null ? (object)DBNull.Value : item.N_Nature02CG_Report;
					break;
				case "N_Nature02CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature02CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature02CG_ReportAnal;
					break;
				// Group 03's cases repeat the twelve-case pattern with the number 03 in every
				// label and property.
				case "N_Nature03N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature03N_Debut == null ? (object)DBNull.Value : item.N_Nature03N_Debut;
					break;
				case "N_Nature03N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature03N_Fin == null ? (object)DBNull.Value : item.N_Nature03N_Fin;
					break;
				case "N_Nature03CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_Regroup == null ? (object)DBNull.Value : item.N_Nature03CG_Regroup;
					break;
				case "N_Nature03CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_Analytique == null ? (object)DBNull.Value : item.N_Nature03CG_Analytique;
					break;
				case "N_Nature03CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_Echeance == null ? (object)DBNull.Value : item.N_Nature03CG_Echeance;
					break;
				case "N_Nature03CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_Quantite == null ? (object)DBNull.Value : item.N_Nature03CG_Quantite;
					break;
				case "N_Nature03CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_Devise == null ? (object)DBNull.Value : item.N_Nature03CG_Devise;
					break;
				case "N_Nature03N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03N_Devise == null ? (object)DBNull.Value : item.N_Nature03N_Devise;
					break;
				case "N_Nature03CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature03CG_Lettrage;
					break;
				case "N_Nature03CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_Tiers == null ? (object)DBNull.Value : item.N_Nature03CG_Tiers;
					break;
				case "N_Nature03CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_Report == null ? (object)DBNull.Value : item.N_Nature03CG_Report;
					break;
				case "N_Nature03CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature03CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature03CG_ReportAnal;
					break;
				// Group 04's cases follow. Each case label must be spelled exactly like the column
				// name the reader uses, or that field returns null from the default branch.
				case "N_Nature04N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature04N_Debut == null ? (object)DBNull.Value : item.N_Nature04N_Debut;
					break;
				case "N_Nature04N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature04N_Fin == null ? (object)DBNull.Value : item.N_Nature04N_Fin;
					break;
				case "N_Nature04CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_Regroup == null ? (object)DBNull.Value : item.N_Nature04CG_Regroup;
					break;
				case "N_Nature04CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_Analytique == null ? (object)DBNull.Value : item.N_Nature04CG_Analytique;
					break;
				case "N_Nature04CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_Echeance == null ? (object)DBNull.Value : item.N_Nature04CG_Echeance;
					break;
				case "N_Nature04CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_Quantite == null ? (object)DBNull.Value : item.N_Nature04CG_Quantite;
					break;
				case "N_Nature04CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_Devise == null ? (object)DBNull.Value : item.N_Nature04CG_Devise;
					break;
				case "N_Nature04N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04N_Devise == null ? (object)DBNull.Value : item.N_Nature04N_Devise;
					break;
				case "N_Nature04CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature04CG_Lettrage;
					break;
				case "N_Nature04CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_Tiers == null ? (object)DBNull.Value : item.N_Nature04CG_Tiers;
					break;
				case "N_Nature04CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_Report == null ? (object)DBNull.Value : item.N_Nature04CG_Report;
					break;
				case "N_Nature04CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature04CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature04CG_ReportAnal;
					break;
				// Group 05's twelve cases use the same type choice: VarChar for Debut and Fin, and
				// SmallInt for the rest.
				case "N_Nature05N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature05N_Debut == null ? (object)DBNull.Value : item.N_Nature05N_Debut;
					break;
				case "N_Nature05N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature05N_Fin == null ? (object)DBNull.Value : item.N_Nature05N_Fin;
					break;
				case "N_Nature05CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_Regroup == null ? (object)DBNull.Value : item.N_Nature05CG_Regroup;
					break;
				case "N_Nature05CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_Analytique == null ? (object)DBNull.Value : item.N_Nature05CG_Analytique;
					break;
				case "N_Nature05CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_Echeance == null ? (object)DBNull.Value : item.N_Nature05CG_Echeance;
					break;
				case "N_Nature05CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_Quantite == null ? (object)DBNull.Value : item.N_Nature05CG_Quantite;
					break;
				case "N_Nature05CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_Devise == null ? (object)DBNull.Value : item.N_Nature05CG_Devise;
					break;
				case "N_Nature05N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05N_Devise == null ? (object)DBNull.Value : item.N_Nature05N_Devise;
					break;
				case "N_Nature05CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature05CG_Lettrage;
					break;
				case "N_Nature05CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_Tiers == null ? (object)DBNull.Value : item.N_Nature05CG_Tiers;
					break;
				case "N_Nature05CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_Report == null ? (object)DBNull.Value : item.N_Nature05CG_Report;
					break;
				case "N_Nature05CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature05CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature05CG_ReportAnal;
					break;
				// Group 06's cases begin. Each one maps a null property to DBNull.Value, so no
				// case ever leaves Value as null.
				case "N_Nature06N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature06N_Debut == null ? (object)DBNull.Value : item.N_Nature06N_Debut;
					break;
				case "N_Nature06N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature06N_Fin == null ? (object)DBNull.Value : item.N_Nature06N_Fin;
					break;
				case "N_Nature06CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_Regroup == null ? (object)DBNull.Value : item.N_Nature06CG_Regroup;
					break;
				case "N_Nature06CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_Analytique == null ? (object)DBNull.Value : item.N_Nature06CG_Analytique;
					break;
				case "N_Nature06CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_Echeance == null ? (object)DBNull.Value : item.N_Nature06CG_Echeance;
					break;
				case "N_Nature06CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_Quantite == null ? (object)DBNull.Value : item.N_Nature06CG_Quantite;
					break;
				case "N_Nature06CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_Devise == null ? (object)DBNull.Value : item.N_Nature06CG_Devise;
					break;
				case "N_Nature06N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06N_Devise == null ? (object)DBNull.Value : item.N_Nature06N_Devise;
					break;
				case "N_Nature06CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature06CG_Lettrage;
					break;
				case "N_Nature06CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_Tiers == null ? (object)DBNull.Value : item.N_Nature06CG_Tiers;
					break;
				case "N_Nature06CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_Report == null ? (object)DBNull.Value : item.N_Nature06CG_Report;
					break;
				case "N_Nature06CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature06CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature06CG_ReportAnal;
					break;
				// Group 07's cases repeat the pattern unchanged apart from the group number.
				case "N_Nature07N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature07N_Debut == null ? (object)DBNull.Value : item.N_Nature07N_Debut;
					break;
				case "N_Nature07N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature07N_Fin == null ? (object)DBNull.Value : item.N_Nature07N_Fin;
					break;
				case "N_Nature07CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_Regroup == null ? (object)DBNull.Value : item.N_Nature07CG_Regroup;
					break;
				case "N_Nature07CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_Analytique == null ? (object)DBNull.Value : item.N_Nature07CG_Analytique;
					break;
				case "N_Nature07CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_Echeance == null ? (object)DBNull.Value : item.N_Nature07CG_Echeance;
					break;
				case "N_Nature07CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_Quantite == null ? (object)DBNull.Value : item.N_Nature07CG_Quantite;
					break;
				case "N_Nature07CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_Devise == null ? (object)DBNull.Value : item.N_Nature07CG_Devise;
					break;
				case "N_Nature07N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07N_Devise == null ? (object)DBNull.Value : item.N_Nature07N_Devise;
					break;
				case "N_Nature07CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature07CG_Lettrage;
					break;
				case "N_Nature07CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_Tiers == null ? (object)DBNull.Value : item.N_Nature07CG_Tiers;
					break;
				case "N_Nature07CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_Report == null ? (object)DBNull.Value : item.N_Nature07CG_Report;
					break;
				case "N_Nature07CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature07CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature07CG_ReportAnal;
					break;
				// Group 08's cases follow, with the same two VarChar cases and ten SmallInt cases.
				case "N_Nature08N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature08N_Debut == null ? (object)DBNull.Value : item.N_Nature08N_Debut;
					break;
				case "N_Nature08N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature08N_Fin == null ? (object)DBNull.Value : item.N_Nature08N_Fin;
					break;
				case "N_Nature08CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_Regroup == null ? (object)DBNull.Value : item.N_Nature08CG_Regroup;
					break;
				case "N_Nature08CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_Analytique == null ? (object)DBNull.Value : item.N_Nature08CG_Analytique;
					break;
				case "N_Nature08CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_Echeance == null ? (object)DBNull.Value : item.N_Nature08CG_Echeance;
					break;
				case "N_Nature08CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_Quantite == null ? (object)DBNull.Value : item.N_Nature08CG_Quantite;
					break;
				case "N_Nature08CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_Devise == null ? (object)DBNull.Value : item.N_Nature08CG_Devise;
					break;
				case "N_Nature08N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08N_Devise == null ? (object)DBNull.Value : item.N_Nature08N_Devise;
					break;
				case "N_Nature08CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature08CG_Lettrage;
					break;
				case "N_Nature08CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_Tiers == null ? (object)DBNull.Value : item.N_Nature08CG_Tiers;
					break;
				case "N_Nature08CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_Report == null ? (object)DBNull.Value : item.N_Nature08CG_Report;
					break;
				case "N_Nature08CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature08CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature08CG_ReportAnal;
					break;
				// Group 09's cases begin. Adding a column to the table means adding a case here in
				// every group as well as a line in the reader.
				case "N_Nature09N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature09N_Debut == null ? (object)DBNull.Value : item.N_Nature09N_Debut;
					break;
				case "N_Nature09N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature09N_Fin == null ? (object)DBNull.Value : item.N_Nature09N_Fin;
					break;
				case "N_Nature09CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_Regroup == null ? (object)DBNull.Value : item.N_Nature09CG_Regroup;
					break;
				case "N_Nature09CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_Analytique == null ? (object)DBNull.Value : item.N_Nature09CG_Analytique;
					break;
				case "N_Nature09CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_Echeance == null ? (object)DBNull.Value : item.N_Nature09CG_Echeance;
					break;
				case "N_Nature09CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_Quantite == null ? (object)DBNull.Value : item.N_Nature09CG_Quantite;
					break;
				case "N_Nature09CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_Devise == null ? (object)DBNull.Value : item.N_Nature09CG_Devise;
					break;
				case "N_Nature09N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09N_Devise == null ? (object)DBNull.Value : item.N_Nature09N_Devise;
					break;
				case "N_Nature09CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature09CG_Lettrage;
					break;
				case "N_Nature09CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_Tiers == null ? (object)DBNull.Value : item.N_Nature09CG_Tiers;
					break;
				case "N_Nature09CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_Report == null ? (object)DBNull.Value : item.N_Nature09CG_Report;
					break;
				case "N_Nature09CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature09CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature09CG_ReportAnal;
					break;
				// Group 10's cases are the last of the numbered groups and bring the number of
				// handled names to 120.
				case "N_Nature10N_Debut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature10N_Debut == null ? (object)DBNull.Value : item.N_Nature10N_Debut;
					break;
				case "N_Nature10N_Fin":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.N_Nature10N_Fin == null ? (object)DBNull.Value : item.N_Nature10N_Fin;
					break;
				case "N_Nature10CG_Regroup":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_Regroup == null ? (object)DBNull.Value : item.N_Nature10CG_Regroup;
					break;
				case "N_Nature10CG_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_Analytique == null ? (object)DBNull.Value : item.N_Nature10CG_Analytique;
					break;
				case "N_Nature10CG_Echeance":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_Echeance == null ? (object)DBNull.Value : item.N_Nature10CG_Echeance;
					break;
				case "N_Nature10CG_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_Quantite == null ? (object)DBNull.Value : item.N_Nature10CG_Quantite;
					break;
				case "N_Nature10CG_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_Devise == null ? (object)DBNull.Value : item.N_Nature10CG_Devise;
					break;
				case "N_Nature10N_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10N_Devise == null ? (object)DBNull.Value : item.N_Nature10N_Devise;
					break;
				case "N_Nature10CG_Lettrage":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_Lettrage == null ? (object)DBNull.Value : item.N_Nature10CG_Lettrage;
					break;
				case "N_Nature10CG_Tiers":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_Tiers == null ? (object)DBNull.Value : item.N_Nature10CG_Tiers;
					break;
				case "N_Nature10CG_Report":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_Report == null ? (object)DBNull.Value : item.N_Nature10CG_Report;
					break;
				case "N_Nature10CG_ReportAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Nature10CG_ReportAnal == null ? (object)DBNull.Value : item.N_Nature10CG_ReportAnal;
					break;
				// cbIndice is the 121st handled name. It is treated like the other SmallInt
				// fields, with null sent as DBNull.
				case "cbIndice":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.cbIndice == null ? (object)DBNull.Value : item.cbIndice;
					break;
				// Any name not listed above, including a differently cased spelling of a listed
				// one, ends here.
				default:
					// Returns null instead of throwing, so an unknown field produces no parameter
					// at all. The caller has to check for null before adding the result to a
					// command.
					return null;
			}
			// Reached only from a matched case, so the returned parameter always has its name,
			// SqlDbType and Value set.
			return param;
		}
	}
}
