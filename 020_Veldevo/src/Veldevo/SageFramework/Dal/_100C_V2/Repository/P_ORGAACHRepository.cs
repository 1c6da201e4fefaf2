/*
 * Maps rows of the P_ORGAACH table to Dto.P_ORGAACH objects, and maps those objects back to
 * SqlParameter values, as one repository type built on SageRepositoryV1. Reading goes through
 * GetObjectFromDataRow, which copies every column of a DataRow into the matching DTO property and
 * turns DBNull into null. Writing goes the other way through GetSqlParameter: it takes one column
 * name and returns a typed parameter holding that property's value, or DBNull when the property is
 * null. GetTableName hands the bare table name to the base class through an override, and the
 * constructor only passes the context on. Both mapping methods cover the same 143 column names:
 * D_Valide, D_Coche01 to D_Coche132, D_Saisie, D_Confirme, D_Defaut, D_Nombre01 to D_Nombre03,
 * three D_Libelle text columns and cbIndice. All of them are smallint except the three text
 * columns.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Dto = Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
	#region Repository
	/// <summary>
	/// Internal, so only code in the same assembly can create it. Anything not overridden here is
	/// inherited from SageRepositoryV1, which gets Dto.P_ORGAACH as its type argument, so this
	/// repository's item type is fixed to that DTO and both mapping methods read or fill exactly
	/// that class.
	/// </summary>
	internal class P_ORGAACHRepository : SageRepositoryV1<Dto.P_ORGAACH>
	{
		/// <summary>
		/// Keeps no state of its own: the ISageContext goes straight to the base constructor, and
		/// nothing here stores or checks it, so what a null context does is decided by the base
		/// class alone.
		/// </summary>
		public P_ORGAACHRepository(Interface.ISageContext context) 
			:base(context)
		{
		}

		public override string GetTableName()
		{
			// The name carries no schema prefix, brackets or quoting, so whatever consumes it
			// receives the bare table name; changing the string here changes it for every
			// inherited operation that asks for it.
			return @"P_ORGAACH";
		}
		
		/// <summary>
		/// Builds one DTO from one DataRow. Each column is read by name through the DataRow
		/// indexer, so column order in the row does not matter, but the row's table must contain
		/// every one of the 143 columns; a missing column makes the indexer throw
		/// ArgumentException. Nothing checks dataRow for null or catches anything, so any failure
		/// reaches the caller and the half-filled object is simply dropped.
		/// </summary>
		public override Dto.P_ORGAACH GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is set in the object initializer, before any column is copied, and
			// cleared only after the last one, so every property assignment below runs while the
			// flag is true. If a cast throws part way through, the object never leaves the method,
			// so a DTO still flagged as initializing cannot reach a caller from here.
			Dto.P_ORGAACH result = new Dto.P_ORGAACH { IsInitializing = true };
			// The conditional's type is short? because of the cast in the other branch, so default
			// here means null, not 0: a DBNull D_Valide gives null while a stored 0 gives 0, and
			// the two stay distinct. The cast is an unboxing, which needs the boxed value to be
			// exactly a short, as ADO.NET supplies for a smallint column; a column of another
			// type, such as int, throws InvalidCastException instead of converting.
			result.D_Valide = (dataRow["D_Valide"] == DBNull.Value) ? default : (short?)dataRow["D_Valide"];
			// Worked example: a row holding 1 in D_Coche01 and DBNull in D_Coche02 yields a DTO
			// with D_Coche01 equal to 1 and D_Coche02 equal to null. Each column name appears
			// twice on its line, once for the DBNull test and once for the cast, and both must
			// name the same column.
			result.D_Coche01 = (dataRow["D_Coche01"] == DBNull.Value) ? default : (short?)dataRow["D_Coche01"];
			result.D_Coche02 = (dataRow["D_Coche02"] == DBNull.Value) ? default : (short?)dataRow["D_Coche02"];
			result.D_Coche03 = (dataRow["D_Coche03"] == DBNull.Value) ? default : (short?)dataRow["D_Coche03"];
			result.D_Coche04 = (dataRow["D_Coche04"] == DBNull.Value) ? default : (short?)dataRow["D_Coche04"];
			result.D_Coche05 = (dataRow["D_Coche05"] == DBNull.Value) ? default : (short?)dataRow["D_Coche05"];
			result.D_Coche06 = (dataRow["D_Coche06"] == DBNull.Value) ? default : (short?)dataRow["D_Coche06"];
			result.D_Coche07 = (dataRow["D_Coche07"] == DBNull.Value) ? default : (short?)dataRow["D_Coche07"];
			result.D_Coche08 = (dataRow["D_Coche08"] == DBNull.Value) ? default : (short?)dataRow["D_Coche08"];
			result.D_Coche09 = (dataRow["D_Coche09"] == DBNull.Value) ? default : (short?)dataRow["D_Coche09"];
			result.D_Coche10 = (dataRow["D_Coche10"] == DBNull.Value) ? default : (short?)dataRow["D_Coche10"];
			result.D_Coche11 = (dataRow["D_Coche11"] == DBNull.Value) ? default : (short?)dataRow["D_Coche11"];
			result.D_Coche12 = (dataRow["D_Coche12"] == DBNull.Value) ? default : (short?)dataRow["D_Coche12"];
			result.D_Coche13 = (dataRow["D_Coche13"] == DBNull.Value) ? default : (short?)dataRow["D_Coche13"];
			result.D_Coche14 = (dataRow["D_Coche14"] == DBNull.Value) ? default : (short?)dataRow["D_Coche14"];
			result.D_Coche15 = (dataRow["D_Coche15"] == DBNull.Value) ? default : (short?)dataRow["D_Coche15"];
			result.D_Coche16 = (dataRow["D_Coche16"] == DBNull.Value) ? default : (short?)dataRow["D_Coche16"];
			result.D_Coche17 = (dataRow["D_Coche17"] == DBNull.Value) ? default : (short?)dataRow["D_Coche17"];
			result.D_Coche18 = (dataRow["D_Coche18"] == DBNull.Value) ? default : (short?)dataRow["D_Coche18"];
			result.D_Coche19 = (dataRow["D_Coche19"] == DBNull.Value) ? default : (short?)dataRow["D_Coche19"];
			result.D_Coche20 = (dataRow["D_Coche20"] == DBNull.Value) ? default : (short?)dataRow["D_Coche20"];
			result.D_Coche21 = (dataRow["D_Coche21"] == DBNull.Value) ? default : (short?)dataRow["D_Coche21"];
			result.D_Coche22 = (dataRow["D_Coche22"] == DBNull.Value) ? default : (short?)dataRow["D_Coche22"];
			result.D_Coche23 = (dataRow["D_Coche23"] == DBNull.Value) ? default : (short?)dataRow["D_Coche23"];
			result.D_Coche24 = (dataRow["D_Coche24"] == DBNull.Value) ? default : (short?)dataRow["D_Coche24"];
			result.D_Coche25 = (dataRow["D_Coche25"] == DBNull.Value) ? default : (short?)dataRow["D_Coche25"];
			result.D_Coche26 = (dataRow["D_Coche26"] == DBNull.Value) ? default : (short?)dataRow["D_Coche26"];
			result.D_Coche27 = (dataRow["D_Coche27"] == DBNull.Value) ? default : (short?)dataRow["D_Coche27"];
			result.D_Coche28 = (dataRow["D_Coche28"] == DBNull.Value) ? default : (short?)dataRow["D_Coche28"];
			result.D_Coche29 = (dataRow["D_Coche29"] == DBNull.Value) ? default : (short?)dataRow["D_Coche29"];
			result.D_Coche30 = (dataRow["D_Coche30"] == DBNull.Value) ? default : (short?)dataRow["D_Coche30"];
			result.D_Coche31 = (dataRow["D_Coche31"] == DBNull.Value) ? default : (short?)dataRow["D_Coche31"];
			result.D_Coche32 = (dataRow["D_Coche32"] == DBNull.Value) ? default : (short?)dataRow["D_Coche32"];
			result.D_Coche33 = (dataRow["D_Coche33"] == DBNull.Value) ? default : (short?)dataRow["D_Coche33"];
			result.D_Coche34 = (dataRow["D_Coche34"] == DBNull.Value) ? default : (short?)dataRow["D_Coche34"];
			result.D_Coche35 = (dataRow["D_Coche35"] == DBNull.Value) ? default : (short?)dataRow["D_Coche35"];
			result.D_Coche36 = (dataRow["D_Coche36"] == DBNull.Value) ? default : (short?)dataRow["D_Coche36"];
			result.D_Coche37 = (dataRow["D_Coche37"] == DBNull.Value) ? default : (short?)dataRow["D_Coche37"];
			result.D_Coche38 = (dataRow["D_Coche38"] == DBNull.Value) ? default : (short?)dataRow["D_Coche38"];
			result.D_Coche39 = (dataRow["D_Coche39"] == DBNull.Value) ? default : (short?)dataRow["D_Coche39"];
			result.D_Coche40 = (dataRow["D_Coche40"] == DBNull.Value) ? default : (short?)dataRow["D_Coche40"];
			result.D_Coche41 = (dataRow["D_Coche41"] == DBNull.Value) ? default : (short?)dataRow["D_Coche41"];
			result.D_Coche42 = (dataRow["D_Coche42"] == DBNull.Value) ? default : (short?)dataRow["D_Coche42"];
			result.D_Coche43 = (dataRow["D_Coche43"] == DBNull.Value) ? default : (short?)dataRow["D_Coche43"];
			result.D_Coche44 = (dataRow["D_Coche44"] == DBNull.Value) ? default : (short?)dataRow["D_Coche44"];
			result.D_Coche45 = (dataRow["D_Coche45"] == DBNull.Value) ? default : (short?)dataRow["D_Coche45"];
			result.D_Coche46 = (dataRow["D_Coche46"] == DBNull.Value) ? default : (short?)dataRow["D_Coche46"];
			result.D_Coche47 = (dataRow["D_Coche47"] == DBNull.Value) ? default : (short?)dataRow["D_Coche47"];
			result.D_Coche48 = (dataRow["D_Coche48"] == DBNull.Value) ? default : (short?)dataRow["D_Coche48"];
			result.D_Coche49 = (dataRow["D_Coche49"] == DBNull.Value) ? default : (short?)dataRow["D_Coche49"];
			// No range check or normalising is done on these values: any short from -32768 to
			// 32767 stored in a D_Coche column is copied as is, so a column holding 2 or -1
			// reaches the DTO unchanged rather than being narrowed to a yes/no value.
			result.D_Coche50 = (dataRow["D_Coche50"] == DBNull.Value) ? default : (short?)dataRow["D_Coche50"];
			result.D_Coche51 = (dataRow["D_Coche51"] == DBNull.Value) ? default : (short?)dataRow["D_Coche51"];
			result.D_Coche52 = (dataRow["D_Coche52"] == DBNull.Value) ? default : (short?)dataRow["D_Coche52"];
			result.D_Coche53 = (dataRow["D_Coche53"] == DBNull.Value) ? default : (short?)dataRow["D_Coche53"];
			result.D_Coche54 = (dataRow["D_Coche54"] == DBNull.Value) ? default : (short?)dataRow["D_Coche54"];
			result.D_Coche55 = (dataRow["D_Coche55"] == DBNull.Value) ? default : (short?)dataRow["D_Coche55"];
			result.D_Coche56 = (dataRow["D_Coche56"] == DBNull.Value) ? default : (short?)dataRow["D_Coche56"];
			result.D_Coche57 = (dataRow["D_Coche57"] == DBNull.Value) ? default : (short?)dataRow["D_Coche57"];
			result.D_Coche58 = (dataRow["D_Coche58"] == DBNull.Value) ? default : (short?)dataRow["D_Coche58"];
			result.D_Coche59 = (dataRow["D_Coche59"] == DBNull.Value) ? default : (short?)dataRow["D_Coche59"];
			result.D_Coche60 = (dataRow["D_Coche60"] == DBNull.Value) ? default : (short?)dataRow["D_Coche60"];
			result.D_Coche61 = (dataRow["D_Coche61"] == DBNull.Value) ? default : (short?)dataRow["D_Coche61"];
			result.D_Coche62 = (dataRow["D_Coche62"] == DBNull.Value) ? default : (short?)dataRow["D_Coche62"];
			result.D_Coche63 = (dataRow["D_Coche63"] == DBNull.Value) ? default : (short?)dataRow["D_Coche63"];
			result.D_Coche64 = (dataRow["D_Coche64"] == DBNull.Value) ? default : (short?)dataRow["D_Coche64"];
			result.D_Coche65 = (dataRow["D_Coche65"] == DBNull.Value) ? default : (short?)dataRow["D_Coche65"];
			result.D_Coche66 = (dataRow["D_Coche66"] == DBNull.Value) ? default : (short?)dataRow["D_Coche66"];
			result.D_Coche67 = (dataRow["D_Coche67"] == DBNull.Value) ? default : (short?)dataRow["D_Coche67"];
			result.D_Coche68 = (dataRow["D_Coche68"] == DBNull.Value) ? default : (short?)dataRow["D_Coche68"];
			result.D_Coche69 = (dataRow["D_Coche69"] == DBNull.Value) ? default : (short?)dataRow["D_Coche69"];
			// Each assignment reads only its own column and depends on no other, so these lines
			// could be reordered without changing the result, provided all of them stay between
			// the two IsInitializing assignments.
			result.D_Coche70 = (dataRow["D_Coche70"] == DBNull.Value) ? default : (short?)dataRow["D_Coche70"];
			result.D_Coche71 = (dataRow["D_Coche71"] == DBNull.Value) ? default : (short?)dataRow["D_Coche71"];
			result.D_Coche72 = (dataRow["D_Coche72"] == DBNull.Value) ? default : (short?)dataRow["D_Coche72"];
			result.D_Coche73 = (dataRow["D_Coche73"] == DBNull.Value) ? default : (short?)dataRow["D_Coche73"];
			result.D_Coche74 = (dataRow["D_Coche74"] == DBNull.Value) ? default : (short?)dataRow["D_Coche74"];
			result.D_Coche75 = (dataRow["D_Coche75"] == DBNull.Value) ? default : (short?)dataRow["D_Coche75"];
			result.D_Coche76 = (dataRow["D_Coche76"] == DBNull.Value) ? default : (short?)dataRow["D_Coche76"];
			result.D_Coche77 = (dataRow["D_Coche77"] == DBNull.Value) ? default : (short?)dataRow["D_Coche77"];
			result.D_Coche78 = (dataRow["D_Coche78"] == DBNull.Value) ? default : (short?)dataRow["D_Coche78"];
			result.D_Coche79 = (dataRow["D_Coche79"] == DBNull.Value) ? default : (short?)dataRow["D_Coche79"];
			result.D_Coche80 = (dataRow["D_Coche80"] == DBNull.Value) ? default : (short?)dataRow["D_Coche80"];
			result.D_Coche81 = (dataRow["D_Coche81"] == DBNull.Value) ? default : (short?)dataRow["D_Coche81"];
			result.D_Coche82 = (dataRow["D_Coche82"] == DBNull.Value) ? default : (short?)dataRow["D_Coche82"];
			result.D_Coche83 = (dataRow["D_Coche83"] == DBNull.Value) ? default : (short?)dataRow["D_Coche83"];
			result.D_Coche84 = (dataRow["D_Coche84"] == DBNull.Value) ? default : (short?)dataRow["D_Coche84"];
			result.D_Coche85 = (dataRow["D_Coche85"] == DBNull.Value) ? default : (short?)dataRow["D_Coche85"];
			result.D_Coche86 = (dataRow["D_Coche86"] == DBNull.Value) ? default : (short?)dataRow["D_Coche86"];
			result.D_Coche87 = (dataRow["D_Coche87"] == DBNull.Value) ? default : (short?)dataRow["D_Coche87"];
			result.D_Coche88 = (dataRow["D_Coche88"] == DBNull.Value) ? default : (short?)dataRow["D_Coche88"];
			result.D_Coche89 = (dataRow["D_Coche89"] == DBNull.Value) ? default : (short?)dataRow["D_Coche89"];
			result.D_Coche90 = (dataRow["D_Coche90"] == DBNull.Value) ? default : (short?)dataRow["D_Coche90"];
			result.D_Coche91 = (dataRow["D_Coche91"] == DBNull.Value) ? default : (short?)dataRow["D_Coche91"];
			result.D_Coche92 = (dataRow["D_Coche92"] == DBNull.Value) ? default : (short?)dataRow["D_Coche92"];
			result.D_Coche93 = (dataRow["D_Coche93"] == DBNull.Value) ? default : (short?)dataRow["D_Coche93"];
			result.D_Coche94 = (dataRow["D_Coche94"] == DBNull.Value) ? default : (short?)dataRow["D_Coche94"];
			result.D_Coche95 = (dataRow["D_Coche95"] == DBNull.Value) ? default : (short?)dataRow["D_Coche95"];
			result.D_Coche96 = (dataRow["D_Coche96"] == DBNull.Value) ? default : (short?)dataRow["D_Coche96"];
			result.D_Coche97 = (dataRow["D_Coche97"] == DBNull.Value) ? default : (short?)dataRow["D_Coche97"];
			result.D_Coche98 = (dataRow["D_Coche98"] == DBNull.Value) ? default : (short?)dataRow["D_Coche98"];
			result.D_Coche99 = (dataRow["D_Coche99"] == DBNull.Value) ? default : (short?)dataRow["D_Coche99"];
			// The numbered suffix is two digits with a leading zero up to 99 and three digits from
			// 100 on, so the names run D_Coche09, D_Coche10, D_Coche99, D_Coche100. The lookup is
			// by exact name, so the row's column has to be spelled in exactly this form.
			result.D_Coche100 = (dataRow["D_Coche100"] == DBNull.Value) ? default : (short?)dataRow["D_Coche100"];
			result.D_Coche101 = (dataRow["D_Coche101"] == DBNull.Value) ? default : (short?)dataRow["D_Coche101"];
			result.D_Coche102 = (dataRow["D_Coche102"] == DBNull.Value) ? default : (short?)dataRow["D_Coche102"];
			result.D_Coche103 = (dataRow["D_Coche103"] == DBNull.Value) ? default : (short?)dataRow["D_Coche103"];
			result.D_Coche104 = (dataRow["D_Coche104"] == DBNull.Value) ? default : (short?)dataRow["D_Coche104"];
			result.D_Coche105 = (dataRow["D_Coche105"] == DBNull.Value) ? default : (short?)dataRow["D_Coche105"];
			result.D_Coche106 = (dataRow["D_Coche106"] == DBNull.Value) ? default : (short?)dataRow["D_Coche106"];
			result.D_Coche107 = (dataRow["D_Coche107"] == DBNull.Value) ? default : (short?)dataRow["D_Coche107"];
			result.D_Coche108 = (dataRow["D_Coche108"] == DBNull.Value) ? default : (short?)dataRow["D_Coche108"];
			result.D_Coche109 = (dataRow["D_Coche109"] == DBNull.Value) ? default : (short?)dataRow["D_Coche109"];
			result.D_Coche110 = (dataRow["D_Coche110"] == DBNull.Value) ? default : (short?)dataRow["D_Coche110"];
			result.D_Coche111 = (dataRow["D_Coche111"] == DBNull.Value) ? default : (short?)dataRow["D_Coche111"];
			result.D_Coche112 = (dataRow["D_Coche112"] == DBNull.Value) ? default : (short?)dataRow["D_Coche112"];
			result.D_Coche113 = (dataRow["D_Coche113"] == DBNull.Value) ? default : (short?)dataRow["D_Coche113"];
			// Example of a full read: a row where D_Valide is 1, D_Coche114 is 1, every other
			// D_Coche column is DBNull and all three D_Libelle columns are DBNull gives a DTO with
			// D_Valide 1, D_Coche114 1, and every other numbered and text property null.
			result.D_Coche114 = (dataRow["D_Coche114"] == DBNull.Value) ? default : (short?)dataRow["D_Coche114"];
			result.D_Coche115 = (dataRow["D_Coche115"] == DBNull.Value) ? default : (short?)dataRow["D_Coche115"];
			result.D_Coche116 = (dataRow["D_Coche116"] == DBNull.Value) ? default : (short?)dataRow["D_Coche116"];
			result.D_Coche117 = (dataRow["D_Coche117"] == DBNull.Value) ? default : (short?)dataRow["D_Coche117"];
			result.D_Coche118 = (dataRow["D_Coche118"] == DBNull.Value) ? default : (short?)dataRow["D_Coche118"];
			result.D_Coche119 = (dataRow["D_Coche119"] == DBNull.Value) ? default : (short?)dataRow["D_Coche119"];
			result.D_Coche120 = (dataRow["D_Coche120"] == DBNull.Value) ? default : (short?)dataRow["D_Coche120"];
			result.D_Coche121 = (dataRow["D_Coche121"] == DBNull.Value) ? default : (short?)dataRow["D_Coche121"];
			result.D_Coche122 = (dataRow["D_Coche122"] == DBNull.Value) ? default : (short?)dataRow["D_Coche122"];
			result.D_Coche123 = (dataRow["D_Coche123"] == DBNull.Value) ? default : (short?)dataRow["D_Coche123"];
			result.D_Coche124 = (dataRow["D_Coche124"] == DBNull.Value) ? default : (short?)dataRow["D_Coche124"];
			result.D_Coche125 = (dataRow["D_Coche125"] == DBNull.Value) ? default : (short?)dataRow["D_Coche125"];
			result.D_Coche126 = (dataRow["D_Coche126"] == DBNull.Value) ? default : (short?)dataRow["D_Coche126"];
			result.D_Coche127 = (dataRow["D_Coche127"] == DBNull.Value) ? default : (short?)dataRow["D_Coche127"];
			result.D_Coche128 = (dataRow["D_Coche128"] == DBNull.Value) ? default : (short?)dataRow["D_Coche128"];
			result.D_Coche129 = (dataRow["D_Coche129"] == DBNull.Value) ? default : (short?)dataRow["D_Coche129"];
			result.D_Coche130 = (dataRow["D_Coche130"] == DBNull.Value) ? default : (short?)dataRow["D_Coche130"];
			result.D_Coche131 = (dataRow["D_Coche131"] == DBNull.Value) ? default : (short?)dataRow["D_Coche131"];
			// D_Coche132 is the last numbered column. A property missing from the DTO would stop
			// compilation, while a column missing from the table only fails at run time when a row
			// is read, so table changes show up here later than DTO changes.
			result.D_Coche132 = (dataRow["D_Coche132"] == DBNull.Value) ? default : (short?)dataRow["D_Coche132"];
			// D_Saisie, D_Confirme and D_Defaut follow the same nullable smallint pattern, so a
			// caller reading them sees null, not 0, when the database holds NULL.
			result.D_Saisie = (dataRow["D_Saisie"] == DBNull.Value) ? default : (short?)dataRow["D_Saisie"];
			result.D_Confirme = (dataRow["D_Confirme"] == DBNull.Value) ? default : (short?)dataRow["D_Confirme"];
			result.D_Defaut = (dataRow["D_Defaut"] == DBNull.Value) ? default : (short?)dataRow["D_Defaut"];
			// The D_Nombre columns are also read as short?, so they hold only smallint-range
			// values; a stored 300 arrives as 300, and nothing scales, validates or defaults it.
			result.D_Nombre01 = (dataRow["D_Nombre01"] == DBNull.Value) ? default : (short?)dataRow["D_Nombre01"];
			result.D_Nombre02 = (dataRow["D_Nombre02"] == DBNull.Value) ? default : (short?)dataRow["D_Nombre02"];
			result.D_Nombre03 = (dataRow["D_Nombre03"] == DBNull.Value) ? default : (short?)dataRow["D_Nombre03"];
			// Text columns use the opposite test (not equal to DBNull) but reach the same outcome:
			// DBNull becomes null and anything else is cast to string. No trimming is done, so
			// trailing spaces stored in the column reach the DTO, and a non-text column here would
			// make the cast throw InvalidCastException.
			result.D_LibelleSaisie = dataRow["D_LibelleSaisie"] != DBNull.Value ? (string)dataRow["D_LibelleSaisie"] : null;
			result.D_LibelleConfirme = dataRow["D_LibelleConfirme"] != DBNull.Value ? (string)dataRow["D_LibelleConfirme"] : null;
			result.D_LibelleValide = dataRow["D_LibelleValide"] != DBNull.Value ? (string)dataRow["D_LibelleValide"] : null;
			// cbIndice is treated as an ordinary column by this mapping: it is read in like the
			// others here and offered as a parameter further down, with no special handling as a
			// key or generated value.
			result.cbIndice = (dataRow["cbIndice"] == DBNull.Value) ? default : (short?)dataRow["cbIndice"];
			// Clearing the flag is the last step before returning, so the object is handed back
			// with IsInitializing false; an early return added inside the method would skip this
			// and leave the flag set on the returned DTO.
			result.IsInitializing = false;
			return result;
		}
		
		/// <summary>
		/// Builds one input parameter for one column of item, chosen by fieldName. The match is a
		/// C# string switch, which is ordinal and case-sensitive: D_Coche05 matches, but d_coche05
		/// or a name with surrounding spaces does not. Any unmatched name, null included, lands in
		/// default and yields null rather than throwing, so callers have to check for null before
		/// adding the result to a command. item is dereferenced only inside a matched case, so a
		/// null item with an unknown name returns null, while a null item with a known name throws
		/// NullReferenceException.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, Dto.P_ORGAACH item)
		{
			// Only ParameterName, SqlDbType and Value are set below, so Direction stays at its
			// default of Input and Size, Precision and Scale keep their defaults.
			SqlParameter param = new SqlParameter();
			// The name is built before the switch, so it is computed even for field names that end
			// in default and return null. It is @ followed by whatever TextHelper.RemoveDiacritics
			// returns for fieldName, whereas the switch compares the unaltered fieldName; SQL text
			// that uses the parameter has to refer to the transformed name.
			param.ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}";
			// Every case sets the type first and then the value, and ends with break so control
			// reaches the single return at the bottom; only the default case leaves early.
			switch (fieldName)
			{
				case @"D_Valide":
					param.SqlDbType = SqlDbType.SmallInt;
					// The HasValue test picks between the short value and DBNull.Value, and the
					// object cast on DBNull gives both branches a common type. DBNull.Value is
					// used because SqlClient treats a null Value as no value supplied rather than
					// as SQL NULL. Example: D_Valide 3 gives @D_Valide = 3 as SmallInt, and
					// D_Valide null gives @D_Valide = NULL.
					param.Value = item.D_Valide.HasValue ? item.D_Valide : (object)DBNull.Value;
					break;
				case @"D_Coche01":
					param.SqlDbType = SqlDbType.SmallInt;
					// A short? that has a value boxes to a plain short, which matches
					// SqlDbType.SmallInt exactly, so no conversion or range check is needed on the
					// way out; every short fits a smallint.
					param.Value = item.D_Coche01.HasValue ? item.D_Coche01 : (object)DBNull.Value;
					break;
				case @"D_Coche02":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche02.HasValue ? item.D_Coche02 : (object)DBNull.Value;
					break;
				case @"D_Coche03":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche03.HasValue ? item.D_Coche03 : (object)DBNull.Value;
					break;
				case @"D_Coche04":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche04.HasValue ? item.D_Coche04 : (object)DBNull.Value;
					break;
				case @"D_Coche05":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche05.HasValue ? item.D_Coche05 : (object)DBNull.Value;
					break;
				case @"D_Coche06":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche06.HasValue ? item.D_Coche06 : (object)DBNull.Value;
					break;
				case @"D_Coche07":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche07.HasValue ? item.D_Coche07 : (object)DBNull.Value;
					break;
				case @"D_Coche08":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche08.HasValue ? item.D_Coche08 : (object)DBNull.Value;
					break;
				case @"D_Coche09":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche09.HasValue ? item.D_Coche09 : (object)DBNull.Value;
					break;
				case @"D_Coche10":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche10.HasValue ? item.D_Coche10 : (object)DBNull.Value;
					break;
				case @"D_Coche11":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche11.HasValue ? item.D_Coche11 : (object)DBNull.Value;
					break;
				case @"D_Coche12":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche12.HasValue ? item.D_Coche12 : (object)DBNull.Value;
					break;
				case @"D_Coche13":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche13.HasValue ? item.D_Coche13 : (object)DBNull.Value;
					break;
				case @"D_Coche14":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche14.HasValue ? item.D_Coche14 : (object)DBNull.Value;
					break;
				case @"D_Coche15":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche15.HasValue ? item.D_Coche15 : (object)DBNull.Value;
					break;
				case @"D_Coche16":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche16.HasValue ? item.D_Coche16 : (object)DBNull.Value;
					break;
				case @"D_Coche17":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche17.HasValue ? item.D_Coche17 : (object)DBNull.Value;
					break;
				case @"D_Coche18":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche18.HasValue ? item.D_Coche18 : (object)DBNull.Value;
					break;
				case @"D_Coche19":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche19.HasValue ? item.D_Coche19 : (object)DBNull.Value;
					break;
				case @"D_Coche20":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche20.HasValue ? item.D_Coche20 : (object)DBNull.Value;
					break;
				case @"D_Coche21":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche21.HasValue ? item.D_Coche21 : (object)DBNull.Value;
					break;
				case @"D_Coche22":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche22.HasValue ? item.D_Coche22 : (object)DBNull.Value;
					break;
				case @"D_Coche23":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche23.HasValue ? item.D_Coche23 : (object)DBNull.Value;
					break;
				case @"D_Coche24":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche24.HasValue ? item.D_Coche24 : (object)DBNull.Value;
					break;
				case @"D_Coche25":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche25.HasValue ? item.D_Coche25 : (object)DBNull.Value;
					break;
				case @"D_Coche26":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche26.HasValue ? item.D_Coche26 : (object)DBNull.Value;
					break;
				case @"D_Coche27":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche27.HasValue ? item.D_Coche27 : (object)DBNull.Value;
					break;
				case @"D_Coche28":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche28.HasValue ? item.D_Coche28 : (object)DBNull.Value;
					break;
				case @"D_Coche29":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche29.HasValue ? item.D_Coche29 : (object)DBNull.Value;
					break;
				case @"D_Coche30":
					param.SqlDbType = SqlDbType.SmallInt;
					// Each call builds a fresh parameter from the property value at that moment;
					// the boxed short is a copy, so later changes to item are not reflected, and
					// the parameter has to be built again to pick them up.
					param.Value = item.D_Coche30.HasValue ? item.D_Coche30 : (object)DBNull.Value;
					break;
				case @"D_Coche31":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche31.HasValue ? item.D_Coche31 : (object)DBNull.Value;
					break;
				case @"D_Coche32":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche32.HasValue ? item.D_Coche32 : (object)DBNull.Value;
					break;
				case @"D_Coche33":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche33.HasValue ? item.D_Coche33 : (object)DBNull.Value;
					break;
				case @"D_Coche34":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche34.HasValue ? item.D_Coche34 : (object)DBNull.Value;
					break;
				case @"D_Coche35":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche35.HasValue ? item.D_Coche35 : (object)DBNull.Value;
					break;
				case @"D_Coche36":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche36.HasValue ? item.D_Coche36 : (object)DBNull.Value;
					break;
				case @"D_Coche37":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche37.HasValue ? item.D_Coche37 : (object)DBNull.Value;
					break;
				case @"D_Coche38":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche38.HasValue ? item.D_Coche38 : (object)DBNull.Value;
					break;
				case @"D_Coche39":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche39.HasValue ? item.D_Coche39 : (object)DBNull.Value;
					break;
				case @"D_Coche40":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche40.HasValue ? item.D_Coche40 : (object)DBNull.Value;
					break;
				case @"D_Coche41":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche41.HasValue ? item.D_Coche41 : (object)DBNull.Value;
					break;
				case @"D_Coche42":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche42.HasValue ? item.D_Coche42 : (object)DBNull.Value;
					break;
				case @"D_Coche43":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche43.HasValue ? item.D_Coche43 : (object)DBNull.Value;
					break;
				case @"D_Coche44":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche44.HasValue ? item.D_Coche44 : (object)DBNull.Value;
					break;
				case @"D_Coche45":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche45.HasValue ? item.D_Coche45 : (object)DBNull.Value;
					break;
				case @"D_Coche46":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche46.HasValue ? item.D_Coche46 : (object)DBNull.Value;
					break;
				case @"D_Coche47":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche47.HasValue ? item.D_Coche47 : (object)DBNull.Value;
					break;
				case @"D_Coche48":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche48.HasValue ? item.D_Coche48 : (object)DBNull.Value;
					break;
				case @"D_Coche49":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche49.HasValue ? item.D_Coche49 : (object)DBNull.Value;
					break;
				case @"D_Coche50":
					param.SqlDbType = SqlDbType.SmallInt;
					// Case labels are spelled exactly like the column names read in
					// GetObjectFromDataRow, so one string per column serves both directions;
					// renaming a column means changing it in both methods and in the DTO.
					param.Value = item.D_Coche50.HasValue ? item.D_Coche50 : (object)DBNull.Value;
					break;
				case @"D_Coche51":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche51.HasValue ? item.D_Coche51 : (object)DBNull.Value;
					break;
				case @"D_Coche52":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche52.HasValue ? item.D_Coche52 : (object)DBNull.Value;
					break;
				case @"D_Coche53":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche53.HasValue ? item.D_Coche53 : (object)DBNull.Value;
					break;
				case @"D_Coche54":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche54.HasValue ? item.D_Coche54 : (object)DBNull.Value;
					break;
				case @"D_Coche55":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche55.HasValue ? item.D_Coche55 : (object)DBNull.Value;
					break;
				case @"D_Coche56":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche56.HasValue ? item.D_Coche56 : (object)DBNull.Value;
					break;
				case @"D_Coche57":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche57.HasValue ? item.D_Coche57 : (object)DBNull.Value;
					break;
				case @"D_Coche58":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche58.HasValue ? item.D_Coche58 : (object)DBNull.Value;
					break;
				case @"D_Coche59":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche59.HasValue ? item.D_Coche59 : (object)DBNull.Value;
					break;
				case @"D_Coche60":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche60.HasValue ? item.D_Coche60 : (object)DBNull.Value;
					break;
				case @"D_Coche61":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche61.HasValue ? item.D_Coche61 : (object)DBNull.Value;
					break;
				case @"D_Coche62":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche62.HasValue ? item.D_Coche62 : (object)DBNull.Value;
					break;
				case @"D_Coche63":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche63.HasValue ? item.D_Coche63 : (object)DBNull.Value;
					break;
				case @"D_Coche64":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche64.HasValue ? item.D_Coche64 : (object)DBNull.Value;
					break;
				case @"D_Coche65":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche65.HasValue ? item.D_Coche65 : (object)DBNull.Value;
					break;
				case @"D_Coche66":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche66.HasValue ? item.D_Coche66 : (object)DBNull.Value;
					break;
				case @"D_Coche67":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche67.HasValue ? item.D_Coche67 : (object)DBNull.Value;
					break;
				case @"D_Coche68":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche68.HasValue ? item.D_Coche68 : (object)DBNull.Value;
					break;
				case @"D_Coche69":
					param.SqlDbType = SqlDbType.SmallInt;
					// Nothing here caches parameters: building the full set for the table takes
					// 143 calls, one per column name, and each returns a new SqlParameter object.
					param.Value = item.D_Coche69.HasValue ? item.D_Coche69 : (object)DBNull.Value;
					break;
				case @"D_Coche70":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche70.HasValue ? item.D_Coche70 : (object)DBNull.Value;
					break;
				case @"D_Coche71":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche71.HasValue ? item.D_Coche71 : (object)DBNull.Value;
					break;
				case @"D_Coche72":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche72.HasValue ? item.D_Coche72 : (object)DBNull.Value;
					break;
				case @"D_Coche73":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche73.HasValue ? item.D_Coche73 : (object)DBNull.Value;
					break;
				case @"D_Coche74":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche74.HasValue ? item.D_Coche74 : (object)DBNull.Value;
					break;
				case @"D_Coche75":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche75.HasValue ? item.D_Coche75 : (object)DBNull.Value;
					break;
				case @"D_Coche76":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche76.HasValue ? item.D_Coche76 : (object)DBNull.Value;
					break;
				case @"D_Coche77":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche77.HasValue ? item.D_Coche77 : (object)DBNull.Value;
					break;
				case @"D_Coche78":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche78.HasValue ? item.D_Coche78 : (object)DBNull.Value;
					break;
				case @"D_Coche79":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche79.HasValue ? item.D_Coche79 : (object)DBNull.Value;
					break;
				case @"D_Coche80":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche80.HasValue ? item.D_Coche80 : (object)DBNull.Value;
					break;
				case @"D_Coche81":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche81.HasValue ? item.D_Coche81 : (object)DBNull.Value;
					break;
				case @"D_Coche82":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche82.HasValue ? item.D_Coche82 : (object)DBNull.Value;
					break;
				case @"D_Coche83":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche83.HasValue ? item.D_Coche83 : (object)DBNull.Value;
					break;
				case @"D_Coche84":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche84.HasValue ? item.D_Coche84 : (object)DBNull.Value;
					break;
				case @"D_Coche85":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche85.HasValue ? item.D_Coche85 : (object)DBNull.Value;
					break;
				case @"D_Coche86":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche86.HasValue ? item.D_Coche86 : (object)DBNull.Value;
					break;
				case @"D_Coche87":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche87.HasValue ? item.D_Coche87 : (object)DBNull.Value;
					break;
				case @"D_Coche88":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche88.HasValue ? item.D_Coche88 : (object)DBNull.Value;
					break;
				case @"D_Coche89":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche89.HasValue ? item.D_Coche89 : (object)DBNull.Value;
					break;
				case @"D_Coche90":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche90.HasValue ? item.D_Coche90 : (object)DBNull.Value;
					break;
				case @"D_Coche91":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche91.HasValue ? item.D_Coche91 : (object)DBNull.Value;
					break;
				case @"D_Coche92":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche92.HasValue ? item.D_Coche92 : (object)DBNull.Value;
					break;
				case @"D_Coche93":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche93.HasValue ? item.D_Coche93 : (object)DBNull.Value;
					break;
				case @"D_Coche94":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche94.HasValue ? item.D_Coche94 : (object)DBNull.Value;
					break;
				case @"D_Coche95":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche95.HasValue ? item.D_Coche95 : (object)DBNull.Value;
					break;
				case @"D_Coche96":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche96.HasValue ? item.D_Coche96 : (object)DBNull.Value;
					break;
				case @"D_Coche97":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche97.HasValue ? item.D_Coche97 : (object)DBNull.Value;
					break;
				case @"D_Coche98":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche98.HasValue ? item.D_Coche98 : (object)DBNull.Value;
					break;
				case @"D_Coche99":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche99.HasValue ? item.D_Coche99 : (object)DBNull.Value;
					break;
				case @"D_Coche100":
					param.SqlDbType = SqlDbType.SmallInt;
					// Three-digit cases start here; like the reads, they use the unpadded form
					// D_Coche100, so a caller has to pass the name in that exact form.
					param.Value = item.D_Coche100.HasValue ? item.D_Coche100 : (object)DBNull.Value;
					break;
				case @"D_Coche101":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche101.HasValue ? item.D_Coche101 : (object)DBNull.Value;
					break;
				case @"D_Coche102":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche102.HasValue ? item.D_Coche102 : (object)DBNull.Value;
					break;
				case @"D_Coche103":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche103.HasValue ? item.D_Coche103 : (object)DBNull.Value;
					break;
				case @"D_Coche104":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche104.HasValue ? item.D_Coche104 : (object)DBNull.Value;
					break;
				case @"D_Coche105":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche105.HasValue ? item.D_Coche105 : (object)DBNull.Value;
					break;
				case @"D_Coche106":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche106.HasValue ? item.D_Coche106 : (object)DBNull.Value;
					break;
				case @"D_Coche107":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche107.HasValue ? item.D_Coche107 : (object)DBNull.Value;
					break;
				case @"D_Coche108":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche108.HasValue ? item.D_Coche108 : (object)DBNull.Value;
					break;
				case @"D_Coche109":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche109.HasValue ? item.D_Coche109 : (object)DBNull.Value;
					break;
				case @"D_Coche110":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche110.HasValue ? item.D_Coche110 : (object)DBNull.Value;
					break;
				case @"D_Coche111":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche111.HasValue ? item.D_Coche111 : (object)DBNull.Value;
					break;
				case @"D_Coche112":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche112.HasValue ? item.D_Coche112 : (object)DBNull.Value;
					break;
				case @"D_Coche113":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche113.HasValue ? item.D_Coche113 : (object)DBNull.Value;
					break;
				case @"D_Coche114":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche114.HasValue ? item.D_Coche114 : (object)DBNull.Value;
					break;
				case @"D_Coche115":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche115.HasValue ? item.D_Coche115 : (object)DBNull.Value;
					break;
				case @"D_Coche116":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche116.HasValue ? item.D_Coche116 : (object)DBNull.Value;
					break;
				case @"D_Coche117":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche117.HasValue ? item.D_Coche117 : (object)DBNull.Value;
					break;
				case @"D_Coche118":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche118.HasValue ? item.D_Coche118 : (object)DBNull.Value;
					break;
				case @"D_Coche119":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche119.HasValue ? item.D_Coche119 : (object)DBNull.Value;
					break;
				case @"D_Coche120":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche120.HasValue ? item.D_Coche120 : (object)DBNull.Value;
					break;
				case @"D_Coche121":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche121.HasValue ? item.D_Coche121 : (object)DBNull.Value;
					break;
				case @"D_Coche122":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche122.HasValue ? item.D_Coche122 : (object)DBNull.Value;
					break;
				case @"D_Coche123":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche123.HasValue ? item.D_Coche123 : (object)DBNull.Value;
					break;
				case @"D_Coche124":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche124.HasValue ? item.D_Coche124 : (object)DBNull.Value;
					break;
				case @"D_Coche125":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche125.HasValue ? item.D_Coche125 : (object)DBNull.Value;
					break;
				case @"D_Coche126":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche126.HasValue ? item.D_Coche126 : (object)DBNull.Value;
					break;
				case @"D_Coche127":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche127.HasValue ? item.D_Coche127 : (object)DBNull.Value;
					break;
				case @"D_Coche128":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche128.HasValue ? item.D_Coche128 : (object)DBNull.Value;
					break;
				case @"D_Coche129":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche129.HasValue ? item.D_Coche129 : (object)DBNull.Value;
					break;
				case @"D_Coche130":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche130.HasValue ? item.D_Coche130 : (object)DBNull.Value;
					break;
				case @"D_Coche131":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Coche131.HasValue ? item.D_Coche131 : (object)DBNull.Value;
					break;
				case @"D_Coche132":
					param.SqlDbType = SqlDbType.SmallInt;
					// Last numbered case. Asking for D_Coche133 or D_Coche00 falls through to
					// default and returns null, because only D_Coche01 through D_Coche132 have
					// cases.
					param.Value = item.D_Coche132.HasValue ? item.D_Coche132 : (object)DBNull.Value;
					break;
				case @"D_Saisie":
					param.SqlDbType = SqlDbType.SmallInt;
					// D_Saisie, D_Confirme and D_Defaut are sent as SmallInt like the numbered
					// columns. A DTO read from a row with NULL in one of them holds null, which
					// comes back here as DBNull, so a read followed by a write keeps the NULL.
					param.Value = item.D_Saisie.HasValue ? item.D_Saisie : (object)DBNull.Value;
					break;
				case @"D_Confirme":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Confirme.HasValue ? item.D_Confirme : (object)DBNull.Value;
					break;
				case @"D_Defaut":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Defaut.HasValue ? item.D_Defaut : (object)DBNull.Value;
					break;
				case @"D_Nombre01":
					param.SqlDbType = SqlDbType.SmallInt;
					// The D_Nombre columns are also sent as SmallInt; the property is already a
					// short?, so a value such as 300 passes through and the database receives 300.
					param.Value = item.D_Nombre01.HasValue ? item.D_Nombre01 : (object)DBNull.Value;
					break;
				case @"D_Nombre02":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Nombre02.HasValue ? item.D_Nombre02 : (object)DBNull.Value;
					break;
				case @"D_Nombre03":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.D_Nombre03.HasValue ? item.D_Nombre03 : (object)DBNull.Value;
					break;
				case @"D_LibelleSaisie":
					param.SqlDbType = SqlDbType.VarChar;
					// Text columns are typed VarChar, not NVarChar, so the value goes out as
					// non-Unicode text. Because string is a reference type, null-coalescing
					// replaces the HasValue test used for the numeric cases: null becomes
					// DBNull.Value, and any other string, including one holding only spaces, is
					// sent as is. No Size is set, so SqlClient takes the length from the value
					// itself.
					param.Value = (object)item.D_LibelleSaisie ?? DBNull.Value;
					break;
				case @"D_LibelleConfirme":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = (object)item.D_LibelleConfirme ?? DBNull.Value;
					break;
				case @"D_LibelleValide":
					param.SqlDbType = SqlDbType.VarChar;
					// D_LibelleValide is the last text case; the three D_Libelle columns are the
					// only ones here not sent as SmallInt.
					param.Value = (object)item.D_LibelleValide ?? DBNull.Value;
					break;
				case @"cbIndice":
					param.SqlDbType = SqlDbType.SmallInt;
					// cbIndice gets a parameter like any other column, and nothing here marks it
					// read-only, so whether it is ever written depends only on which field names
					// the caller asks for.
					param.Value = item.cbIndice.HasValue ? item.cbIndice : (object)DBNull.Value;
					break;
				default:
					// Reached for any name not listed above. The parameter created and named
					// earlier is discarded along with its name, and the caller receives null
					// instead of an exception.
					return null;
			}
			// Only a matched case reaches this return, so every parameter returned has both its
			// SqlDbType and its Value set.
			return param;
		}
	}
	#endregion
}
