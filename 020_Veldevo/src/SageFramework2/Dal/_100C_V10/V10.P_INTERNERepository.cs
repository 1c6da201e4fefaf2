/*
 * Converts between rows of the P_INTERNE table and P_INTERNE entities for a repository built on
 * the generic SageRepository base. GetObjectFromDataRow copies one DataRow into a new entity
 * column by column and turns DBNull into null. GetSqlParameter does the reverse for a single named
 * column: it builds one SqlParameter from an entity's property and turns null back into DBNull.
 * Both methods cover the same columns in the same order, from D_Intitule through the numbered
 * D_Coche columns to cbIndice and D_Coche133. GetTableName supplies the table name, and the
 * constructor hands its context straight to the base class.
 */
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly. Closing SageRepository over
    /// P_INTERNE ties the base class's generic members to this entity type. This class declares no
    /// fields of its own. It contributes only three overrides: the table name, the conversion from
    /// row to entity, and the conversion from entity to parameter. Adding, removing or retyping a
    /// column therefore means editing GetObjectFromDataRow and GetSqlParameter together, so that
    /// the two keep listing the same names with matching types.
    /// </summary>
    class P_INTERNERepository : SageFramework2.Dal.Repositories.SageRepository<P_INTERNE>
    {
        /// <summary>
        /// Holds no state of its own. The ISageContext goes unchanged to the base constructor, so
        /// anything a repository instance needs from the context is kept by SageRepository and not
        /// here. A null context is passed along as it is, because nothing in this class inspects
        /// it. Constructing an instance does no database work in this class; the mapping methods
        /// below are the only code here that touches row or parameter data.
        /// </summary>
        public P_INTERNERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The name is a fixed literal and is not read from the context or from the entity. Every
        /// instance therefore returns the same value, whichever context it was built with. This is
        /// the only place in the class where the table itself is named. The column names used in
        /// the two mappers are separate literals that repeat the entity's property names, not
        /// anything derived from this string.
        /// </summary>
        protected override string GetTableName()
        {
            // Returned bare, with no schema prefix and no brackets, so any qualification or
            // quoting that a statement needs is not added by this override.
            return "P_INTERNE";
        }
        
        /// <summary>
        /// Builds a new entity from one row by reading every column by name. Each column must exist
        /// in the row's DataTable, because the DataRow indexer throws ArgumentException for an
        /// unknown column name, so the query that filled the table has to select all of them.
        /// Values are unboxed, not converted: text columns must arrive as string, small-integer
        /// columns as short and DE_No as int, or the cast throws InvalidCastException. A DBNull in
        /// any column becomes null on the entity.
        /// </summary>
        protected override P_INTERNE GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing is set inside the object initializer, so it is already true before
            // the first column is copied, and it stays true until every property has been
            // assigned. If any read below throws, the exception leaves the method at once. The
            // partly filled item is then never returned and its flag is never cleared, but no
            // reference to it survives outside this method.
            P_INTERNE item = new P_INTERNE { IsInitializing = true  };

            // The DBNull test comes first because casting DBNull.Value to string would throw
            // InvalidCastException. Only a database NULL becomes null here. An empty string stored
            // in the column stays an empty, non-null string on the entity, and no trimming or
            // other change is applied to the text.
            item.D_Intitule = dataRow["D_Intitule"] != DBNull.Value ? ((System.String)dataRow["D_Intitule"]) : null ;

            // The cast to Int16? is an unboxing, which needs the boxed value to be exactly a
            // short. A smallint column holding 1 arrives as a boxed short and gives 1. The same 1
            // delivered as an int, a byte or a decimal raises InvalidCastException instead of
            // being converted. The column's SQL type and this cast must therefore stay in step,
            // here and in every other Int16? line below.
            item.D_MvtStock = dataRow["D_MvtStock"] != DBNull.Value ? ((System.Int16?)dataRow["D_MvtStock"]) : null ;

            // A NULL and a stored 0 stay distinct. DBNull yields a null Int16?, while a stored 0
            // yields a non-null Int16? holding 0. Code that reads HasValue can therefore tell an
            // unset column from one explicitly set to zero.
            item.D_Valide = dataRow["D_Valide"] != DBNull.Value ? ((System.Int16?)dataRow["D_Valide"]) : null ;

            // The numbered D_Coche columns start here and run in order up to D_Coche132 with the
            // same read pattern. Numbers below 10 are padded to two digits, so the name is
            // D_Coche01 and not D_Coche1, and from 100 upward the names have three digits.
            // D_Coche133 is not part of this run; it is read separately near the end of the
            // method, after cbIndice.
            item.D_Coche01 = dataRow["D_Coche01"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche01"]) : null ;

            item.D_Coche02 = dataRow["D_Coche02"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche02"]) : null ;

            item.D_Coche03 = dataRow["D_Coche03"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche03"]) : null ;

            // Every lookup by name searches the columns of the DataTable that owns this row. What
            // matters is therefore the set of columns the filling query produced, not their
            // position. Reordering the columns of that query does not affect this mapping, but
            // dropping or renaming one breaks it at the line that names it.
            item.D_Coche04 = dataRow["D_Coche04"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche04"]) : null ;

            item.D_Coche05 = dataRow["D_Coche05"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche05"]) : null ;

            item.D_Coche06 = dataRow["D_Coche06"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche06"]) : null ;

            item.D_Coche07 = dataRow["D_Coche07"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche07"]) : null ;

            item.D_Coche08 = dataRow["D_Coche08"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche08"]) : null ;

            item.D_Coche09 = dataRow["D_Coche09"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche09"]) : null ;

            // The indexer is evaluated twice for each property, once for the DBNull test and once
            // for the cast. Both reads use the row's default version, so on a row that is not
            // being edited they return the same value. No local variable holds the first read, so
            // each line stands on its own and can be moved or removed without affecting its
            // neighbours.
            item.D_Coche10 = dataRow["D_Coche10"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche10"]) : null ;

            item.D_Coche11 = dataRow["D_Coche11"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche11"]) : null ;

            item.D_Coche12 = dataRow["D_Coche12"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche12"]) : null ;

            item.D_Coche13 = dataRow["D_Coche13"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche13"]) : null ;

            item.D_Coche14 = dataRow["D_Coche14"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche14"]) : null ;

            item.D_Coche15 = dataRow["D_Coche15"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche15"]) : null ;

            item.D_Coche16 = dataRow["D_Coche16"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche16"]) : null ;

            item.D_Coche17 = dataRow["D_Coche17"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche17"]) : null ;

            item.D_Coche18 = dataRow["D_Coche18"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche18"]) : null ;

            item.D_Coche19 = dataRow["D_Coche19"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche19"]) : null ;

            // For these small-integer columns a NULL ends up as null on the entity, never as 0.
            // Code that needs a plain number has to supply its own default. For example,
            // GetValueOrDefault on the Int16? would turn null into 0 and leave 5 as 5.
            item.D_Coche20 = dataRow["D_Coche20"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche20"]) : null ;

            item.D_Coche21 = dataRow["D_Coche21"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche21"]) : null ;

            item.D_Coche22 = dataRow["D_Coche22"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche22"]) : null ;

            item.D_Coche23 = dataRow["D_Coche23"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche23"]) : null ;

            item.D_Coche24 = dataRow["D_Coche24"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche24"]) : null ;

            // Traced for one column: if D_Coche25 holds 3, the row yields a boxed short 3. The
            // DBNull test fails, so the unboxing gives an Int16? of 3 and the property is set to
            // 3. If the column is NULL instead, the test succeeds, the property is set to null and
            // the cast is never reached.
            item.D_Coche25 = dataRow["D_Coche25"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche25"]) : null ;

            item.D_Coche26 = dataRow["D_Coche26"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche26"]) : null ;

            item.D_Coche27 = dataRow["D_Coche27"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche27"]) : null ;

            item.D_Coche28 = dataRow["D_Coche28"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche28"]) : null ;

            item.D_Coche29 = dataRow["D_Coche29"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche29"]) : null ;

            // A row in the Deleted state cannot be read through this plain indexer; DataRow throws
            // DeletedRowInaccessibleException for its current values. Rows handed to this method
            // have to be readable, which in practice means rows that were filled from a query and
            // not deleted since.
            item.D_Coche30 = dataRow["D_Coche30"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche30"]) : null ;

            item.D_Coche31 = dataRow["D_Coche31"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche31"]) : null ;

            item.D_Coche32 = dataRow["D_Coche32"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche32"]) : null ;

            item.D_Coche33 = dataRow["D_Coche33"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche33"]) : null ;

            item.D_Coche34 = dataRow["D_Coche34"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche34"]) : null ;

            item.D_Coche35 = dataRow["D_Coche35"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche35"]) : null ;

            // The property name and the column name are the same string for every column in this
            // method, including cbIndice and DE_No. A rename stays local only if it is done in
            // three places at once: the literal here, the property on P_INTERNE, and the matching
            // case label in GetSqlParameter.
            item.D_Coche36 = dataRow["D_Coche36"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche36"]) : null ;

            item.D_Coche37 = dataRow["D_Coche37"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche37"]) : null ;

            item.D_Coche38 = dataRow["D_Coche38"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche38"]) : null ;

            item.D_Coche39 = dataRow["D_Coche39"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche39"]) : null ;

            item.D_Coche40 = dataRow["D_Coche40"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche40"]) : null ;

            item.D_Coche41 = dataRow["D_Coche41"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche41"]) : null ;

            item.D_Coche42 = dataRow["D_Coche42"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche42"]) : null ;

            item.D_Coche43 = dataRow["D_Coche43"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche43"]) : null ;

            item.D_Coche44 = dataRow["D_Coche44"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche44"]) : null ;

            item.D_Coche45 = dataRow["D_Coche45"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche45"]) : null ;

            item.D_Coche46 = dataRow["D_Coche46"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche46"]) : null ;

            item.D_Coche47 = dataRow["D_Coche47"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche47"]) : null ;

            item.D_Coche48 = dataRow["D_Coche48"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche48"]) : null ;

            item.D_Coche49 = dataRow["D_Coche49"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche49"]) : null ;

            // No read depends on an earlier one, so the order of these lines does not change the
            // values taken from the row. Each line reads exactly one column and sets exactly one
            // property. No column feeds two properties, and no property is computed from several
            // columns.
            item.D_Coche50 = dataRow["D_Coche50"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche50"]) : null ;

            item.D_Coche51 = dataRow["D_Coche51"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche51"]) : null ;

            item.D_Coche52 = dataRow["D_Coche52"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche52"]) : null ;

            item.D_Coche53 = dataRow["D_Coche53"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche53"]) : null ;

            item.D_Coche54 = dataRow["D_Coche54"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche54"]) : null ;

            item.D_Coche55 = dataRow["D_Coche55"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche55"]) : null ;

            item.D_Coche56 = dataRow["D_Coche56"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche56"]) : null ;

            item.D_Coche57 = dataRow["D_Coche57"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche57"]) : null ;

            item.D_Coche58 = dataRow["D_Coche58"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche58"]) : null ;

            item.D_Coche59 = dataRow["D_Coche59"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche59"]) : null ;

            item.D_Coche60 = dataRow["D_Coche60"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche60"]) : null ;

            item.D_Coche61 = dataRow["D_Coche61"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche61"]) : null ;

            item.D_Coche62 = dataRow["D_Coche62"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche62"]) : null ;

            item.D_Coche63 = dataRow["D_Coche63"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche63"]) : null ;

            item.D_Coche64 = dataRow["D_Coche64"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche64"]) : null ;

            item.D_Coche65 = dataRow["D_Coche65"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche65"]) : null ;

            item.D_Coche66 = dataRow["D_Coche66"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche66"]) : null ;

            item.D_Coche67 = dataRow["D_Coche67"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche67"]) : null ;

            item.D_Coche68 = dataRow["D_Coche68"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche68"]) : null ;

            item.D_Coche69 = dataRow["D_Coche69"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche69"]) : null ;

            item.D_Coche70 = dataRow["D_Coche70"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche70"]) : null ;

            item.D_Coche71 = dataRow["D_Coche71"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche71"]) : null ;

            item.D_Coche72 = dataRow["D_Coche72"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche72"]) : null ;

            item.D_Coche73 = dataRow["D_Coche73"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche73"]) : null ;

            item.D_Coche74 = dataRow["D_Coche74"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche74"]) : null ;

            item.D_Coche75 = dataRow["D_Coche75"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche75"]) : null ;

            // No range or value check is applied to any of the flag columns. Whatever short the
            // column holds, negative numbers and values other than 0 and 1 included, lands on the
            // entity unchanged. Any interpretation of these values is left to code outside this
            // method.
            item.D_Coche76 = dataRow["D_Coche76"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche76"]) : null ;

            item.D_Coche77 = dataRow["D_Coche77"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche77"]) : null ;

            item.D_Coche78 = dataRow["D_Coche78"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche78"]) : null ;

            item.D_Coche79 = dataRow["D_Coche79"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche79"]) : null ;

            item.D_Coche80 = dataRow["D_Coche80"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche80"]) : null ;

            item.D_Coche81 = dataRow["D_Coche81"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche81"]) : null ;

            item.D_Coche82 = dataRow["D_Coche82"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche82"]) : null ;

            item.D_Coche83 = dataRow["D_Coche83"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche83"]) : null ;

            item.D_Coche84 = dataRow["D_Coche84"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche84"]) : null ;

            item.D_Coche85 = dataRow["D_Coche85"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche85"]) : null ;

            item.D_Coche86 = dataRow["D_Coche86"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche86"]) : null ;

            item.D_Coche87 = dataRow["D_Coche87"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche87"]) : null ;

            item.D_Coche88 = dataRow["D_Coche88"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche88"]) : null ;

            item.D_Coche89 = dataRow["D_Coche89"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche89"]) : null ;

            item.D_Coche90 = dataRow["D_Coche90"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche90"]) : null ;

            item.D_Coche91 = dataRow["D_Coche91"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche91"]) : null ;

            item.D_Coche92 = dataRow["D_Coche92"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche92"]) : null ;

            item.D_Coche93 = dataRow["D_Coche93"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche93"]) : null ;

            item.D_Coche94 = dataRow["D_Coche94"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche94"]) : null ;

            item.D_Coche95 = dataRow["D_Coche95"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche95"]) : null ;

            item.D_Coche96 = dataRow["D_Coche96"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche96"]) : null ;

            item.D_Coche97 = dataRow["D_Coche97"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche97"]) : null ;

            item.D_Coche98 = dataRow["D_Coche98"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche98"]) : null ;

            // D_Coche99 is the last two-digit name; the next line begins the three-digit names.
            // Column names are matched as whole strings, so a padded form such as D_Coche099 would
            // not find the column and would make the indexer throw.
            item.D_Coche99 = dataRow["D_Coche99"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche99"]) : null ;

            item.D_Coche100 = dataRow["D_Coche100"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche100"]) : null ;

            item.D_Coche101 = dataRow["D_Coche101"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche101"]) : null ;

            item.D_Coche102 = dataRow["D_Coche102"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche102"]) : null ;

            item.D_Coche103 = dataRow["D_Coche103"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche103"]) : null ;

            item.D_Coche104 = dataRow["D_Coche104"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche104"]) : null ;

            item.D_Coche105 = dataRow["D_Coche105"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche105"]) : null ;

            item.D_Coche106 = dataRow["D_Coche106"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche106"]) : null ;

            item.D_Coche107 = dataRow["D_Coche107"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche107"]) : null ;

            item.D_Coche108 = dataRow["D_Coche108"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche108"]) : null ;

            item.D_Coche109 = dataRow["D_Coche109"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche109"]) : null ;

            item.D_Coche110 = dataRow["D_Coche110"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche110"]) : null ;

            item.D_Coche111 = dataRow["D_Coche111"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche111"]) : null ;

            item.D_Coche112 = dataRow["D_Coche112"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche112"]) : null ;

            item.D_Coche113 = dataRow["D_Coche113"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche113"]) : null ;

            item.D_Coche114 = dataRow["D_Coche114"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche114"]) : null ;

            item.D_Coche115 = dataRow["D_Coche115"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche115"]) : null ;

            // The three-digit names are read exactly like the two-digit ones. The only thing that
            // changes along the run is the number in the column literal and in the property name,
            // and the two always agree on the same line.
            item.D_Coche116 = dataRow["D_Coche116"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche116"]) : null ;

            item.D_Coche117 = dataRow["D_Coche117"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche117"]) : null ;

            item.D_Coche118 = dataRow["D_Coche118"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche118"]) : null ;

            item.D_Coche119 = dataRow["D_Coche119"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche119"]) : null ;

            item.D_Coche120 = dataRow["D_Coche120"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche120"]) : null ;

            item.D_Coche121 = dataRow["D_Coche121"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche121"]) : null ;

            item.D_Coche122 = dataRow["D_Coche122"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche122"]) : null ;

            item.D_Coche123 = dataRow["D_Coche123"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche123"]) : null ;

            item.D_Coche124 = dataRow["D_Coche124"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche124"]) : null ;

            item.D_Coche125 = dataRow["D_Coche125"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche125"]) : null ;

            item.D_Coche126 = dataRow["D_Coche126"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche126"]) : null ;

            item.D_Coche127 = dataRow["D_Coche127"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche127"]) : null ;

            item.D_Coche128 = dataRow["D_Coche128"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche128"]) : null ;

            item.D_Coche129 = dataRow["D_Coche129"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche129"]) : null ;

            item.D_Coche130 = dataRow["D_Coche130"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche130"]) : null ;

            item.D_Coche131 = dataRow["D_Coche131"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche131"]) : null ;

            // D_Coche132 closes the unbroken numbered run. The method then moves on to D_Saisie,
            // D_Confirme and D_Defaut, which are read the same way as short values, before the
            // single int column and the label texts.
            item.D_Coche132 = dataRow["D_Coche132"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche132"]) : null ;

            item.D_Saisie = dataRow["D_Saisie"] != DBNull.Value ? ((System.Int16?)dataRow["D_Saisie"]) : null ;

            item.D_Confirme = dataRow["D_Confirme"] != DBNull.Value ? ((System.Int16?)dataRow["D_Confirme"]) : null ;

            item.D_Defaut = dataRow["D_Defaut"] != DBNull.Value ? ((System.Int16?)dataRow["D_Defaut"]) : null ;

            // DE_No is the only column read as Int32?, so it must come back as a SQL int. A
            // smallint or bigint column would deliver a boxed short or long instead. Unboxing
            // either of those to Int32? throws InvalidCastException even when the value itself
            // would fit, for example a bigint holding 7.
            item.DE_No = dataRow["DE_No"] != DBNull.Value ? ((System.Int32?)dataRow["DE_No"]) : null ;

            // The three label columns are read as strings in the same way as D_Intitule. NULL
            // becomes null, and any stored text, including an empty string, is kept exactly as it
            // came from the row.
            item.D_LibelleSaisie = dataRow["D_LibelleSaisie"] != DBNull.Value ? ((System.String)dataRow["D_LibelleSaisie"]) : null ;

            item.D_LibelleConfirme = dataRow["D_LibelleConfirme"] != DBNull.Value ? ((System.String)dataRow["D_LibelleConfirme"]) : null ;

            item.D_LibelleValide = dataRow["D_LibelleValide"] != DBNull.Value ? ((System.String)dataRow["D_LibelleValide"]) : null ;

            // cbIndice is read as a short like the flag columns. Nothing here treats it
            // differently: it is copied from the row like any other column, and GetSqlParameter
            // has a case for it, so it can also be turned into a parameter.
            item.cbIndice = dataRow["cbIndice"] != DBNull.Value ? ((System.Int16?)dataRow["cbIndice"]) : null;

            // D_Coche133 is read after cbIndice, out of numeric order. GetSqlParameter lists it in
            // the same place, as its last named case before default, so the two lists still line
            // up one for one.
            item.D_Coche133 = dataRow["D_Coche133"] != DBNull.Value ? ((System.Int16?)dataRow["D_Coche133"]) : null;

            // Cleared only after the final assignment, so IsInitializing is true for every
            // property set above and false on the object that leaves the method.
            item.IsInitializing = false;
            // A new instance is returned on every call. Nothing is cached or shared between rows,
            // so mapping the same row twice gives two separate objects with equal values.
            return item;
        }

        /// <summary>
        /// Builds the parameter for one column of one entity, chosen by fieldName. For a name
        /// handled below it returns a parameter with its name, SqlDbType and value set; for any
        /// other name it returns null. The SqlDbType matches the type read in GetObjectFromDataRow:
        /// VarChar for the string columns, SmallInt for the Int16? columns, and Int for DE_No. A
        /// null property is sent as DBNull.Value. The entity is only read, never modified, so
        /// building parameters for several fields leaves it as it was.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_INTERNE item)
        {
            // A fresh SqlParameter is created on every call, so a parameter is never shared
            // between commands or reused for another field. Size, Precision and Direction are left
            // at their defaults. For the string columns the size is therefore worked out from the
            // value assigned, not from the column definition.
            var p = new SqlParameter();            
            // The name is built before the switch, from the fieldName passed in rather than from
            // the case label: the name goes through StringTool.RemoveDiacritics and then gets an @
            // prefix. For D_Coche05 the result is @ followed by whatever RemoveDiacritics returns
            // for that text. Because this step comes first, a name is also computed for an unknown
            // field whose parameter is then thrown away.
            p.ParameterName = string.Format("@{0}", SageFramework2.Tools.StringTool.RemoveDiacritics(fieldName));

            // A C# switch on a string compares ordinally and is case-sensitive, so fieldName must
            // match a label exactly. Names such as d_coche05 or D_Coche5 fall through to default
            // and yield null. The match uses the original fieldName, not the parameter name built
            // above.
            switch(fieldName)
            {
                // D_Intitule is declared VarChar, a non-Unicode type, so the value is sent as
                // single-byte text rather than as NVarChar. With no Size set, the length is taken
                // from the string on each call. A five-character value is therefore sent with size
                // 5, and a longer one later with its own length.
                case "D_Intitule":
                    p.SqlDbType = SqlDbType.VarChar;
                    // The null test is needed because SqlClient treats a parameter whose Value is
                    // null as not supplied, not as SQL NULL. DBNull.Value is what sends an actual
                    // NULL.
                    if (item.D_Intitule == null)
                    {                        
                        // DBNull.Value carries no type of its own, which is why SqlDbType is set
                        // before this branch. The declared VarChar still tells the server the
                        // parameter's type when the value is NULL.
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    // The string goes in unchanged. An empty string is sent as an empty value, not
                    // as NULL, which matches how the row mapper keeps an empty column as an empty
                    // string.
                    p.Value = item.D_Intitule;
                    }
                    break;

                // SmallInt here matches the Int16? cast in GetObjectFromDataRow. A value written
                // through this parameter and read back later therefore has the same type in both
                // directions.
                case "D_MvtStock":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MvtStock == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    // Assigning an Int16? to the object-typed Value boxes it, and a nullable that
                    // has a value boxes as a plain short. For a D_MvtStock of 1, Value holds a
                    // boxed short 1, not a boxed Int16?. The null case never reaches this line
                    // because of the branch above.
                    p.Value = item.D_MvtStock;
                    }
                    // C# does not let a non-empty case fall through, so every named case ends in
                    // break. Control then leaves the switch and reaches the single return of p at
                    // the end of the method.
                    break;

                // D_Valide has the same shape as D_MvtStock: SmallInt type, DBNull for null, the
                // boxed short otherwise. A stored 0 is sent as 0 and stays distinct from NULL,
                // just as the row mapper keeps the two apart.
                case "D_Valide":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Valide == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Valide;
                    }
                    break;

                // The numbered cases begin here and run from D_Coche01 to D_Coche132, in the same
                // order as the row mapper, with D_Coche133 placed after cbIndice. Because the
                // labels are exact strings, a caller has to use the padded two-digit form for the
                // first nine names, D_Coche01 and not D_Coche1.
                case "D_Coche01":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche01 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    // For D_Coche01 set to 0, the parameter carries a boxed short 0 typed
                    // SmallInt. Set to null, it carries DBNull.Value with the same SmallInt type,
                    // so the declared type is present even when no value is.
                    p.Value = item.D_Coche01;
                    }
                    break;

                case "D_Coche02":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche02 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche02;
                    }
                    break;

                case "D_Coche03":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche03 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche03;
                    }
                    break;

                case "D_Coche04":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche04 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche04;
                    }
                    break;

                case "D_Coche05":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche05 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche05;
                    }
                    break;

                case "D_Coche06":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche06 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche06;
                    }
                    break;

                case "D_Coche07":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche07 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche07;
                    }
                    break;

                case "D_Coche08":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche08 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche08;
                    }
                    break;

                case "D_Coche09":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche09 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche09;
                    }
                    break;

                // The order of the cases does not affect which one runs, since a string switch
                // selects the single label equal to fieldName. Keeping the order aligned with
                // GetObjectFromDataRow only makes the two lists easy to compare line by line.
                case "D_Coche10":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche10 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche10;
                    }
                    break;

                case "D_Coche11":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche11 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche11;
                    }
                    break;

                case "D_Coche12":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche12 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche12;
                    }
                    break;

                case "D_Coche13":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche13 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche13;
                    }
                    break;

                case "D_Coche14":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche14 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche14;
                    }
                    break;

                case "D_Coche15":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche15 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche15;
                    }
                    break;

                case "D_Coche16":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche16 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche16;
                    }
                    break;

                case "D_Coche17":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche17 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche17;
                    }
                    break;

                case "D_Coche18":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche18 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche18;
                    }
                    break;

                // Only the property's value at the moment of the call is used. Nothing here
                // compares it with what the row held or checks whether it changed, so the caller
                // decides which fields to turn into parameters and when.
                case "D_Coche19":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche19 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche19;
                    }
                    break;

                case "D_Coche20":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche20 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche20;
                    }
                    break;

                case "D_Coche21":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche21 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche21;
                    }
                    break;

                case "D_Coche22":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche22 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche22;
                    }
                    break;

                case "D_Coche23":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche23 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche23;
                    }
                    break;

                case "D_Coche24":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche24 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche24;
                    }
                    break;

                // Traced: a fieldName of D_Coche25 with item.D_Coche25 equal to 3 selects this
                // case. The case sets SmallInt, skips the null branch, stores a boxed short 3, and
                // breaks out to return the parameter whose name was built from D_Coche25 with an @
                // in front.
                case "D_Coche25":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche25 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche25;
                    }
                    break;

                case "D_Coche26":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche26 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche26;
                    }
                    break;

                case "D_Coche27":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche27 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche27;
                    }
                    break;

                case "D_Coche28":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche28 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche28;
                    }
                    break;

                case "D_Coche29":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche29 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche29;
                    }
                    break;

                case "D_Coche30":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche30 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche30;
                    }
                    break;

                case "D_Coche31":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche31 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche31;
                    }
                    break;

                case "D_Coche32":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche32 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche32;
                    }
                    break;

                case "D_Coche33":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche33 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche33;
                    }
                    break;

                case "D_Coche34":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche34 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche34;
                    }
                    break;

                case "D_Coche35":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche35 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche35;
                    }
                    break;

                case "D_Coche36":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche36 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche36;
                    }
                    break;

                case "D_Coche37":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche37 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche37;
                    }
                    break;

                case "D_Coche38":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche38 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche38;
                    }
                    break;

                case "D_Coche39":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche39 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche39;
                    }
                    break;

                case "D_Coche40":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche40 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche40;
                    }
                    break;

                case "D_Coche41":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche41 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche41;
                    }
                    break;

                case "D_Coche42":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche42 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche42;
                    }
                    break;

                case "D_Coche43":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche43 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche43;
                    }
                    break;

                case "D_Coche44":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche44 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche44;
                    }
                    break;

                case "D_Coche45":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche45 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche45;
                    }
                    break;

                case "D_Coche46":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche46 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche46;
                    }
                    break;

                case "D_Coche47":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche47 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche47;
                    }
                    break;

                case "D_Coche48":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche48 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche48;
                    }
                    break;

                case "D_Coche49":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche49 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche49;
                    }
                    break;

                // A value outside the smallint range cannot reach this point. The property is an
                // Int16?, so any value it holds already lies between -32768 and 32767 before it is
                // assigned to the parameter.
                case "D_Coche50":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche50 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche50;
                    }
                    break;

                case "D_Coche51":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche51 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche51;
                    }
                    break;

                case "D_Coche52":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche52 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche52;
                    }
                    break;

                case "D_Coche53":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche53 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche53;
                    }
                    break;

                case "D_Coche54":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche54 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche54;
                    }
                    break;

                case "D_Coche55":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche55 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche55;
                    }
                    break;

                case "D_Coche56":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche56 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche56;
                    }
                    break;

                case "D_Coche57":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche57 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche57;
                    }
                    break;

                case "D_Coche58":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche58 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche58;
                    }
                    break;

                case "D_Coche59":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche59 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche59;
                    }
                    break;

                case "D_Coche60":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche60 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche60;
                    }
                    break;

                case "D_Coche61":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche61 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche61;
                    }
                    break;

                case "D_Coche62":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche62 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche62;
                    }
                    break;

                case "D_Coche63":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche63 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche63;
                    }
                    break;

                case "D_Coche64":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche64 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche64;
                    }
                    break;

                case "D_Coche65":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche65 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche65;
                    }
                    break;

                case "D_Coche66":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche66 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche66;
                    }
                    break;

                case "D_Coche67":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche67 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche67;
                    }
                    break;

                case "D_Coche68":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche68 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche68;
                    }
                    break;

                case "D_Coche69":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche69 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche69;
                    }
                    break;

                case "D_Coche70":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche70 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche70;
                    }
                    break;

                case "D_Coche71":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche71 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche71;
                    }
                    break;

                case "D_Coche72":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche72 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche72;
                    }
                    break;

                case "D_Coche73":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche73 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche73;
                    }
                    break;

                case "D_Coche74":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche74 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche74;
                    }
                    break;

                case "D_Coche75":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche75 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche75;
                    }
                    break;

                case "D_Coche76":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche76 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche76;
                    }
                    break;

                case "D_Coche77":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche77 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche77;
                    }
                    break;

                case "D_Coche78":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche78 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche78;
                    }
                    break;

                case "D_Coche79":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche79 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche79;
                    }
                    break;

                // These numbered cases differ only in their label and in the property they read. A
                // new D_Coche column needs its label, the SmallInt type, and the same property
                // named in both the null test and the assignment. If the two property names in a
                // case disagree, the case tests one column's value and sends another's.
                case "D_Coche80":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche80 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche80;
                    }
                    break;

                case "D_Coche81":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche81 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche81;
                    }
                    break;

                case "D_Coche82":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche82 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche82;
                    }
                    break;

                case "D_Coche83":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche83 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche83;
                    }
                    break;

                case "D_Coche84":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche84 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche84;
                    }
                    break;

                case "D_Coche85":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche85 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche85;
                    }
                    break;

                case "D_Coche86":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche86 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche86;
                    }
                    break;

                case "D_Coche87":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche87 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche87;
                    }
                    break;

                case "D_Coche88":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche88 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche88;
                    }
                    break;

                case "D_Coche89":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche89 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche89;
                    }
                    break;

                case "D_Coche90":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche90 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche90;
                    }
                    break;

                case "D_Coche91":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche91 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche91;
                    }
                    break;

                case "D_Coche92":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche92 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche92;
                    }
                    break;

                case "D_Coche93":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche93 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche93;
                    }
                    break;

                case "D_Coche94":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche94 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche94;
                    }
                    break;

                case "D_Coche95":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche95 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche95;
                    }
                    break;

                case "D_Coche96":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche96 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche96;
                    }
                    break;

                case "D_Coche97":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche97 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche97;
                    }
                    break;

                case "D_Coche98":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche98 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche98;
                    }
                    break;

                case "D_Coche99":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche99 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche99;
                    }
                    break;

                // From D_Coche100 onward the labels have three digits. The parameter name takes
                // its digits from fieldName in the same way as for the shorter names.
                case "D_Coche100":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche100 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche100;
                    }
                    break;

                case "D_Coche101":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche101 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche101;
                    }
                    break;

                case "D_Coche102":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche102 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche102;
                    }
                    break;

                case "D_Coche103":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche103 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche103;
                    }
                    break;

                case "D_Coche104":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche104 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche104;
                    }
                    break;

                case "D_Coche105":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche105 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche105;
                    }
                    break;

                case "D_Coche106":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche106 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche106;
                    }
                    break;

                case "D_Coche107":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche107 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche107;
                    }
                    break;

                case "D_Coche108":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche108 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche108;
                    }
                    break;

                case "D_Coche109":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche109 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche109;
                    }
                    break;

                // A null property still produces a parameter that is fully named and typed. A
                // statement using it receives a SQL NULL for the column rather than failing for a
                // missing parameter.
                case "D_Coche110":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche110 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche110;
                    }
                    break;

                case "D_Coche111":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche111 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche111;
                    }
                    break;

                case "D_Coche112":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche112 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche112;
                    }
                    break;

                case "D_Coche113":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche113 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche113;
                    }
                    break;

                case "D_Coche114":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche114 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche114;
                    }
                    break;

                case "D_Coche115":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche115 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche115;
                    }
                    break;

                case "D_Coche116":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche116 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche116;
                    }
                    break;

                case "D_Coche117":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche117 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche117;
                    }
                    break;

                case "D_Coche118":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche118 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche118;
                    }
                    break;

                case "D_Coche119":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche119 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche119;
                    }
                    break;

                case "D_Coche120":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche120 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche120;
                    }
                    break;

                case "D_Coche121":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche121 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche121;
                    }
                    break;

                case "D_Coche122":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche122 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche122;
                    }
                    break;

                case "D_Coche123":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche123 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche123;
                    }
                    break;

                case "D_Coche124":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche124 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche124;
                    }
                    break;

                case "D_Coche125":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche125 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche125;
                    }
                    break;

                case "D_Coche126":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche126 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche126;
                    }
                    break;

                case "D_Coche127":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche127 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche127;
                    }
                    break;

                case "D_Coche128":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche128 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche128;
                    }
                    break;

                case "D_Coche129":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche129 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche129;
                    }
                    break;

                case "D_Coche130":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche130 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche130;
                    }
                    break;

                case "D_Coche131":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche131 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche131;
                    }
                    break;

                // D_Coche132 ends the contiguous numbered run. D_Coche133 is handled further down,
                // after cbIndice, so the highest numbered case is not the one just below.
                case "D_Coche132":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche132 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche132;
                    }
                    break;

                // D_Saisie, D_Confirme and D_Defaut are SmallInt cases handled exactly like the
                // numbered ones, with DBNull.Value for a null property and a boxed short
                // otherwise.
                case "D_Saisie":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Saisie == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Saisie;
                    }
                    break;

                case "D_Confirme":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Confirme == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Confirme;
                    }
                    break;

                case "D_Defaut":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Defaut == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Defaut;
                    }
                    break;

                // DE_No is the only Int case, which matches its Int32? read in the row mapper. Its
                // boxed value is an int, so the full 32-bit range can be sent; for example,
                // 2147483647 fits here but could not be carried by a SmallInt parameter.
                case "DE_No":
                    p.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.DE_No;
                    }
                    break;

                // The three label cases are VarChar like D_Intitule. They use the same null
                // handling, and their size comes from the value on each call because no Size is
                // set.
                case "D_LibelleSaisie":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleSaisie == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_LibelleSaisie;
                    }
                    break;

                case "D_LibelleConfirme":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleConfirme == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_LibelleConfirme;
                    }
                    break;

                case "D_LibelleValide":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleValide == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_LibelleValide;
                    }
                    break;

                // cbIndice is mapped like the other small-integer columns, and nothing in this
                // method treats it specially. Whether it ends up in a statement depends only on
                // whether its name is passed in as fieldName.
                case "cbIndice":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.cbIndice;
                    }
                            break;

                // The last named case, placed out of numeric order to match its position at the
                // end of GetObjectFromDataRow. Like the other numbered columns it is SmallInt,
                // with DBNull.Value for null.
                case "D_Coche133":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche133 == null)
                    {                        
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                    p.Value = item.D_Coche133;
                    }
                            break;
                // Reached for any fieldName not listed above, including names that differ only in
                // letter case or padding. The SqlParameter already created and named is dropped
                // and null is returned. A caller therefore gets no parameter for that field and
                // must test for null before adding the result to a command.
                default:
                    return null;
            }

            // Reached only through one of the break statements. The returned parameter therefore
            // always has its name, SqlDbType and Value set, with Value holding either the
            // property's value or DBNull.Value.
            return p;
        }
    }
}
