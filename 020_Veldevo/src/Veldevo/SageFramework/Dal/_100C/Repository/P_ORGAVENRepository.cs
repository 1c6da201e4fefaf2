/*
 * Maps rows of the P_ORGAVEN table to and from Dal._100C.Dto.P_ORGAVEN objects for the generic
 * SageRepositoryV1 base, through three overrides: the table name, a row-to-object converter and a
 * per-field parameter builder. Reading turns a DataRow into a new DTO, copying each of 143 columns
 * by exact name with DBNull becoming null, while the DTO's IsInitializing flag is held true.
 * Writing works one field at a time: GetSqlParameter takes a column name and the DTO and returns a
 * typed SqlParameter, turning null back into DBNull.Value. Both methods cover the same columns in
 * the same order, so adding or renaming a column means changing both. The class declares no
 * fields; the context goes straight to the base constructor.
 */
namespace Veldevo.SageFramework.Dal._100C.Repository
{
	using Veldevo.SageFramework.Common.Extensions;
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Veldevo.SageFramework.Dal.Common;
	using Veldevo.SageFramework.Dal.Interface;
	
	/// <summary>
	/// Class representing repository for P_ORGAVEN table P_ORGAVEN
	/// </summary>
	internal class P_ORGAVENRepository : SageRepositoryV1<Dal._100C.Dto.P_ORGAVEN>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the P_ORGAVENRepository class.
		/// </summary>
		public P_ORGAVENRepository(ISageContext context) : base(context)
		{
		}
		#endregion

		#region Repository methods

		/// <summary>
		/// Returns a constant, so every call on every instance yields the same table name; nothing
		/// about the context passed to the constructor affects it.
		/// </summary>
		public override string GetTableName()
		{
			// The name comes back bare, with no schema prefix, brackets or quoting, so any text
			// built from it gets exactly these nine characters.
			return "P_ORGAVEN";
		}

