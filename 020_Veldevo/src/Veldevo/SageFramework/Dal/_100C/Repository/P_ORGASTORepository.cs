/*
 * Maps rows of the P_ORGASTO table to P_ORGASTO entities, and entity fields back to SQL
 * parameters, for a repository built on SageRepositoryV1. GetTableName supplies the table name.
 * GetObjectFromDataRow reads each column of a DataRow into a new entity and turns database nulls
 * into C# nulls. GetSqlParameter builds one SmallInt parameter for a named field and turns a null
 * value back into a database null. Both methods cover the same 134 nullable short columns:
 * D_Valide, D_Coche01 to D_Coche132, and cbIndice. A column mapped in only one of the two methods
 * will not round-trip.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
	/// <summary>
	/// P_ORGASTORepository
	/// </summary>
	internal class P_ORGASTORepository : SageRepositoryV1<P_ORGASTO>
	{
	    /// <summary>
		/// P_ORGASTORepository
		/// </summary>
		public P_ORGASTORepository(ISageContext context) : base(context)
		{ }
 		
 		#region Methods
        /// <summary>
		/// Get table sage name
		/// </summary>
		public override string GetTableName() { return "P_ORGASTO"; }

		/// <summary>
		/// Get a P_ORGASTO from Datarow to set default value for new entity
		/// </summary>
		public override P_ORGASTO GetObjectFromDataRow(DataRow dataRow)
		{
			// The object initializer sets IsInitializing to true before any column is assigned, so
			// every property assignment below runs while the flag reads true. The flag is cleared
			// only after the last column. Any logic on P_ORGASTO that checks this flag sees the
			// whole load as one initialization step, not as 134 separate edits.
			var result = new P_ORGASTO { IsInitializing = true };

            // Each column is read the same way. The indexer returns object, DBNull.Value is
            // replaced by a C# null, and the result is unboxed to short?. That unboxing succeeds
            // only when the stored value is a boxed Int16 or null. A DataTable column typed as
            // Int32 or Byte would throw InvalidCastException here, so the table must carry
            // smallint-typed columns. Example: a stored 1 gives D_Valide = 1, and a database null
            // gives D_Valide = null.
            result.D_Valide = (short?)(dataRow["D_Valide"]== System.DBNull.Value ? null : dataRow["D_Valide"]);
            // The comparison works because DBNull has a single shared instance, so == on object
            // references finds it. Both branches of the ternary are typed object, so null and the
            // boxed value share one type before the cast. A stored 0 stays 0. Only a real database
            // null becomes null.
            result.D_Coche01 = (short?)(dataRow["D_Coche01"]== System.DBNull.Value ? null : dataRow["D_Coche01"]);
            // Reading a column by name through the DataRow indexer throws ArgumentException when
            // the row's table has no such column. The query that fills the row must therefore
            // select D_Coche02 and every other column named in this method. One missing column
            // stops the whole mapping rather than leaving a single property null.
            result.D_Coche02 = (short?)(dataRow["D_Coche02"]== System.DBNull.Value ? null : dataRow["D_Coche02"]);
            result.D_Coche03 = (short?)(dataRow["D_Coche03"]== System.DBNull.Value ? null : dataRow["D_Coche03"]);
            // A row that has been deleted from its DataTable throws
            // DeletedRowInaccessibleException on this kind of indexer read. Only live rows can be
            // passed here.
            result.D_Coche04 = (short?)(dataRow["D_Coche04"]== System.DBNull.Value ? null : dataRow["D_Coche04"]);
            result.D_Coche05 = (short?)(dataRow["D_Coche05"]== System.DBNull.Value ? null : dataRow["D_Coche05"]);
            // Worked example: if the row holds the short -1 in D_Coche06, the ternary yields the
            // boxed -1, the cast gives (short?)-1, and the property receives -1. Values span the
            // full short range, -32768 to 32767, the same range as SQL smallint.
            result.D_Coche06 = (short?)(dataRow["D_Coche06"]== System.DBNull.Value ? null : dataRow["D_Coche06"]);
            result.D_Coche07 = (short?)(dataRow["D_Coche07"]== System.DBNull.Value ? null : dataRow["D_Coche07"]);
            result.D_Coche08 = (short?)(dataRow["D_Coche08"]== System.DBNull.Value ? null : dataRow["D_Coche08"]);
            // Each line reads its column twice through the indexer: once for the null test and
            // once for the value. The lines can be reordered freely, because each assignment
            // writes a different property and none reads another.
            result.D_Coche09 = (short?)(dataRow["D_Coche09"]== System.DBNull.Value ? null : dataRow["D_Coche09"]);
            result.D_Coche10 = (short?)(dataRow["D_Coche10"]== System.DBNull.Value ? null : dataRow["D_Coche10"]);
            result.D_Coche11 = (short?)(dataRow["D_Coche11"]== System.DBNull.Value ? null : dataRow["D_Coche11"]);
            // A null dataRow would already have thrown NullReferenceException at the D_Valide
            // line, before any D_Coche column is touched. No partially built entity is returned in
            // that case.
            result.D_Coche12 = (short?)(dataRow["D_Coche12"]== System.DBNull.Value ? null : dataRow["D_Coche12"]);
            result.D_Coche13 = (short?)(dataRow["D_Coche13"]== System.DBNull.Value ? null : dataRow["D_Coche13"]);
            result.D_Coche14 = (short?)(dataRow["D_Coche14"]== System.DBNull.Value ? null : dataRow["D_Coche14"]);
            result.D_Coche15 = (short?)(dataRow["D_Coche15"]== System.DBNull.Value ? null : dataRow["D_Coche15"]);
            // This value is the one GetSqlParameter later reads when asked for "D_Coche16". A
            // stored 1 here comes back out as a SmallInt parameter with value 1.
            result.D_Coche16 = (short?)(dataRow["D_Coche16"]== System.DBNull.Value ? null : dataRow["D_Coche16"]);
            result.D_Coche17 = (short?)(dataRow["D_Coche17"]== System.DBNull.Value ? null : dataRow["D_Coche17"]);
            result.D_Coche18 = (short?)(dataRow["D_Coche18"]== System.DBNull.Value ? null : dataRow["D_Coche18"]);
            result.D_Coche19 = (short?)(dataRow["D_Coche19"]== System.DBNull.Value ? null : dataRow["D_Coche19"]);
            result.D_Coche20 = (short?)(dataRow["D_Coche20"]== System.DBNull.Value ? null : dataRow["D_Coche20"]);
            // Example of the null path: if D_Coche21 is DBNull in the row, the property is set to
            // null. GetSqlParameter then turns that null back into DBNull.Value, so a null column
            // stays null across a read-then-write cycle.
            result.D_Coche21 = (short?)(dataRow["D_Coche21"]== System.DBNull.Value ? null : dataRow["D_Coche21"]);
            result.D_Coche22 = (short?)(dataRow["D_Coche22"]== System.DBNull.Value ? null : dataRow["D_Coche22"]);
            result.D_Coche23 = (short?)(dataRow["D_Coche23"]== System.DBNull.Value ? null : dataRow["D_Coche23"]);
            result.D_Coche24 = (short?)(dataRow["D_Coche24"]== System.DBNull.Value ? null : dataRow["D_Coche24"]);
            result.D_Coche25 = (short?)(dataRow["D_Coche25"]== System.DBNull.Value ? null : dataRow["D_Coche25"]);
            // Every column read here has a matching case label in GetSqlParameter. A column added
            // only to this method would load correctly but could never be written, because
            // GetSqlParameter returns null for any name it does not list.
            result.D_Coche26 = (short?)(dataRow["D_Coche26"]== System.DBNull.Value ? null : dataRow["D_Coche26"]);
            result.D_Coche27 = (short?)(dataRow["D_Coche27"]== System.DBNull.Value ? null : dataRow["D_Coche27"]);
            result.D_Coche28 = (short?)(dataRow["D_Coche28"]== System.DBNull.Value ? null : dataRow["D_Coche28"]);
            result.D_Coche29 = (short?)(dataRow["D_Coche29"]== System.DBNull.Value ? null : dataRow["D_Coche29"]);
            result.D_Coche30 = (short?)(dataRow["D_Coche30"]== System.DBNull.Value ? null : dataRow["D_Coche30"]);
            result.D_Coche31 = (short?)(dataRow["D_Coche31"]== System.DBNull.Value ? null : dataRow["D_Coche31"]);
            // Unboxing into short? copies the number into the entity. Later changes to the DataRow
            // do not reach the entity, and changes to the entity do not reach the row.
            result.D_Coche32 = (short?)(dataRow["D_Coche32"]== System.DBNull.Value ? null : dataRow["D_Coche32"]);
            result.D_Coche33 = (short?)(dataRow["D_Coche33"]== System.DBNull.Value ? null : dataRow["D_Coche33"]);
            result.D_Coche34 = (short?)(dataRow["D_Coche34"]== System.DBNull.Value ? null : dataRow["D_Coche34"]);
            result.D_Coche35 = (short?)(dataRow["D_Coche35"]== System.DBNull.Value ? null : dataRow["D_Coche35"]);
            result.D_Coche36 = (short?)(dataRow["D_Coche36"]== System.DBNull.Value ? null : dataRow["D_Coche36"]);
            result.D_Coche37 = (short?)(dataRow["D_Coche37"]== System.DBNull.Value ? null : dataRow["D_Coche37"]);
            // If any lookup throws partway, for example at D_Coche38, the properties already set
            // stay on an object that is never returned. The exception leaves the method before the
            // return statement.
            result.D_Coche38 = (short?)(dataRow["D_Coche38"]== System.DBNull.Value ? null : dataRow["D_Coche38"]);
            result.D_Coche39 = (short?)(dataRow["D_Coche39"]== System.DBNull.Value ? null : dataRow["D_Coche39"]);
            result.D_Coche40 = (short?)(dataRow["D_Coche40"]== System.DBNull.Value ? null : dataRow["D_Coche40"]);
            result.D_Coche41 = (short?)(dataRow["D_Coche41"]== System.DBNull.Value ? null : dataRow["D_Coche41"]);
            result.D_Coche42 = (short?)(dataRow["D_Coche42"]== System.DBNull.Value ? null : dataRow["D_Coche42"]);
            result.D_Coche43 = (short?)(dataRow["D_Coche43"]== System.DBNull.Value ? null : dataRow["D_Coche43"]);
            // Upper-bound example: a stored 32767 in D_Coche44 unboxes to 32767 unchanged. No
            // conversion, clamping or overflow check happens, because the source is already a
            // short.
            result.D_Coche44 = (short?)(dataRow["D_Coche44"]== System.DBNull.Value ? null : dataRow["D_Coche44"]);
            result.D_Coche45 = (short?)(dataRow["D_Coche45"]== System.DBNull.Value ? null : dataRow["D_Coche45"]);
            result.D_Coche46 = (short?)(dataRow["D_Coche46"]== System.DBNull.Value ? null : dataRow["D_Coche46"]);
            result.D_Coche47 = (short?)(dataRow["D_Coche47"]== System.DBNull.Value ? null : dataRow["D_Coche47"]);
            result.D_Coche48 = (short?)(dataRow["D_Coche48"]== System.DBNull.Value ? null : dataRow["D_Coche48"]);
            result.D_Coche49 = (short?)(dataRow["D_Coche49"]== System.DBNull.Value ? null : dataRow["D_Coche49"]);
            // No column is optional. The method reads every one of the 134 columns regardless of
            // which ones the caller needs, so a narrower SELECT list cannot be used with this
            // mapper.
            result.D_Coche50 = (short?)(dataRow["D_Coche50"]== System.DBNull.Value ? null : dataRow["D_Coche50"]);
            result.D_Coche51 = (short?)(dataRow["D_Coche51"]== System.DBNull.Value ? null : dataRow["D_Coche51"]);
            result.D_Coche52 = (short?)(dataRow["D_Coche52"]== System.DBNull.Value ? null : dataRow["D_Coche52"]);
            result.D_Coche53 = (short?)(dataRow["D_Coche53"]== System.DBNull.Value ? null : dataRow["D_Coche53"]);
            result.D_Coche54 = (short?)(dataRow["D_Coche54"]== System.DBNull.Value ? null : dataRow["D_Coche54"]);
            result.D_Coche55 = (short?)(dataRow["D_Coche55"]== System.DBNull.Value ? null : dataRow["D_Coche55"]);
            // Column names up to D_Coche99 carry a leading zero below ten (D_Coche01 to
            // D_Coche09). The string passed to the indexer must match the table's column name, so
            // a name written as D_Coche1 would not find D_Coche01.
            result.D_Coche56 = (short?)(dataRow["D_Coche56"]== System.DBNull.Value ? null : dataRow["D_Coche56"]);
            result.D_Coche57 = (short?)(dataRow["D_Coche57"]== System.DBNull.Value ? null : dataRow["D_Coche57"]);
            result.D_Coche58 = (short?)(dataRow["D_Coche58"]== System.DBNull.Value ? null : dataRow["D_Coche58"]);
            result.D_Coche59 = (short?)(dataRow["D_Coche59"]== System.DBNull.Value ? null : dataRow["D_Coche59"]);
            result.D_Coche60 = (short?)(dataRow["D_Coche60"]== System.DBNull.Value ? null : dataRow["D_Coche60"]);
            result.D_Coche61 = (short?)(dataRow["D_Coche61"]== System.DBNull.Value ? null : dataRow["D_Coche61"]);
            // Round trip for a null: a DBNull in D_Coche62 becomes null here.
            // GetSqlParameter("D_Coche62", entity) then sets the parameter's Value to
            // DBNull.Value, so writing the entity back keeps the column NULL.
            result.D_Coche62 = (short?)(dataRow["D_Coche62"]== System.DBNull.Value ? null : dataRow["D_Coche62"]);
            result.D_Coche63 = (short?)(dataRow["D_Coche63"]== System.DBNull.Value ? null : dataRow["D_Coche63"]);
            result.D_Coche64 = (short?)(dataRow["D_Coche64"]== System.DBNull.Value ? null : dataRow["D_Coche64"]);
            result.D_Coche65 = (short?)(dataRow["D_Coche65"]== System.DBNull.Value ? null : dataRow["D_Coche65"]);
            result.D_Coche66 = (short?)(dataRow["D_Coche66"]== System.DBNull.Value ? null : dataRow["D_Coche66"]);
            result.D_Coche67 = (short?)(dataRow["D_Coche67"]== System.DBNull.Value ? null : dataRow["D_Coche67"]);
            // The D_Coche block runs from D_Coche01 to D_Coche132 without gaps. Together with
            // D_Valide before it and cbIndice after it, that makes 134 columns, each mapped by one
            // line of this method.
            result.D_Coche68 = (short?)(dataRow["D_Coche68"]== System.DBNull.Value ? null : dataRow["D_Coche68"]);
            result.D_Coche69 = (short?)(dataRow["D_Coche69"]== System.DBNull.Value ? null : dataRow["D_Coche69"]);
            result.D_Coche70 = (short?)(dataRow["D_Coche70"]== System.DBNull.Value ? null : dataRow["D_Coche70"]);
            result.D_Coche71 = (short?)(dataRow["D_Coche71"]== System.DBNull.Value ? null : dataRow["D_Coche71"]);
            result.D_Coche72 = (short?)(dataRow["D_Coche72"]== System.DBNull.Value ? null : dataRow["D_Coche72"]);
            result.D_Coche73 = (short?)(dataRow["D_Coche73"]== System.DBNull.Value ? null : dataRow["D_Coche73"]);
            result.D_Coche74 = (short?)(dataRow["D_Coche74"]== System.DBNull.Value ? null : dataRow["D_Coche74"]);
            result.D_Coche75 = (short?)(dataRow["D_Coche75"]== System.DBNull.Value ? null : dataRow["D_Coche75"]);
            result.D_Coche76 = (short?)(dataRow["D_Coche76"]== System.DBNull.Value ? null : dataRow["D_Coche76"]);
            result.D_Coche77 = (short?)(dataRow["D_Coche77"]== System.DBNull.Value ? null : dataRow["D_Coche77"]);
            result.D_Coche78 = (short?)(dataRow["D_Coche78"]== System.DBNull.Value ? null : dataRow["D_Coche78"]);
            result.D_Coche79 = (short?)(dataRow["D_Coche79"]== System.DBNull.Value ? null : dataRow["D_Coche79"]);
            // As with every line in this method, the target property must be typed short? for the
            // assignment to compile. The cast on the right produces exactly that type and nothing
            // wider.
            result.D_Coche80 = (short?)(dataRow["D_Coche80"]== System.DBNull.Value ? null : dataRow["D_Coche80"]);
            result.D_Coche81 = (short?)(dataRow["D_Coche81"]== System.DBNull.Value ? null : dataRow["D_Coche81"]);
            result.D_Coche82 = (short?)(dataRow["D_Coche82"]== System.DBNull.Value ? null : dataRow["D_Coche82"]);
            result.D_Coche83 = (short?)(dataRow["D_Coche83"]== System.DBNull.Value ? null : dataRow["D_Coche83"]);
            result.D_Coche84 = (short?)(dataRow["D_Coche84"]== System.DBNull.Value ? null : dataRow["D_Coche84"]);
            result.D_Coche85 = (short?)(dataRow["D_Coche85"]== System.DBNull.Value ? null : dataRow["D_Coche85"]);
            result.D_Coche86 = (short?)(dataRow["D_Coche86"]== System.DBNull.Value ? null : dataRow["D_Coche86"]);
            result.D_Coche87 = (short?)(dataRow["D_Coche87"]== System.DBNull.Value ? null : dataRow["D_Coche87"]);
            result.D_Coche88 = (short?)(dataRow["D_Coche88"]== System.DBNull.Value ? null : dataRow["D_Coche88"]);
            result.D_Coche89 = (short?)(dataRow["D_Coche89"]== System.DBNull.Value ? null : dataRow["D_Coche89"]);
            result.D_Coche90 = (short?)(dataRow["D_Coche90"]== System.DBNull.Value ? null : dataRow["D_Coche90"]);
            result.D_Coche91 = (short?)(dataRow["D_Coche91"]== System.DBNull.Value ? null : dataRow["D_Coche91"]);
            // Example: a row where D_Coche92 holds 5 and D_Coche93 is DBNull yields an entity with
            // D_Coche92 = 5 and D_Coche93 = null. Each column is judged independently.
            result.D_Coche92 = (short?)(dataRow["D_Coche92"]== System.DBNull.Value ? null : dataRow["D_Coche92"]);
            result.D_Coche93 = (short?)(dataRow["D_Coche93"]== System.DBNull.Value ? null : dataRow["D_Coche93"]);
            result.D_Coche94 = (short?)(dataRow["D_Coche94"]== System.DBNull.Value ? null : dataRow["D_Coche94"]);
            result.D_Coche95 = (short?)(dataRow["D_Coche95"]== System.DBNull.Value ? null : dataRow["D_Coche95"]);
            result.D_Coche96 = (short?)(dataRow["D_Coche96"]== System.DBNull.Value ? null : dataRow["D_Coche96"]);
            result.D_Coche97 = (short?)(dataRow["D_Coche97"]== System.DBNull.Value ? null : dataRow["D_Coche97"]);
            result.D_Coche98 = (short?)(dataRow["D_Coche98"]== System.DBNull.Value ? null : dataRow["D_Coche98"]);
            result.D_Coche99 = (short?)(dataRow["D_Coche99"]== System.DBNull.Value ? null : dataRow["D_Coche99"]);
            // From D_Coche100 on, the numbers have three digits with no padding. The names run
            // D_Coche100 to D_Coche132 and must match the column names exactly as written.
            result.D_Coche100 = (short?)(dataRow["D_Coche100"]== System.DBNull.Value ? null : dataRow["D_Coche100"]);
            result.D_Coche101 = (short?)(dataRow["D_Coche101"]== System.DBNull.Value ? null : dataRow["D_Coche101"]);
            result.D_Coche102 = (short?)(dataRow["D_Coche102"]== System.DBNull.Value ? null : dataRow["D_Coche102"]);
            result.D_Coche103 = (short?)(dataRow["D_Coche103"]== System.DBNull.Value ? null : dataRow["D_Coche103"]);
            result.D_Coche104 = (short?)(dataRow["D_Coche104"]== System.DBNull.Value ? null : dataRow["D_Coche104"]);
            result.D_Coche105 = (short?)(dataRow["D_Coche105"]== System.DBNull.Value ? null : dataRow["D_Coche105"]);
            result.D_Coche106 = (short?)(dataRow["D_Coche106"]== System.DBNull.Value ? null : dataRow["D_Coche106"]);
            result.D_Coche107 = (short?)(dataRow["D_Coche107"]== System.DBNull.Value ? null : dataRow["D_Coche107"]);
            result.D_Coche108 = (short?)(dataRow["D_Coche108"]== System.DBNull.Value ? null : dataRow["D_Coche108"]);
            result.D_Coche109 = (short?)(dataRow["D_Coche109"]== System.DBNull.Value ? null : dataRow["D_Coche109"]);
            result.D_Coche110 = (short?)(dataRow["D_Coche110"]== System.DBNull.Value ? null : dataRow["D_Coche110"]);
            result.D_Coche111 = (short?)(dataRow["D_Coche111"]== System.DBNull.Value ? null : dataRow["D_Coche111"]);
            result.D_Coche112 = (short?)(dataRow["D_Coche112"]== System.DBNull.Value ? null : dataRow["D_Coche112"]);
            result.D_Coche113 = (short?)(dataRow["D_Coche113"]== System.DBNull.Value ? null : dataRow["D_Coche113"]);
            result.D_Coche114 = (short?)(dataRow["D_Coche114"]== System.DBNull.Value ? null : dataRow["D_Coche114"]);
            result.D_Coche115 = (short?)(dataRow["D_Coche115"]== System.DBNull.Value ? null : dataRow["D_Coche115"]);
            // Reading a column twice costs a second name lookup in the row's column collection.
            // The result is the same both times, because nothing runs between the two reads on
            // this line.
            result.D_Coche116 = (short?)(dataRow["D_Coche116"]== System.DBNull.Value ? null : dataRow["D_Coche116"]);
            result.D_Coche117 = (short?)(dataRow["D_Coche117"]== System.DBNull.Value ? null : dataRow["D_Coche117"]);
            result.D_Coche118 = (short?)(dataRow["D_Coche118"]== System.DBNull.Value ? null : dataRow["D_Coche118"]);
            result.D_Coche119 = (short?)(dataRow["D_Coche119"]== System.DBNull.Value ? null : dataRow["D_Coche119"]);
            result.D_Coche120 = (short?)(dataRow["D_Coche120"]== System.DBNull.Value ? null : dataRow["D_Coche120"]);
            result.D_Coche121 = (short?)(dataRow["D_Coche121"]== System.DBNull.Value ? null : dataRow["D_Coche121"]);
            result.D_Coche122 = (short?)(dataRow["D_Coche122"]== System.DBNull.Value ? null : dataRow["D_Coche122"]);
            result.D_Coche123 = (short?)(dataRow["D_Coche123"]== System.DBNull.Value ? null : dataRow["D_Coche123"]);
            result.D_Coche124 = (short?)(dataRow["D_Coche124"]== System.DBNull.Value ? null : dataRow["D_Coche124"]);
            result.D_Coche125 = (short?)(dataRow["D_Coche125"]== System.DBNull.Value ? null : dataRow["D_Coche125"]);
            // Like the other columns, D_Coche126 is read from the row as a boxed value. Only the
            // exact DBNull.Value instance is treated as missing, so an empty or zero value is kept
            // as a real number.
            result.D_Coche126 = (short?)(dataRow["D_Coche126"]== System.DBNull.Value ? null : dataRow["D_Coche126"]);
            result.D_Coche127 = (short?)(dataRow["D_Coche127"]== System.DBNull.Value ? null : dataRow["D_Coche127"]);
            result.D_Coche128 = (short?)(dataRow["D_Coche128"]== System.DBNull.Value ? null : dataRow["D_Coche128"]);
            result.D_Coche129 = (short?)(dataRow["D_Coche129"]== System.DBNull.Value ? null : dataRow["D_Coche129"]);
            result.D_Coche130 = (short?)(dataRow["D_Coche130"]== System.DBNull.Value ? null : dataRow["D_Coche130"]);
            result.D_Coche131 = (short?)(dataRow["D_Coche131"]== System.DBNull.Value ? null : dataRow["D_Coche131"]);
            result.D_Coche132 = (short?)(dataRow["D_Coche132"]== System.DBNull.Value ? null : dataRow["D_Coche132"]);
            // cbIndice is the only column here without the D_ prefix, but it is mapped the same
            // way, as a nullable short. GetSqlParameter also gives it a SmallInt parameter.
            result.cbIndice = (short?)(dataRow["cbIndice"]== System.DBNull.Value ? null : dataRow["cbIndice"]);

            // The flag is cleared only after all 134 assignments succeed. An entity that reaches
            // the caller always reads IsInitializing as false.
            result.IsInitializing = false;
            // Each call returns a new entity and never null. A missing or wrongly typed column
            // throws an exception instead of producing a partial result.
            return result;
		}
		#endregion

		/// <summary>
		/// Get the sql parameter relative to the current entity class mapping.
		/// </summary>
		/// <param name="fieldName">fieldName mapping formatted field</param>
		/// <param name="item">An item to use to build the sql parameter</param>
		/// <returns>SqlParameter</returns>
		public override SqlParameter GetSqlParameter(string fieldName, P_ORGASTO item)
		{
			// The parameter is created before the switch, so for a field name no case matches, it
			// is built and then discarded when the default branch returns null.
			SqlParameter result = new SqlParameter();
			// The parameter name is "@" followed by the result of TextHelper.RemoveDiacritics on
			// fieldName. The switch below matches on the unchanged fieldName, not on this
			// processed name. For "D_Coche120", the name is "@" plus whatever RemoveDiacritics
			// returns for that string.
			result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // A switch on a string compares the whole value exactly and case-sensitively.
            // "d_coche07" or "D_Coche07 " with a trailing space falls to default. Case order does
            // not affect which branch runs. Every label must be a distinct constant, because a
            // repeated label is a compile error, so a new column needs one new label.
            switch (fieldName)
            {
                
                // Each case sets an explicit SqlDbType, fills Value from the matching property,
                // and then breaks out of the switch. Only the property named by the label is read
                // from item.
                case "D_Valide":
            	    // Setting SqlDbType explicitly means the type does not depend on the runtime
            	    // Value. A parameter holding DBNull.Value is still declared as smallint
            	    // instead of being inferred from a null. Setting SqlDbType also sets the
            	    // related DbType, here Int16.
            	    result.SqlDbType = SqlDbType.SmallInt;
			        // A missing value becomes DBNull.Value rather than null. ADO.NET sends
			        // DBNull.Value as SQL NULL, while a parameter whose Value is left null is
			        // treated as not supplied when the command runs.
			        if (!item.D_Valide.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Valide; }
                    // The break is required, because C# does not let one non-empty case fall
                    // through into the next label.
                    break;
                // Worked example: item.D_Coche01 = 1 gives a parameter of type SmallInt whose
                // Value is the boxed short 1. item.D_Coche01 = null gives the same type with Value
                // DBNull.Value.
                case "D_Coche01":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        // A null item throws NullReferenceException on this HasValue read and in every
			        // other matched case. Only the default branch returns without touching item.
			        if (!item.D_Coche01.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche01; }
                    break;
                case "D_Coche02":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        // Assigning a short? that has a value to the object-typed Value boxes the
			        // underlying short, not a Nullable wrapper. The runtime type of Value is
			        // therefore Int16, which matches the declared SmallInt.
			        if (!item.D_Coche02.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche02; }
                    break;
                case "D_Coche03":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche03.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche03; }
                    break;
                case "D_Coche04":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche04.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche04; }
                    break;
                // Zero is a real value here: item.D_Coche05 = 0 gives Value 0, not DBNull. Only a
                // short? with no value produces a database null.
                case "D_Coche05":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche05.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche05; }
                    break;
                case "D_Coche06":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche06.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche06; }
                    break;
                case "D_Coche07":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche07.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche07; }
                    break;
                case "D_Coche08":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche08.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche08; }
                    break;
                // D_Coche09 is the last label with a leading zero. A caller passing "D_Coche9"
                // would reach default and get null rather than this parameter.
                case "D_Coche09":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche09.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche09; }
                    break;
                case "D_Coche10":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche10.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche10; }
                    break;
                case "D_Coche11":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche11.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche11; }
                    break;
                case "D_Coche12":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche12.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche12; }
                    break;
                case "D_Coche13":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche13.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche13; }
                    break;
                case "D_Coche14":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche14.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche14; }
                    break;
                case "D_Coche15":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche15.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche15; }
                    break;
                case "D_Coche16":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche16.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche16; }
                    break;
                case "D_Coche17":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche17.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche17; }
                    break;
                case "D_Coche18":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche18.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche18; }
                    break;
                case "D_Coche19":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche19.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche19; }
                    break;
                // The parameter's direction is never set, so it keeps the SqlParameter default of
                // input. These parameters can only send values to SQL Server and never receive
                // them back.
                case "D_Coche20":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche20.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche20; }
                    break;
                case "D_Coche21":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche21.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche21; }
                    break;
                case "D_Coche22":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche22.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche22; }
                    break;
                case "D_Coche23":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche23.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche23; }
                    break;
                case "D_Coche24":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche24.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche24; }
                    break;
                case "D_Coche25":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche25.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche25; }
                    break;
                case "D_Coche26":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche26.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche26; }
                    break;
                case "D_Coche27":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche27.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche27; }
                    break;
                case "D_Coche28":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche28.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche28; }
                    break;
                case "D_Coche29":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche29.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche29; }
                    break;
                // Size, precision and scale are left unset. A smallint has a fixed two-byte size,
                // so the SmallInt type alone describes the value fully.
                case "D_Coche30":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche30.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche30; }
                    break;
                case "D_Coche31":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche31.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche31; }
                    break;
                case "D_Coche32":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche32.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche32; }
                    break;
                case "D_Coche33":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche33.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche33; }
                    break;
                case "D_Coche34":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche34.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche34; }
                    break;
                case "D_Coche35":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche35.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche35; }
                    break;
                case "D_Coche36":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche36.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche36; }
                    break;
                case "D_Coche37":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche37.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche37; }
                    break;
                case "D_Coche38":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche38.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche38; }
                    break;
                case "D_Coche39":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche39.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche39; }
                    break;
                case "D_Coche40":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche40.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche40; }
                    break;
                case "D_Coche41":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche41.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche41; }
                    break;
                case "D_Coche42":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche42.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche42; }
                    break;
                case "D_Coche43":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche43.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche43; }
                    break;
                case "D_Coche44":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche44.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche44; }
                    break;
                case "D_Coche45":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche45.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche45; }
                    break;
                case "D_Coche46":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche46.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche46; }
                    break;
                case "D_Coche47":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche47.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche47; }
                    break;
                case "D_Coche48":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche48.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche48; }
                    break;
                case "D_Coche49":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche49.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche49; }
                    break;
                // Example: item.D_Coche50 = -3 gives a SmallInt parameter with Value -3. Any short
                // value fits smallint, so no range check is needed between the property and the
                // parameter.
                case "D_Coche50":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche50.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche50; }
                    break;
                case "D_Coche51":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche51.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche51; }
                    break;
                case "D_Coche52":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche52.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche52; }
                    break;
                case "D_Coche53":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche53.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche53; }
                    break;
                case "D_Coche54":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche54.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche54; }
                    break;
                case "D_Coche55":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche55.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche55; }
                    break;
                case "D_Coche56":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche56.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche56; }
                    break;
                case "D_Coche57":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche57.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche57; }
                    break;
                case "D_Coche58":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche58.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche58; }
                    break;
                case "D_Coche59":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche59.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche59; }
                    break;
                case "D_Coche60":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche60.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche60; }
                    break;
                case "D_Coche61":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche61.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche61; }
                    break;
                case "D_Coche62":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche62.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche62; }
                    break;
                case "D_Coche63":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche63.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche63; }
                    break;
                case "D_Coche64":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche64.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche64; }
                    break;
                case "D_Coche65":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche65.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche65; }
                    break;
                case "D_Coche66":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche66.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche66; }
                    break;
                case "D_Coche67":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche67.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche67; }
                    break;
                case "D_Coche68":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche68.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche68; }
                    break;
                case "D_Coche69":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche69.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche69; }
                    break;
                // Each case reads only its own property. Building the parameter for D_Coche70 does
                // not inspect or depend on any other field of item.
                case "D_Coche70":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche70.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche70; }
                    break;
                case "D_Coche71":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche71.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche71; }
                    break;
                case "D_Coche72":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche72.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche72; }
                    break;
                case "D_Coche73":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche73.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche73; }
                    break;
                case "D_Coche74":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche74.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche74; }
                    break;
                case "D_Coche75":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche75.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche75; }
                    break;
                case "D_Coche76":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche76.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche76; }
                    break;
                case "D_Coche77":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche77.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche77; }
                    break;
                case "D_Coche78":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche78.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche78; }
                    break;
                case "D_Coche79":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche79.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche79; }
                    break;
                case "D_Coche80":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche80.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche80; }
                    break;
                case "D_Coche81":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche81.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche81; }
                    break;
                case "D_Coche82":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche82.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche82; }
                    break;
                case "D_Coche83":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche83.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche83; }
                    break;
                case "D_Coche84":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche84.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche84; }
                    break;
                case "D_Coche85":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche85.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche85; }
                    break;
                case "D_Coche86":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche86.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche86; }
                    break;
                case "D_Coche87":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche87.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche87; }
                    break;
                case "D_Coche88":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche88.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche88; }
                    break;
                case "D_Coche89":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche89.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche89; }
                    break;
                // This case and every case before and after it mirrors a line in
                // GetObjectFromDataRow. A value read into D_Coche90 there is the value sent here,
                // so reading and then writing a row leaves this column unchanged.
                case "D_Coche90":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche90.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche90; }
                    break;
                case "D_Coche91":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche91.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche91; }
                    break;
                case "D_Coche92":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche92.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche92; }
                    break;
                case "D_Coche93":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche93.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche93; }
                    break;
                case "D_Coche94":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche94.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche94; }
                    break;
                case "D_Coche95":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche95.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche95; }
                    break;
                case "D_Coche96":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche96.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche96; }
                    break;
                case "D_Coche97":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche97.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche97; }
                    break;
                case "D_Coche98":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche98.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche98; }
                    break;
                case "D_Coche99":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche99.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche99; }
                    break;
                // From this label on, names have three digits with no padding: "D_Coche100" to
                // "D_Coche132". They must match the strings used as column names in
                // GetObjectFromDataRow.
                case "D_Coche100":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche100.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche100; }
                    break;
                case "D_Coche101":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche101.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche101; }
                    break;
                case "D_Coche102":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche102.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche102; }
                    break;
                case "D_Coche103":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche103.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche103; }
                    break;
                case "D_Coche104":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche104.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche104; }
                    break;
                case "D_Coche105":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche105.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche105; }
                    break;
                case "D_Coche106":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche106.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche106; }
                    break;
                case "D_Coche107":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche107.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche107; }
                    break;
                case "D_Coche108":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche108.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche108; }
                    break;
                case "D_Coche109":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche109.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche109; }
                    break;
                // Example: an entity loaded from a row where D_Coche110 was NULL reaches this case
                // with HasValue false, and the parameter carries DBNull.Value back to the column.
                case "D_Coche110":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche110.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche110; }
                    break;
                case "D_Coche111":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche111.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche111; }
                    break;
                case "D_Coche112":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche112.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche112; }
                    break;
                case "D_Coche113":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche113.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche113; }
                    break;
                case "D_Coche114":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche114.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche114; }
                    break;
                case "D_Coche115":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche115.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche115; }
                    break;
                case "D_Coche116":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche116.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche116; }
                    break;
                case "D_Coche117":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche117.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche117; }
                    break;
                case "D_Coche118":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche118.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche118; }
                    break;
                case "D_Coche119":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche119.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche119; }
                    break;
                case "D_Coche120":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche120.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche120; }
                    break;
                case "D_Coche121":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche121.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche121; }
                    break;
                case "D_Coche122":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche122.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche122; }
                    break;
                case "D_Coche123":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche123.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche123; }
                    break;
                case "D_Coche124":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche124.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche124; }
                    break;
                case "D_Coche125":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche125.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche125; }
                    break;
                case "D_Coche126":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche126.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche126; }
                    break;
                case "D_Coche127":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche127.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche127; }
                    break;
                case "D_Coche128":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche128.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche128; }
                    break;
                case "D_Coche129":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche129.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche129; }
                    break;
                // The D_Coche labels end at D_Coche132. A higher number such as "D_Coche133"
                // matches no case and returns null.
                case "D_Coche130":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche130.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche130; }
                    break;
                case "D_Coche131":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche131.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche131; }
                    break;
                case "D_Coche132":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.D_Coche132.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.D_Coche132; }
                    break;
                // cbIndice is the last mapped name and follows the same SmallInt and DBNull rule
                // as the D_ columns.
                case "cbIndice":
            	    result.SqlDbType = SqlDbType.SmallInt;
			        if (!item.cbIndice.HasValue) { result.Value = System.DBNull.Value; }
			        else { result.Value = item.cbIndice; }
                    break;
	            // Any name other than the 134 listed returns null, and the parameter built above
	            // is dropped. Callers must check for null before adding the result to a command.
	            // item is not read on this path, so a null item causes no exception here.
	            default: return null ;
            }
			// Each call returns a new SqlParameter. An ADO.NET parameter can belong to only one
			// SqlParameterCollection at a time, so a parameter returned here should be added to a
			// single command and requested again for another.
			return result;
		}
	}
}
