/*
 * Maps the P_CATCOMPTA table to and from Dto.P_CATCOMPTA objects. The table has 150 string columns
 * in three runs of fifty: CA_ComptaVen01 to 50, CA_ComptaAch01 to 50 and CA_ComptaSto01 to 50. One
 * repository class supplies the table name. It turns a DataRow into a DTO by copying each column,
 * with DBNull.Value mapped to null. It also builds one VarChar SqlParameter per named column, with
 * null mapped back to DBNull.Value. The row reader and the parameter switch list the same 150
 * names in the same order, so the two must be edited together whenever a column is added, removed
 * or renamed.
 */
namespace Veldevo.SageFramework.Dal._100C.Repository
{
    using Common;
    using Dal.Common;
    using Interface;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Declares no fields of its own, so each override works only from its arguments, and one
    /// instance can map any number of rows and items in turn. The class is internal, so only code
    /// in the same assembly can construct it.
    /// </summary>
    internal class P_CATCOMPTARepository : SageRepositoryV1<Dto.P_CATCOMPTA>
    {
        /// <summary>
        /// Hands the context straight to the base constructor and does nothing else. No argument
        /// check is made here, so a null context reaches the base unchanged.
        /// </summary>
        public P_CATCOMPTARepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a constant, so every call yields the same string. The name carries no schema
        /// prefix and no brackets.
        /// </summary>
        public override string GetTableName()
        {
            // Only this literal names the table. The 150 column names in the two methods below are
            // spelled separately and do not depend on it.
            return "P_CATCOMPTA";
        }

