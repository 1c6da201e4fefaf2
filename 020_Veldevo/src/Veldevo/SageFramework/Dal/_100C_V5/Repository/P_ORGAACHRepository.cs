/*
 * Converts rows of the P_ORGAACH table into P_ORGAACH objects and turns their properties back into
 * SQL parameters, supplying both conversions, plus the table name, to the SageRepositoryV1 base
 * class. Reading goes through GetObjectFromDataRow, which copies 145 columns one at a time by name
 * and turns DBNull into null. Writing goes through GetSqlParameter, which builds a single typed
 * parameter for one requested field name. Both methods use the same 145 column names, so a value
 * only round-trips if its name appears in both. Apart from the context handed to the base
 * constructor, the class keeps no state of its own.
 */
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	/// <summary>
	/// Because the class is internal, only code in the same assembly can create it. It declares no
	/// fields of its own. The generic argument ties the base class's reading and writing to
	/// P_ORGAACH. The three overrides below supply the table-specific parts: the table name, the
	/// conversion from a row to an object, and the conversion from a field to a parameter.
	/// </summary>
	internal  class P_ORGAACHRepository : SageRepositoryV1<P_ORGAACH>
	{
		/// <summary>
		/// Passes the context straight to the base constructor and does nothing else, so whatever
		/// the base does with the context, including a null one, applies here unchanged.
		/// </summary>
		public P_ORGAACHRepository(ISageContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Gives the base class the table name for this repository. It returns a fixed literal
		/// rather than deriving it from the type, so renaming the P_ORGAACH class does not change
		/// the table name, and the reverse holds too.
		/// </summary>
		public override string GetTableName()
		{
			// This literal has the same text as the DTO class name, but the two are independent
			// strings and must be kept in step by hand if either one changes.
			return "P_ORGAACH";
		}

		/// <summary>
		/// Builds one P_ORGAACH from a DataRow by reading each of its 145 columns by name. The row
		/// must contain every one of them, because the DataRow indexer throws ArgumentException for
		/// a column name its table does not have. A query that selects only some of these columns
		/// therefore cannot be read with this method. Columns in the row that are not listed here
		/// are ignored.
		/// </summary>
		public override P_ORGAACH GetObjectFromDataRow(System.Data.DataRow dataRow)
		{
			// A new object is created on every call, so no state is shared between rows, and each
			// returned item belongs to the caller alone.
			P_ORGAACH item = new P_ORGAACH();
			// The flag is turned on before the first assignment and turned off only after the last
			// one, so every property setter below runs while it is true. If any read throws, the
			// exception leaves the method and the half-filled item is dropped; it is never
			// returned with the flag still on.
			item.IsInitializing = true;

			// Every short column follows one pattern: DBNull becomes null, and any other value is
			// unboxed with a cast to short?. Unboxing requires the boxed value to be exactly an
			// Int16, so a column that arrives as int or byte throws InvalidCastException instead
			// of converting. For example, a cell holding the boxed short 1 gives D_Valide = 1,
			// while a NULL cell gives D_Valide = null, which stays distinct from 0.
			item.D_Valide = (dataRow["D_Valide"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Valide"]; 
			// D_Coche01 through D_Coche132 form a run of 132 short? properties, read with the same
			// null check and cast. Each property's number is the same as its column's number, so
			// the line for D_Coche07 reads the column D_Coche07 and no other.
			item.D_Coche01 = (dataRow["D_Coche01"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche01"]; 
			item.D_Coche02 = (dataRow["D_Coche02"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche02"]; 
			item.D_Coche03 = (dataRow["D_Coche03"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche03"]; 
			item.D_Coche04 = (dataRow["D_Coche04"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche04"]; 
			item.D_Coche05 = (dataRow["D_Coche05"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche05"]; 
			item.D_Coche06 = (dataRow["D_Coche06"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche06"]; 
			item.D_Coche07 = (dataRow["D_Coche07"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche07"]; 
			item.D_Coche08 = (dataRow["D_Coche08"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche08"]; 
			item.D_Coche09 = (dataRow["D_Coche09"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche09"]; 
			item.D_Coche10 = (dataRow["D_Coche10"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche10"]; 
			item.D_Coche11 = (dataRow["D_Coche11"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche11"]; 
			item.D_Coche12 = (dataRow["D_Coche12"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche12"]; 
			item.D_Coche13 = (dataRow["D_Coche13"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche13"]; 
			item.D_Coche14 = (dataRow["D_Coche14"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche14"]; 
			item.D_Coche15 = (dataRow["D_Coche15"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche15"]; 
			item.D_Coche16 = (dataRow["D_Coche16"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche16"]; 
			item.D_Coche17 = (dataRow["D_Coche17"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche17"]; 
			item.D_Coche18 = (dataRow["D_Coche18"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche18"]; 
			item.D_Coche19 = (dataRow["D_Coche19"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche19"]; 
			item.D_Coche20 = (dataRow["D_Coche20"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche20"]; 
			item.D_Coche21 = (dataRow["D_Coche21"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche21"]; 
			item.D_Coche22 = (dataRow["D_Coche22"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche22"]; 
			item.D_Coche23 = (dataRow["D_Coche23"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche23"]; 
			item.D_Coche24 = (dataRow["D_Coche24"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche24"]; 
			item.D_Coche25 = (dataRow["D_Coche25"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche25"]; 
			item.D_Coche26 = (dataRow["D_Coche26"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche26"]; 
			item.D_Coche27 = (dataRow["D_Coche27"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche27"]; 
			item.D_Coche28 = (dataRow["D_Coche28"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche28"]; 
			item.D_Coche29 = (dataRow["D_Coche29"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche29"]; 
			item.D_Coche30 = (dataRow["D_Coche30"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche30"]; 
			item.D_Coche31 = (dataRow["D_Coche31"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche31"]; 
			item.D_Coche32 = (dataRow["D_Coche32"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche32"]; 
			item.D_Coche33 = (dataRow["D_Coche33"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche33"]; 
			item.D_Coche34 = (dataRow["D_Coche34"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche34"]; 
			item.D_Coche35 = (dataRow["D_Coche35"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche35"]; 
			item.D_Coche36 = (dataRow["D_Coche36"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche36"]; 
			item.D_Coche37 = (dataRow["D_Coche37"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche37"]; 
			item.D_Coche38 = (dataRow["D_Coche38"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche38"]; 
			item.D_Coche39 = (dataRow["D_Coche39"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche39"]; 
			item.D_Coche40 = (dataRow["D_Coche40"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche40"]; 
			item.D_Coche41 = (dataRow["D_Coche41"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche41"]; 
			item.D_Coche42 = (dataRow["D_Coche42"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche42"]; 
			item.D_Coche43 = (dataRow["D_Coche43"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche43"]; 
			item.D_Coche44 = (dataRow["D_Coche44"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche44"]; 
			item.D_Coche45 = (dataRow["D_Coche45"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche45"]; 
			item.D_Coche46 = (dataRow["D_Coche46"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche46"]; 
			item.D_Coche47 = (dataRow["D_Coche47"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche47"]; 
			item.D_Coche48 = (dataRow["D_Coche48"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche48"]; 
			item.D_Coche49 = (dataRow["D_Coche49"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche49"]; 
			item.D_Coche50 = (dataRow["D_Coche50"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche50"]; 
			item.D_Coche51 = (dataRow["D_Coche51"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche51"]; 
			item.D_Coche52 = (dataRow["D_Coche52"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche52"]; 
			item.D_Coche53 = (dataRow["D_Coche53"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche53"]; 
			item.D_Coche54 = (dataRow["D_Coche54"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche54"]; 
			item.D_Coche55 = (dataRow["D_Coche55"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche55"]; 
			item.D_Coche56 = (dataRow["D_Coche56"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche56"]; 
			item.D_Coche57 = (dataRow["D_Coche57"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche57"]; 
			item.D_Coche58 = (dataRow["D_Coche58"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche58"]; 
			item.D_Coche59 = (dataRow["D_Coche59"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche59"]; 
			item.D_Coche60 = (dataRow["D_Coche60"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche60"]; 
			item.D_Coche61 = (dataRow["D_Coche61"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche61"]; 
			item.D_Coche62 = (dataRow["D_Coche62"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche62"]; 
			item.D_Coche63 = (dataRow["D_Coche63"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche63"]; 
			item.D_Coche64 = (dataRow["D_Coche64"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche64"]; 
			item.D_Coche65 = (dataRow["D_Coche65"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche65"]; 
			item.D_Coche66 = (dataRow["D_Coche66"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche66"]; 
			item.D_Coche67 = (dataRow["D_Coche67"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche67"]; 
			item.D_Coche68 = (dataRow["D_Coche68"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche68"]; 
			item.D_Coche69 = (dataRow["D_Coche69"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche69"]; 
			item.D_Coche70 = (dataRow["D_Coche70"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche70"]; 
			item.D_Coche71 = (dataRow["D_Coche71"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche71"]; 
			item.D_Coche72 = (dataRow["D_Coche72"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche72"]; 
			item.D_Coche73 = (dataRow["D_Coche73"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche73"]; 
			item.D_Coche74 = (dataRow["D_Coche74"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche74"]; 
			item.D_Coche75 = (dataRow["D_Coche75"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche75"]; 
			item.D_Coche76 = (dataRow["D_Coche76"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche76"]; 
			item.D_Coche77 = (dataRow["D_Coche77"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche77"]; 
			item.D_Coche78 = (dataRow["D_Coche78"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche78"]; 
			item.D_Coche79 = (dataRow["D_Coche79"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche79"]; 
			item.D_Coche80 = (dataRow["D_Coche80"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche80"]; 
			item.D_Coche81 = (dataRow["D_Coche81"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche81"]; 
			item.D_Coche82 = (dataRow["D_Coche82"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche82"]; 
			item.D_Coche83 = (dataRow["D_Coche83"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche83"]; 
			item.D_Coche84 = (dataRow["D_Coche84"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche84"]; 
			item.D_Coche85 = (dataRow["D_Coche85"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche85"]; 
			item.D_Coche86 = (dataRow["D_Coche86"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche86"]; 
			item.D_Coche87 = (dataRow["D_Coche87"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche87"]; 
			item.D_Coche88 = (dataRow["D_Coche88"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche88"]; 
			item.D_Coche89 = (dataRow["D_Coche89"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche89"]; 
			item.D_Coche90 = (dataRow["D_Coche90"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche90"]; 
			item.D_Coche91 = (dataRow["D_Coche91"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche91"]; 
			item.D_Coche92 = (dataRow["D_Coche92"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche92"]; 
			item.D_Coche93 = (dataRow["D_Coche93"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche93"]; 
			item.D_Coche94 = (dataRow["D_Coche94"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche94"]; 
			item.D_Coche95 = (dataRow["D_Coche95"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche95"]; 
			item.D_Coche96 = (dataRow["D_Coche96"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche96"]; 
			item.D_Coche97 = (dataRow["D_Coche97"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche97"]; 
			item.D_Coche98 = (dataRow["D_Coche98"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche98"]; 
			item.D_Coche99 = (dataRow["D_Coche99"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche99"]; 
			// From D_Coche100 onward the number has three digits and no padding, while D_Coche01
			// to D_Coche09 are padded to two digits. The database columns must use exactly these
			// spellings, so a column named D_Coche1 or D_Coche0100 would not be found and the
			// indexer would throw.
			item.D_Coche100 = (dataRow["D_Coche100"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche100"]; 
			item.D_Coche101 = (dataRow["D_Coche101"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche101"]; 
			item.D_Coche102 = (dataRow["D_Coche102"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche102"]; 
			item.D_Coche103 = (dataRow["D_Coche103"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche103"]; 
			item.D_Coche104 = (dataRow["D_Coche104"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche104"]; 
			item.D_Coche105 = (dataRow["D_Coche105"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche105"]; 
			item.D_Coche106 = (dataRow["D_Coche106"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche106"]; 
			item.D_Coche107 = (dataRow["D_Coche107"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche107"]; 
			item.D_Coche108 = (dataRow["D_Coche108"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche108"]; 
			item.D_Coche109 = (dataRow["D_Coche109"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche109"]; 
			item.D_Coche110 = (dataRow["D_Coche110"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche110"]; 
			item.D_Coche111 = (dataRow["D_Coche111"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche111"]; 
			item.D_Coche112 = (dataRow["D_Coche112"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche112"]; 
			item.D_Coche113 = (dataRow["D_Coche113"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche113"]; 
			item.D_Coche114 = (dataRow["D_Coche114"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche114"]; 
			item.D_Coche115 = (dataRow["D_Coche115"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche115"]; 
			item.D_Coche116 = (dataRow["D_Coche116"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche116"]; 
			item.D_Coche117 = (dataRow["D_Coche117"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche117"]; 
			item.D_Coche118 = (dataRow["D_Coche118"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche118"]; 
			item.D_Coche119 = (dataRow["D_Coche119"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche119"]; 
			item.D_Coche120 = (dataRow["D_Coche120"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche120"]; 
			item.D_Coche121 = (dataRow["D_Coche121"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche121"]; 
			item.D_Coche122 = (dataRow["D_Coche122"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche122"]; 
			item.D_Coche123 = (dataRow["D_Coche123"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche123"]; 
			item.D_Coche124 = (dataRow["D_Coche124"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche124"]; 
			item.D_Coche125 = (dataRow["D_Coche125"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche125"]; 
			item.D_Coche126 = (dataRow["D_Coche126"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche126"]; 
			item.D_Coche127 = (dataRow["D_Coche127"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche127"]; 
			item.D_Coche128 = (dataRow["D_Coche128"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche128"]; 
			item.D_Coche129 = (dataRow["D_Coche129"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche129"]; 
			item.D_Coche130 = (dataRow["D_Coche130"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche130"]; 
			item.D_Coche131 = (dataRow["D_Coche131"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche131"]; 
			// D_Coche132 ends the run. Neither this method nor GetSqlParameter mentions a
			// D_Coche133, so any higher-numbered column in the table is never read here and cannot
			// be turned into a parameter.
			item.D_Coche132 = (dataRow["D_Coche132"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Coche132"]; 
			// D_Saisie, D_Confirme and D_Defaut use the same short? conversion as the numbered
			// columns. No range check is made, so any Int16 value from -32768 to 32767 is copied
			// exactly as it is.
			item.D_Saisie = (dataRow["D_Saisie"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Saisie"]; 
			item.D_Confirme = (dataRow["D_Confirme"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Confirme"]; 
			item.D_Defaut = (dataRow["D_Defaut"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Defaut"]; 
			// D_Nombre01 to D_Nombre03 are also read as short?, so despite having their own
			// numbering they follow the same exact-Int16 rule and DBNull-to-null rule as every
			// other short column.
			item.D_Nombre01 = (dataRow["D_Nombre01"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Nombre01"]; 
			item.D_Nombre02 = (dataRow["D_Nombre02"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Nombre02"]; 
			item.D_Nombre03 = (dataRow["D_Nombre03"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Nombre03"]; 
			// The three label columns are the only fields of reference type. DBNull becomes a null
			// string, and any other value is cast to string, which throws InvalidCastException if
			// the cell holds something that is not a string. An empty string in the database stays
			// an empty string, so null and empty remain distinct on the object.
			item.D_LibelleSaisie = (dataRow["D_LibelleSaisie"] == DBNull.Value) ? (string)null : (string)dataRow["D_LibelleSaisie"]; 
			item.D_LibelleConfirme = (dataRow["D_LibelleConfirme"] == DBNull.Value) ? (string)null : (string)dataRow["D_LibelleConfirme"]; 
			item.D_LibelleValide = (dataRow["D_LibelleValide"] == DBNull.Value) ? (string)null : (string)dataRow["D_LibelleValide"]; 
			// cbIndice is read like every other short column. Each assignment looks its column up
			// by name, not by position, so the column order in the query result does not have to
			// match the order of this list.
			item.cbIndice = (dataRow["cbIndice"] == DBNull.Value) ? (short?)null : (short?)dataRow["cbIndice"]; 
			// D_Perdu and D_Archive are the last two of the 145 columns, and both are read as
			// short? under the same rules.
			item.D_Perdu = (dataRow["D_Perdu"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Perdu"]; 
			item.D_Archive = (dataRow["D_Archive"] == DBNull.Value) ? (short?)null : (short?)dataRow["D_Archive"]; 
			
			// The flag is cleared only after all 145 assignments have succeeded, so the caller
			// always receives the object with the flag false, and any change the caller makes
			// afterward happens with it false.
			item.IsInitializing = false;

			// The returned item has every one of its 145 properties set from the row, with null
			// wherever the row held DBNull.
			return item;
		}

		/// <summary>
		/// Turns one property of an item into a SqlParameter, chosen by the column name in
		/// fieldName. A known name produces a typed parameter: SmallInt for the 142 short? fields
		/// and VarChar for the 3 string fields. The string switch uses case-sensitive ordinal
		/// matching, so names such as d_valide or D_VALIDE fall through to the default branch and
		/// return null, as does any name not listed. A null result therefore means the name is not
		/// one of the 145 columns spelled exactly as below.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_ORGAACH item)
		{
			// The parameter name is built before the switch by passing fieldName through
			// TextHelper.RemoveDiacritics and adding an @ prefix. Every case label below contains
			// only ASCII letters, digits and underscores. For the value to bind, the placeholder
			// in the SQL text has to equal this built name. When the name is unknown, this object
			// is still created and then discarded by the default branch.
			SqlParameter sqlParameter = new SqlParameter
			{
				ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
			};
			
			// The switch tests the original fieldName, not the built parameter name, so matching
			// happens before RemoveDiacritics is applied. Each case sets only SqlDbType and Value
			// and leaves every other SqlParameter property at its default.
			switch (fieldName)
			{
				// Every short? case has this same shape: SmallInt as the type, then DBNull.Value
				// when the property has no value, and otherwise the property itself.
				case "D_Valide": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					// Casting to object lets both branches of the conditional share one type. When
					// HasValue is true, assigning the short? to object boxes the underlying Int16
					// rather than a nullable wrapper, so the parameter receives a plain boxed
					// short. For example, D_Valide = 1 gives Value = (short)1. D_Valide = null
					// gives DBNull.Value, which ADO.NET sends as SQL NULL; a C# null Value would
					// not mean the same thing.
					sqlParameter.Value = !item.D_Valide.HasValue ? (object) DBNull.Value : item.D_Valide;
					break; 
				// D_Coche01 to D_Coche132 each have their own case with the same SmallInt type and
				// null rule, matching the 132 properties filled in GetObjectFromDataRow. A value
				// read as NULL comes back out as DBNull.Value, so reading a row and then writing
				// it leaves its NULL cells as NULL.
				case "D_Coche01": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					// If item is null, reading its property in the matching case throws
					// NullReferenceException. Only the default branch never touches item, so an
					// unknown name with a null item simply returns null.
					sqlParameter.Value = !item.D_Coche01.HasValue ? (object) DBNull.Value : item.D_Coche01;
					break; 
				case "D_Coche02": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche02.HasValue ? (object) DBNull.Value : item.D_Coche02;
					break; 
				case "D_Coche03": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche03.HasValue ? (object) DBNull.Value : item.D_Coche03;
					break; 
				case "D_Coche04": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche04.HasValue ? (object) DBNull.Value : item.D_Coche04;
					break; 
				case "D_Coche05": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche05.HasValue ? (object) DBNull.Value : item.D_Coche05;
					break; 
				case "D_Coche06": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche06.HasValue ? (object) DBNull.Value : item.D_Coche06;
					break; 
				case "D_Coche07": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche07.HasValue ? (object) DBNull.Value : item.D_Coche07;
					break; 
				case "D_Coche08": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche08.HasValue ? (object) DBNull.Value : item.D_Coche08;
					break; 
				case "D_Coche09": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche09.HasValue ? (object) DBNull.Value : item.D_Coche09;
					break; 
				case "D_Coche10": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche10.HasValue ? (object) DBNull.Value : item.D_Coche10;
					break; 
				case "D_Coche11": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche11.HasValue ? (object) DBNull.Value : item.D_Coche11;
					break; 
				case "D_Coche12": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche12.HasValue ? (object) DBNull.Value : item.D_Coche12;
					break; 
				case "D_Coche13": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche13.HasValue ? (object) DBNull.Value : item.D_Coche13;
					break; 
				case "D_Coche14": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche14.HasValue ? (object) DBNull.Value : item.D_Coche14;
					break; 
				case "D_Coche15": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche15.HasValue ? (object) DBNull.Value : item.D_Coche15;
					break; 
				case "D_Coche16": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche16.HasValue ? (object) DBNull.Value : item.D_Coche16;
					break; 
				case "D_Coche17": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche17.HasValue ? (object) DBNull.Value : item.D_Coche17;
					break; 
				case "D_Coche18": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche18.HasValue ? (object) DBNull.Value : item.D_Coche18;
					break; 
				case "D_Coche19": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche19.HasValue ? (object) DBNull.Value : item.D_Coche19;
					break; 
				case "D_Coche20": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche20.HasValue ? (object) DBNull.Value : item.D_Coche20;
					break; 
				case "D_Coche21": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche21.HasValue ? (object) DBNull.Value : item.D_Coche21;
					break; 
				case "D_Coche22": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche22.HasValue ? (object) DBNull.Value : item.D_Coche22;
					break; 
				case "D_Coche23": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche23.HasValue ? (object) DBNull.Value : item.D_Coche23;
					break; 
				case "D_Coche24": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche24.HasValue ? (object) DBNull.Value : item.D_Coche24;
					break; 
				case "D_Coche25": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche25.HasValue ? (object) DBNull.Value : item.D_Coche25;
					break; 
				case "D_Coche26": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche26.HasValue ? (object) DBNull.Value : item.D_Coche26;
					break; 
				case "D_Coche27": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche27.HasValue ? (object) DBNull.Value : item.D_Coche27;
					break; 
				case "D_Coche28": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche28.HasValue ? (object) DBNull.Value : item.D_Coche28;
					break; 
				case "D_Coche29": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche29.HasValue ? (object) DBNull.Value : item.D_Coche29;
					break; 
				case "D_Coche30": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche30.HasValue ? (object) DBNull.Value : item.D_Coche30;
					break; 
				case "D_Coche31": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche31.HasValue ? (object) DBNull.Value : item.D_Coche31;
					break; 
				case "D_Coche32": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche32.HasValue ? (object) DBNull.Value : item.D_Coche32;
					break; 
				case "D_Coche33": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche33.HasValue ? (object) DBNull.Value : item.D_Coche33;
					break; 
				case "D_Coche34": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche34.HasValue ? (object) DBNull.Value : item.D_Coche34;
					break; 
				case "D_Coche35": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche35.HasValue ? (object) DBNull.Value : item.D_Coche35;
					break; 
				case "D_Coche36": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche36.HasValue ? (object) DBNull.Value : item.D_Coche36;
					break; 
				case "D_Coche37": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche37.HasValue ? (object) DBNull.Value : item.D_Coche37;
					break; 
				case "D_Coche38": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche38.HasValue ? (object) DBNull.Value : item.D_Coche38;
					break; 
				case "D_Coche39": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche39.HasValue ? (object) DBNull.Value : item.D_Coche39;
					break; 
				case "D_Coche40": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche40.HasValue ? (object) DBNull.Value : item.D_Coche40;
					break; 
				case "D_Coche41": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche41.HasValue ? (object) DBNull.Value : item.D_Coche41;
					break; 
				case "D_Coche42": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche42.HasValue ? (object) DBNull.Value : item.D_Coche42;
					break; 
				case "D_Coche43": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche43.HasValue ? (object) DBNull.Value : item.D_Coche43;
					break; 
				case "D_Coche44": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche44.HasValue ? (object) DBNull.Value : item.D_Coche44;
					break; 
				case "D_Coche45": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche45.HasValue ? (object) DBNull.Value : item.D_Coche45;
					break; 
				case "D_Coche46": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche46.HasValue ? (object) DBNull.Value : item.D_Coche46;
					break; 
				case "D_Coche47": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche47.HasValue ? (object) DBNull.Value : item.D_Coche47;
					break; 
				case "D_Coche48": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche48.HasValue ? (object) DBNull.Value : item.D_Coche48;
					break; 
				case "D_Coche49": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche49.HasValue ? (object) DBNull.Value : item.D_Coche49;
					break; 
				case "D_Coche50": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche50.HasValue ? (object) DBNull.Value : item.D_Coche50;
					break; 
				case "D_Coche51": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche51.HasValue ? (object) DBNull.Value : item.D_Coche51;
					break; 
				case "D_Coche52": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche52.HasValue ? (object) DBNull.Value : item.D_Coche52;
					break; 
				case "D_Coche53": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche53.HasValue ? (object) DBNull.Value : item.D_Coche53;
					break; 
				case "D_Coche54": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche54.HasValue ? (object) DBNull.Value : item.D_Coche54;
					break; 
				case "D_Coche55": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche55.HasValue ? (object) DBNull.Value : item.D_Coche55;
					break; 
				case "D_Coche56": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche56.HasValue ? (object) DBNull.Value : item.D_Coche56;
					break; 
				case "D_Coche57": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche57.HasValue ? (object) DBNull.Value : item.D_Coche57;
					break; 
				case "D_Coche58": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche58.HasValue ? (object) DBNull.Value : item.D_Coche58;
					break; 
				case "D_Coche59": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche59.HasValue ? (object) DBNull.Value : item.D_Coche59;
					break; 
				case "D_Coche60": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche60.HasValue ? (object) DBNull.Value : item.D_Coche60;
					break; 
				case "D_Coche61": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche61.HasValue ? (object) DBNull.Value : item.D_Coche61;
					break; 
				case "D_Coche62": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche62.HasValue ? (object) DBNull.Value : item.D_Coche62;
					break; 
				case "D_Coche63": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche63.HasValue ? (object) DBNull.Value : item.D_Coche63;
					break; 
				case "D_Coche64": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche64.HasValue ? (object) DBNull.Value : item.D_Coche64;
					break; 
				case "D_Coche65": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche65.HasValue ? (object) DBNull.Value : item.D_Coche65;
					break; 
				case "D_Coche66": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche66.HasValue ? (object) DBNull.Value : item.D_Coche66;
					break; 
				case "D_Coche67": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche67.HasValue ? (object) DBNull.Value : item.D_Coche67;
					break; 
				case "D_Coche68": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche68.HasValue ? (object) DBNull.Value : item.D_Coche68;
					break; 
				case "D_Coche69": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche69.HasValue ? (object) DBNull.Value : item.D_Coche69;
					break; 
				case "D_Coche70": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche70.HasValue ? (object) DBNull.Value : item.D_Coche70;
					break; 
				case "D_Coche71": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche71.HasValue ? (object) DBNull.Value : item.D_Coche71;
					break; 
				case "D_Coche72": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche72.HasValue ? (object) DBNull.Value : item.D_Coche72;
					break; 
				case "D_Coche73": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche73.HasValue ? (object) DBNull.Value : item.D_Coche73;
					break; 
				case "D_Coche74": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche74.HasValue ? (object) DBNull.Value : item.D_Coche74;
					break; 
				case "D_Coche75": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche75.HasValue ? (object) DBNull.Value : item.D_Coche75;
					break; 
				case "D_Coche76": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche76.HasValue ? (object) DBNull.Value : item.D_Coche76;
					break; 
				case "D_Coche77": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche77.HasValue ? (object) DBNull.Value : item.D_Coche77;
					break; 
				case "D_Coche78": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche78.HasValue ? (object) DBNull.Value : item.D_Coche78;
					break; 
				case "D_Coche79": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche79.HasValue ? (object) DBNull.Value : item.D_Coche79;
					break; 
				case "D_Coche80": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche80.HasValue ? (object) DBNull.Value : item.D_Coche80;
					break; 
				case "D_Coche81": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche81.HasValue ? (object) DBNull.Value : item.D_Coche81;
					break; 
				case "D_Coche82": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche82.HasValue ? (object) DBNull.Value : item.D_Coche82;
					break; 
				case "D_Coche83": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche83.HasValue ? (object) DBNull.Value : item.D_Coche83;
					break; 
				case "D_Coche84": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche84.HasValue ? (object) DBNull.Value : item.D_Coche84;
					break; 
				case "D_Coche85": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche85.HasValue ? (object) DBNull.Value : item.D_Coche85;
					break; 
				case "D_Coche86": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche86.HasValue ? (object) DBNull.Value : item.D_Coche86;
					break; 
				case "D_Coche87": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche87.HasValue ? (object) DBNull.Value : item.D_Coche87;
					break; 
				case "D_Coche88": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche88.HasValue ? (object) DBNull.Value : item.D_Coche88;
					break; 
				case "D_Coche89": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche89.HasValue ? (object) DBNull.Value : item.D_Coche89;
					break; 
				case "D_Coche90": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche90.HasValue ? (object) DBNull.Value : item.D_Coche90;
					break; 
				case "D_Coche91": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche91.HasValue ? (object) DBNull.Value : item.D_Coche91;
					break; 
				case "D_Coche92": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche92.HasValue ? (object) DBNull.Value : item.D_Coche92;
					break; 
				case "D_Coche93": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche93.HasValue ? (object) DBNull.Value : item.D_Coche93;
					break; 
				case "D_Coche94": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche94.HasValue ? (object) DBNull.Value : item.D_Coche94;
					break; 
				case "D_Coche95": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche95.HasValue ? (object) DBNull.Value : item.D_Coche95;
					break; 
				case "D_Coche96": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche96.HasValue ? (object) DBNull.Value : item.D_Coche96;
					break; 
				case "D_Coche97": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche97.HasValue ? (object) DBNull.Value : item.D_Coche97;
					break; 
				case "D_Coche98": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche98.HasValue ? (object) DBNull.Value : item.D_Coche98;
					break; 
				case "D_Coche99": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche99.HasValue ? (object) DBNull.Value : item.D_Coche99;
					break; 
				// The three-digit case labels are unpadded, like the column names read above, so a
				// request for D_Coche0100 or D_Coche100 with different letter case gets null back
				// rather than this parameter.
				case "D_Coche100": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche100.HasValue ? (object) DBNull.Value : item.D_Coche100;
					break; 
				case "D_Coche101": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche101.HasValue ? (object) DBNull.Value : item.D_Coche101;
					break; 
				case "D_Coche102": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche102.HasValue ? (object) DBNull.Value : item.D_Coche102;
					break; 
				case "D_Coche103": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche103.HasValue ? (object) DBNull.Value : item.D_Coche103;
					break; 
				case "D_Coche104": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche104.HasValue ? (object) DBNull.Value : item.D_Coche104;
					break; 
				case "D_Coche105": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche105.HasValue ? (object) DBNull.Value : item.D_Coche105;
					break; 
				case "D_Coche106": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche106.HasValue ? (object) DBNull.Value : item.D_Coche106;
					break; 
				case "D_Coche107": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche107.HasValue ? (object) DBNull.Value : item.D_Coche107;
					break; 
				case "D_Coche108": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche108.HasValue ? (object) DBNull.Value : item.D_Coche108;
					break; 
				case "D_Coche109": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche109.HasValue ? (object) DBNull.Value : item.D_Coche109;
					break; 
				case "D_Coche110": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche110.HasValue ? (object) DBNull.Value : item.D_Coche110;
					break; 
				case "D_Coche111": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche111.HasValue ? (object) DBNull.Value : item.D_Coche111;
					break; 
				case "D_Coche112": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche112.HasValue ? (object) DBNull.Value : item.D_Coche112;
					break; 
				case "D_Coche113": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche113.HasValue ? (object) DBNull.Value : item.D_Coche113;
					break; 
				case "D_Coche114": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche114.HasValue ? (object) DBNull.Value : item.D_Coche114;
					break; 
				case "D_Coche115": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche115.HasValue ? (object) DBNull.Value : item.D_Coche115;
					break; 
				case "D_Coche116": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche116.HasValue ? (object) DBNull.Value : item.D_Coche116;
					break; 
				case "D_Coche117": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche117.HasValue ? (object) DBNull.Value : item.D_Coche117;
					break; 
				case "D_Coche118": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche118.HasValue ? (object) DBNull.Value : item.D_Coche118;
					break; 
				case "D_Coche119": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche119.HasValue ? (object) DBNull.Value : item.D_Coche119;
					break; 
				case "D_Coche120": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche120.HasValue ? (object) DBNull.Value : item.D_Coche120;
					break; 
				case "D_Coche121": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche121.HasValue ? (object) DBNull.Value : item.D_Coche121;
					break; 
				case "D_Coche122": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche122.HasValue ? (object) DBNull.Value : item.D_Coche122;
					break; 
				case "D_Coche123": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche123.HasValue ? (object) DBNull.Value : item.D_Coche123;
					break; 
				case "D_Coche124": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche124.HasValue ? (object) DBNull.Value : item.D_Coche124;
					break; 
				case "D_Coche125": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche125.HasValue ? (object) DBNull.Value : item.D_Coche125;
					break; 
				case "D_Coche126": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche126.HasValue ? (object) DBNull.Value : item.D_Coche126;
					break; 
				case "D_Coche127": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche127.HasValue ? (object) DBNull.Value : item.D_Coche127;
					break; 
				case "D_Coche128": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche128.HasValue ? (object) DBNull.Value : item.D_Coche128;
					break; 
				case "D_Coche129": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche129.HasValue ? (object) DBNull.Value : item.D_Coche129;
					break; 
				case "D_Coche130": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche130.HasValue ? (object) DBNull.Value : item.D_Coche130;
					break; 
				case "D_Coche131": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche131.HasValue ? (object) DBNull.Value : item.D_Coche131;
					break; 
				// This is the last numbered case. A request for D_Coche133 or any higher number
				// goes to the default branch and returns null.
				case "D_Coche132": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Coche132.HasValue ? (object) DBNull.Value : item.D_Coche132;
					break; 
				// D_Saisie, D_Confirme, D_Defaut and the three D_Nombre fields keep the SmallInt
				// shape. No range or value check is made, so any Int16 on the item, negative
				// values included, is sent exactly as it is.
				case "D_Saisie": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Saisie.HasValue ? (object) DBNull.Value : item.D_Saisie;
					break; 
				case "D_Confirme": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Confirme.HasValue ? (object) DBNull.Value : item.D_Confirme;
					break; 
				case "D_Defaut": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Defaut.HasValue ? (object) DBNull.Value : item.D_Defaut;
					break; 
				// For example, with D_Nombre01 = -5 the parameter is SmallInt with Value
				// (short)-5. With D_Nombre01 unset, the parameter is still SmallInt, but its Value
				// is DBNull.Value.
				case "D_Nombre01": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Nombre01.HasValue ? (object) DBNull.Value : item.D_Nombre01;
					break; 
				case "D_Nombre02": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Nombre02.HasValue ? (object) DBNull.Value : item.D_Nombre02;
					break; 
				case "D_Nombre03": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Nombre03.HasValue ? (object) DBNull.Value : item.D_Nombre03;
					break; 
				// The three label fields use VarChar and test for null with == because string has
				// no HasValue. An empty string is not null, so it is sent as an empty VarChar
				// value rather than as SQL NULL, which mirrors how GetObjectFromDataRow keeps
				// empty and null apart.
				case "D_LibelleSaisie": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
					sqlParameter.Value = item.D_LibelleSaisie == null ? (object) DBNull.Value : item.D_LibelleSaisie;
					break; 
				case "D_LibelleConfirme": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
					sqlParameter.Value = item.D_LibelleConfirme == null ? (object) DBNull.Value : item.D_LibelleConfirme;
					break; 
				case "D_LibelleValide": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
					sqlParameter.Value = item.D_LibelleValide == null ? (object) DBNull.Value : item.D_LibelleValide;
					break; 
				// cbIndice is mapped exactly like every other short? field. Nothing in this method
				// treats it differently from the others or leaves it out.
				case "cbIndice": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.cbIndice.HasValue ? (object) DBNull.Value : item.cbIndice;
					break; 
				case "D_Perdu": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Perdu.HasValue ? (object) DBNull.Value : item.D_Perdu;
					break; 
				// D_Archive is the last field listed. The 145 cases here match the 145 columns
				// read in GetObjectFromDataRow, name for name.
				case "D_Archive": 
					sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					sqlParameter.Value = !item.D_Archive.HasValue ? (object) DBNull.Value : item.D_Archive;
					break; 
				// Any other name ends up here, including one that differs only in letter case or
				// has extra spaces.
				default:
					// Returns null instead of throwing, so an unknown field name produces no
					// parameter and no error, and the parameter built above is dropped.
					return null;
			}

			// This line is reached only through the break of a matching case, so the returned
			// parameter always has its name, SqlDbType and Value set.
			return sqlParameter;
		}
	}
}
