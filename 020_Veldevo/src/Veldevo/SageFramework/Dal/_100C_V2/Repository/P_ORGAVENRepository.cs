/*
 * Maps rows of the P_ORGAVEN table to P_ORGAVEN objects and back. Reading goes through
 * GetObjectFromDataRow, which copies 143 named columns out of a DataRow into nullable properties
 * and turns DBNull into null. Writing goes through GetSqlParameter, which builds one SqlParameter
 * for one requested column name, typed SmallInt or VarChar, and turns null back into DBNull. Both
 * methods cover the same 143 names, so a column added to one must be added to the other, and to
 * the DTO, in step. GetTableName supplies the table name, and the constructor hands the context to
 * SageRepositoryV1 unchanged; the class declares no fields of its own.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
	/// <summary>
	/// Specialises the generic SageRepositoryV1 base for the P_ORGAVEN DTO by overriding its three
	/// table-specific members. It is internal, so only code in the same assembly can create it.
	/// Apart from the constructor, which only forwards the context, each member works purely from
	/// its arguments.
	/// </summary>
	internal class P_ORGAVENRepository : SageRepositoryV1<P_ORGAVEN>
	{
		/// <summary>
		/// Does no work beyond passing the context to the base constructor; nothing in this class
		/// reads or replaces it afterwards.
		/// </summary>
		public P_ORGAVENRepository(ISageContext context) : base(context)
		{
		}	

		/// <summary>
		/// The name is a fixed literal, so it does not vary with the context or with any row;
		/// renaming the table means changing only this string, while renamed columns mean changing
		/// the two methods below together.
		/// </summary>
		public override string GetTableName()
		{
			// The literal happens to equal the DTO type name, but nothing ties the two together at
			// compile time.
			return "P_ORGAVEN";
		}

		/// <summary>
		/// Builds one DTO from one row by looking up each column by name, so the row's table must
		/// contain all 143 names used below; DataRow's indexer throws ArgumentException for a
		/// column the table lacks. Column order in the table does not matter because no positional
		/// index is used. Each Int16 column goes through an unboxing cast to Int16?, which succeeds
		/// only when the stored value is a boxed short; a column holding an int or a byte throws
		/// InvalidCastException. For example, D_Coche05 holding (short)1 yields 1, while DBNull
		/// yields null.
		/// </summary>
		public override P_ORGAVEN GetObjectFromDataRow(DataRow dataRow)
		{
			// Object initializer assignments run in the order written, so IsInitializing is set to
			// true before any column is copied and stays true for the whole initializer. If a cast
			// part-way through throws, for example on D_Coche50, the earlier properties have
			// already been set, but the half-built object is never returned. The three Libelle
			// columns are cast to string, so they must hold strings or DBNull; cbIndice, last in
			// the list, follows the same Int16 rule as the D_Coche columns.
			var result = new P_ORGAVEN()
			{
				IsInitializing = true,
				D_Valide = dataRow["D_Valide"]==DBNull.Value ?  null:(Int16?)dataRow["D_Valide"],
				D_Coche01 = dataRow["D_Coche01"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche01"],
				D_Coche02 = dataRow["D_Coche02"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche02"],
				D_Coche03 = dataRow["D_Coche03"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche03"],
				D_Coche04 = dataRow["D_Coche04"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche04"],
				D_Coche05 = dataRow["D_Coche05"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche05"],
				D_Coche06 = dataRow["D_Coche06"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche06"],
				D_Coche07 = dataRow["D_Coche07"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche07"],
				D_Coche08 = dataRow["D_Coche08"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche08"],
				D_Coche09 = dataRow["D_Coche09"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche09"],
				D_Coche10 = dataRow["D_Coche10"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche10"],
				D_Coche11 = dataRow["D_Coche11"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche11"],
				D_Coche12 = dataRow["D_Coche12"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche12"],
				D_Coche13 = dataRow["D_Coche13"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche13"],
				D_Coche14 = dataRow["D_Coche14"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche14"],
				D_Coche15 = dataRow["D_Coche15"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche15"],
				D_Coche16 = dataRow["D_Coche16"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche16"],
				D_Coche17 = dataRow["D_Coche17"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche17"],
				D_Coche18 = dataRow["D_Coche18"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche18"],
				D_Coche19 = dataRow["D_Coche19"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche19"],
				D_Coche20 = dataRow["D_Coche20"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche20"],
				D_Coche21 = dataRow["D_Coche21"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche21"],
				D_Coche22 = dataRow["D_Coche22"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche22"],
				D_Coche23 = dataRow["D_Coche23"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche23"],
				D_Coche24 = dataRow["D_Coche24"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche24"],
				D_Coche25 = dataRow["D_Coche25"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche25"],
				D_Coche26 = dataRow["D_Coche26"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche26"],
				D_Coche27 = dataRow["D_Coche27"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche27"],
				D_Coche28 = dataRow["D_Coche28"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche28"],
				D_Coche29 = dataRow["D_Coche29"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche29"],
				D_Coche30 = dataRow["D_Coche30"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche30"],
				D_Coche31 = dataRow["D_Coche31"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche31"],
				D_Coche32 = dataRow["D_Coche32"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche32"],
				D_Coche33 = dataRow["D_Coche33"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche33"],
				D_Coche34 = dataRow["D_Coche34"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche34"],
				D_Coche35 = dataRow["D_Coche35"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche35"],
				D_Coche36 = dataRow["D_Coche36"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche36"],
				D_Coche37 = dataRow["D_Coche37"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche37"],
				D_Coche38 = dataRow["D_Coche38"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche38"],
				D_Coche39 = dataRow["D_Coche39"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche39"],
				D_Coche40 = dataRow["D_Coche40"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche40"],
				D_Coche41 = dataRow["D_Coche41"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche41"],
				D_Coche42 = dataRow["D_Coche42"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche42"],
				D_Coche43 = dataRow["D_Coche43"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche43"],
				D_Coche44 = dataRow["D_Coche44"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche44"],
				D_Coche45 = dataRow["D_Coche45"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche45"],
				D_Coche46 = dataRow["D_Coche46"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche46"],
				D_Coche47 = dataRow["D_Coche47"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche47"],
				D_Coche48 = dataRow["D_Coche48"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche48"],
				D_Coche49 = dataRow["D_Coche49"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche49"],
				D_Coche50 = dataRow["D_Coche50"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche50"],
				D_Coche51 = dataRow["D_Coche51"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche51"],
				D_Coche52 = dataRow["D_Coche52"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche52"],
				D_Coche53 = dataRow["D_Coche53"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche53"],
				D_Coche54 = dataRow["D_Coche54"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche54"],
				D_Coche55 = dataRow["D_Coche55"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche55"],
				D_Coche56 = dataRow["D_Coche56"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche56"],
				D_Coche57 = dataRow["D_Coche57"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche57"],
				D_Coche58 = dataRow["D_Coche58"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche58"],
				D_Coche59 = dataRow["D_Coche59"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche59"],
				D_Coche60 = dataRow["D_Coche60"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche60"],
				D_Coche61 = dataRow["D_Coche61"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche61"],
				D_Coche62 = dataRow["D_Coche62"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche62"],
				D_Coche63 = dataRow["D_Coche63"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche63"],
				D_Coche64 = dataRow["D_Coche64"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche64"],
				D_Coche65 = dataRow["D_Coche65"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche65"],
				D_Coche66 = dataRow["D_Coche66"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche66"],
				D_Coche67 = dataRow["D_Coche67"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche67"],
				D_Coche68 = dataRow["D_Coche68"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche68"],
				D_Coche69 = dataRow["D_Coche69"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche69"],
				D_Coche70 = dataRow["D_Coche70"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche70"],
				D_Coche71 = dataRow["D_Coche71"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche71"],
				D_Coche72 = dataRow["D_Coche72"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche72"],
				D_Coche73 = dataRow["D_Coche73"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche73"],
				D_Coche74 = dataRow["D_Coche74"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche74"],
				D_Coche75 = dataRow["D_Coche75"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche75"],
				D_Coche76 = dataRow["D_Coche76"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche76"],
				D_Coche77 = dataRow["D_Coche77"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche77"],
				D_Coche78 = dataRow["D_Coche78"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche78"],
				D_Coche79 = dataRow["D_Coche79"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche79"],
				D_Coche80 = dataRow["D_Coche80"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche80"],
				D_Coche81 = dataRow["D_Coche81"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche81"],
				D_Coche82 = dataRow["D_Coche82"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche82"],
				D_Coche83 = dataRow["D_Coche83"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche83"],
				D_Coche84 = dataRow["D_Coche84"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche84"],
				D_Coche85 = dataRow["D_Coche85"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche85"],
				D_Coche86 = dataRow["D_Coche86"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche86"],
				D_Coche87 = dataRow["D_Coche87"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche87"],
				D_Coche88 = dataRow["D_Coche88"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche88"],
				D_Coche89 = dataRow["D_Coche89"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche89"],
				D_Coche90 = dataRow["D_Coche90"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche90"],
				D_Coche91 = dataRow["D_Coche91"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche91"],
				D_Coche92 = dataRow["D_Coche92"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche92"],
				D_Coche93 = dataRow["D_Coche93"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche93"],
				D_Coche94 = dataRow["D_Coche94"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche94"],
				D_Coche95 = dataRow["D_Coche95"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche95"],
				D_Coche96 = dataRow["D_Coche96"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche96"],
				D_Coche97 = dataRow["D_Coche97"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche97"],
				D_Coche98 = dataRow["D_Coche98"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche98"],
				D_Coche99 = dataRow["D_Coche99"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche99"],
				D_Coche100 = dataRow["D_Coche100"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche100"],
				D_Coche101 = dataRow["D_Coche101"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche101"],
				D_Coche102 = dataRow["D_Coche102"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche102"],
				D_Coche103 = dataRow["D_Coche103"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche103"],
				D_Coche104 = dataRow["D_Coche104"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche104"],
				D_Coche105 = dataRow["D_Coche105"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche105"],
				D_Coche106 = dataRow["D_Coche106"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche106"],
				D_Coche107 = dataRow["D_Coche107"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche107"],
				D_Coche108 = dataRow["D_Coche108"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche108"],
				D_Coche109 = dataRow["D_Coche109"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche109"],
				D_Coche110 = dataRow["D_Coche110"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche110"],
				D_Coche111 = dataRow["D_Coche111"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche111"],
				D_Coche112 = dataRow["D_Coche112"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche112"],
				D_Coche113 = dataRow["D_Coche113"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche113"],
				D_Coche114 = dataRow["D_Coche114"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche114"],
				D_Coche115 = dataRow["D_Coche115"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche115"],
				D_Coche116 = dataRow["D_Coche116"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche116"],
				D_Coche117 = dataRow["D_Coche117"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche117"],
				D_Coche118 = dataRow["D_Coche118"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche118"],
				D_Coche119 = dataRow["D_Coche119"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche119"],
				D_Coche120 = dataRow["D_Coche120"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche120"],
				D_Coche121 = dataRow["D_Coche121"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche121"],
				D_Coche122 = dataRow["D_Coche122"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche122"],
				D_Coche123 = dataRow["D_Coche123"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche123"],
				D_Coche124 = dataRow["D_Coche124"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche124"],
				D_Coche125 = dataRow["D_Coche125"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche125"],
				D_Coche126 = dataRow["D_Coche126"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche126"],
				D_Coche127 = dataRow["D_Coche127"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche127"],
				D_Coche128 = dataRow["D_Coche128"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche128"],
				D_Coche129 = dataRow["D_Coche129"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche129"],
				D_Coche130 = dataRow["D_Coche130"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche130"],
				D_Coche131 = dataRow["D_Coche131"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche131"],
				D_Coche132 = dataRow["D_Coche132"]==DBNull.Value ?  null:(Int16?)dataRow["D_Coche132"],
				D_Saisie = dataRow["D_Saisie"]==DBNull.Value ?  null:(Int16?)dataRow["D_Saisie"],
				D_Confirme = dataRow["D_Confirme"]==DBNull.Value ?  null:(Int16?)dataRow["D_Confirme"],
				D_Defaut = dataRow["D_Defaut"]==DBNull.Value ?  null:(Int16?)dataRow["D_Defaut"],
				D_Nombre01 = dataRow["D_Nombre01"]==DBNull.Value ?  null:(Int16?)dataRow["D_Nombre01"],
				D_Nombre02 = dataRow["D_Nombre02"]==DBNull.Value ?  null:(Int16?)dataRow["D_Nombre02"],
				D_Nombre03 = dataRow["D_Nombre03"]==DBNull.Value ?  null:(Int16?)dataRow["D_Nombre03"],
				D_LibelleSaisie = dataRow["D_LibelleSaisie"]==DBNull.Value ?  null:(string)dataRow["D_LibelleSaisie"],
				D_LibelleConfirme = dataRow["D_LibelleConfirme"]==DBNull.Value ?  null:(string)dataRow["D_LibelleConfirme"],
				D_LibelleValide = dataRow["D_LibelleValide"]==DBNull.Value ?  null:(string)dataRow["D_LibelleValide"],
				cbIndice = dataRow["cbIndice"]==DBNull.Value ?  null:(Int16?)dataRow["cbIndice"]
			};
			// Resetting the flag is the last step before returning, so the object leaves this
			// method with IsInitializing false and every property already holding its row value; a
			// caller never receives it with the flag still set.
			result.IsInitializing = false;

			// A new object is created on every call, so two calls on the same row give two
			// independent instances that can be changed separately.
			return result;
		}

		/// <summary>
		/// Translates one property of item into a SqlParameter, chosen by fieldName. The switch
		/// compares names with ordinal, case-sensitive equality, so only the exact spellings below
		/// match: cbIndice matches, CbIndice does not. A name with no case returns null instead of
		/// a parameter, so callers must check the result. item is read only inside a matching case,
		/// so an unmatched name returns null without touching item.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_ORGAVEN item)
		{
			// Built before the switch so that each case only has to fill in the type and value;
			// the name is set once for all cases on the next line.
			var result = new SqlParameter();
			// The parameter name is the field name after RemoveDiacritics, prefixed with @, while
			// the switch below tests the unmodified fieldName. Any SQL text that refers to this
			// parameter must use this same @-prefixed, transformed form, because SqlClient binds
			// parameters by name.
			result.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
			// Each case sets SqlDbType explicitly rather than letting SqlClient infer it from the
			// value. As a result, a null property sent as DBNull still carries the column's type.
			switch (fieldName)
			{
				// D_Valide is the first of the 140 smallint names handled here; each of them
				// follows the same steps: set SmallInt, test for null, then assign either DBNull
				// or the value.
				case "D_Valide":
					// SmallInt is the 16-bit SQL integer type, matching Int16 and its range of
					// -32768 to 32767, so any value the nullable short property can hold fits
					// without overflow.
					result.SqlDbType = SqlDbType.SmallInt;
					// Comparing a Nullable<short> with null tests HasValue, so 0 counts as a real
					// value and is sent as 0, not as NULL.
					if (item.D_Valide == null)
					{
						// DBNull.Value is needed rather than a C# null: SqlClient treats a
						// parameter whose Value is null as having no value supplied, whereas
						// DBNull.Value sends SQL NULL.
						result.Value = DBNull.Value;
					}
					else
					{
						// Assigning the non-null Int16? to the object-typed Value boxes the
						// underlying short, so the parameter holds a plain Int16; a D_Valide of 1
						// arrives as the short 1.
						result.Value = item.D_Valide;
					}
					// Each case ends with break so control reaches the shared return after the
					// switch; only the default branch returns early.
					break;
				// The D_Coche cases run from D_Coche01 to D_Coche132 and differ only in the
				// property they read. Numbers below 100 are zero-padded to two digits, so a name
				// such as D_Coche1 matches no case and yields null.
				case "D_Coche01":
					result.SqlDbType = SqlDbType.SmallInt;
					// The property tested and the property assigned must be the same one as the
					// case label. A case copied with only its label changed would send another
					// column's value under this name.
					if (item.D_Coche01 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche01;
					}
					break;
				// Case labels must be distinct constants, so the compiler rejects a second
				// D_Coche02. The order of the cases has no effect on which one matches.
				case "D_Coche02":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche02 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche02;
					}
					break;
				case "D_Coche03":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche03 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche03;
					}
					break;
				case "D_Coche04":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche04 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche04;
					}
					break;
				case "D_Coche05":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche05 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche05;
					}
					break;
				case "D_Coche06":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche06 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche06;
					}
					break;
				// Worked case: fieldName D_Coche07 with D_Coche07 = 1 gives SqlDbType SmallInt and
				// Value 1; with D_Coche07 null, Value is DBNull.Value and the type is still
				// SmallInt.
				case "D_Coche07":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche07 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche07;
					}
					break;
				case "D_Coche08":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche08 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche08;
					}
					break;
				case "D_Coche09":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche09 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche09;
					}
					break;
				case "D_Coche10":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche10 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche10;
					}
					break;
				case "D_Coche11":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche11 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche11;
					}
					break;
				case "D_Coche12":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche12 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche12;
					}
					break;
				case "D_Coche13":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche13 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche13;
					}
					break;
				case "D_Coche14":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche14 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche14;
					}
					break;
				case "D_Coche15":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche15 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche15;
					}
					break;
				case "D_Coche16":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche16 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche16;
					}
					break;
				case "D_Coche17":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche17 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche17;
					}
					break;
				case "D_Coche18":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche18 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche18;
					}
					break;
				case "D_Coche19":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche19 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche19;
					}
					break;
				// Each call yields a new SqlParameter. ADO.NET does not let one SqlParameter
				// belong to two parameter collections at once, so a caller filling several
				// commands needs a separate call for each command.
				case "D_Coche20":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche20 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche20;
					}
					break;
				case "D_Coche21":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche21 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche21;
					}
					break;
				case "D_Coche22":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche22 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche22;
					}
					break;
				case "D_Coche23":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche23 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche23;
					}
					break;
				case "D_Coche24":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche24 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche24;
					}
					break;
				case "D_Coche25":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche25 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche25;
					}
					break;
				case "D_Coche26":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche26 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche26;
					}
					break;
				case "D_Coche27":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche27 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche27;
					}
					break;
				case "D_Coche28":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche28 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche28;
					}
					break;
				case "D_Coche29":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche29 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche29;
					}
					break;
				case "D_Coche30":
					// Negative values pass through unchanged: a D_Coche30 of -1 is boxed as the
					// short -1 and sent as -1. No range or flag check is applied to these columns
					// here.
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche30 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche30;
					}
					break;
				case "D_Coche31":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche31 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche31;
					}
					break;
				case "D_Coche32":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche32 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche32;
					}
					break;
				case "D_Coche33":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche33 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche33;
					}
					break;
				case "D_Coche34":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche34 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche34;
					}
					break;
				case "D_Coche35":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche35 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche35;
					}
					break;
				case "D_Coche36":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche36 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche36;
					}
					break;
				case "D_Coche37":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche37 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche37;
					}
					break;
				case "D_Coche38":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche38 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche38;
					}
					break;
				case "D_Coche39":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche39 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche39;
					}
					break;
				case "D_Coche40":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche40 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche40;
					}
					break;
				case "D_Coche41":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche41 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche41;
					}
					break;
				case "D_Coche42":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche42 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche42;
					}
					break;
				case "D_Coche43":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche43 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche43;
					}
					break;
				case "D_Coche44":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche44 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche44;
					}
					break;
				case "D_Coche45":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche45 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche45;
					}
					break;
				case "D_Coche46":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche46 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche46;
					}
					break;
				case "D_Coche47":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche47 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche47;
					}
					break;
				case "D_Coche48":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche48 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche48;
					}
					break;
				case "D_Coche49":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche49 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche49;
					}
					break;
				// GetObjectFromDataRow reads the same D_Coche50 name, so a value written through
				// this parameter and later read back from a smallint column comes out as the same
				// Int16?, with null going to DBNull and back to null.
				case "D_Coche50":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche50 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche50;
					}
					break;
				case "D_Coche51":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche51 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche51;
					}
					break;
				case "D_Coche52":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche52 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche52;
					}
					break;
				case "D_Coche53":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche53 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche53;
					}
					break;
				case "D_Coche54":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche54 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche54;
					}
					break;
				case "D_Coche55":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche55 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche55;
					}
					break;
				case "D_Coche56":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche56 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche56;
					}
					break;
				case "D_Coche57":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche57 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche57;
					}
					break;
				case "D_Coche58":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche58 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche58;
					}
					break;
				case "D_Coche59":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche59 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche59;
					}
					break;
				case "D_Coche60":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche60 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche60;
					}
					break;
				case "D_Coche61":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche61 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche61;
					}
					break;
				case "D_Coche62":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche62 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche62;
					}
					break;
				case "D_Coche63":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche63 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche63;
					}
					break;
				// Every numbered case repeats the same four steps. Changing how nulls or types are
				// sent therefore means editing all 140 SmallInt cases and the three VarChar cases
				// in the same way.
				case "D_Coche64":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche64 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche64;
					}
					break;
				case "D_Coche65":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche65 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche65;
					}
					break;
				case "D_Coche66":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche66 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche66;
					}
					break;
				case "D_Coche67":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche67 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche67;
					}
					break;
				case "D_Coche68":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche68 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche68;
					}
					break;
				case "D_Coche69":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche69 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche69;
					}
					break;
				case "D_Coche70":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche70 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche70;
					}
					break;
				case "D_Coche71":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche71 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche71;
					}
					break;
				case "D_Coche72":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche72 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche72;
					}
					break;
				case "D_Coche73":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche73 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche73;
					}
					break;
				case "D_Coche74":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche74 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche74;
					}
					break;
				case "D_Coche75":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche75 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche75;
					}
					break;
				case "D_Coche76":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche76 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche76;
					}
					break;
				case "D_Coche77":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche77 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche77;
					}
					break;
				case "D_Coche78":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche78 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche78;
					}
					break;
				case "D_Coche79":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche79 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche79;
					}
					break;
				// Sending SmallInt here and casting to Int16? when reading keep both directions on
				// the same 16-bit type. A column that became int in the DataTable would need both
				// this case and the cast in GetObjectFromDataRow changed.
				case "D_Coche80":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche80 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche80;
					}
					break;
				case "D_Coche81":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche81 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche81;
					}
					break;
				case "D_Coche82":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche82 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche82;
					}
					break;
				case "D_Coche83":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche83 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche83;
					}
					break;
				case "D_Coche84":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche84 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche84;
					}
					break;
				case "D_Coche85":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche85 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche85;
					}
					break;
				case "D_Coche86":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche86 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche86;
					}
					break;
				case "D_Coche87":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche87 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche87;
					}
					break;
				case "D_Coche88":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche88 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche88;
					}
					break;
				case "D_Coche89":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche89 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche89;
					}
					break;
				case "D_Coche90":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche90 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche90;
					}
					break;
				case "D_Coche91":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche91 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche91;
					}
					break;
				case "D_Coche92":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche92 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche92;
					}
					break;
				case "D_Coche93":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche93 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche93;
					}
					break;
				case "D_Coche94":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche94 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche94;
					}
					break;
				case "D_Coche95":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche95 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche95;
					}
					break;
				case "D_Coche96":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche96 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche96;
					}
					break;
				case "D_Coche97":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche97 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche97;
					}
					break;
				case "D_Coche98":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche98 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche98;
					}
					break;
				// D_Coche99 is the last two-digit name; the next case moves to three digits.
				case "D_Coche99":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche99 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche99;
					}
					break;
				// From here the suffix has three digits and no padding, up to D_Coche132. A name
				// such as D_Coche0100 matches nothing and falls through to default.
				case "D_Coche100":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche100 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche100;
					}
					break;
				case "D_Coche101":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche101 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche101;
					}
					break;
				case "D_Coche102":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche102 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche102;
					}
					break;
				case "D_Coche103":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche103 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche103;
					}
					break;
				case "D_Coche104":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche104 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche104;
					}
					break;
				case "D_Coche105":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche105 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche105;
					}
					break;
				case "D_Coche106":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche106 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche106;
					}
					break;
				case "D_Coche107":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche107 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche107;
					}
					break;
				case "D_Coche108":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche108 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche108;
					}
					break;
				case "D_Coche109":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche109 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche109;
					}
					break;
				case "D_Coche110":
					// Worked case: fieldName D_Coche110 with D_Coche110 = 2 gives SqlDbType
					// SmallInt and Value 2 as a boxed short. The type assigned first in the case
					// does not depend on the value.
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche110 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche110;
					}
					break;
				case "D_Coche111":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche111 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche111;
					}
					break;
				case "D_Coche112":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche112 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche112;
					}
					break;
				case "D_Coche113":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche113 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche113;
					}
					break;
				case "D_Coche114":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche114 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche114;
					}
					break;
				case "D_Coche115":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche115 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche115;
					}
					break;
				case "D_Coche116":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche116 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche116;
					}
					break;
				case "D_Coche117":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche117 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche117;
					}
					break;
				case "D_Coche118":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche118 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche118;
					}
					break;
				case "D_Coche119":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche119 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche119;
					}
					break;
				case "D_Coche120":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche120 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche120;
					}
					break;
				case "D_Coche121":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche121 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche121;
					}
					break;
				case "D_Coche122":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche122 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche122;
					}
					break;
				case "D_Coche123":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche123 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche123;
					}
					break;
				case "D_Coche124":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche124 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche124;
					}
					break;
				case "D_Coche125":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche125 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche125;
					}
					break;
				case "D_Coche126":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche126 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche126;
					}
					break;
				case "D_Coche127":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche127 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche127;
					}
					break;
				case "D_Coche128":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche128 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche128;
					}
					break;
				case "D_Coche129":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche129 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche129;
					}
					break;
				case "D_Coche130":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche130 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche130;
					}
					break;
				case "D_Coche131":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche131 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche131;
					}
					break;
				// D_Coche132 is the last of the 132 numbered D_Coche cases and matches the last
				// D_Coche column read in GetObjectFromDataRow. Adding a D_Coche133 would need a
				// DTO property, a read there and a case here.
				case "D_Coche132":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche132 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Coche132;
					}
					break;
				// D_Saisie, D_Confirme and D_Defaut follow the same SmallInt pattern as the
				// numbered columns. They are separate names, not part of any numbered series, so
				// each needs its own exact label.
				case "D_Saisie":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Saisie == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Saisie;
					}
					break;
				case "D_Confirme":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Confirme == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Confirme;
					}
					break;
				case "D_Defaut":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Defaut == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Defaut;
					}
					break;
				// The three D_Nombre columns are also sent as SmallInt. They carry only whole
				// numbers within the Int16 range, which the Int16? property type already enforces
				// before the value reaches this method.
				case "D_Nombre01":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Nombre01 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Nombre01;
					}
					break;
				case "D_Nombre02":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Nombre02 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Nombre02;
					}
					break;
				case "D_Nombre03":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Nombre03 == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_Nombre03;
					}
					break;
				// The three Libelle columns are the only ones sent as VarChar, the non-Unicode SQL
				// string type, unlike NVarChar. Size is left unset, so SqlClient derives it from
				// the length of the string being sent.
				case "D_LibelleSaisie":
					result.SqlDbType = SqlDbType.VarChar;
					// Only a null string becomes DBNull. An empty string is not null, so it is
					// sent as a value, and the database can tell the two apart.
					if (item.D_LibelleSaisie == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						// The string is assigned as is, with no trimming or length check; any
						// limit on its length is left to the database column.
						result.Value = item.D_LibelleSaisie;
					}
					break;
				case "D_LibelleConfirme":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleConfirme == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_LibelleConfirme;
					}
					break;
				case "D_LibelleValide":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleValide == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_LibelleValide;
					}
					break;
				// cbIndice is the only name here that starts in lower case. The match is
				// case-sensitive, so callers must spell it exactly this way.
				case "cbIndice":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.cbIndice == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.cbIndice;
					}
					break;

				// Any name not listed lands here, and the method returns null, discarding the
				// parameter built above even though its ParameterName has already been set.
				default:
					return null;
			}

			// Reached only from a matched case, so a non-null result always has its SqlDbType set
			// and a Value that is either the property's value or DBNull.Value, never a C# null.
			return result;
		}
	}
}
