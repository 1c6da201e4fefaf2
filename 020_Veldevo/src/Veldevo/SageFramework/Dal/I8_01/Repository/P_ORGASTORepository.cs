/*
 * Converts rows of the P_ORGASTO table into P_ORGASTO objects, and converts those objects back
 * into SQL parameters, for one repository built on SageRepositoryV1. Reading goes through
 * GetObjectFromDataRow. It copies 134 nullable small-integer columns (D_Valide, D_Coche01 through
 * D_Coche132, and cbIndice) into a new object while that object's IsInitializing flag is raised.
 * Writing works one column at a time: GetSqlParameter is given a column name and returns a
 * SmallInt parameter holding that property's value, or null for any name it does not list.
 * GetTableName returns the table name as a literal through an override. The column lists in the
 * reader and in the parameter switch must stay in step with each other, with the DTO and with the
 * table.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	/// <summary>
	/// Concrete repository for one table. It supplies the three overrides the generic base needs:
	/// table name, row-to-object mapping and object-to-parameter mapping. It adds no fields or
	/// state of its own, so an instance carries only what the base class keeps from the context
	/// passed in. The class is internal, so only code in the same assembly can create it directly.
	/// </summary>
	internal class P_ORGASTORepository : SageRepositoryV1<P_ORGASTO>
	{
		/// <summary>
		/// Passes the context straight to the base constructor and does nothing else. Any
		/// connection or transaction handling therefore lives in the base class and the context,
		/// not here.
		/// </summary>
		public P_ORGASTORepository(ISageContext context) : base(context)
		{

		}

		/// <summary>
		/// Returns a fixed string rather than one derived from the type name. Renaming the DTO or
		/// this class therefore leaves the table name untouched, and renaming the table means
		/// editing only this literal.
		/// </summary>
		public override string GetTableName()
		{
			// The literal must match the database table name as written. It is not quoted or
			// escaped here, so any bracket or schema prefix would have to be part of the string
			// itself.
			return "P_ORGASTO";
		}

		/// <summary>
		/// Builds a fresh DTO from one DataRow by reading each known column by name. Every column
		/// follows the same pattern: DBNull becomes null, and anything else is unboxed as a 16-bit
		/// integer. The row's table must contain all 134 named columns. The DataRow string indexer
		/// throws ArgumentException for a column it cannot find, so a query that selects fewer
		/// columns fails on the first one missing. A null dataRow throws NullReferenceException on
		/// the first read.
		/// </summary>
		public override P_ORGASTO GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is set in the object initializer, before any property is assigned,
			// and stays true through every assignment below. Whatever the DTO does differently
			// while the flag is set therefore covers all 134 columns, not just some of them. If
			// any read below throws, the method exits without returning the object, so no caller
			// ever holds an instance with the flag still raised.
			P_ORGASTO temp = new P_ORGASTO{IsInitializing = true};
			// The (short?)null branch gives both arms of the conditional the same nullable type;
			// short and Int16 are the same type under two names. The non-null arm is an unboxing
			// cast, so the column's DataType must be exactly Int16. A boxed int or byte throws
			// InvalidCastException rather than being converted. Example: DBNull gives D_Valide ==
			// null, and a stored 1 gives D_Valide == 1.
			temp.D_Valide = (dataRow["D_Valide"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Valide"]);
			// Start of the numbered run. Names from 01 to 09 carry a leading zero, so the DataRow
			// lookups use "D_Coche01" and not "D_Coche1". A column that exists under the unpadded
			// name would not be found.
			temp.D_Coche01 = (dataRow["D_Coche01"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche01"]);
			temp.D_Coche02 = (dataRow["D_Coche02"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche02"]);
			temp.D_Coche03 = (dataRow["D_Coche03"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche03"]);
			temp.D_Coche04 = (dataRow["D_Coche04"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche04"]);
			temp.D_Coche05 = (dataRow["D_Coche05"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche05"]);
			temp.D_Coche06 = (dataRow["D_Coche06"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche06"]);
			temp.D_Coche07 = (dataRow["D_Coche07"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche07"]);
			temp.D_Coche08 = (dataRow["D_Coche08"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche08"]);
			temp.D_Coche09 = (dataRow["D_Coche09"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche09"]);
			temp.D_Coche10 = (dataRow["D_Coche10"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche10"]);
			temp.D_Coche11 = (dataRow["D_Coche11"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche11"]);
			temp.D_Coche12 = (dataRow["D_Coche12"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche12"]);
			temp.D_Coche13 = (dataRow["D_Coche13"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche13"]);
			temp.D_Coche14 = (dataRow["D_Coche14"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche14"]);
			temp.D_Coche15 = (dataRow["D_Coche15"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche15"]);
			temp.D_Coche16 = (dataRow["D_Coche16"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche16"]);
			temp.D_Coche17 = (dataRow["D_Coche17"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche17"]);
			temp.D_Coche18 = (dataRow["D_Coche18"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche18"]);
			temp.D_Coche19 = (dataRow["D_Coche19"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche19"]);
			temp.D_Coche20 = (dataRow["D_Coche20"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche20"]);
			temp.D_Coche21 = (dataRow["D_Coche21"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche21"]);
			temp.D_Coche22 = (dataRow["D_Coche22"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche22"]);
			temp.D_Coche23 = (dataRow["D_Coche23"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche23"]);
			temp.D_Coche24 = (dataRow["D_Coche24"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche24"]);
			temp.D_Coche25 = (dataRow["D_Coche25"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche25"]);
			temp.D_Coche26 = (dataRow["D_Coche26"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche26"]);
			temp.D_Coche27 = (dataRow["D_Coche27"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche27"]);
			temp.D_Coche28 = (dataRow["D_Coche28"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche28"]);
			temp.D_Coche29 = (dataRow["D_Coche29"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche29"]);
			temp.D_Coche30 = (dataRow["D_Coche30"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche30"]);
			temp.D_Coche31 = (dataRow["D_Coche31"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche31"]);
			// Each line in this run reads its own column and writes its own property, and none
			// depends on another. Their order has no effect on the result; it only keeps the list
			// easy to compare with the switch in GetSqlParameter.
			temp.D_Coche32 = (dataRow["D_Coche32"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche32"]);
			temp.D_Coche33 = (dataRow["D_Coche33"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche33"]);
			temp.D_Coche34 = (dataRow["D_Coche34"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche34"]);
			temp.D_Coche35 = (dataRow["D_Coche35"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche35"]);
			temp.D_Coche36 = (dataRow["D_Coche36"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche36"]);
			temp.D_Coche37 = (dataRow["D_Coche37"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche37"]);
			temp.D_Coche38 = (dataRow["D_Coche38"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche38"]);
			temp.D_Coche39 = (dataRow["D_Coche39"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche39"]);
			temp.D_Coche40 = (dataRow["D_Coche40"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche40"]);
			temp.D_Coche41 = (dataRow["D_Coche41"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche41"]);
			temp.D_Coche42 = (dataRow["D_Coche42"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche42"]);
			temp.D_Coche43 = (dataRow["D_Coche43"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche43"]);
			temp.D_Coche44 = (dataRow["D_Coche44"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche44"]);
			temp.D_Coche45 = (dataRow["D_Coche45"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche45"]);
			temp.D_Coche46 = (dataRow["D_Coche46"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche46"]);
			temp.D_Coche47 = (dataRow["D_Coche47"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche47"]);
			temp.D_Coche48 = (dataRow["D_Coche48"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche48"]);
			temp.D_Coche49 = (dataRow["D_Coche49"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche49"]);
			temp.D_Coche50 = (dataRow["D_Coche50"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche50"]);
			temp.D_Coche51 = (dataRow["D_Coche51"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche51"]);
			temp.D_Coche52 = (dataRow["D_Coche52"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche52"]);
			temp.D_Coche53 = (dataRow["D_Coche53"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche53"]);
			temp.D_Coche54 = (dataRow["D_Coche54"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche54"]);
			temp.D_Coche55 = (dataRow["D_Coche55"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche55"]);
			temp.D_Coche56 = (dataRow["D_Coche56"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche56"]);
			temp.D_Coche57 = (dataRow["D_Coche57"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche57"]);
			temp.D_Coche58 = (dataRow["D_Coche58"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche58"]);
			temp.D_Coche59 = (dataRow["D_Coche59"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche59"]);
			temp.D_Coche60 = (dataRow["D_Coche60"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche60"]);
			temp.D_Coche61 = (dataRow["D_Coche61"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche61"]);
			temp.D_Coche62 = (dataRow["D_Coche62"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche62"]);
			temp.D_Coche63 = (dataRow["D_Coche63"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche63"]);
			temp.D_Coche64 = (dataRow["D_Coche64"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche64"]);
			temp.D_Coche65 = (dataRow["D_Coche65"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche65"]);
			// The same rule holds midway through the run: a NULL in one column leaves only that
			// property null. Other columns in the same row are read independently, so a row can
			// mix nulls and values freely.
			temp.D_Coche66 = (dataRow["D_Coche66"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche66"]);
			temp.D_Coche67 = (dataRow["D_Coche67"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche67"]);
			temp.D_Coche68 = (dataRow["D_Coche68"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche68"]);
			temp.D_Coche69 = (dataRow["D_Coche69"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche69"]);
			temp.D_Coche70 = (dataRow["D_Coche70"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche70"]);
			temp.D_Coche71 = (dataRow["D_Coche71"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche71"]);
			temp.D_Coche72 = (dataRow["D_Coche72"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche72"]);
			temp.D_Coche73 = (dataRow["D_Coche73"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche73"]);
			temp.D_Coche74 = (dataRow["D_Coche74"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche74"]);
			temp.D_Coche75 = (dataRow["D_Coche75"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche75"]);
			temp.D_Coche76 = (dataRow["D_Coche76"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche76"]);
			temp.D_Coche77 = (dataRow["D_Coche77"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche77"]);
			temp.D_Coche78 = (dataRow["D_Coche78"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche78"]);
			temp.D_Coche79 = (dataRow["D_Coche79"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche79"]);
			temp.D_Coche80 = (dataRow["D_Coche80"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche80"]);
			temp.D_Coche81 = (dataRow["D_Coche81"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche81"]);
			temp.D_Coche82 = (dataRow["D_Coche82"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche82"]);
			temp.D_Coche83 = (dataRow["D_Coche83"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche83"]);
			temp.D_Coche84 = (dataRow["D_Coche84"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche84"]);
			temp.D_Coche85 = (dataRow["D_Coche85"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche85"]);
			temp.D_Coche86 = (dataRow["D_Coche86"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche86"]);
			temp.D_Coche87 = (dataRow["D_Coche87"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche87"]);
			temp.D_Coche88 = (dataRow["D_Coche88"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche88"]);
			temp.D_Coche89 = (dataRow["D_Coche89"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche89"]);
			temp.D_Coche90 = (dataRow["D_Coche90"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche90"]);
			temp.D_Coche91 = (dataRow["D_Coche91"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche91"]);
			temp.D_Coche92 = (dataRow["D_Coche92"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche92"]);
			temp.D_Coche93 = (dataRow["D_Coche93"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche93"]);
			temp.D_Coche94 = (dataRow["D_Coche94"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche94"]);
			temp.D_Coche95 = (dataRow["D_Coche95"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche95"]);
			temp.D_Coche96 = (dataRow["D_Coche96"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche96"]);
			temp.D_Coche97 = (dataRow["D_Coche97"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche97"]);
			temp.D_Coche98 = (dataRow["D_Coche98"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche98"]);
			// D_Coche99 is the last two-digit name. The names that follow have three digits
			// without any extra padding, so the sequence runs D_Coche99, D_Coche100, and so on.
			temp.D_Coche99 = (dataRow["D_Coche99"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche99"]);
			// First three-digit column. Lookups remain exact string names, so "D_Coche100" is
			// simply another column name and does not rely on any ordering of columns in the row.
			temp.D_Coche100 = (dataRow["D_Coche100"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche100"]);
			temp.D_Coche101 = (dataRow["D_Coche101"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche101"]);
			temp.D_Coche102 = (dataRow["D_Coche102"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche102"]);
			temp.D_Coche103 = (dataRow["D_Coche103"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche103"]);
			temp.D_Coche104 = (dataRow["D_Coche104"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche104"]);
			temp.D_Coche105 = (dataRow["D_Coche105"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche105"]);
			temp.D_Coche106 = (dataRow["D_Coche106"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche106"]);
			temp.D_Coche107 = (dataRow["D_Coche107"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche107"]);
			temp.D_Coche108 = (dataRow["D_Coche108"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche108"]);
			temp.D_Coche109 = (dataRow["D_Coche109"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche109"]);
			temp.D_Coche110 = (dataRow["D_Coche110"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche110"]);
			temp.D_Coche111 = (dataRow["D_Coche111"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche111"]);
			temp.D_Coche112 = (dataRow["D_Coche112"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche112"]);
			temp.D_Coche113 = (dataRow["D_Coche113"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche113"]);
			temp.D_Coche114 = (dataRow["D_Coche114"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche114"]);
			temp.D_Coche115 = (dataRow["D_Coche115"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche115"]);
			temp.D_Coche116 = (dataRow["D_Coche116"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche116"]);
			temp.D_Coche117 = (dataRow["D_Coche117"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche117"]);
			temp.D_Coche118 = (dataRow["D_Coche118"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche118"]);
			temp.D_Coche119 = (dataRow["D_Coche119"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche119"]);
			temp.D_Coche120 = (dataRow["D_Coche120"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche120"]);
			temp.D_Coche121 = (dataRow["D_Coche121"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche121"]);
			temp.D_Coche122 = (dataRow["D_Coche122"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche122"]);
			temp.D_Coche123 = (dataRow["D_Coche123"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche123"]);
			temp.D_Coche124 = (dataRow["D_Coche124"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche124"]);
			temp.D_Coche125 = (dataRow["D_Coche125"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche125"]);
			temp.D_Coche126 = (dataRow["D_Coche126"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche126"]);
			temp.D_Coche127 = (dataRow["D_Coche127"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche127"]);
			temp.D_Coche128 = (dataRow["D_Coche128"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche128"]);
			temp.D_Coche129 = (dataRow["D_Coche129"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche129"]);
			temp.D_Coche130 = (dataRow["D_Coche130"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche130"]);
			temp.D_Coche131 = (dataRow["D_Coche131"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche131"]);
			// D_Coche132 is the last numbered column. Together with D_Valide before the run and
			// cbIndice after it, this makes 134 properties set by this method, and the switch in
			// GetSqlParameter lists the same 134 names.
			temp.D_Coche132 = (dataRow["D_Coche132"] == DBNull.Value ? (short?)null : (Int16?)dataRow["D_Coche132"]);
			// cbIndice is read with the same null-or-Int16 rule as the numbered columns. It is the
			// only lower-case name in the list, and the string must match the DataRow column name
			// as written here.
			temp.cbIndice = (dataRow["cbIndice"] == DBNull.Value ? (short?)null : (Int16?)dataRow["cbIndice"]);
			// The flag is cleared only after the last column has been copied. Changes made to the
			// object from here on are therefore ordinary assignments, not part of loading.
			temp.IsInitializing = false;
			// Returns a new instance on every call. Two calls on the same row give two separate
			// objects, and no object is cached or shared by this repository.
			return temp;
		}

		/// <summary>
		/// Maps one column name to one parameter for the given item. Control falls into exactly one
		/// case, or into default for an unknown name, so a caller wanting parameters for every
		/// column has to call this once per name. Each listed column yields a SmallInt parameter
		/// named after the field with an @ prefix. The result is null only when the name is not one
		/// of the 134 listed.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_ORGASTO item)
		{
			// The parameter is created before the name is checked. For an unknown field this
			// object is simply discarded at the default branch and never reaches the caller.
			var sqlParameter = new SqlParameter();
			// The parameter name goes through RemoveDiacritics, but the switch below compares the
			// unchanged fieldName. The case labels therefore have to match the caller's spelling
			// exactly, whatever RemoveDiacritics does to the name. Example: "D_Coche07" gives the
			// name "@D_Coche07".
			sqlParameter.ParameterName = String.Format("@{0}", fieldName.RemoveDiacritics());
			// A C# switch on a string uses exact, case-sensitive ordinal comparison. "d_coche07"
			// or "D_Coche7" does not match any label and falls to default, which returns null.
			switch (fieldName)
			{
				// Each case repeats the same three steps: fix the type to SmallInt, copy the value
				// or DBNull, then break. The type is set explicitly so it does not depend on
				// inference from the value, which in the null case is DBNull.
				case "D_Valide":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// ADO.NET treats a parameter whose Value is null as not supplied, so a null
					// property is sent as DBNull.Value to write an SQL NULL instead. A short? that
					// has a value boxes to a plain short, which matches SmallInt. Example:
					// D_Valide == 1 sends 1, and D_Valide == null sends NULL.
					if (item.D_Valide == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Valide;
					break;
				// Numbered case labels use the same zero-padded spelling as the reader. Each case
				// reads only the property of the same name, so a mistyped label would send the
				// wrong column's value under the right parameter name.
				case "D_Coche01":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// Only the branch for the requested field touches item. Inside any listed case
					// a null item throws NullReferenceException, while an unknown field returns
					// null without reading item at all.
					if (item.D_Coche01 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche01;
					break;
				case "D_Coche02":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche02 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche02;
					break;
				case "D_Coche03":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche03 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche03;
					break;
				case "D_Coche04":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche04 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche04;
					break;
				case "D_Coche05":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche05 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche05;
					break;
				case "D_Coche06":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche06 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche06;
					break;
				case "D_Coche07":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche07 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche07;
					break;
				case "D_Coche08":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche08 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche08;
					break;
				case "D_Coche09":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche09 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche09;
					break;
				case "D_Coche10":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche10 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche10;
					break;
				case "D_Coche11":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche11 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche11;
					break;
				case "D_Coche12":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche12 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche12;
					break;
				case "D_Coche13":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche13 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche13;
					break;
				case "D_Coche14":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche14 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche14;
					break;
				case "D_Coche15":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche15 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche15;
					break;
				case "D_Coche16":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche16 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche16;
					break;
				case "D_Coche17":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche17 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche17;
					break;
				case "D_Coche18":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche18 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche18;
					break;
				case "D_Coche19":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche19 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche19;
					break;
				case "D_Coche20":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche20 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche20;
					break;
				case "D_Coche21":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche21 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche21;
					break;
				case "D_Coche22":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche22 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche22;
					break;
				case "D_Coche23":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche23 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche23;
					break;
				case "D_Coche24":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche24 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche24;
					break;
				case "D_Coche25":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche25 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche25;
					break;
				case "D_Coche26":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche26 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche26;
					break;
				case "D_Coche27":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche27 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche27;
					break;
				case "D_Coche28":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche28 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche28;
					break;
				case "D_Coche29":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche29 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche29;
					break;
				case "D_Coche30":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche30 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche30;
					break;
				case "D_Coche31":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche31 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche31;
					break;
				case "D_Coche32":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche32 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche32;
					break;
				case "D_Coche33":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche33 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche33;
					break;
				case "D_Coche34":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche34 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche34;
					break;
				case "D_Coche35":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche35 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche35;
					break;
				case "D_Coche36":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche36 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche36;
					break;
				case "D_Coche37":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche37 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche37;
					break;
				case "D_Coche38":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche38 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche38;
					break;
				case "D_Coche39":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche39 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche39;
					break;
				case "D_Coche40":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche40 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche40;
					break;
				case "D_Coche41":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche41 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche41;
					break;
				case "D_Coche42":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche42 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche42;
					break;
				case "D_Coche43":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche43 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche43;
					break;
				case "D_Coche44":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche44 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche44;
					break;
				case "D_Coche45":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche45 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche45;
					break;
				case "D_Coche46":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche46 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche46;
					break;
				case "D_Coche47":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche47 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche47;
					break;
				case "D_Coche48":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche48 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche48;
					break;
				case "D_Coche49":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche49 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche49;
					break;
				case "D_Coche50":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche50 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche50;
					break;
				case "D_Coche51":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche51 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche51;
					break;
				case "D_Coche52":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche52 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche52;
					break;
				case "D_Coche53":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche53 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche53;
					break;
				case "D_Coche54":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche54 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche54;
					break;
				case "D_Coche55":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche55 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche55;
					break;
				case "D_Coche56":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche56 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche56;
					break;
				case "D_Coche57":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche57 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche57;
					break;
				case "D_Coche58":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche58 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche58;
					break;
				case "D_Coche59":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche59 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche59;
					break;
				case "D_Coche60":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche60 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche60;
					break;
				case "D_Coche61":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche61 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche61;
					break;
				case "D_Coche62":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche62 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche62;
					break;
				case "D_Coche63":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche63 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche63;
					break;
				case "D_Coche64":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche64 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche64;
					break;
				case "D_Coche65":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche65 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche65;
					break;
				case "D_Coche66":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche66 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche66;
					break;
				case "D_Coche67":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche67 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche67;
					break;
				case "D_Coche68":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche68 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche68;
					break;
				case "D_Coche69":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche69 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche69;
					break;
				case "D_Coche70":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche70 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche70;
					break;
				case "D_Coche71":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche71 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche71;
					break;
				case "D_Coche72":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche72 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche72;
					break;
				case "D_Coche73":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche73 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche73;
					break;
				case "D_Coche74":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche74 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche74;
					break;
				case "D_Coche75":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche75 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche75;
					break;
				case "D_Coche76":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche76 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche76;
					break;
				case "D_Coche77":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche77 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche77;
					break;
				case "D_Coche78":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche78 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche78;
					break;
				case "D_Coche79":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche79 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche79;
					break;
				case "D_Coche80":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche80 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche80;
					break;
				case "D_Coche81":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche81 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche81;
					break;
				case "D_Coche82":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche82 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche82;
					break;
				case "D_Coche83":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche83 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche83;
					break;
				case "D_Coche84":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche84 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche84;
					break;
				case "D_Coche85":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche85 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche85;
					break;
				case "D_Coche86":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche86 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche86;
					break;
				case "D_Coche87":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche87 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche87;
					break;
				case "D_Coche88":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche88 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche88;
					break;
				case "D_Coche89":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche89 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche89;
					break;
				case "D_Coche90":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche90 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche90;
					break;
				case "D_Coche91":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche91 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche91;
					break;
				case "D_Coche92":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche92 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche92;
					break;
				case "D_Coche93":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche93 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche93;
					break;
				case "D_Coche94":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche94 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche94;
					break;
				case "D_Coche95":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche95 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche95;
					break;
				case "D_Coche96":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche96 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche96;
					break;
				case "D_Coche97":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche97 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche97;
					break;
				case "D_Coche98":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche98 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche98;
					break;
				case "D_Coche99":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche99 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche99;
					break;
				// First three-digit label. It mirrors the reader's D_Coche100 line, and any column
				// added to the table needs a matching entry in the DTO, in GetObjectFromDataRow
				// and here.
				case "D_Coche100":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche100 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche100;
					break;
				case "D_Coche101":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche101 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche101;
					break;
				case "D_Coche102":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche102 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche102;
					break;
				case "D_Coche103":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche103 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche103;
					break;
				case "D_Coche104":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche104 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche104;
					break;
				case "D_Coche105":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche105 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche105;
					break;
				case "D_Coche106":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche106 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche106;
					break;
				case "D_Coche107":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche107 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche107;
					break;
				case "D_Coche108":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche108 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche108;
					break;
				case "D_Coche109":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche109 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche109;
					break;
				case "D_Coche110":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche110 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche110;
					break;
				case "D_Coche111":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche111 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche111;
					break;
				case "D_Coche112":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche112 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche112;
					break;
				case "D_Coche113":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche113 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche113;
					break;
				case "D_Coche114":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche114 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche114;
					break;
				case "D_Coche115":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche115 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche115;
					break;
				case "D_Coche116":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche116 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche116;
					break;
				case "D_Coche117":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche117 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche117;
					break;
				case "D_Coche118":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche118 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche118;
					break;
				case "D_Coche119":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche119 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche119;
					break;
				case "D_Coche120":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche120 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche120;
					break;
				case "D_Coche121":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche121 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche121;
					break;
				case "D_Coche122":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche122 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche122;
					break;
				case "D_Coche123":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche123 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche123;
					break;
				case "D_Coche124":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche124 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche124;
					break;
				case "D_Coche125":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche125 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche125;
					break;
				case "D_Coche126":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche126 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche126;
					break;
				case "D_Coche127":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche127 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche127;
					break;
				case "D_Coche128":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche128 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche128;
					break;
				case "D_Coche129":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche129 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche129;
					break;
				case "D_Coche130":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche130 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche130;
					break;
				case "D_Coche131":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche131 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche131;
					break;
				// Last numbered case. Its value is copied with the same null-to-DBNull rule as the
				// rest, so the full range D_Coche01 to D_Coche132 behaves the same way on write.
				case "D_Coche132":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche132 == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.D_Coche132;
					break;
				// cbIndice is treated as an ordinary column here too, with no special key handling
				// in this method.
				case "cbIndice":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// Example: a loaded row whose cbIndice column was NULL leaves the property
					// null, and this line sends it back as DBNull.Value. A read-then-write round
					// trip therefore keeps the NULL.
					if (item.cbIndice == null) sqlParameter.Value = DBNull.Value; else sqlParameter.Value = item.cbIndice;
					break;
				// Any name outside the 134 listed, including one with different letter case, lands
				// here.
				default:
					// Returns null instead of throwing. A caller that passes an unlisted name gets
					// no parameter and must test the result before adding it to a command.
					return null;
			}
			// Reached only through one of the break statements. The returned parameter always has
			// its name, its SmallInt type and its value set, with the value being either the
			// property's short or DBNull.Value.
			return sqlParameter;
		}

	}
}