		/// <summary>
		/// Builds a fully populated DTO from one DataRow by reading each column by name. The row
		/// must expose all 143 columns listed below under these exact names, because indexing a
		/// DataRow by a name the table lacks throws ArgumentException and the whole conversion
		/// stops. Integer columns must arrive boxed as Int16 and label columns as string, because
		/// each non-null value is unboxed or cast straight to that type. A row with any column
		/// missing or of another type therefore yields an exception, not a partly filled object.
		/// </summary>
		public override Dal._100C.Dto.P_ORGAVEN GetObjectFromDataRow(DataRow dataRow)
		{
			// A new object is made on every call, so two calls on the same row give two distinct
			// instances with equal values; nothing is cached or shared between rows.
			Dal._100C.Dto.P_ORGAVEN item = new Dal._100C.Dto.P_ORGAVEN();
			// The flag stays true while every property below is assigned and is cleared only after
			// the last one. If any column read throws, the method leaves by exception before the
			// flag is reset, and the half-built item is never returned to the caller.
			item.IsInitializing = true;
			// Every nullable column follows this pattern: a DBNull cell becomes null, and anything
			// else is unboxed. For example, a cell holding DBNull gives D_Valide == null, while a
			// cell holding a boxed Int16 of 1 gives D_Valide == 1. Unboxing needs the exact boxed
			// type, so an Int32 in this cell would throw InvalidCastException rather than narrow,
			// even for a small value like 1.
			item.D_Valide = dataRow["D_Valide"] == DBNull.Value ? (short?)null : (short)dataRow["D_Valide"];
			// This begins a run of 132 numbered columns, D_Coche01 to D_Coche132, each read with
			// the same DBNull-to-null rule and the same requirement that the stored value be a
			// boxed Int16.
			item.D_Coche01 = dataRow["D_Coche01"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche01"];
			item.D_Coche02 = dataRow["D_Coche02"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche02"];
			item.D_Coche03 = dataRow["D_Coche03"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche03"];
			item.D_Coche04 = dataRow["D_Coche04"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche04"];
			item.D_Coche05 = dataRow["D_Coche05"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche05"];
			item.D_Coche06 = dataRow["D_Coche06"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche06"];
			item.D_Coche07 = dataRow["D_Coche07"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche07"];
			item.D_Coche08 = dataRow["D_Coche08"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche08"];
			// The numbers 1 to 9 are written with a leading zero, so column 9 is read as
			// "D_Coche09"; a lookup spelled "D_Coche9" would not match this table's column name.
			item.D_Coche09 = dataRow["D_Coche09"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche09"];
			item.D_Coche10 = dataRow["D_Coche10"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche10"];
			item.D_Coche11 = dataRow["D_Coche11"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche11"];
			item.D_Coche12 = dataRow["D_Coche12"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche12"];
			item.D_Coche13 = dataRow["D_Coche13"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche13"];
			item.D_Coche14 = dataRow["D_Coche14"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche14"];
			item.D_Coche15 = dataRow["D_Coche15"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche15"];
			item.D_Coche16 = dataRow["D_Coche16"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche16"];
			item.D_Coche17 = dataRow["D_Coche17"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche17"];
			item.D_Coche18 = dataRow["D_Coche18"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche18"];
			item.D_Coche19 = dataRow["D_Coche19"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche19"];
			item.D_Coche20 = dataRow["D_Coche20"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche20"];
			item.D_Coche21 = dataRow["D_Coche21"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche21"];
			item.D_Coche22 = dataRow["D_Coche22"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche22"];
			item.D_Coche23 = dataRow["D_Coche23"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche23"];
			item.D_Coche24 = dataRow["D_Coche24"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche24"];
			item.D_Coche25 = dataRow["D_Coche25"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche25"];
			item.D_Coche26 = dataRow["D_Coche26"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche26"];
			item.D_Coche27 = dataRow["D_Coche27"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche27"];
			item.D_Coche28 = dataRow["D_Coche28"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche28"];
			item.D_Coche29 = dataRow["D_Coche29"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche29"];
			item.D_Coche30 = dataRow["D_Coche30"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche30"];
			item.D_Coche31 = dataRow["D_Coche31"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche31"];
			item.D_Coche32 = dataRow["D_Coche32"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche32"];
			item.D_Coche33 = dataRow["D_Coche33"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche33"];
			item.D_Coche34 = dataRow["D_Coche34"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche34"];
			item.D_Coche35 = dataRow["D_Coche35"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche35"];
			item.D_Coche36 = dataRow["D_Coche36"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche36"];
			item.D_Coche37 = dataRow["D_Coche37"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche37"];
			item.D_Coche38 = dataRow["D_Coche38"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche38"];
			item.D_Coche39 = dataRow["D_Coche39"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche39"];
			item.D_Coche40 = dataRow["D_Coche40"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche40"];
			item.D_Coche41 = dataRow["D_Coche41"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche41"];
			item.D_Coche42 = dataRow["D_Coche42"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche42"];
			item.D_Coche43 = dataRow["D_Coche43"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche43"];
			item.D_Coche44 = dataRow["D_Coche44"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche44"];
			item.D_Coche45 = dataRow["D_Coche45"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche45"];
			item.D_Coche46 = dataRow["D_Coche46"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche46"];
			item.D_Coche47 = dataRow["D_Coche47"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche47"];
			item.D_Coche48 = dataRow["D_Coche48"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche48"];
			item.D_Coche49 = dataRow["D_Coche49"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche49"];
			item.D_Coche50 = dataRow["D_Coche50"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche50"];
			item.D_Coche51 = dataRow["D_Coche51"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche51"];
			item.D_Coche52 = dataRow["D_Coche52"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche52"];
			item.D_Coche53 = dataRow["D_Coche53"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche53"];
			item.D_Coche54 = dataRow["D_Coche54"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche54"];
			item.D_Coche55 = dataRow["D_Coche55"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche55"];
			item.D_Coche56 = dataRow["D_Coche56"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche56"];
			item.D_Coche57 = dataRow["D_Coche57"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche57"];
			item.D_Coche58 = dataRow["D_Coche58"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche58"];
			item.D_Coche59 = dataRow["D_Coche59"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche59"];
			item.D_Coche60 = dataRow["D_Coche60"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche60"];
			item.D_Coche61 = dataRow["D_Coche61"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche61"];
			item.D_Coche62 = dataRow["D_Coche62"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche62"];
			item.D_Coche63 = dataRow["D_Coche63"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche63"];
			item.D_Coche64 = dataRow["D_Coche64"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche64"];
			item.D_Coche65 = dataRow["D_Coche65"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche65"];
			item.D_Coche66 = dataRow["D_Coche66"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche66"];
			item.D_Coche67 = dataRow["D_Coche67"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche67"];
			item.D_Coche68 = dataRow["D_Coche68"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche68"];
			item.D_Coche69 = dataRow["D_Coche69"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche69"];
			item.D_Coche70 = dataRow["D_Coche70"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche70"];
			item.D_Coche71 = dataRow["D_Coche71"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche71"];
			item.D_Coche72 = dataRow["D_Coche72"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche72"];
			item.D_Coche73 = dataRow["D_Coche73"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche73"];
			item.D_Coche74 = dataRow["D_Coche74"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche74"];
			item.D_Coche75 = dataRow["D_Coche75"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche75"];
			item.D_Coche76 = dataRow["D_Coche76"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche76"];
			item.D_Coche77 = dataRow["D_Coche77"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche77"];
			item.D_Coche78 = dataRow["D_Coche78"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche78"];
			item.D_Coche79 = dataRow["D_Coche79"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche79"];
			item.D_Coche80 = dataRow["D_Coche80"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche80"];
			item.D_Coche81 = dataRow["D_Coche81"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche81"];
			item.D_Coche82 = dataRow["D_Coche82"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche82"];
			item.D_Coche83 = dataRow["D_Coche83"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche83"];
			item.D_Coche84 = dataRow["D_Coche84"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche84"];
			item.D_Coche85 = dataRow["D_Coche85"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche85"];
			item.D_Coche86 = dataRow["D_Coche86"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche86"];
			item.D_Coche87 = dataRow["D_Coche87"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche87"];
			item.D_Coche88 = dataRow["D_Coche88"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche88"];
			item.D_Coche89 = dataRow["D_Coche89"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche89"];
			item.D_Coche90 = dataRow["D_Coche90"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche90"];
			item.D_Coche91 = dataRow["D_Coche91"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche91"];
			item.D_Coche92 = dataRow["D_Coche92"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche92"];
			item.D_Coche93 = dataRow["D_Coche93"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche93"];
			item.D_Coche94 = dataRow["D_Coche94"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche94"];
			item.D_Coche95 = dataRow["D_Coche95"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche95"];
			item.D_Coche96 = dataRow["D_Coche96"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche96"];
			item.D_Coche97 = dataRow["D_Coche97"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche97"];
			item.D_Coche98 = dataRow["D_Coche98"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche98"];
			// D_Coche99 is the last two-digit name; from here on the number is written without
			// padding.
			item.D_Coche99 = dataRow["D_Coche99"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche99"];
			// From 100 the suffix has three digits and no extra zero: index 7 maps to "D_Coche07",
			// index 99 to "D_Coche99", and index 100 to "D_Coche100". Code that builds these names
			// from a number must pad to two digits, not three; "D_Coche007" or "D_Coche0100" match
			// no column here.
			item.D_Coche100 = dataRow["D_Coche100"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche100"];
			item.D_Coche101 = dataRow["D_Coche101"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche101"];
			item.D_Coche102 = dataRow["D_Coche102"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche102"];
			item.D_Coche103 = dataRow["D_Coche103"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche103"];
			item.D_Coche104 = dataRow["D_Coche104"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche104"];
			item.D_Coche105 = dataRow["D_Coche105"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche105"];
			item.D_Coche106 = dataRow["D_Coche106"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche106"];
			item.D_Coche107 = dataRow["D_Coche107"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche107"];
			item.D_Coche108 = dataRow["D_Coche108"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche108"];
			item.D_Coche109 = dataRow["D_Coche109"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche109"];
			item.D_Coche110 = dataRow["D_Coche110"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche110"];
			item.D_Coche111 = dataRow["D_Coche111"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche111"];
			item.D_Coche112 = dataRow["D_Coche112"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche112"];
			item.D_Coche113 = dataRow["D_Coche113"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche113"];
			item.D_Coche114 = dataRow["D_Coche114"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche114"];
			item.D_Coche115 = dataRow["D_Coche115"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche115"];
			item.D_Coche116 = dataRow["D_Coche116"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche116"];
			item.D_Coche117 = dataRow["D_Coche117"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche117"];
			item.D_Coche118 = dataRow["D_Coche118"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche118"];
			item.D_Coche119 = dataRow["D_Coche119"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche119"];
			item.D_Coche120 = dataRow["D_Coche120"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche120"];
			item.D_Coche121 = dataRow["D_Coche121"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche121"];
			item.D_Coche122 = dataRow["D_Coche122"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche122"];
			item.D_Coche123 = dataRow["D_Coche123"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche123"];
			item.D_Coche124 = dataRow["D_Coche124"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche124"];
			item.D_Coche125 = dataRow["D_Coche125"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche125"];
			item.D_Coche126 = dataRow["D_Coche126"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche126"];
			item.D_Coche127 = dataRow["D_Coche127"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche127"];
			item.D_Coche128 = dataRow["D_Coche128"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche128"];
			item.D_Coche129 = dataRow["D_Coche129"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche129"];
			item.D_Coche130 = dataRow["D_Coche130"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche130"];
			item.D_Coche131 = dataRow["D_Coche131"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche131"];
			// D_Coche132 closes the numbered run, so 132 such properties are filled in total. The
			// switch in GetSqlParameter has a case for each of these same names.
			item.D_Coche132 = dataRow["D_Coche132"] == DBNull.Value ? (short?)null : (short)dataRow["D_Coche132"];
			// The three columns from here down to D_Defaut are also nullable Int16 values and
			// follow the same DBNull-to-null rule as the run above.
			item.D_Saisie = dataRow["D_Saisie"] == DBNull.Value ? (short?)null : (short)dataRow["D_Saisie"];
			item.D_Confirme = dataRow["D_Confirme"] == DBNull.Value ? (short?)null : (short)dataRow["D_Confirme"];
			item.D_Defaut = dataRow["D_Defaut"] == DBNull.Value ? (short?)null : (short)dataRow["D_Defaut"];
			// The three D_Nombre columns use the same two-digit suffix as the D_Coche run
			// ("D_Nombre01", not "D_Nombre1") and are also read as nullable Int16.
			item.D_Nombre01 = dataRow["D_Nombre01"] == DBNull.Value ? (short?)null : (short)dataRow["D_Nombre01"];
			item.D_Nombre02 = dataRow["D_Nombre02"] == DBNull.Value ? (short?)null : (short)dataRow["D_Nombre02"];
			item.D_Nombre03 = dataRow["D_Nombre03"] == DBNull.Value ? (short?)null : (short)dataRow["D_Nombre03"];
			// Label columns are read as text. The DBNull test has to come first, because casting
			// DBNull.Value to string throws InvalidCastException rather than giving null. An empty
			// string in the cell is kept as an empty string, not turned into null.
			item.D_LibelleSaisie = dataRow["D_LibelleSaisie"] == DBNull.Value ? null : (string)dataRow["D_LibelleSaisie"];
			item.D_LibelleConfirme = dataRow["D_LibelleConfirme"] == DBNull.Value ? null : (string)dataRow["D_LibelleConfirme"];
			// D_LibelleValide is the last of the three label columns; like the other two, any
			// non-string value stored here would make the cast throw.
			item.D_LibelleValide = dataRow["D_LibelleValide"] == DBNull.Value ? null : (string)dataRow["D_LibelleValide"];
			// cbIndice is read like the other short columns, so a DBNull cell gives null and a
			// boxed Int16 is unboxed as it stands. It is the 143rd and last column read, matching
			// the last case in the switch of GetSqlParameter.
			item.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (short?)null : (short)dataRow["cbIndice"];
			// The flag is cleared only here, after all 143 properties are set. Anything the DTO
			// does differently while the flag is true applies to every assignment above and to
			// none made after this method returns.
			item.IsInitializing = false;
			// The returned object is fresh and holds no reference to the DataRow, so later changes
			// to the row do not reach it.
			return item;
		}

		/// <summary>
		/// Builds one parameter for the column named by fieldName, taking its value from the
		/// matching property of item. Each call yields a new SqlParameter, so building parameters
		/// for several columns takes one call per column. A null return means the name matched no
		/// case; the item is never read in that case, so an unknown name is reported even when item
		/// is null. For a known name, item must not be null, since each case reads a property from
		/// it.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, Dal._100C.Dto.P_ORGAVEN item)
		{
			// The parameter is created before the name is checked, so for an unknown name it is
			// built and then dropped when the default case returns null.
			SqlParameter parameter = new SqlParameter();
			// The parameter name is "@" followed by the result of the RemoveDiacritics extension
			// on fieldName. The switch below tests the raw fieldName, not this result, so the
			// parameter name and the case that fills it come from the same input in two different
			// forms.
			parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

			// C# matches strings in a switch exactly and case-sensitively. "D_Coche01" reaches its
			// case, but "d_coche01", "D_Coche1" or " D_Coche01" fall through to default and give
			// null.
			switch (fieldName)
			{
				// Each case has three steps: fix the SQL type, send DBNull.Value when the property
				// has no value, otherwise send the value itself.
				case "D_Valide":
					// The SQL type is set before the value, so a DBNull.Value still goes out as a
					// SmallInt parameter instead of depending on type inference from the value.
					parameter.SqlDbType = SqlDbType.SmallInt;
					// ADO.NET reads a parameter whose Value is null as one that was never
					// supplied, so a missing value is turned into DBNull.Value to send SQL NULL.
					// When the property has a value, assigning the nullable short boxes the
					// underlying short; for example, D_Valide == 1 gives a boxed Int16 of 1.
					if (!item.D_Valide.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Valide;
					// Each matched case breaks to the shared return at the end of the method, so
					// the parameter is returned only after its type and value are both set.
					break;
				// This begins 132 cases, one per D_Coche column from 01 to 132, each setting
				// SmallInt with the same null-to-DBNull rule. They are the same names, in the same
				// order, as the properties filled by GetObjectFromDataRow.
				case "D_Coche01":
					parameter.SqlDbType = SqlDbType.SmallInt;
					// The HasValue test is on the nullable property itself, so a stored 0 counts
					// as a value and is sent as 0, not as NULL.
					if (!item.D_Coche01.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche01;
					break;
				case "D_Coche02":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche02.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche02;
					break;
				case "D_Coche03":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche03.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche03;
					break;
				case "D_Coche04":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche04.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche04;
					break;
				case "D_Coche05":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche05.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche05;
					break;
				case "D_Coche06":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche06.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche06;
					break;
				case "D_Coche07":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche07.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche07;
					break;
				case "D_Coche08":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche08.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche08;
					break;
				case "D_Coche09":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche09.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche09;
					break;
				// Two-digit names continue up to D_Coche99; case labels must use the zero-padded
				// form, so "D_Coche10" matches here and "D_Coche010" matches nothing.
				case "D_Coche10":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche10.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche10;
					break;
				case "D_Coche11":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche11.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche11;
					break;
				case "D_Coche12":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche12.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche12;
					break;
				case "D_Coche13":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche13.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche13;
					break;
				case "D_Coche14":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche14.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche14;
					break;
				case "D_Coche15":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche15.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche15;
					break;
				case "D_Coche16":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche16.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche16;
					break;
				case "D_Coche17":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche17.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche17;
					break;
				case "D_Coche18":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche18.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche18;
					break;
				case "D_Coche19":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche19.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche19;
					break;
				case "D_Coche20":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche20.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche20;
					break;
				case "D_Coche21":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche21.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche21;
					break;
				case "D_Coche22":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche22.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche22;
					break;
				case "D_Coche23":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche23.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche23;
					break;
				case "D_Coche24":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche24.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche24;
					break;
				case "D_Coche25":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche25.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche25;
					break;
				case "D_Coche26":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche26.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche26;
					break;
				case "D_Coche27":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche27.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche27;
					break;
				case "D_Coche28":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche28.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche28;
					break;
				case "D_Coche29":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche29.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche29;
					break;
				case "D_Coche30":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche30.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche30;
					break;
				case "D_Coche31":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche31.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche31;
					break;
				case "D_Coche32":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche32.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche32;
					break;
				case "D_Coche33":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche33.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche33;
					break;
				case "D_Coche34":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche34.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche34;
					break;
				case "D_Coche35":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche35.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche35;
					break;
				case "D_Coche36":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche36.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche36;
					break;
				case "D_Coche37":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche37.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche37;
					break;
				case "D_Coche38":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche38.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche38;
					break;
				case "D_Coche39":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche39.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche39;
					break;
				case "D_Coche40":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche40.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche40;
					break;
				case "D_Coche41":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche41.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche41;
					break;
				case "D_Coche42":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche42.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche42;
					break;
				case "D_Coche43":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche43.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche43;
					break;
				case "D_Coche44":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche44.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche44;
					break;
				case "D_Coche45":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche45.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche45;
					break;
				case "D_Coche46":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche46.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche46;
					break;
				case "D_Coche47":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche47.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche47;
					break;
				case "D_Coche48":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche48.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche48;
					break;
				case "D_Coche49":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche49.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche49;
					break;
				case "D_Coche50":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche50.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche50;
					break;
				case "D_Coche51":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche51.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche51;
					break;
				case "D_Coche52":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche52.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche52;
					break;
				case "D_Coche53":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche53.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche53;
					break;
				case "D_Coche54":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche54.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche54;
					break;
				case "D_Coche55":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche55.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche55;
					break;
				case "D_Coche56":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche56.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche56;
					break;
				case "D_Coche57":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche57.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche57;
					break;
				case "D_Coche58":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche58.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche58;
					break;
				case "D_Coche59":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche59.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche59;
					break;
				case "D_Coche60":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche60.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche60;
					break;
				case "D_Coche61":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche61.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche61;
					break;
				case "D_Coche62":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche62.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche62;
					break;
				case "D_Coche63":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche63.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche63;
					break;
				case "D_Coche64":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche64.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche64;
					break;
				case "D_Coche65":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche65.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche65;
					break;
				case "D_Coche66":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche66.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche66;
					break;
				case "D_Coche67":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche67.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche67;
					break;
				case "D_Coche68":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche68.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche68;
					break;
				case "D_Coche69":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche69.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche69;
					break;
				case "D_Coche70":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche70.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche70;
					break;
				case "D_Coche71":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche71.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche71;
					break;
				case "D_Coche72":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche72.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche72;
					break;
				case "D_Coche73":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche73.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche73;
					break;
				case "D_Coche74":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche74.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche74;
					break;
				case "D_Coche75":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche75.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche75;
					break;
				case "D_Coche76":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche76.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche76;
					break;
				case "D_Coche77":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche77.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche77;
					break;
				case "D_Coche78":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche78.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche78;
					break;
				case "D_Coche79":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche79.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche79;
					break;
				case "D_Coche80":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche80.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche80;
					break;
				case "D_Coche81":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche81.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche81;
					break;
				case "D_Coche82":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche82.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche82;
					break;
				case "D_Coche83":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche83.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche83;
					break;
				case "D_Coche84":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche84.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche84;
					break;
				case "D_Coche85":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche85.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche85;
					break;
				case "D_Coche86":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche86.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche86;
					break;
				case "D_Coche87":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche87.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche87;
					break;
				case "D_Coche88":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche88.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche88;
					break;
				case "D_Coche89":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche89.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche89;
					break;
				case "D_Coche90":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche90.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche90;
					break;
				case "D_Coche91":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche91.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche91;
					break;
				case "D_Coche92":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche92.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche92;
					break;
				case "D_Coche93":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche93.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche93;
					break;
				case "D_Coche94":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche94.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche94;
					break;
				case "D_Coche95":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche95.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche95;
					break;
				case "D_Coche96":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche96.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche96;
					break;
				case "D_Coche97":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche97.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche97;
					break;
				case "D_Coche98":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche98.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche98;
					break;
				case "D_Coche99":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche99.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche99;
					break;
				// The first three-digit case; as in the reader, the names from here have no
				// leading zero, so "D_Coche100" matches and "D_Coche0100" falls to default.
				case "D_Coche100":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche100.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche100;
					break;
				case "D_Coche101":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche101.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche101;
					break;
				case "D_Coche102":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche102.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche102;
					break;
				case "D_Coche103":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche103.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche103;
					break;
				case "D_Coche104":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche104.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche104;
					break;
				case "D_Coche105":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche105.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche105;
					break;
				case "D_Coche106":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche106.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche106;
					break;
				case "D_Coche107":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche107.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche107;
					break;
				case "D_Coche108":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche108.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche108;
					break;
				case "D_Coche109":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche109.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche109;
					break;
				case "D_Coche110":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche110.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche110;
					break;
				case "D_Coche111":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche111.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche111;
					break;
				case "D_Coche112":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche112.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche112;
					break;
				case "D_Coche113":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche113.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche113;
					break;
				case "D_Coche114":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche114.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche114;
					break;
				case "D_Coche115":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche115.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche115;
					break;
				case "D_Coche116":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche116.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche116;
					break;
				case "D_Coche117":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche117.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche117;
					break;
				case "D_Coche118":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche118.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche118;
					break;
				case "D_Coche119":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche119.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche119;
					break;
				case "D_Coche120":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche120.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche120;
					break;
				case "D_Coche121":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche121.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche121;
					break;
				case "D_Coche122":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche122.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche122;
					break;
				case "D_Coche123":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche123.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche123;
					break;
				case "D_Coche124":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche124.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche124;
					break;
				case "D_Coche125":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche125.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche125;
					break;
				case "D_Coche126":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche126.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche126;
					break;
				case "D_Coche127":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche127.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche127;
					break;
				case "D_Coche128":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche128.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche128;
					break;
				case "D_Coche129":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche129.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche129;
					break;
				case "D_Coche130":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche130.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche130;
					break;
				case "D_Coche131":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche131.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche131;
					break;
				// D_Coche132 is the last numbered case. Any higher number, such as "D_Coche133",
				// has no case and returns null.
				case "D_Coche132":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche132.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Coche132;
					break;
				// D_Saisie, D_Confirme and D_Defaut each get a SmallInt parameter with the same
				// null handling as the D_Coche cases.
				case "D_Saisie":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Saisie.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Saisie;
					break;
				case "D_Confirme":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Confirme.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Confirme;
					break;
				// D_Defaut is handled exactly like the two cases above it; a null property sends
				// SQL NULL, and any stored short, 0 included, is sent as it stands.
				case "D_Defaut":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Defaut.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Defaut;
					break;
				// The three D_Nombre cases use the zero-padded names "D_Nombre01" to "D_Nombre03"
				// and send SmallInt values, with null mapped to DBNull.Value.
				case "D_Nombre01":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre01.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Nombre01;
					break;
				case "D_Nombre02":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre02.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Nombre02;
					break;
				case "D_Nombre03":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre03.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_Nombre03;
					break;
				// The label cases send VarChar, the non-Unicode text type, instead of SmallInt. No
				// Size is set here, so the parameter's length is left to what SqlClient works out
				// from the value.
				case "D_LibelleSaisie":
					parameter.SqlDbType = SqlDbType.VarChar;
					// Strings are tested against null instead of HasValue. Only null becomes
					// DBNull.Value, so an empty string is sent as an empty string, not as SQL
					// NULL.
					if (item.D_LibelleSaisie == null ) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_LibelleSaisie;
					break;
				// D_LibelleConfirme follows the same VarChar and null rule as D_LibelleSaisie
				// above.
				case "D_LibelleConfirme":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleConfirme == null ) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_LibelleConfirme;
					break;
				// D_LibelleValide is the last text case; after it the switch returns to SmallInt
				// for cbIndice.
				case "D_LibelleValide":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleValide == null ) parameter.Value = DBNull.Value;
					else parameter.Value = item.D_LibelleValide;
					break;
				// cbIndice is the lower-case name read last by GetObjectFromDataRow. Because the
				// match is exact, "CbIndice" or "CBINDICE" do not reach this case.
				case "cbIndice":
					parameter.SqlDbType = SqlDbType.SmallInt;
					// A null cbIndice goes out as SQL NULL, matching the reader, which turns a
					// DBNull cell back into null, so a null survives a write and a read unchanged.
					if (!item.cbIndice.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbIndice;
					break;

				// Any name not listed above ends here, and the method returns null instead of
				// throwing. The parameter created at the top is discarded, and item is never read
				// on this path.
				default:
					// Returning from inside the switch skips the shared return below, so an
					// unmatched name never yields a half-configured parameter.
					return null;
			}
			// This is reached only through a matched case's break, so the parameter returned
			// always has its name, its SqlDbType and a non-null Value (the property's value or
			// DBNull.Value).
			return parameter;
		}
		#endregion
	}
}