        /// <summary>
        /// Builds one DTO from one row by reading 150 columns by name, in the order Ven, Ach, Sto.
        /// Every column must exist in the row's table, because the DataRow string indexer throws
        /// ArgumentException for an unknown name. A query result that leaves out any of these
        /// columns therefore fails here instead of yielding a partly filled item. A null dataRow
        /// throws NullReferenceException at the first read.
        /// </summary>
        public override Dto.P_CATCOMPTA GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised in the object initializer, before any property is assigned.
            // It stays true through all 150 assignments below and is lowered only once they are
            // done.
            var item = new Dto.P_CATCOMPTA() { IsInitializing = true};
			// Each line follows this pattern: DBNull.Value becomes null, and any other value is
			// cast to string. For example, a row whose CA_ComptaVen01 holds the text AB gives
			// item.CA_ComptaVen01 equal to "AB", and a SQL NULL gives null. A value of another CLR
			// type, such as an int from a differently typed column, makes the cast throw
			// InvalidCastException.
			item.CA_ComptaVen01 = dataRow["CA_ComptaVen01"] != DBNull.Value ? (string)dataRow["CA_ComptaVen01"] : null;
			// The indexer is evaluated twice per column, once for the DBNull test and once for the
			// cast. Both reads return the same value, because nothing changes the row between
			// them.
			item.CA_ComptaVen02 = dataRow["CA_ComptaVen02"] != DBNull.Value ? (string)dataRow["CA_ComptaVen02"] : null;
			item.CA_ComptaVen03 = dataRow["CA_ComptaVen03"] != DBNull.Value ? (string)dataRow["CA_ComptaVen03"] : null;
			item.CA_ComptaVen04 = dataRow["CA_ComptaVen04"] != DBNull.Value ? (string)dataRow["CA_ComptaVen04"] : null;
			item.CA_ComptaVen05 = dataRow["CA_ComptaVen05"] != DBNull.Value ? (string)dataRow["CA_ComptaVen05"] : null;
			item.CA_ComptaVen06 = dataRow["CA_ComptaVen06"] != DBNull.Value ? (string)dataRow["CA_ComptaVen06"] : null;
			item.CA_ComptaVen07 = dataRow["CA_ComptaVen07"] != DBNull.Value ? (string)dataRow["CA_ComptaVen07"] : null;
			item.CA_ComptaVen08 = dataRow["CA_ComptaVen08"] != DBNull.Value ? (string)dataRow["CA_ComptaVen08"] : null;
			item.CA_ComptaVen09 = dataRow["CA_ComptaVen09"] != DBNull.Value ? (string)dataRow["CA_ComptaVen09"] : null;
			// Suffixes are always two digits, with a leading zero up to 09. The column after
			// CA_ComptaVen09 is therefore CA_ComptaVen10. Any new line must follow the same
			// spelling, or the indexer lookup fails.
			item.CA_ComptaVen10 = dataRow["CA_ComptaVen10"] != DBNull.Value ? (string)dataRow["CA_ComptaVen10"] : null;
			item.CA_ComptaVen11 = dataRow["CA_ComptaVen11"] != DBNull.Value ? (string)dataRow["CA_ComptaVen11"] : null;
			item.CA_ComptaVen12 = dataRow["CA_ComptaVen12"] != DBNull.Value ? (string)dataRow["CA_ComptaVen12"] : null;
			item.CA_ComptaVen13 = dataRow["CA_ComptaVen13"] != DBNull.Value ? (string)dataRow["CA_ComptaVen13"] : null;
			item.CA_ComptaVen14 = dataRow["CA_ComptaVen14"] != DBNull.Value ? (string)dataRow["CA_ComptaVen14"] : null;
			item.CA_ComptaVen15 = dataRow["CA_ComptaVen15"] != DBNull.Value ? (string)dataRow["CA_ComptaVen15"] : null;
			item.CA_ComptaVen16 = dataRow["CA_ComptaVen16"] != DBNull.Value ? (string)dataRow["CA_ComptaVen16"] : null;
			item.CA_ComptaVen17 = dataRow["CA_ComptaVen17"] != DBNull.Value ? (string)dataRow["CA_ComptaVen17"] : null;
			item.CA_ComptaVen18 = dataRow["CA_ComptaVen18"] != DBNull.Value ? (string)dataRow["CA_ComptaVen18"] : null;
			item.CA_ComptaVen19 = dataRow["CA_ComptaVen19"] != DBNull.Value ? (string)dataRow["CA_ComptaVen19"] : null;
			item.CA_ComptaVen20 = dataRow["CA_ComptaVen20"] != DBNull.Value ? (string)dataRow["CA_ComptaVen20"] : null;
			item.CA_ComptaVen21 = dataRow["CA_ComptaVen21"] != DBNull.Value ? (string)dataRow["CA_ComptaVen21"] : null;
			item.CA_ComptaVen22 = dataRow["CA_ComptaVen22"] != DBNull.Value ? (string)dataRow["CA_ComptaVen22"] : null;
			item.CA_ComptaVen23 = dataRow["CA_ComptaVen23"] != DBNull.Value ? (string)dataRow["CA_ComptaVen23"] : null;
			item.CA_ComptaVen24 = dataRow["CA_ComptaVen24"] != DBNull.Value ? (string)dataRow["CA_ComptaVen24"] : null;
			// The order of these assignments does not change the result, because each line reads
			// and writes its own column and property. The order matches the case order in
			// GetSqlParameter, so the two lists can be compared line by line.
			item.CA_ComptaVen25 = dataRow["CA_ComptaVen25"] != DBNull.Value ? (string)dataRow["CA_ComptaVen25"] : null;
			item.CA_ComptaVen26 = dataRow["CA_ComptaVen26"] != DBNull.Value ? (string)dataRow["CA_ComptaVen26"] : null;
			item.CA_ComptaVen27 = dataRow["CA_ComptaVen27"] != DBNull.Value ? (string)dataRow["CA_ComptaVen27"] : null;
			item.CA_ComptaVen28 = dataRow["CA_ComptaVen28"] != DBNull.Value ? (string)dataRow["CA_ComptaVen28"] : null;
			item.CA_ComptaVen29 = dataRow["CA_ComptaVen29"] != DBNull.Value ? (string)dataRow["CA_ComptaVen29"] : null;
			item.CA_ComptaVen30 = dataRow["CA_ComptaVen30"] != DBNull.Value ? (string)dataRow["CA_ComptaVen30"] : null;
			item.CA_ComptaVen31 = dataRow["CA_ComptaVen31"] != DBNull.Value ? (string)dataRow["CA_ComptaVen31"] : null;
			item.CA_ComptaVen32 = dataRow["CA_ComptaVen32"] != DBNull.Value ? (string)dataRow["CA_ComptaVen32"] : null;
			item.CA_ComptaVen33 = dataRow["CA_ComptaVen33"] != DBNull.Value ? (string)dataRow["CA_ComptaVen33"] : null;
			item.CA_ComptaVen34 = dataRow["CA_ComptaVen34"] != DBNull.Value ? (string)dataRow["CA_ComptaVen34"] : null;
			item.CA_ComptaVen35 = dataRow["CA_ComptaVen35"] != DBNull.Value ? (string)dataRow["CA_ComptaVen35"] : null;
			item.CA_ComptaVen36 = dataRow["CA_ComptaVen36"] != DBNull.Value ? (string)dataRow["CA_ComptaVen36"] : null;
			item.CA_ComptaVen37 = dataRow["CA_ComptaVen37"] != DBNull.Value ? (string)dataRow["CA_ComptaVen37"] : null;
			item.CA_ComptaVen38 = dataRow["CA_ComptaVen38"] != DBNull.Value ? (string)dataRow["CA_ComptaVen38"] : null;
			item.CA_ComptaVen39 = dataRow["CA_ComptaVen39"] != DBNull.Value ? (string)dataRow["CA_ComptaVen39"] : null;
			// No trimming or other change is applied to the text. A value read with leading or
			// trailing spaces keeps them in the DTO property.
			item.CA_ComptaVen40 = dataRow["CA_ComptaVen40"] != DBNull.Value ? (string)dataRow["CA_ComptaVen40"] : null;
			item.CA_ComptaVen41 = dataRow["CA_ComptaVen41"] != DBNull.Value ? (string)dataRow["CA_ComptaVen41"] : null;
			item.CA_ComptaVen42 = dataRow["CA_ComptaVen42"] != DBNull.Value ? (string)dataRow["CA_ComptaVen42"] : null;
			item.CA_ComptaVen43 = dataRow["CA_ComptaVen43"] != DBNull.Value ? (string)dataRow["CA_ComptaVen43"] : null;
			item.CA_ComptaVen44 = dataRow["CA_ComptaVen44"] != DBNull.Value ? (string)dataRow["CA_ComptaVen44"] : null;
			item.CA_ComptaVen45 = dataRow["CA_ComptaVen45"] != DBNull.Value ? (string)dataRow["CA_ComptaVen45"] : null;
			item.CA_ComptaVen46 = dataRow["CA_ComptaVen46"] != DBNull.Value ? (string)dataRow["CA_ComptaVen46"] : null;
			item.CA_ComptaVen47 = dataRow["CA_ComptaVen47"] != DBNull.Value ? (string)dataRow["CA_ComptaVen47"] : null;
			item.CA_ComptaVen48 = dataRow["CA_ComptaVen48"] != DBNull.Value ? (string)dataRow["CA_ComptaVen48"] : null;
			item.CA_ComptaVen49 = dataRow["CA_ComptaVen49"] != DBNull.Value ? (string)dataRow["CA_ComptaVen49"] : null;
			// This is the last of the fifty Ven columns. The Ach run that follows uses the same 01
			// to 50 numbering and the same DBNull rule.
			item.CA_ComptaVen50 = dataRow["CA_ComptaVen50"] != DBNull.Value ? (string)dataRow["CA_ComptaVen50"] : null;
			// The Ach run begins here and reads fifty more columns. A row that lacks any one of
			// them throws at that line, before the Sto run is reached.
			item.CA_ComptaAch01 = dataRow["CA_ComptaAch01"] != DBNull.Value ? (string)dataRow["CA_ComptaAch01"] : null;
			item.CA_ComptaAch02 = dataRow["CA_ComptaAch02"] != DBNull.Value ? (string)dataRow["CA_ComptaAch02"] : null;
			item.CA_ComptaAch03 = dataRow["CA_ComptaAch03"] != DBNull.Value ? (string)dataRow["CA_ComptaAch03"] : null;
			item.CA_ComptaAch04 = dataRow["CA_ComptaAch04"] != DBNull.Value ? (string)dataRow["CA_ComptaAch04"] : null;
			item.CA_ComptaAch05 = dataRow["CA_ComptaAch05"] != DBNull.Value ? (string)dataRow["CA_ComptaAch05"] : null;
			item.CA_ComptaAch06 = dataRow["CA_ComptaAch06"] != DBNull.Value ? (string)dataRow["CA_ComptaAch06"] : null;
			item.CA_ComptaAch07 = dataRow["CA_ComptaAch07"] != DBNull.Value ? (string)dataRow["CA_ComptaAch07"] : null;
			item.CA_ComptaAch08 = dataRow["CA_ComptaAch08"] != DBNull.Value ? (string)dataRow["CA_ComptaAch08"] : null;
			item.CA_ComptaAch09 = dataRow["CA_ComptaAch09"] != DBNull.Value ? (string)dataRow["CA_ComptaAch09"] : null;
			item.CA_ComptaAch10 = dataRow["CA_ComptaAch10"] != DBNull.Value ? (string)dataRow["CA_ComptaAch10"] : null;
			item.CA_ComptaAch11 = dataRow["CA_ComptaAch11"] != DBNull.Value ? (string)dataRow["CA_ComptaAch11"] : null;
			item.CA_ComptaAch12 = dataRow["CA_ComptaAch12"] != DBNull.Value ? (string)dataRow["CA_ComptaAch12"] : null;
			item.CA_ComptaAch13 = dataRow["CA_ComptaAch13"] != DBNull.Value ? (string)dataRow["CA_ComptaAch13"] : null;
			item.CA_ComptaAch14 = dataRow["CA_ComptaAch14"] != DBNull.Value ? (string)dataRow["CA_ComptaAch14"] : null;
			item.CA_ComptaAch15 = dataRow["CA_ComptaAch15"] != DBNull.Value ? (string)dataRow["CA_ComptaAch15"] : null;
			// Each value is assigned through a DTO property rather than kept in a local. Every
			// setter therefore runs while IsInitializing is still true.
			item.CA_ComptaAch16 = dataRow["CA_ComptaAch16"] != DBNull.Value ? (string)dataRow["CA_ComptaAch16"] : null;
			item.CA_ComptaAch17 = dataRow["CA_ComptaAch17"] != DBNull.Value ? (string)dataRow["CA_ComptaAch17"] : null;
			item.CA_ComptaAch18 = dataRow["CA_ComptaAch18"] != DBNull.Value ? (string)dataRow["CA_ComptaAch18"] : null;
			item.CA_ComptaAch19 = dataRow["CA_ComptaAch19"] != DBNull.Value ? (string)dataRow["CA_ComptaAch19"] : null;
			item.CA_ComptaAch20 = dataRow["CA_ComptaAch20"] != DBNull.Value ? (string)dataRow["CA_ComptaAch20"] : null;
			item.CA_ComptaAch21 = dataRow["CA_ComptaAch21"] != DBNull.Value ? (string)dataRow["CA_ComptaAch21"] : null;
			item.CA_ComptaAch22 = dataRow["CA_ComptaAch22"] != DBNull.Value ? (string)dataRow["CA_ComptaAch22"] : null;
			item.CA_ComptaAch23 = dataRow["CA_ComptaAch23"] != DBNull.Value ? (string)dataRow["CA_ComptaAch23"] : null;
			item.CA_ComptaAch24 = dataRow["CA_ComptaAch24"] != DBNull.Value ? (string)dataRow["CA_ComptaAch24"] : null;
			item.CA_ComptaAch25 = dataRow["CA_ComptaAch25"] != DBNull.Value ? (string)dataRow["CA_ComptaAch25"] : null;
			item.CA_ComptaAch26 = dataRow["CA_ComptaAch26"] != DBNull.Value ? (string)dataRow["CA_ComptaAch26"] : null;
			item.CA_ComptaAch27 = dataRow["CA_ComptaAch27"] != DBNull.Value ? (string)dataRow["CA_ComptaAch27"] : null;
			item.CA_ComptaAch28 = dataRow["CA_ComptaAch28"] != DBNull.Value ? (string)dataRow["CA_ComptaAch28"] : null;
			item.CA_ComptaAch29 = dataRow["CA_ComptaAch29"] != DBNull.Value ? (string)dataRow["CA_ComptaAch29"] : null;
			item.CA_ComptaAch30 = dataRow["CA_ComptaAch30"] != DBNull.Value ? (string)dataRow["CA_ComptaAch30"] : null;
			// Example: if CA_ComptaAch31 is NULL in the row, the DBNull test succeeds and
			// item.CA_ComptaAch31 is null. If it holds the text 7, the property becomes "7" as a
			// string, not a number.
			item.CA_ComptaAch31 = dataRow["CA_ComptaAch31"] != DBNull.Value ? (string)dataRow["CA_ComptaAch31"] : null;
			item.CA_ComptaAch32 = dataRow["CA_ComptaAch32"] != DBNull.Value ? (string)dataRow["CA_ComptaAch32"] : null;
			item.CA_ComptaAch33 = dataRow["CA_ComptaAch33"] != DBNull.Value ? (string)dataRow["CA_ComptaAch33"] : null;
			item.CA_ComptaAch34 = dataRow["CA_ComptaAch34"] != DBNull.Value ? (string)dataRow["CA_ComptaAch34"] : null;
			item.CA_ComptaAch35 = dataRow["CA_ComptaAch35"] != DBNull.Value ? (string)dataRow["CA_ComptaAch35"] : null;
			item.CA_ComptaAch36 = dataRow["CA_ComptaAch36"] != DBNull.Value ? (string)dataRow["CA_ComptaAch36"] : null;
			item.CA_ComptaAch37 = dataRow["CA_ComptaAch37"] != DBNull.Value ? (string)dataRow["CA_ComptaAch37"] : null;
			item.CA_ComptaAch38 = dataRow["CA_ComptaAch38"] != DBNull.Value ? (string)dataRow["CA_ComptaAch38"] : null;
			item.CA_ComptaAch39 = dataRow["CA_ComptaAch39"] != DBNull.Value ? (string)dataRow["CA_ComptaAch39"] : null;
			item.CA_ComptaAch40 = dataRow["CA_ComptaAch40"] != DBNull.Value ? (string)dataRow["CA_ComptaAch40"] : null;
			item.CA_ComptaAch41 = dataRow["CA_ComptaAch41"] != DBNull.Value ? (string)dataRow["CA_ComptaAch41"] : null;
			item.CA_ComptaAch42 = dataRow["CA_ComptaAch42"] != DBNull.Value ? (string)dataRow["CA_ComptaAch42"] : null;
			item.CA_ComptaAch43 = dataRow["CA_ComptaAch43"] != DBNull.Value ? (string)dataRow["CA_ComptaAch43"] : null;
			item.CA_ComptaAch44 = dataRow["CA_ComptaAch44"] != DBNull.Value ? (string)dataRow["CA_ComptaAch44"] : null;
			item.CA_ComptaAch45 = dataRow["CA_ComptaAch45"] != DBNull.Value ? (string)dataRow["CA_ComptaAch45"] : null;
			item.CA_ComptaAch46 = dataRow["CA_ComptaAch46"] != DBNull.Value ? (string)dataRow["CA_ComptaAch46"] : null;
			item.CA_ComptaAch47 = dataRow["CA_ComptaAch47"] != DBNull.Value ? (string)dataRow["CA_ComptaAch47"] : null;
			item.CA_ComptaAch48 = dataRow["CA_ComptaAch48"] != DBNull.Value ? (string)dataRow["CA_ComptaAch48"] : null;
			item.CA_ComptaAch49 = dataRow["CA_ComptaAch49"] != DBNull.Value ? (string)dataRow["CA_ComptaAch49"] : null;
			// This is the last of the fifty Ach columns. A one-for-one counterpart exists for each
			// of them among the Ach cases of GetSqlParameter.
			item.CA_ComptaAch50 = dataRow["CA_ComptaAch50"] != DBNull.Value ? (string)dataRow["CA_ComptaAch50"] : null;
			// The Sto run begins with the same pattern. Reading any column of a DataRow whose
			// RowState is Deleted throws DeletedRowInaccessibleException, so a deleted row fails
			// at its first read, not here.
			item.CA_ComptaSto01 = dataRow["CA_ComptaSto01"] != DBNull.Value ? (string)dataRow["CA_ComptaSto01"] : null;
			item.CA_ComptaSto02 = dataRow["CA_ComptaSto02"] != DBNull.Value ? (string)dataRow["CA_ComptaSto02"] : null;
			item.CA_ComptaSto03 = dataRow["CA_ComptaSto03"] != DBNull.Value ? (string)dataRow["CA_ComptaSto03"] : null;
			item.CA_ComptaSto04 = dataRow["CA_ComptaSto04"] != DBNull.Value ? (string)dataRow["CA_ComptaSto04"] : null;
			item.CA_ComptaSto05 = dataRow["CA_ComptaSto05"] != DBNull.Value ? (string)dataRow["CA_ComptaSto05"] : null;
			item.CA_ComptaSto06 = dataRow["CA_ComptaSto06"] != DBNull.Value ? (string)dataRow["CA_ComptaSto06"] : null;
			item.CA_ComptaSto07 = dataRow["CA_ComptaSto07"] != DBNull.Value ? (string)dataRow["CA_ComptaSto07"] : null;
			item.CA_ComptaSto08 = dataRow["CA_ComptaSto08"] != DBNull.Value ? (string)dataRow["CA_ComptaSto08"] : null;
			item.CA_ComptaSto09 = dataRow["CA_ComptaSto09"] != DBNull.Value ? (string)dataRow["CA_ComptaSto09"] : null;
			item.CA_ComptaSto10 = dataRow["CA_ComptaSto10"] != DBNull.Value ? (string)dataRow["CA_ComptaSto10"] : null;
			item.CA_ComptaSto11 = dataRow["CA_ComptaSto11"] != DBNull.Value ? (string)dataRow["CA_ComptaSto11"] : null;
			item.CA_ComptaSto12 = dataRow["CA_ComptaSto12"] != DBNull.Value ? (string)dataRow["CA_ComptaSto12"] : null;
			item.CA_ComptaSto13 = dataRow["CA_ComptaSto13"] != DBNull.Value ? (string)dataRow["CA_ComptaSto13"] : null;
			item.CA_ComptaSto14 = dataRow["CA_ComptaSto14"] != DBNull.Value ? (string)dataRow["CA_ComptaSto14"] : null;
			item.CA_ComptaSto15 = dataRow["CA_ComptaSto15"] != DBNull.Value ? (string)dataRow["CA_ComptaSto15"] : null;
			// Every property in all three runs is a string or null after its line. No value is
			// converted, parsed or defaulted, so a NULL column never becomes an empty or
			// placeholder value.
			item.CA_ComptaSto16 = dataRow["CA_ComptaSto16"] != DBNull.Value ? (string)dataRow["CA_ComptaSto16"] : null;
			item.CA_ComptaSto17 = dataRow["CA_ComptaSto17"] != DBNull.Value ? (string)dataRow["CA_ComptaSto17"] : null;
			item.CA_ComptaSto18 = dataRow["CA_ComptaSto18"] != DBNull.Value ? (string)dataRow["CA_ComptaSto18"] : null;
			item.CA_ComptaSto19 = dataRow["CA_ComptaSto19"] != DBNull.Value ? (string)dataRow["CA_ComptaSto19"] : null;
			item.CA_ComptaSto20 = dataRow["CA_ComptaSto20"] != DBNull.Value ? (string)dataRow["CA_ComptaSto20"] : null;
			item.CA_ComptaSto21 = dataRow["CA_ComptaSto21"] != DBNull.Value ? (string)dataRow["CA_ComptaSto21"] : null;
			item.CA_ComptaSto22 = dataRow["CA_ComptaSto22"] != DBNull.Value ? (string)dataRow["CA_ComptaSto22"] : null;
			item.CA_ComptaSto23 = dataRow["CA_ComptaSto23"] != DBNull.Value ? (string)dataRow["CA_ComptaSto23"] : null;
			item.CA_ComptaSto24 = dataRow["CA_ComptaSto24"] != DBNull.Value ? (string)dataRow["CA_ComptaSto24"] : null;
			item.CA_ComptaSto25 = dataRow["CA_ComptaSto25"] != DBNull.Value ? (string)dataRow["CA_ComptaSto25"] : null;
			item.CA_ComptaSto26 = dataRow["CA_ComptaSto26"] != DBNull.Value ? (string)dataRow["CA_ComptaSto26"] : null;
			item.CA_ComptaSto27 = dataRow["CA_ComptaSto27"] != DBNull.Value ? (string)dataRow["CA_ComptaSto27"] : null;
			item.CA_ComptaSto28 = dataRow["CA_ComptaSto28"] != DBNull.Value ? (string)dataRow["CA_ComptaSto28"] : null;
			item.CA_ComptaSto29 = dataRow["CA_ComptaSto29"] != DBNull.Value ? (string)dataRow["CA_ComptaSto29"] : null;
			item.CA_ComptaSto30 = dataRow["CA_ComptaSto30"] != DBNull.Value ? (string)dataRow["CA_ComptaSto30"] : null;
			// Example: with CA_ComptaSto31 holding the text X9 and CA_ComptaSto32 NULL, this line
			// and the next give item.CA_ComptaSto31 equal to "X9" and item.CA_ComptaSto32 equal to
			// null.
			item.CA_ComptaSto31 = dataRow["CA_ComptaSto31"] != DBNull.Value ? (string)dataRow["CA_ComptaSto31"] : null;
			item.CA_ComptaSto32 = dataRow["CA_ComptaSto32"] != DBNull.Value ? (string)dataRow["CA_ComptaSto32"] : null;
			item.CA_ComptaSto33 = dataRow["CA_ComptaSto33"] != DBNull.Value ? (string)dataRow["CA_ComptaSto33"] : null;
			item.CA_ComptaSto34 = dataRow["CA_ComptaSto34"] != DBNull.Value ? (string)dataRow["CA_ComptaSto34"] : null;
			item.CA_ComptaSto35 = dataRow["CA_ComptaSto35"] != DBNull.Value ? (string)dataRow["CA_ComptaSto35"] : null;
			item.CA_ComptaSto36 = dataRow["CA_ComptaSto36"] != DBNull.Value ? (string)dataRow["CA_ComptaSto36"] : null;
			item.CA_ComptaSto37 = dataRow["CA_ComptaSto37"] != DBNull.Value ? (string)dataRow["CA_ComptaSto37"] : null;
			item.CA_ComptaSto38 = dataRow["CA_ComptaSto38"] != DBNull.Value ? (string)dataRow["CA_ComptaSto38"] : null;
			item.CA_ComptaSto39 = dataRow["CA_ComptaSto39"] != DBNull.Value ? (string)dataRow["CA_ComptaSto39"] : null;
			item.CA_ComptaSto40 = dataRow["CA_ComptaSto40"] != DBNull.Value ? (string)dataRow["CA_ComptaSto40"] : null;
			item.CA_ComptaSto41 = dataRow["CA_ComptaSto41"] != DBNull.Value ? (string)dataRow["CA_ComptaSto41"] : null;
			item.CA_ComptaSto42 = dataRow["CA_ComptaSto42"] != DBNull.Value ? (string)dataRow["CA_ComptaSto42"] : null;
			item.CA_ComptaSto43 = dataRow["CA_ComptaSto43"] != DBNull.Value ? (string)dataRow["CA_ComptaSto43"] : null;
			item.CA_ComptaSto44 = dataRow["CA_ComptaSto44"] != DBNull.Value ? (string)dataRow["CA_ComptaSto44"] : null;
			item.CA_ComptaSto45 = dataRow["CA_ComptaSto45"] != DBNull.Value ? (string)dataRow["CA_ComptaSto45"] : null;
			item.CA_ComptaSto46 = dataRow["CA_ComptaSto46"] != DBNull.Value ? (string)dataRow["CA_ComptaSto46"] : null;
			item.CA_ComptaSto47 = dataRow["CA_ComptaSto47"] != DBNull.Value ? (string)dataRow["CA_ComptaSto47"] : null;
			item.CA_ComptaSto48 = dataRow["CA_ComptaSto48"] != DBNull.Value ? (string)dataRow["CA_ComptaSto48"] : null;
			item.CA_ComptaSto49 = dataRow["CA_ComptaSto49"] != DBNull.Value ? (string)dataRow["CA_ComptaSto49"] : null;
			// After this line, all 150 properties hold the row's values. Nothing else is read from
			// the row, so any further columns it carries are ignored.
			item.CA_ComptaSto50 = dataRow["CA_ComptaSto50"] != DBNull.Value ? (string)dataRow["CA_ComptaSto50"] : null;
			// The flag is lowered only after the last assignment. Anything that checks
			// IsInitializing therefore sees the item as still loading until every property has its
			// row value.
			item.IsInitializing = false;
			// A new item is created on every call. No instance is cached or shared between rows,
			// so changes to one result do not affect another.
			return item;
        }

