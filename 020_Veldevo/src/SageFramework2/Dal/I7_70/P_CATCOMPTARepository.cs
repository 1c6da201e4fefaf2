/*
 * Converts between rows of the P_CATCOMPTA table and P_CATCOMPTA objects for a repository built on
 * SageRepository, which receives the ISageContext. Loading copies 150 string columns into a new
 * object while its IsInitializing flag is raised; the columns come in three numbered runs of 50,
 * prefixed CA_ComptaVen, CA_ComptaAch and CA_ComptaSto. Saving works one column at a time: a
 * column name and an object give back a VarChar parameter holding that property, or null for a
 * name outside the 150. Database NULL and C# null map onto each other in both directions. The
 * class holds no state of its own.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.I7_70;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;
using Veldevo.SageFramework.Dal.Interface;

namespace SageFramework2.Dal.I7_70
{
	/// <summary>
	/// Supplies three members that the base repository declares as overridable: the table name, the
	/// row-to-object conversion and the field-to-parameter conversion. Both conversions spell out
	/// the column names in full, so the two lists must stay in step. A column read in
	/// GetObjectFromDataRow but missing from the switch in GetSqlParameter gets a null parameter. A
	/// column in the switch but not read is never filled when loading. The class is internal, so
	/// only code in this assembly can create it directly.
	/// </summary>
	internal class P_CATCOMPTARepository : SageRepository<P_CATCOMPTA>
	{
		/// <summary>
		/// Hands the context to SageRepository unchanged and does nothing else. The class adds no
		/// fields, so every piece of state, the context included, lives in the base type. A null
		/// context is not checked here; whatever the base constructor does with it applies.
		/// </summary>
		public P_CATCOMPTARepository(ISageContext context) : base(context)
		{

		}

		/// <summary>
		/// Returns the same literal on every call, with no lookup or formatting, so the table this
		/// repository works on is fixed at compile time.
		/// </summary>
		protected override string GetTableName()
		{
			// The literal is written out rather than taken from the type name. Renaming the class
			// or the entity type leaves the table name as it is, and renaming the table means
			// editing this string by hand.
			return "P_CATCOMPTA";
		}

		/// <summary>
		/// Builds one P_CATCOMPTA from one DataRow, and the row must carry all 150 columns named
		/// below. The DataRow indexer throws when a name is not among the table's columns. The
		/// explicit string cast throws InvalidCastException when a column holds a non-null value of
		/// another type. In either case the method ends with the exception and the half-filled
		/// object is never returned. Each column is looked up by name twice, once for the DBNull
		/// test and once for the value.
		/// </summary>
		protected override P_CATCOMPTA GetObjectFromDataRow(DataRow dataRow)
		{
			// The flag is set in the object initializer, so it is already true before the first
			// property below is assigned. It stays true through all 150 assignments and is lowered
			// only at the end, so any behaviour the entity ties to the flag applies to every one
			// of them.
			P_CATCOMPTA result = new P_CATCOMPTA() { IsInitializing = true };
			// First run of 50 columns, CA_ComptaVen01 to CA_ComptaVen50, each following one rule:
			// DBNull.Value becomes null and anything else is unboxed as a string. A column holding
			// NULL leaves the property null. A column holding an empty string gives the empty
			// string, not null. A column holding 'ABC' gives 'ABC' unchanged, with no trimming or
			// other conversion. Numbers are two-digit and zero-padded, so the ninth column is
			// CA_ComptaVen09.
			result.CA_ComptaVen01 = (dataRow["CA_ComptaVen01"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen01"] : null;
			result.CA_ComptaVen02 = (dataRow["CA_ComptaVen02"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen02"] : null;
			result.CA_ComptaVen03 = (dataRow["CA_ComptaVen03"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen03"] : null;
			result.CA_ComptaVen04 = (dataRow["CA_ComptaVen04"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen04"] : null;
			result.CA_ComptaVen05 = (dataRow["CA_ComptaVen05"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen05"] : null;
			result.CA_ComptaVen06 = (dataRow["CA_ComptaVen06"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen06"] : null;
			result.CA_ComptaVen07 = (dataRow["CA_ComptaVen07"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen07"] : null;
			result.CA_ComptaVen08 = (dataRow["CA_ComptaVen08"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen08"] : null;
			result.CA_ComptaVen09 = (dataRow["CA_ComptaVen09"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen09"] : null;
			result.CA_ComptaVen10 = (dataRow["CA_ComptaVen10"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen10"] : null;
			result.CA_ComptaVen11 = (dataRow["CA_ComptaVen11"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen11"] : null;
			result.CA_ComptaVen12 = (dataRow["CA_ComptaVen12"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen12"] : null;
			result.CA_ComptaVen13 = (dataRow["CA_ComptaVen13"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen13"] : null;
			result.CA_ComptaVen14 = (dataRow["CA_ComptaVen14"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen14"] : null;
			result.CA_ComptaVen15 = (dataRow["CA_ComptaVen15"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen15"] : null;
			result.CA_ComptaVen16 = (dataRow["CA_ComptaVen16"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen16"] : null;
			result.CA_ComptaVen17 = (dataRow["CA_ComptaVen17"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen17"] : null;
			result.CA_ComptaVen18 = (dataRow["CA_ComptaVen18"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen18"] : null;
			result.CA_ComptaVen19 = (dataRow["CA_ComptaVen19"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen19"] : null;
			result.CA_ComptaVen20 = (dataRow["CA_ComptaVen20"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen20"] : null;
			result.CA_ComptaVen21 = (dataRow["CA_ComptaVen21"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen21"] : null;
			result.CA_ComptaVen22 = (dataRow["CA_ComptaVen22"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen22"] : null;
			result.CA_ComptaVen23 = (dataRow["CA_ComptaVen23"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen23"] : null;
			result.CA_ComptaVen24 = (dataRow["CA_ComptaVen24"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen24"] : null;
			result.CA_ComptaVen25 = (dataRow["CA_ComptaVen25"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen25"] : null;
			// The statements do not depend on one another, so their order can change freely. The
			// one requirement is that every assignment stays between the object initializer that
			// raises IsInitializing and the statement that lowers it.
			result.CA_ComptaVen26 = (dataRow["CA_ComptaVen26"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen26"] : null;
			result.CA_ComptaVen27 = (dataRow["CA_ComptaVen27"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen27"] : null;
			result.CA_ComptaVen28 = (dataRow["CA_ComptaVen28"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen28"] : null;
			result.CA_ComptaVen29 = (dataRow["CA_ComptaVen29"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen29"] : null;
			result.CA_ComptaVen30 = (dataRow["CA_ComptaVen30"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen30"] : null;
			result.CA_ComptaVen31 = (dataRow["CA_ComptaVen31"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen31"] : null;
			result.CA_ComptaVen32 = (dataRow["CA_ComptaVen32"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen32"] : null;
			result.CA_ComptaVen33 = (dataRow["CA_ComptaVen33"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen33"] : null;
			result.CA_ComptaVen34 = (dataRow["CA_ComptaVen34"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen34"] : null;
			result.CA_ComptaVen35 = (dataRow["CA_ComptaVen35"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen35"] : null;
			result.CA_ComptaVen36 = (dataRow["CA_ComptaVen36"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen36"] : null;
			result.CA_ComptaVen37 = (dataRow["CA_ComptaVen37"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen37"] : null;
			result.CA_ComptaVen38 = (dataRow["CA_ComptaVen38"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen38"] : null;
			result.CA_ComptaVen39 = (dataRow["CA_ComptaVen39"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen39"] : null;
			result.CA_ComptaVen40 = (dataRow["CA_ComptaVen40"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen40"] : null;
			result.CA_ComptaVen41 = (dataRow["CA_ComptaVen41"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen41"] : null;
			result.CA_ComptaVen42 = (dataRow["CA_ComptaVen42"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen42"] : null;
			result.CA_ComptaVen43 = (dataRow["CA_ComptaVen43"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen43"] : null;
			result.CA_ComptaVen44 = (dataRow["CA_ComptaVen44"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen44"] : null;
			result.CA_ComptaVen45 = (dataRow["CA_ComptaVen45"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen45"] : null;
			result.CA_ComptaVen46 = (dataRow["CA_ComptaVen46"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen46"] : null;
			result.CA_ComptaVen47 = (dataRow["CA_ComptaVen47"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen47"] : null;
			result.CA_ComptaVen48 = (dataRow["CA_ComptaVen48"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen48"] : null;
			result.CA_ComptaVen49 = (dataRow["CA_ComptaVen49"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen49"] : null;
			// Last of the first run. No column numbered above 50 is read for any of the three
			// prefixes, so a 51st column in the table would be ignored here.
			result.CA_ComptaVen50 = (dataRow["CA_ComptaVen50"] != DBNull.Value) ? (string)dataRow["CA_ComptaVen50"] : null;
			// Second run of 50, CA_ComptaAch01 to CA_ComptaAch50, under the same NULL-to-null rule
			// as the first. Each property is filled from the column with exactly the same name, so
			// properties and columns are paired by name only, never by their position in the row.
			result.CA_ComptaAch01 = (dataRow["CA_ComptaAch01"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch01"] : null;
			result.CA_ComptaAch02 = (dataRow["CA_ComptaAch02"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch02"] : null;
			result.CA_ComptaAch03 = (dataRow["CA_ComptaAch03"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch03"] : null;
			result.CA_ComptaAch04 = (dataRow["CA_ComptaAch04"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch04"] : null;
			result.CA_ComptaAch05 = (dataRow["CA_ComptaAch05"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch05"] : null;
			result.CA_ComptaAch06 = (dataRow["CA_ComptaAch06"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch06"] : null;
			result.CA_ComptaAch07 = (dataRow["CA_ComptaAch07"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch07"] : null;
			result.CA_ComptaAch08 = (dataRow["CA_ComptaAch08"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch08"] : null;
			result.CA_ComptaAch09 = (dataRow["CA_ComptaAch09"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch09"] : null;
			result.CA_ComptaAch10 = (dataRow["CA_ComptaAch10"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch10"] : null;
			result.CA_ComptaAch11 = (dataRow["CA_ComptaAch11"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch11"] : null;
			result.CA_ComptaAch12 = (dataRow["CA_ComptaAch12"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch12"] : null;
			result.CA_ComptaAch13 = (dataRow["CA_ComptaAch13"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch13"] : null;
			result.CA_ComptaAch14 = (dataRow["CA_ComptaAch14"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch14"] : null;
			result.CA_ComptaAch15 = (dataRow["CA_ComptaAch15"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch15"] : null;
			result.CA_ComptaAch16 = (dataRow["CA_ComptaAch16"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch16"] : null;
			result.CA_ComptaAch17 = (dataRow["CA_ComptaAch17"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch17"] : null;
			result.CA_ComptaAch18 = (dataRow["CA_ComptaAch18"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch18"] : null;
			result.CA_ComptaAch19 = (dataRow["CA_ComptaAch19"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch19"] : null;
			result.CA_ComptaAch20 = (dataRow["CA_ComptaAch20"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch20"] : null;
			result.CA_ComptaAch21 = (dataRow["CA_ComptaAch21"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch21"] : null;
			result.CA_ComptaAch22 = (dataRow["CA_ComptaAch22"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch22"] : null;
			result.CA_ComptaAch23 = (dataRow["CA_ComptaAch23"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch23"] : null;
			result.CA_ComptaAch24 = (dataRow["CA_ComptaAch24"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch24"] : null;
			// As an example from the middle of the run, take a row where CA_ComptaAch25 is NULL
			// and CA_ComptaAch26 is 'X'. CA_ComptaAch25 is left null and CA_ComptaAch26 becomes
			// 'X'; one column being NULL has no effect on its neighbours.
			result.CA_ComptaAch25 = (dataRow["CA_ComptaAch25"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch25"] : null;
			result.CA_ComptaAch26 = (dataRow["CA_ComptaAch26"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch26"] : null;
			result.CA_ComptaAch27 = (dataRow["CA_ComptaAch27"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch27"] : null;
			result.CA_ComptaAch28 = (dataRow["CA_ComptaAch28"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch28"] : null;
			result.CA_ComptaAch29 = (dataRow["CA_ComptaAch29"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch29"] : null;
			result.CA_ComptaAch30 = (dataRow["CA_ComptaAch30"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch30"] : null;
			result.CA_ComptaAch31 = (dataRow["CA_ComptaAch31"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch31"] : null;
			result.CA_ComptaAch32 = (dataRow["CA_ComptaAch32"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch32"] : null;
			result.CA_ComptaAch33 = (dataRow["CA_ComptaAch33"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch33"] : null;
			result.CA_ComptaAch34 = (dataRow["CA_ComptaAch34"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch34"] : null;
			result.CA_ComptaAch35 = (dataRow["CA_ComptaAch35"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch35"] : null;
			result.CA_ComptaAch36 = (dataRow["CA_ComptaAch36"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch36"] : null;
			result.CA_ComptaAch37 = (dataRow["CA_ComptaAch37"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch37"] : null;
			result.CA_ComptaAch38 = (dataRow["CA_ComptaAch38"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch38"] : null;
			result.CA_ComptaAch39 = (dataRow["CA_ComptaAch39"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch39"] : null;
			result.CA_ComptaAch40 = (dataRow["CA_ComptaAch40"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch40"] : null;
			result.CA_ComptaAch41 = (dataRow["CA_ComptaAch41"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch41"] : null;
			result.CA_ComptaAch42 = (dataRow["CA_ComptaAch42"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch42"] : null;
			result.CA_ComptaAch43 = (dataRow["CA_ComptaAch43"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch43"] : null;
			result.CA_ComptaAch44 = (dataRow["CA_ComptaAch44"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch44"] : null;
			result.CA_ComptaAch45 = (dataRow["CA_ComptaAch45"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch45"] : null;
			result.CA_ComptaAch46 = (dataRow["CA_ComptaAch46"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch46"] : null;
			result.CA_ComptaAch47 = (dataRow["CA_ComptaAch47"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch47"] : null;
			result.CA_ComptaAch48 = (dataRow["CA_ComptaAch48"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch48"] : null;
			result.CA_ComptaAch49 = (dataRow["CA_ComptaAch49"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch49"] : null;
			// Ends the second run at 50, matching the 50 Ach cases in GetSqlParameter.
			result.CA_ComptaAch50 = (dataRow["CA_ComptaAch50"] != DBNull.Value) ? (string)dataRow["CA_ComptaAch50"] : null;
			// Third and last run of 50, CA_ComptaSto01 to CA_ComptaSto50, again with DBNull.Value
			// mapped to null. This method fills only these 150 string properties. Any other member
			// of the entity keeps whatever the parameterless constructor gave it.
			result.CA_ComptaSto01 = (dataRow["CA_ComptaSto01"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto01"] : null;
			result.CA_ComptaSto02 = (dataRow["CA_ComptaSto02"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto02"] : null;
			result.CA_ComptaSto03 = (dataRow["CA_ComptaSto03"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto03"] : null;
			result.CA_ComptaSto04 = (dataRow["CA_ComptaSto04"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto04"] : null;
			result.CA_ComptaSto05 = (dataRow["CA_ComptaSto05"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto05"] : null;
			result.CA_ComptaSto06 = (dataRow["CA_ComptaSto06"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto06"] : null;
			result.CA_ComptaSto07 = (dataRow["CA_ComptaSto07"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto07"] : null;
			result.CA_ComptaSto08 = (dataRow["CA_ComptaSto08"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto08"] : null;
			result.CA_ComptaSto09 = (dataRow["CA_ComptaSto09"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto09"] : null;
			result.CA_ComptaSto10 = (dataRow["CA_ComptaSto10"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto10"] : null;
			result.CA_ComptaSto11 = (dataRow["CA_ComptaSto11"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto11"] : null;
			result.CA_ComptaSto12 = (dataRow["CA_ComptaSto12"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto12"] : null;
			result.CA_ComptaSto13 = (dataRow["CA_ComptaSto13"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto13"] : null;
			result.CA_ComptaSto14 = (dataRow["CA_ComptaSto14"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto14"] : null;
			result.CA_ComptaSto15 = (dataRow["CA_ComptaSto15"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto15"] : null;
			result.CA_ComptaSto16 = (dataRow["CA_ComptaSto16"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto16"] : null;
			result.CA_ComptaSto17 = (dataRow["CA_ComptaSto17"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto17"] : null;
			result.CA_ComptaSto18 = (dataRow["CA_ComptaSto18"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto18"] : null;
			result.CA_ComptaSto19 = (dataRow["CA_ComptaSto19"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto19"] : null;
			result.CA_ComptaSto20 = (dataRow["CA_ComptaSto20"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto20"] : null;
			result.CA_ComptaSto21 = (dataRow["CA_ComptaSto21"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto21"] : null;
			result.CA_ComptaSto22 = (dataRow["CA_ComptaSto22"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto22"] : null;
			result.CA_ComptaSto23 = (dataRow["CA_ComptaSto23"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto23"] : null;
			result.CA_ComptaSto24 = (dataRow["CA_ComptaSto24"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto24"] : null;
			// A row with CA_ComptaSto25 holding 'ABC123' yields the string 'ABC123'. Only the
			// string cast is applied, so a value is never parsed or converted, even when it looks
			// like a number.
			result.CA_ComptaSto25 = (dataRow["CA_ComptaSto25"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto25"] : null;
			result.CA_ComptaSto26 = (dataRow["CA_ComptaSto26"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto26"] : null;
			result.CA_ComptaSto27 = (dataRow["CA_ComptaSto27"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto27"] : null;
			result.CA_ComptaSto28 = (dataRow["CA_ComptaSto28"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto28"] : null;
			result.CA_ComptaSto29 = (dataRow["CA_ComptaSto29"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto29"] : null;
			result.CA_ComptaSto30 = (dataRow["CA_ComptaSto30"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto30"] : null;
			result.CA_ComptaSto31 = (dataRow["CA_ComptaSto31"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto31"] : null;
			result.CA_ComptaSto32 = (dataRow["CA_ComptaSto32"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto32"] : null;
			result.CA_ComptaSto33 = (dataRow["CA_ComptaSto33"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto33"] : null;
			result.CA_ComptaSto34 = (dataRow["CA_ComptaSto34"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto34"] : null;
			result.CA_ComptaSto35 = (dataRow["CA_ComptaSto35"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto35"] : null;
			result.CA_ComptaSto36 = (dataRow["CA_ComptaSto36"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto36"] : null;
			result.CA_ComptaSto37 = (dataRow["CA_ComptaSto37"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto37"] : null;
			result.CA_ComptaSto38 = (dataRow["CA_ComptaSto38"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto38"] : null;
			result.CA_ComptaSto39 = (dataRow["CA_ComptaSto39"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto39"] : null;
			result.CA_ComptaSto40 = (dataRow["CA_ComptaSto40"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto40"] : null;
			result.CA_ComptaSto41 = (dataRow["CA_ComptaSto41"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto41"] : null;
			result.CA_ComptaSto42 = (dataRow["CA_ComptaSto42"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto42"] : null;
			result.CA_ComptaSto43 = (dataRow["CA_ComptaSto43"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto43"] : null;
			result.CA_ComptaSto44 = (dataRow["CA_ComptaSto44"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto44"] : null;
			result.CA_ComptaSto45 = (dataRow["CA_ComptaSto45"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto45"] : null;
			result.CA_ComptaSto46 = (dataRow["CA_ComptaSto46"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto46"] : null;
			result.CA_ComptaSto47 = (dataRow["CA_ComptaSto47"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto47"] : null;
			result.CA_ComptaSto48 = (dataRow["CA_ComptaSto48"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto48"] : null;
			result.CA_ComptaSto49 = (dataRow["CA_ComptaSto49"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto49"] : null;
			// The last column read. After it, every one of the 150 properties has been set exactly
			// once, either to the column's text or to null.
			result.CA_ComptaSto50 = (dataRow["CA_ComptaSto50"] != DBNull.Value) ? (string)dataRow["CA_ComptaSto50"] : null;
			// Lowered only after all 150 assignments have succeeded. If any lookup or cast above
			// throws, this line is not reached, but the object is not handed back either. A caller
			// therefore never receives from this method an instance still marked as initializing.
			result.IsInitializing = false;
			// A new instance is built on every call and nothing is cached, so two calls with the
			// same row give two separate objects with equal contents.
			return result;
		}

		/// <summary>
		/// Builds the SqlParameter for one named column of the given item, with fieldName choosing
		/// the property through the switch below. Names outside the 150 listed cases return null
		/// instead of a parameter, so callers must expect null. item is dereferenced only inside a
		/// matching case: for an unknown name a null item causes no exception, while for a known
		/// name it throws NullReferenceException.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, P_CATCOMPTA item)
		{
			// A fresh parameter is created on every call, so no two calls return the same object.
			SqlParameter result = new SqlParameter();
			// The name is '@' followed by whatever StringTool.RemoveDiacritics returns for
			// fieldName. It is built before the switch, so the work is done even when the switch
			// ends up returning null. The switch below still compares the original fieldName, so
			// the parameter name and the matched case can differ only by what RemoveDiacritics
			// changes.
			result.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
			// A C# string switch uses ordinal, case-sensitive equality, so 'CA_COMPTAVEN01' or
			// 'CA_ComptaVen1' matches no case and falls to default. The 150 cases share one shape
			// and differ only in the property they read.
			switch (fieldName)
			{
				// Each case sets the SQL type to VarChar and copies one string property. With
				// fieldName 'CA_ComptaVen01' and a property value of 'ABC', the result has
				// SqlDbType.VarChar and Value 'ABC'. With the property null, the Value is
				// DBNull.Value instead. VarChar sends the text as non-Unicode.
				case "CA_ComptaVen01":
					result.SqlDbType = SqlDbType.VarChar;
					// The null test is needed because ADO.NET does not treat a parameter whose
					// Value is C# null as SQL NULL; DBNull.Value is what it sends as NULL. This
					// mirrors the read side, where DBNull.Value becomes null. A null property is
					// therefore written as NULL and read back as null.
					if (item.CA_ComptaVen01 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						// Any non-null string is passed as is, the empty string included, so '' is
						// stored as an empty value and not as NULL. Size is left unset, so the
						// provider takes the length from the value.
						result.Value = item.CA_ComptaVen01;
					}
					// Every case ends in break, which leads to the single return of the filled
					// parameter after the switch; only default returns early.
					break;
				case "CA_ComptaVen02":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen02 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen02;
					}
					break;
				case "CA_ComptaVen03":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen03 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen03;
					}
					break;
				case "CA_ComptaVen04":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen04 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen04;
					}
					break;
				case "CA_ComptaVen05":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen05 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen05;
					}
					break;
				case "CA_ComptaVen06":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen06 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen06;
					}
					break;
				case "CA_ComptaVen07":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen07 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen07;
					}
					break;
				case "CA_ComptaVen08":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen08 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen08;
					}
					break;
				case "CA_ComptaVen09":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen09 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen09;
					}
					break;
				// Numbers are always written with two digits, so the cases for 9 and 10 are
				// CA_ComptaVen09 and CA_ComptaVen10, and 'CA_ComptaVen9' reaches default.
				case "CA_ComptaVen10":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen10 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen10;
					}
					break;
				case "CA_ComptaVen11":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen11 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen11;
					}
					break;
				case "CA_ComptaVen12":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen12 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen12;
					}
					break;
				case "CA_ComptaVen13":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen13 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen13;
					}
					break;
				case "CA_ComptaVen14":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen14 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen14;
					}
					break;
				case "CA_ComptaVen15":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen15 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen15;
					}
					break;
				case "CA_ComptaVen16":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen16 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen16;
					}
					break;
				case "CA_ComptaVen17":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen17 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen17;
					}
					break;
				case "CA_ComptaVen18":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen18 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen18;
					}
					break;
				case "CA_ComptaVen19":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen19 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen19;
					}
					break;
				case "CA_ComptaVen20":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen20 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen20;
					}
					break;
				case "CA_ComptaVen21":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen21 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen21;
					}
					break;
				case "CA_ComptaVen22":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen22 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen22;
					}
					break;
				case "CA_ComptaVen23":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen23 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen23;
					}
					break;
				case "CA_ComptaVen24":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen24 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen24;
					}
					break;
				case "CA_ComptaVen25":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen25 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen25;
					}
					break;
				case "CA_ComptaVen26":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen26 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen26;
					}
					break;
				case "CA_ComptaVen27":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen27 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen27;
					}
					break;
				case "CA_ComptaVen28":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen28 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen28;
					}
					break;
				case "CA_ComptaVen29":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen29 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen29;
					}
					break;
				case "CA_ComptaVen30":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen30 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen30;
					}
					break;
				case "CA_ComptaVen31":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen31 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen31;
					}
					break;
				case "CA_ComptaVen32":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen32 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen32;
					}
					break;
				case "CA_ComptaVen33":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen33 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen33;
					}
					break;
				case "CA_ComptaVen34":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen34 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen34;
					}
					break;
				case "CA_ComptaVen35":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen35 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen35;
					}
					break;
				case "CA_ComptaVen36":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen36 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen36;
					}
					break;
				case "CA_ComptaVen37":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen37 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen37;
					}
					break;
				case "CA_ComptaVen38":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen38 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen38;
					}
					break;
				case "CA_ComptaVen39":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen39 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen39;
					}
					break;
				case "CA_ComptaVen40":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen40 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen40;
					}
					break;
				case "CA_ComptaVen41":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen41 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen41;
					}
					break;
				case "CA_ComptaVen42":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen42 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen42;
					}
					break;
				case "CA_ComptaVen43":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen43 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen43;
					}
					break;
				case "CA_ComptaVen44":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen44 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen44;
					}
					break;
				case "CA_ComptaVen45":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen45 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen45;
					}
					break;
				case "CA_ComptaVen46":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen46 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen46;
					}
					break;
				case "CA_ComptaVen47":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen47 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen47;
					}
					break;
				case "CA_ComptaVen48":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen48 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen48;
					}
					break;
				case "CA_ComptaVen49":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen49 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen49;
					}
					break;
				// Last Ven case. A name such as CA_ComptaVen51 has no case and gets null back.
				case "CA_ComptaVen50":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen50 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaVen50;
					}
					break;
				// The Ach cases follow the same VarChar and DBNull rule. With fieldName
				// 'CA_ComptaAch03' and a null CA_ComptaAch03, the parameter carries DBNull.Value;
				// a value of '' carries the empty string.
				case "CA_ComptaAch01":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch01 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch01;
					}
					break;
				case "CA_ComptaAch02":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch02 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch02;
					}
					break;
				case "CA_ComptaAch03":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch03 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch03;
					}
					break;
				case "CA_ComptaAch04":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch04 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch04;
					}
					break;
				case "CA_ComptaAch05":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch05 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch05;
					}
					break;
				case "CA_ComptaAch06":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch06 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch06;
					}
					break;
				case "CA_ComptaAch07":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch07 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch07;
					}
					break;
				case "CA_ComptaAch08":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch08 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch08;
					}
					break;
				case "CA_ComptaAch09":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch09 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch09;
					}
					break;
				case "CA_ComptaAch10":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch10 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch10;
					}
					break;
				case "CA_ComptaAch11":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch11 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch11;
					}
					break;
				case "CA_ComptaAch12":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch12 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch12;
					}
					break;
				case "CA_ComptaAch13":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch13 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch13;
					}
					break;
				case "CA_ComptaAch14":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch14 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch14;
					}
					break;
				case "CA_ComptaAch15":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch15 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch15;
					}
					break;
				case "CA_ComptaAch16":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch16 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch16;
					}
					break;
				case "CA_ComptaAch17":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch17 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch17;
					}
					break;
				case "CA_ComptaAch18":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch18 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch18;
					}
					break;
				case "CA_ComptaAch19":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch19 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch19;
					}
					break;
				case "CA_ComptaAch20":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch20 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch20;
					}
					break;
				case "CA_ComptaAch21":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch21 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch21;
					}
					break;
				case "CA_ComptaAch22":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch22 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch22;
					}
					break;
				case "CA_ComptaAch23":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch23 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch23;
					}
					break;
				case "CA_ComptaAch24":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch24 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch24;
					}
					break;
				// Case labels are string constants and must be distinct, and a second case with a
				// name already listed does not compile. Each column name can therefore map to only
				// one property here.
				case "CA_ComptaAch25":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch25 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch25;
					}
					break;
				case "CA_ComptaAch26":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch26 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch26;
					}
					break;
				case "CA_ComptaAch27":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch27 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch27;
					}
					break;
				case "CA_ComptaAch28":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch28 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch28;
					}
					break;
				case "CA_ComptaAch29":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch29 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch29;
					}
					break;
				case "CA_ComptaAch30":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch30 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch30;
					}
					break;
				case "CA_ComptaAch31":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch31 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch31;
					}
					break;
				case "CA_ComptaAch32":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch32 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch32;
					}
					break;
				case "CA_ComptaAch33":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch33 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch33;
					}
					break;
				case "CA_ComptaAch34":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch34 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch34;
					}
					break;
				case "CA_ComptaAch35":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch35 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch35;
					}
					break;
				case "CA_ComptaAch36":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch36 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch36;
					}
					break;
				case "CA_ComptaAch37":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch37 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch37;
					}
					break;
				case "CA_ComptaAch38":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch38 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch38;
					}
					break;
				case "CA_ComptaAch39":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch39 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch39;
					}
					break;
				case "CA_ComptaAch40":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch40 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch40;
					}
					break;
				case "CA_ComptaAch41":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch41 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch41;
					}
					break;
				case "CA_ComptaAch42":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch42 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch42;
					}
					break;
				case "CA_ComptaAch43":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch43 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch43;
					}
					break;
				case "CA_ComptaAch44":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch44 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch44;
					}
					break;
				case "CA_ComptaAch45":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch45 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch45;
					}
					break;
				case "CA_ComptaAch46":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch46 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch46;
					}
					break;
				case "CA_ComptaAch47":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch47 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch47;
					}
					break;
				case "CA_ComptaAch48":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch48 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch48;
					}
					break;
				case "CA_ComptaAch49":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch49 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch49;
					}
					break;
				// Last Ach case. Each case reads the property whose name equals its label. When a
				// case block is copied, both the label and the two property reads must change
				// together, or one column's value goes out under another column's name.
				case "CA_ComptaAch50":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch50 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaAch50;
					}
					break;
				// The Sto cases complete the 150. Together with the Ven and Ach cases, they cover
				// exactly the columns GetObjectFromDataRow reads, in the same order, so every
				// column that can be loaded can also be turned into a parameter.
				case "CA_ComptaSto01":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto01 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto01;
					}
					break;
				case "CA_ComptaSto02":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto02 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto02;
					}
					break;
				case "CA_ComptaSto03":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto03 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto03;
					}
					break;
				case "CA_ComptaSto04":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto04 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto04;
					}
					break;
				case "CA_ComptaSto05":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto05 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto05;
					}
					break;
				case "CA_ComptaSto06":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto06 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto06;
					}
					break;
				case "CA_ComptaSto07":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto07 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto07;
					}
					break;
				case "CA_ComptaSto08":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto08 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto08;
					}
					break;
				case "CA_ComptaSto09":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto09 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto09;
					}
					break;
				case "CA_ComptaSto10":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto10 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto10;
					}
					break;
				case "CA_ComptaSto11":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto11 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto11;
					}
					break;
				case "CA_ComptaSto12":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto12 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto12;
					}
					break;
				case "CA_ComptaSto13":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto13 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto13;
					}
					break;
				case "CA_ComptaSto14":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto14 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto14;
					}
					break;
				case "CA_ComptaSto15":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto15 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto15;
					}
					break;
				case "CA_ComptaSto16":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto16 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto16;
					}
					break;
				case "CA_ComptaSto17":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto17 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto17;
					}
					break;
				case "CA_ComptaSto18":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto18 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto18;
					}
					break;
				case "CA_ComptaSto19":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto19 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto19;
					}
					break;
				case "CA_ComptaSto20":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto20 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto20;
					}
					break;
				case "CA_ComptaSto21":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto21 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto21;
					}
					break;
				case "CA_ComptaSto22":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto22 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto22;
					}
					break;
				case "CA_ComptaSto23":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto23 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto23;
					}
					break;
				case "CA_ComptaSto24":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto24 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto24;
					}
					break;
				// Writing back a CA_ComptaSto25 of 'ABC123' yields a VarChar parameter with Value
				// 'ABC123'. Text read from a column and written back through this case passes
				// through unchanged, with no trimming or parsing on either side.
				case "CA_ComptaSto25":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto25 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto25;
					}
					break;
				case "CA_ComptaSto26":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto26 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto26;
					}
					break;
				case "CA_ComptaSto27":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto27 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto27;
					}
					break;
				case "CA_ComptaSto28":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto28 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto28;
					}
					break;
				case "CA_ComptaSto29":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto29 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto29;
					}
					break;
				case "CA_ComptaSto30":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto30 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto30;
					}
					break;
				case "CA_ComptaSto31":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto31 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto31;
					}
					break;
				case "CA_ComptaSto32":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto32 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto32;
					}
					break;
				case "CA_ComptaSto33":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto33 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto33;
					}
					break;
				case "CA_ComptaSto34":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto34 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto34;
					}
					break;
				case "CA_ComptaSto35":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto35 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto35;
					}
					break;
				case "CA_ComptaSto36":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto36 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto36;
					}
					break;
				case "CA_ComptaSto37":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto37 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto37;
					}
					break;
				case "CA_ComptaSto38":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto38 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto38;
					}
					break;
				case "CA_ComptaSto39":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto39 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto39;
					}
					break;
				case "CA_ComptaSto40":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto40 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto40;
					}
					break;
				case "CA_ComptaSto41":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto41 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto41;
					}
					break;
				case "CA_ComptaSto42":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto42 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto42;
					}
					break;
				case "CA_ComptaSto43":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto43 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto43;
					}
					break;
				case "CA_ComptaSto44":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto44 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto44;
					}
					break;
				case "CA_ComptaSto45":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto45 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto45;
					}
					break;
				case "CA_ComptaSto46":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto46 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto46;
					}
					break;
				case "CA_ComptaSto47":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto47 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto47;
					}
					break;
				case "CA_ComptaSto48":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto48 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto48;
					}
					break;
				case "CA_ComptaSto49":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto49 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto49;
					}
					break;
				// Last listed case; after it only default remains.
				case "CA_ComptaSto50":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto50 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.CA_ComptaSto50;
					}
					break;
				// Any fieldName that matches no case returns null, and the parameter built above
				// is discarded. This includes an empty string, a name differing only in case and a
				// number without its leading zero.
				default:
					// Returning null rather than throwing leaves it to the caller to skip or
					// reject fields this repository does not map.
					return null;
			}
			// Reached only through a matched case. The returned parameter therefore always has its
			// name, SqlDbType.VarChar, and a Value that is either the property's string or
			// DBNull.Value.
			return result;
		}
	}
}