        /// <summary>
        /// Builds a parameter for one named column of one item. A name that matches one of the 150
        /// column names gives a VarChar parameter holding that property's value, or DBNull.Value if
        /// the property is null. Any other name gives null. The item is read only inside a matched
        /// case. A null item therefore throws NullReferenceException for a known name, but an
        /// unknown name returns null without touching it.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.P_CATCOMPTA item)
        {
            // A fresh parameter is made on every call. A SqlParameter can belong to only one
            // SqlParameterCollection at a time, and adding one already held by another collection
            // throws.
            var parameter = new SqlParameter();
            // The name is built before the switch, so the TextHelper call runs even when the
            // switch later returns null for an unknown field. The @ prefix is the form T-SQL uses
            // for named parameters in command text.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // A C# switch on a string compares ordinally and is case-sensitive. "ca_comptaven01"
            // therefore matches no case, and a null fieldName that reaches this point goes to
            // default.
            switch (fieldName)
            {
				// Every case has the same shape: set the type to VarChar, send DBNull.Value for a
				// null property, otherwise send the string. SqlClient treats a parameter whose
				// Value is null as not supplied, not as SQL NULL. The DBNull branch is what writes
				// a NULL into the column.
				case "CA_ComptaVen01":
					// Size is never set, so SqlClient infers it from the length of the value when
					// the command runs. No length check against the column happens in this method.
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen01 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						// The string is assigned unchanged. No trimming, padding or length check
						// is applied, so the parameter carries exactly what the DTO holds.
						parameter.Value = item.CA_ComptaVen01;
					}
					// Each case ends with break so that control reaches the final return. C#
					// forbids fall-through between non-empty cases, so a missing break would not
					// compile.
					break;
				// Each case tests and reads only the property named in its own label. When a case
				// is copied to make a new one, both the label and the two property references must
				// change together.
				case "CA_ComptaVen02":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen02 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen02;
					}
					break;
				case "CA_ComptaVen03":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen03 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen03;
					}
					break;
				case "CA_ComptaVen04":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen04 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen04;
					}
					break;
				case "CA_ComptaVen05":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen05 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen05;
					}
					break;
				case "CA_ComptaVen06":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen06 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen06;
					}
					break;
				case "CA_ComptaVen07":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen07 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen07;
					}
					break;
				case "CA_ComptaVen08":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen08 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen08;
					}
					break;
				case "CA_ComptaVen09":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen09 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen09;
					}
					break;
				// Example: item.CA_ComptaVen10 set to null gives a parameter named from
				// "CA_ComptaVen10", with type VarChar and Value DBNull.Value. Set to "B", it gives
				// the same name and type with Value "B".
				case "CA_ComptaVen10":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen10 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen10;
					}
					break;
				case "CA_ComptaVen11":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen11 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen11;
					}
					break;
				case "CA_ComptaVen12":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen12 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen12;
					}
					break;
				case "CA_ComptaVen13":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen13 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen13;
					}
					break;
				case "CA_ComptaVen14":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen14 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen14;
					}
					break;
				case "CA_ComptaVen15":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen15 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen15;
					}
					break;
				case "CA_ComptaVen16":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen16 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen16;
					}
					break;
				case "CA_ComptaVen17":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen17 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen17;
					}
					break;
				case "CA_ComptaVen18":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen18 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen18;
					}
					break;
				case "CA_ComptaVen19":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen19 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen19;
					}
					break;
				case "CA_ComptaVen20":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen20 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen20;
					}
					break;
				case "CA_ComptaVen21":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen21 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen21;
					}
					break;
				case "CA_ComptaVen22":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen22 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen22;
					}
					break;
				case "CA_ComptaVen23":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen23 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen23;
					}
					break;
				case "CA_ComptaVen24":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen24 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen24;
					}
					break;
				// The match here is exact. The DataRow indexer in GetObjectFromDataRow falls back
				// to a case-insensitive lookup when no exact name exists, but this switch does
				// not. A name that reads correctly may still get no parameter here if its case
				// differs.
				case "CA_ComptaVen25":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen25 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen25;
					}
					break;
				case "CA_ComptaVen26":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen26 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen26;
					}
					break;
				case "CA_ComptaVen27":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen27 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen27;
					}
					break;
				case "CA_ComptaVen28":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen28 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen28;
					}
					break;
				case "CA_ComptaVen29":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen29 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen29;
					}
					break;
				case "CA_ComptaVen30":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen30 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen30;
					}
					break;
				case "CA_ComptaVen31":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen31 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen31;
					}
					break;
				case "CA_ComptaVen32":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen32 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen32;
					}
					break;
				case "CA_ComptaVen33":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen33 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen33;
					}
					break;
				case "CA_ComptaVen34":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen34 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen34;
					}
					break;
				case "CA_ComptaVen35":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen35 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen35;
					}
					break;
				case "CA_ComptaVen36":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen36 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen36;
					}
					break;
				case "CA_ComptaVen37":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen37 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen37;
					}
					break;
				case "CA_ComptaVen38":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen38 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen38;
					}
					break;
				case "CA_ComptaVen39":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen39 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen39;
					}
					break;
				// The type is fixed as VarChar before Value is assigned. A string is therefore
				// sent as non-Unicode varchar rather than the nvarchar that SqlClient would infer
				// from a string value alone.
				case "CA_ComptaVen40":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen40 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen40;
					}
					break;
				case "CA_ComptaVen41":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen41 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen41;
					}
					break;
				case "CA_ComptaVen42":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen42 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen42;
					}
					break;
				case "CA_ComptaVen43":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen43 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen43;
					}
					break;
				case "CA_ComptaVen44":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen44 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen44;
					}
					break;
				case "CA_ComptaVen45":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen45 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen45;
					}
					break;
				case "CA_ComptaVen46":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen46 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen46;
					}
					break;
				case "CA_ComptaVen47":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen47 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen47;
					}
					break;
				case "CA_ComptaVen48":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen48 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen48;
					}
					break;
				case "CA_ComptaVen49":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen49 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen49;
					}
					break;
				// This is the last Ven case. The Ach cases follow with the same body, apart from
				// the label and the property they read.
				case "CA_ComptaVen50":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen50 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaVen50;
					}
					break;
				// The Ach cases match the Ach assignments in the reader one for one. The
				// DBNull.Value sent here for a null property is the value that the reader's DBNull
				// test maps back to null when the row is read again.
				case "CA_ComptaAch01":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch01 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch01;
					}
					break;
				case "CA_ComptaAch02":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch02 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch02;
					}
					break;
				case "CA_ComptaAch03":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch03 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch03;
					}
					break;
				case "CA_ComptaAch04":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch04 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch04;
					}
					break;
				case "CA_ComptaAch05":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch05 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch05;
					}
					break;
				case "CA_ComptaAch06":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch06 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch06;
					}
					break;
				case "CA_ComptaAch07":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch07 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch07;
					}
					break;
				case "CA_ComptaAch08":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch08 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch08;
					}
					break;
				case "CA_ComptaAch09":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch09 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch09;
					}
					break;
				case "CA_ComptaAch10":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch10 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch10;
					}
					break;
				case "CA_ComptaAch11":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch11 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch11;
					}
					break;
				case "CA_ComptaAch12":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch12 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch12;
					}
					break;
				case "CA_ComptaAch13":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch13 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch13;
					}
					break;
				case "CA_ComptaAch14":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch14 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch14;
					}
					break;
				case "CA_ComptaAch15":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch15 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch15;
					}
					break;
				// The switch has 150 cases, the same as the number of assignments in the reader. A
				// column added to only one of the two lists is either never read into the DTO or
				// never gets a parameter.
				case "CA_ComptaAch16":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch16 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch16;
					}
					break;
				case "CA_ComptaAch17":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch17 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch17;
					}
					break;
				case "CA_ComptaAch18":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch18 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch18;
					}
					break;
				case "CA_ComptaAch19":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch19 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch19;
					}
					break;
				case "CA_ComptaAch20":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch20 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch20;
					}
					break;
				case "CA_ComptaAch21":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch21 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch21;
					}
					break;
				case "CA_ComptaAch22":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch22 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch22;
					}
					break;
				case "CA_ComptaAch23":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch23 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch23;
					}
					break;
				case "CA_ComptaAch24":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch24 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch24;
					}
					break;
				// Example: item.CA_ComptaAch25 equal to "C1" gives a VarChar parameter with Value
				// "C1". Asking for "CA_ComptaAch25 " with a trailing space matches no case and
				// returns null.
				case "CA_ComptaAch25":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch25 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch25;
					}
					break;
				case "CA_ComptaAch26":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch26 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch26;
					}
					break;
				case "CA_ComptaAch27":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch27 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch27;
					}
					break;
				case "CA_ComptaAch28":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch28 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch28;
					}
					break;
				case "CA_ComptaAch29":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch29 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch29;
					}
					break;
				case "CA_ComptaAch30":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch30 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch30;
					}
					break;
				case "CA_ComptaAch31":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch31 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch31;
					}
					break;
				case "CA_ComptaAch32":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch32 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch32;
					}
					break;
				case "CA_ComptaAch33":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch33 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch33;
					}
					break;
				case "CA_ComptaAch34":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch34 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch34;
					}
					break;
				case "CA_ComptaAch35":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch35 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch35;
					}
					break;
				case "CA_ComptaAch36":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch36 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch36;
					}
					break;
				case "CA_ComptaAch37":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch37 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch37;
					}
					break;
				case "CA_ComptaAch38":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch38 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch38;
					}
					break;
				case "CA_ComptaAch39":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch39 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch39;
					}
					break;
				// The type comes from the case, not from the value. A non-null property is always
				// sent as VarChar even when its text looks numeric: "0042" goes out as those four
				// characters, leading zeros included.
				case "CA_ComptaAch40":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch40 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch40;
					}
					break;
				case "CA_ComptaAch41":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch41 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch41;
					}
					break;
				case "CA_ComptaAch42":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch42 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch42;
					}
					break;
				case "CA_ComptaAch43":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch43 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch43;
					}
					break;
				case "CA_ComptaAch44":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch44 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch44;
					}
					break;
				case "CA_ComptaAch45":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch45 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch45;
					}
					break;
				case "CA_ComptaAch46":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch46 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch46;
					}
					break;
				case "CA_ComptaAch47":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch47 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch47;
					}
					break;
				case "CA_ComptaAch48":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch48 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch48;
					}
					break;
				case "CA_ComptaAch49":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch49 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch49;
					}
					break;
				// This is the last Ach case. The Sto names follow and complete the set of 150.
				case "CA_ComptaAch50":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch50 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaAch50;
					}
					break;
				// The Sto cases begin and repeat the same shape: VarChar type, DBNull.Value for
				// null, otherwise the string.
				case "CA_ComptaSto01":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto01 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto01;
					}
					break;
				case "CA_ComptaSto02":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto02 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto02;
					}
					break;
				case "CA_ComptaSto03":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto03 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto03;
					}
					break;
				case "CA_ComptaSto04":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto04 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto04;
					}
					break;
				case "CA_ComptaSto05":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto05 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto05;
					}
					break;
				case "CA_ComptaSto06":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto06 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto06;
					}
					break;
				case "CA_ComptaSto07":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto07 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto07;
					}
					break;
				case "CA_ComptaSto08":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto08 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto08;
					}
					break;
				case "CA_ComptaSto09":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto09 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto09;
					}
					break;
				case "CA_ComptaSto10":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto10 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto10;
					}
					break;
				case "CA_ComptaSto11":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto11 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto11;
					}
					break;
				case "CA_ComptaSto12":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto12 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto12;
					}
					break;
				case "CA_ComptaSto13":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto13 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto13;
					}
					break;
				case "CA_ComptaSto14":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto14 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto14;
					}
					break;
				case "CA_ComptaSto15":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto15 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto15;
					}
					break;
				// Each call reads one property and builds one parameter. Sending all 150 columns
				// takes 150 calls, each of which allocates its own SqlParameter.
				case "CA_ComptaSto16":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto16 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto16;
					}
					break;
				case "CA_ComptaSto17":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto17 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto17;
					}
					break;
				case "CA_ComptaSto18":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto18 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto18;
					}
					break;
				case "CA_ComptaSto19":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto19 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto19;
					}
					break;
				case "CA_ComptaSto20":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto20 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto20;
					}
					break;
				case "CA_ComptaSto21":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto21 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto21;
					}
					break;
				case "CA_ComptaSto22":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto22 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto22;
					}
					break;
				case "CA_ComptaSto23":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto23 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto23;
					}
					break;
				case "CA_ComptaSto24":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto24 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto24;
					}
					break;
				// Example: item.CA_ComptaSto25 set to null gives Value DBNull.Value with type
				// VarChar. Set to "Z", it gives Value "Z" under the same parameter name.
				case "CA_ComptaSto25":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto25 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto25;
					}
					break;
				case "CA_ComptaSto26":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto26 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto26;
					}
					break;
				case "CA_ComptaSto27":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto27 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto27;
					}
					break;
				case "CA_ComptaSto28":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto28 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto28;
					}
					break;
				case "CA_ComptaSto29":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto29 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto29;
					}
					break;
				case "CA_ComptaSto30":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto30 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto30;
					}
					break;
				case "CA_ComptaSto31":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto31 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto31;
					}
					break;
				case "CA_ComptaSto32":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto32 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto32;
					}
					break;
				case "CA_ComptaSto33":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto33 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto33;
					}
					break;
				case "CA_ComptaSto34":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto34 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto34;
					}
					break;
				case "CA_ComptaSto35":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto35 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto35;
					}
					break;
				case "CA_ComptaSto36":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto36 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto36;
					}
					break;
				case "CA_ComptaSto37":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto37 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto37;
					}
					break;
				case "CA_ComptaSto38":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto38 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto38;
					}
					break;
				case "CA_ComptaSto39":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto39 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto39;
					}
					break;
				// In a matched case, fieldName equals the case label exactly. The parameter name
				// set before the switch is therefore built from the same text as this label,
				// passed through TextHelper and prefixed with @.
				case "CA_ComptaSto40":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto40 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto40;
					}
					break;
				case "CA_ComptaSto41":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto41 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto41;
					}
					break;
				case "CA_ComptaSto42":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto42 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto42;
					}
					break;
				case "CA_ComptaSto43":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto43 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto43;
					}
					break;
				case "CA_ComptaSto44":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto44 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto44;
					}
					break;
				case "CA_ComptaSto45":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto45 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto45;
					}
					break;
				case "CA_ComptaSto46":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto46 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto46;
					}
					break;
				case "CA_ComptaSto47":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto47 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto47;
					}
					break;
				case "CA_ComptaSto48":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto48 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto48;
					}
					break;
				case "CA_ComptaSto49":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto49 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto49;
					}
					break;
				// This is the last Sto case and the last of the 150 names. Any column name beyond
				// it, such as CA_ComptaSto51, falls to default.
				case "CA_ComptaSto50":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto50 == null)
					{
						parameter.Value = DBNull.Value;
					}
					else
					{
						parameter.Value = item.CA_ComptaSto50;
					}
					break;
				// Unlisted names land here, including an empty string, a differently cased
				// spelling, or a number outside 01 to 50. The parameter built above is discarded.
				default:
                    // Callers must check for null before adding the result to a command, because
                    // adding a null to a SqlParameterCollection throws ArgumentNullException.
                    return null;
            }

            // Reached only from a matched case. A non-null result therefore always has its name
            // set, type VarChar, and a Value that is either the string or DBNull.Value, never a
            // CLR null.
            return parameter;
        }
    }
}
