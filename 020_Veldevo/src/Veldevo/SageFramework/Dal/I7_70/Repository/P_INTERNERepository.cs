/*
 * Maps rows of the P_INTERNE table to and from the P_INTERNE DTO for the generic SageRepositoryV1
 * base class. GetTableName supplies the table name, GetObjectFromDataRow turns one DataRow into a
 * DTO, and GetSqlParameter turns one named DTO field into a typed SqlParameter. Both mapping
 * methods cover the same 140 columns: D_Intitule, D_MvtStock, D_Valide, D_Coche01 to D_Coche129,
 * D_Saisie, D_Confirme, D_Defaut, DE_No, the three D_Libelle columns and cbIndice. Reading turns
 * DBNull into null, and writing turns null back into DBNull.Value, so a missing value comes back
 * as SQL NULL. A new column needs a line in the reader, a case in the switch and a property on
 * P_INTERNE, or the two directions stop matching.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	/// No access modifier is given, so the class is internal and only code in the same assembly can
	/// create it. It keeps no fields of its own: each override works only from its arguments, and
	/// the context goes straight to the base constructor.
	/// </summary>
	class P_INTERNERepository : SageRepositoryV1<P_INTERNE>
	{
		/// <summary>
		/// Forwards the context unchanged. This constructor does nothing else with it, not even a
		/// null check.
		/// </summary>
		public P_INTERNERepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// Returns the same string literal on every call. It matches the DTO type name used as the
		/// base class's type argument.
		/// </summary>
		public override string GetTableName()
		{
			return "P_INTERNE";
		}

		/// <summary>
		/// Builds one DTO from one row by reading each of the 140 columns by name. Every column
		/// follows one pattern: DBNull.Value becomes null, and anything else is cast straight to
		/// the property's type. The cast is an unboxing conversion, so it succeeds only when the
		/// row holds exactly that runtime type. A boxed Int16 casts to Int16? without trouble, but
		/// the same number boxed as an Int32 throws InvalidCastException. A column name missing
		/// from the row's table makes the DataRow indexer throw ArgumentException.
		/// </summary>
		public override P_INTERNE GetObjectFromDataRow(DataRow dataRow)
		{
			// A new DTO is created on every call. Nothing is cached or reused between rows.
			var ret = new P_INTERNE();
			// The flag is raised before the first property is assigned and stays raised until
			// every column has been copied, so all 140 assignments run while it is true.
			ret.IsInitializing = true;
			// D_Intitule is read as text. DBNull gives null, and a non-null value must be a string
			// or the cast throws. An empty string stays empty and is not turned into null.
			ret.D_Intitule = dataRow["D_Intitule"] != DBNull.Value ? (string)dataRow["D_Intitule"] : null;
			// From here the numeric columns are unboxed to Int16?. Example: a stored 1 arrives as
			// a boxed Int16, unboxes to 1 and is assigned, while a SQL NULL arrives as
			// DBNull.Value and gives null, not 0.
			ret.D_MvtStock = dataRow["D_MvtStock"] != DBNull.Value ? (Int16?)dataRow["D_MvtStock"] : null;
			// Only DBNull yields null, so a stored 0 is kept as 0 and callers can tell zero apart
			// from a missing value.
			ret.D_Valide = dataRow["D_Valide"] != DBNull.Value ? (Int16?)dataRow["D_Valide"] : null;
			// The numbered check columns start here. D_Coche01 to D_Coche09 carry a leading zero,
			// while later names have none, so D_Coche100 to D_Coche129 use three digits. A name
			// spelled differently from the table's column names throws ArgumentException at this
			// lookup.
			ret.D_Coche01 = dataRow["D_Coche01"] != DBNull.Value ? (Int16?)dataRow["D_Coche01"] : null;
			ret.D_Coche02 = dataRow["D_Coche02"] != DBNull.Value ? (Int16?)dataRow["D_Coche02"] : null;
			ret.D_Coche03 = dataRow["D_Coche03"] != DBNull.Value ? (Int16?)dataRow["D_Coche03"] : null;
			ret.D_Coche04 = dataRow["D_Coche04"] != DBNull.Value ? (Int16?)dataRow["D_Coche04"] : null;
			ret.D_Coche05 = dataRow["D_Coche05"] != DBNull.Value ? (Int16?)dataRow["D_Coche05"] : null;
			ret.D_Coche06 = dataRow["D_Coche06"] != DBNull.Value ? (Int16?)dataRow["D_Coche06"] : null;
			ret.D_Coche07 = dataRow["D_Coche07"] != DBNull.Value ? (Int16?)dataRow["D_Coche07"] : null;
			ret.D_Coche08 = dataRow["D_Coche08"] != DBNull.Value ? (Int16?)dataRow["D_Coche08"] : null;
			ret.D_Coche09 = dataRow["D_Coche09"] != DBNull.Value ? (Int16?)dataRow["D_Coche09"] : null;
			// D_Coche10 is the first two-digit name without padding. Any rename here must keep the
			// spelling the table uses.
			ret.D_Coche10 = dataRow["D_Coche10"] != DBNull.Value ? (Int16?)dataRow["D_Coche10"] : null;
			ret.D_Coche11 = dataRow["D_Coche11"] != DBNull.Value ? (Int16?)dataRow["D_Coche11"] : null;
			ret.D_Coche12 = dataRow["D_Coche12"] != DBNull.Value ? (Int16?)dataRow["D_Coche12"] : null;
			ret.D_Coche13 = dataRow["D_Coche13"] != DBNull.Value ? (Int16?)dataRow["D_Coche13"] : null;
			ret.D_Coche14 = dataRow["D_Coche14"] != DBNull.Value ? (Int16?)dataRow["D_Coche14"] : null;
			ret.D_Coche15 = dataRow["D_Coche15"] != DBNull.Value ? (Int16?)dataRow["D_Coche15"] : null;
			ret.D_Coche16 = dataRow["D_Coche16"] != DBNull.Value ? (Int16?)dataRow["D_Coche16"] : null;
			ret.D_Coche17 = dataRow["D_Coche17"] != DBNull.Value ? (Int16?)dataRow["D_Coche17"] : null;
			ret.D_Coche18 = dataRow["D_Coche18"] != DBNull.Value ? (Int16?)dataRow["D_Coche18"] : null;
			ret.D_Coche19 = dataRow["D_Coche19"] != DBNull.Value ? (Int16?)dataRow["D_Coche19"] : null;
			ret.D_Coche20 = dataRow["D_Coche20"] != DBNull.Value ? (Int16?)dataRow["D_Coche20"] : null;
			ret.D_Coche21 = dataRow["D_Coche21"] != DBNull.Value ? (Int16?)dataRow["D_Coche21"] : null;
			ret.D_Coche22 = dataRow["D_Coche22"] != DBNull.Value ? (Int16?)dataRow["D_Coche22"] : null;
			ret.D_Coche23 = dataRow["D_Coche23"] != DBNull.Value ? (Int16?)dataRow["D_Coche23"] : null;
			ret.D_Coche24 = dataRow["D_Coche24"] != DBNull.Value ? (Int16?)dataRow["D_Coche24"] : null;
			ret.D_Coche25 = dataRow["D_Coche25"] != DBNull.Value ? (Int16?)dataRow["D_Coche25"] : null;
			ret.D_Coche26 = dataRow["D_Coche26"] != DBNull.Value ? (Int16?)dataRow["D_Coche26"] : null;
			ret.D_Coche27 = dataRow["D_Coche27"] != DBNull.Value ? (Int16?)dataRow["D_Coche27"] : null;
			ret.D_Coche28 = dataRow["D_Coche28"] != DBNull.Value ? (Int16?)dataRow["D_Coche28"] : null;
			ret.D_Coche29 = dataRow["D_Coche29"] != DBNull.Value ? (Int16?)dataRow["D_Coche29"] : null;
			ret.D_Coche30 = dataRow["D_Coche30"] != DBNull.Value ? (Int16?)dataRow["D_Coche30"] : null;
			ret.D_Coche31 = dataRow["D_Coche31"] != DBNull.Value ? (Int16?)dataRow["D_Coche31"] : null;
			ret.D_Coche32 = dataRow["D_Coche32"] != DBNull.Value ? (Int16?)dataRow["D_Coche32"] : null;
			ret.D_Coche33 = dataRow["D_Coche33"] != DBNull.Value ? (Int16?)dataRow["D_Coche33"] : null;
			ret.D_Coche34 = dataRow["D_Coche34"] != DBNull.Value ? (Int16?)dataRow["D_Coche34"] : null;
			ret.D_Coche35 = dataRow["D_Coche35"] != DBNull.Value ? (Int16?)dataRow["D_Coche35"] : null;
			ret.D_Coche36 = dataRow["D_Coche36"] != DBNull.Value ? (Int16?)dataRow["D_Coche36"] : null;
			ret.D_Coche37 = dataRow["D_Coche37"] != DBNull.Value ? (Int16?)dataRow["D_Coche37"] : null;
			ret.D_Coche38 = dataRow["D_Coche38"] != DBNull.Value ? (Int16?)dataRow["D_Coche38"] : null;
			ret.D_Coche39 = dataRow["D_Coche39"] != DBNull.Value ? (Int16?)dataRow["D_Coche39"] : null;
			ret.D_Coche40 = dataRow["D_Coche40"] != DBNull.Value ? (Int16?)dataRow["D_Coche40"] : null;
			ret.D_Coche41 = dataRow["D_Coche41"] != DBNull.Value ? (Int16?)dataRow["D_Coche41"] : null;
			ret.D_Coche42 = dataRow["D_Coche42"] != DBNull.Value ? (Int16?)dataRow["D_Coche42"] : null;
			ret.D_Coche43 = dataRow["D_Coche43"] != DBNull.Value ? (Int16?)dataRow["D_Coche43"] : null;
			ret.D_Coche44 = dataRow["D_Coche44"] != DBNull.Value ? (Int16?)dataRow["D_Coche44"] : null;
			ret.D_Coche45 = dataRow["D_Coche45"] != DBNull.Value ? (Int16?)dataRow["D_Coche45"] : null;
			ret.D_Coche46 = dataRow["D_Coche46"] != DBNull.Value ? (Int16?)dataRow["D_Coche46"] : null;
			ret.D_Coche47 = dataRow["D_Coche47"] != DBNull.Value ? (Int16?)dataRow["D_Coche47"] : null;
			ret.D_Coche48 = dataRow["D_Coche48"] != DBNull.Value ? (Int16?)dataRow["D_Coche48"] : null;
			ret.D_Coche49 = dataRow["D_Coche49"] != DBNull.Value ? (Int16?)dataRow["D_Coche49"] : null;
			ret.D_Coche50 = dataRow["D_Coche50"] != DBNull.Value ? (Int16?)dataRow["D_Coche50"] : null;
			ret.D_Coche51 = dataRow["D_Coche51"] != DBNull.Value ? (Int16?)dataRow["D_Coche51"] : null;
			ret.D_Coche52 = dataRow["D_Coche52"] != DBNull.Value ? (Int16?)dataRow["D_Coche52"] : null;
			ret.D_Coche53 = dataRow["D_Coche53"] != DBNull.Value ? (Int16?)dataRow["D_Coche53"] : null;
			ret.D_Coche54 = dataRow["D_Coche54"] != DBNull.Value ? (Int16?)dataRow["D_Coche54"] : null;
			ret.D_Coche55 = dataRow["D_Coche55"] != DBNull.Value ? (Int16?)dataRow["D_Coche55"] : null;
			ret.D_Coche56 = dataRow["D_Coche56"] != DBNull.Value ? (Int16?)dataRow["D_Coche56"] : null;
			ret.D_Coche57 = dataRow["D_Coche57"] != DBNull.Value ? (Int16?)dataRow["D_Coche57"] : null;
			ret.D_Coche58 = dataRow["D_Coche58"] != DBNull.Value ? (Int16?)dataRow["D_Coche58"] : null;
			ret.D_Coche59 = dataRow["D_Coche59"] != DBNull.Value ? (Int16?)dataRow["D_Coche59"] : null;
			ret.D_Coche60 = dataRow["D_Coche60"] != DBNull.Value ? (Int16?)dataRow["D_Coche60"] : null;
			ret.D_Coche61 = dataRow["D_Coche61"] != DBNull.Value ? (Int16?)dataRow["D_Coche61"] : null;
			ret.D_Coche62 = dataRow["D_Coche62"] != DBNull.Value ? (Int16?)dataRow["D_Coche62"] : null;
			ret.D_Coche63 = dataRow["D_Coche63"] != DBNull.Value ? (Int16?)dataRow["D_Coche63"] : null;
			ret.D_Coche64 = dataRow["D_Coche64"] != DBNull.Value ? (Int16?)dataRow["D_Coche64"] : null;
			ret.D_Coche65 = dataRow["D_Coche65"] != DBNull.Value ? (Int16?)dataRow["D_Coche65"] : null;
			ret.D_Coche66 = dataRow["D_Coche66"] != DBNull.Value ? (Int16?)dataRow["D_Coche66"] : null;
			ret.D_Coche67 = dataRow["D_Coche67"] != DBNull.Value ? (Int16?)dataRow["D_Coche67"] : null;
			ret.D_Coche68 = dataRow["D_Coche68"] != DBNull.Value ? (Int16?)dataRow["D_Coche68"] : null;
			ret.D_Coche69 = dataRow["D_Coche69"] != DBNull.Value ? (Int16?)dataRow["D_Coche69"] : null;
			ret.D_Coche70 = dataRow["D_Coche70"] != DBNull.Value ? (Int16?)dataRow["D_Coche70"] : null;
			ret.D_Coche71 = dataRow["D_Coche71"] != DBNull.Value ? (Int16?)dataRow["D_Coche71"] : null;
			// Each column is looked up twice, once for the DBNull test and once for the cast, so
			// every property costs two name lookups on the row.
			ret.D_Coche72 = dataRow["D_Coche72"] != DBNull.Value ? (Int16?)dataRow["D_Coche72"] : null;
			ret.D_Coche73 = dataRow["D_Coche73"] != DBNull.Value ? (Int16?)dataRow["D_Coche73"] : null;
			ret.D_Coche74 = dataRow["D_Coche74"] != DBNull.Value ? (Int16?)dataRow["D_Coche74"] : null;
			ret.D_Coche75 = dataRow["D_Coche75"] != DBNull.Value ? (Int16?)dataRow["D_Coche75"] : null;
			ret.D_Coche76 = dataRow["D_Coche76"] != DBNull.Value ? (Int16?)dataRow["D_Coche76"] : null;
			ret.D_Coche77 = dataRow["D_Coche77"] != DBNull.Value ? (Int16?)dataRow["D_Coche77"] : null;
			ret.D_Coche78 = dataRow["D_Coche78"] != DBNull.Value ? (Int16?)dataRow["D_Coche78"] : null;
			ret.D_Coche79 = dataRow["D_Coche79"] != DBNull.Value ? (Int16?)dataRow["D_Coche79"] : null;
			ret.D_Coche80 = dataRow["D_Coche80"] != DBNull.Value ? (Int16?)dataRow["D_Coche80"] : null;
			ret.D_Coche81 = dataRow["D_Coche81"] != DBNull.Value ? (Int16?)dataRow["D_Coche81"] : null;
			ret.D_Coche82 = dataRow["D_Coche82"] != DBNull.Value ? (Int16?)dataRow["D_Coche82"] : null;
			ret.D_Coche83 = dataRow["D_Coche83"] != DBNull.Value ? (Int16?)dataRow["D_Coche83"] : null;
			ret.D_Coche84 = dataRow["D_Coche84"] != DBNull.Value ? (Int16?)dataRow["D_Coche84"] : null;
			ret.D_Coche85 = dataRow["D_Coche85"] != DBNull.Value ? (Int16?)dataRow["D_Coche85"] : null;
			ret.D_Coche86 = dataRow["D_Coche86"] != DBNull.Value ? (Int16?)dataRow["D_Coche86"] : null;
			ret.D_Coche87 = dataRow["D_Coche87"] != DBNull.Value ? (Int16?)dataRow["D_Coche87"] : null;
			ret.D_Coche88 = dataRow["D_Coche88"] != DBNull.Value ? (Int16?)dataRow["D_Coche88"] : null;
			ret.D_Coche89 = dataRow["D_Coche89"] != DBNull.Value ? (Int16?)dataRow["D_Coche89"] : null;
			ret.D_Coche90 = dataRow["D_Coche90"] != DBNull.Value ? (Int16?)dataRow["D_Coche90"] : null;
			ret.D_Coche91 = dataRow["D_Coche91"] != DBNull.Value ? (Int16?)dataRow["D_Coche91"] : null;
			ret.D_Coche92 = dataRow["D_Coche92"] != DBNull.Value ? (Int16?)dataRow["D_Coche92"] : null;
			ret.D_Coche93 = dataRow["D_Coche93"] != DBNull.Value ? (Int16?)dataRow["D_Coche93"] : null;
			ret.D_Coche94 = dataRow["D_Coche94"] != DBNull.Value ? (Int16?)dataRow["D_Coche94"] : null;
			ret.D_Coche95 = dataRow["D_Coche95"] != DBNull.Value ? (Int16?)dataRow["D_Coche95"] : null;
			ret.D_Coche96 = dataRow["D_Coche96"] != DBNull.Value ? (Int16?)dataRow["D_Coche96"] : null;
			ret.D_Coche97 = dataRow["D_Coche97"] != DBNull.Value ? (Int16?)dataRow["D_Coche97"] : null;
			ret.D_Coche98 = dataRow["D_Coche98"] != DBNull.Value ? (Int16?)dataRow["D_Coche98"] : null;
			ret.D_Coche99 = dataRow["D_Coche99"] != DBNull.Value ? (Int16?)dataRow["D_Coche99"] : null;
			// D_Coche100 is the first three-digit name, and the pattern carries on unchanged up to
			// D_Coche129.
			ret.D_Coche100 = dataRow["D_Coche100"] != DBNull.Value ? (Int16?)dataRow["D_Coche100"] : null;
			ret.D_Coche101 = dataRow["D_Coche101"] != DBNull.Value ? (Int16?)dataRow["D_Coche101"] : null;
			ret.D_Coche102 = dataRow["D_Coche102"] != DBNull.Value ? (Int16?)dataRow["D_Coche102"] : null;
			ret.D_Coche103 = dataRow["D_Coche103"] != DBNull.Value ? (Int16?)dataRow["D_Coche103"] : null;
			ret.D_Coche104 = dataRow["D_Coche104"] != DBNull.Value ? (Int16?)dataRow["D_Coche104"] : null;
			ret.D_Coche105 = dataRow["D_Coche105"] != DBNull.Value ? (Int16?)dataRow["D_Coche105"] : null;
			ret.D_Coche106 = dataRow["D_Coche106"] != DBNull.Value ? (Int16?)dataRow["D_Coche106"] : null;
			ret.D_Coche107 = dataRow["D_Coche107"] != DBNull.Value ? (Int16?)dataRow["D_Coche107"] : null;
			ret.D_Coche108 = dataRow["D_Coche108"] != DBNull.Value ? (Int16?)dataRow["D_Coche108"] : null;
			ret.D_Coche109 = dataRow["D_Coche109"] != DBNull.Value ? (Int16?)dataRow["D_Coche109"] : null;
			ret.D_Coche110 = dataRow["D_Coche110"] != DBNull.Value ? (Int16?)dataRow["D_Coche110"] : null;
			ret.D_Coche111 = dataRow["D_Coche111"] != DBNull.Value ? (Int16?)dataRow["D_Coche111"] : null;
			ret.D_Coche112 = dataRow["D_Coche112"] != DBNull.Value ? (Int16?)dataRow["D_Coche112"] : null;
			ret.D_Coche113 = dataRow["D_Coche113"] != DBNull.Value ? (Int16?)dataRow["D_Coche113"] : null;
			ret.D_Coche114 = dataRow["D_Coche114"] != DBNull.Value ? (Int16?)dataRow["D_Coche114"] : null;
			ret.D_Coche115 = dataRow["D_Coche115"] != DBNull.Value ? (Int16?)dataRow["D_Coche115"] : null;
			ret.D_Coche116 = dataRow["D_Coche116"] != DBNull.Value ? (Int16?)dataRow["D_Coche116"] : null;
			ret.D_Coche117 = dataRow["D_Coche117"] != DBNull.Value ? (Int16?)dataRow["D_Coche117"] : null;
			ret.D_Coche118 = dataRow["D_Coche118"] != DBNull.Value ? (Int16?)dataRow["D_Coche118"] : null;
			ret.D_Coche119 = dataRow["D_Coche119"] != DBNull.Value ? (Int16?)dataRow["D_Coche119"] : null;
			ret.D_Coche120 = dataRow["D_Coche120"] != DBNull.Value ? (Int16?)dataRow["D_Coche120"] : null;
			ret.D_Coche121 = dataRow["D_Coche121"] != DBNull.Value ? (Int16?)dataRow["D_Coche121"] : null;
			ret.D_Coche122 = dataRow["D_Coche122"] != DBNull.Value ? (Int16?)dataRow["D_Coche122"] : null;
			ret.D_Coche123 = dataRow["D_Coche123"] != DBNull.Value ? (Int16?)dataRow["D_Coche123"] : null;
			ret.D_Coche124 = dataRow["D_Coche124"] != DBNull.Value ? (Int16?)dataRow["D_Coche124"] : null;
			ret.D_Coche125 = dataRow["D_Coche125"] != DBNull.Value ? (Int16?)dataRow["D_Coche125"] : null;
			ret.D_Coche126 = dataRow["D_Coche126"] != DBNull.Value ? (Int16?)dataRow["D_Coche126"] : null;
			ret.D_Coche127 = dataRow["D_Coche127"] != DBNull.Value ? (Int16?)dataRow["D_Coche127"] : null;
			ret.D_Coche128 = dataRow["D_Coche128"] != DBNull.Value ? (Int16?)dataRow["D_Coche128"] : null;
			// D_Coche129 is the last numbered column read. GetSqlParameter also stops at
			// D_Coche129, so both directions cover the same range.
			ret.D_Coche129 = dataRow["D_Coche129"] != DBNull.Value ? (Int16?)dataRow["D_Coche129"] : null;
			// D_Saisie, D_Confirme and D_Defaut are three more Int16? columns with the same DBNull
			// check and unboxing cast as the numbered ones.
			ret.D_Saisie = dataRow["D_Saisie"] != DBNull.Value ? (Int16?)dataRow["D_Saisie"] : null;
			ret.D_Confirme = dataRow["D_Confirme"] != DBNull.Value ? (Int16?)dataRow["D_Confirme"] : null;
			ret.D_Defaut = dataRow["D_Defaut"] != DBNull.Value ? (Int16?)dataRow["D_Defaut"] : null;
			// DE_No is the only column unboxed to int?. The row must hold a boxed Int32 here, and
			// a boxed Int16 would throw InvalidCastException even though the number would fit.
			ret.DE_No = dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : null;
			// The three label columns go back to string, with the same null handling as
			// D_Intitule.
			ret.D_LibelleSaisie = dataRow["D_LibelleSaisie"] != DBNull.Value ? (string)dataRow["D_LibelleSaisie"] : null;
			ret.D_LibelleConfirme = dataRow["D_LibelleConfirme"] != DBNull.Value ? (string)dataRow["D_LibelleConfirme"] : null;
			ret.D_LibelleValide = dataRow["D_LibelleValide"] != DBNull.Value ? (string)dataRow["D_LibelleValide"] : null;
			// cbIndice is the last column read and the only one whose name starts in lower case.
			// It is unboxed to Int16? like the flags.
			ret.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null;
			// The flag is lowered only after the last column, and only on the normal path. If any
			// lookup or cast throws, the exception leaves the method and the partly filled object
			// never reaches the caller.
			ret.IsInitializing = false;
			return ret;
		}

		/// <summary>
		/// Returns a parameter for one named field of the item, or null when the name is not one of
		/// the 140 handled fields. Each call reads only the property that matches the name. The
		/// item must not be null for a handled name, because every case reads from it; for an
		/// unknown name the item is never touched. A C# string switch compares ordinally and is
		/// case-sensitive, so "d_intitule" or "D_COCHE01" go to the default branch.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_INTERNE item)
		{
			// The parameter is created before the name is checked, so on the default branch it is
			// built and then dropped.
			var ret = new SqlParameter();
			// The placeholder name is "@" followed by whatever TextHelper.RemoveDiacritics returns
			// for the field name. It is set for every field; the type and value are set per case
			// below.
			ret.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			// Each case sets exactly two things, SqlDbType and Value, then breaks to the shared
			// return. The type follows the DTO property: string gives VarChar, Int16? gives
			// SmallInt and int? gives Int. Duplicate case labels would not compile, so each field
			// name can appear only once, and the order of the cases has no effect on which one
			// matches.
			switch (fieldName)
			{
				// D_Intitule maps to VarChar. An empty string is not null, so it is sent as an
				// empty string rather than as SQL NULL.
				case "D_Intitule":
					ret.SqlDbType = SqlDbType.VarChar;
					// The null test is needed because ADO.NET treats a parameter whose Value is a
					// C# null as not supplied. DBNull.Value is the marker it sends as SQL NULL.
					if (item.D_Intitule == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Intitule;
					}
					// Every case ends in break rather than return, so control reaches the single
					// return at the end. C# forbids falling from one case into the next, so
					// leaving out a break would not compile.
					break;
				// D_MvtStock is the first SmallInt case. Example: with item.D_MvtStock = 2, Value
				// gets the Int16? holding 2, which boxes to a plain Int16 of 2; with null, Value
				// becomes DBNull.Value.
				case "D_MvtStock":
					// SqlDbType is set explicitly rather than inferred from Value, so even a
					// DBNull value carries the column's type.
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_MvtStock == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_MvtStock;
					}
					break;
				// D_Valide has the same shape as D_MvtStock. Example: item.D_Valide = 0 sends 0,
				// not NULL, because only a null property is swapped for DBNull.Value.
				case "D_Valide":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Valide == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Valide;
					}
					break;
				// The numbered cases D_Coche01 to D_Coche129 all repeat the SmallInt pattern. When
				// copying a case, both the label and the property read inside it must change
				// together, or one field name would send another column's value.
				case "D_Coche01":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche01 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche01;
					}
					break;
				case "D_Coche02":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche02 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche02;
					}
					break;
				case "D_Coche03":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche03 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche03;
					}
					break;
				case "D_Coche04":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche04 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche04;
					}
					break;
				case "D_Coche05":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche05 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche05;
					}
					break;
				case "D_Coche06":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche06 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche06;
					}
					break;
				case "D_Coche07":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche07 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche07;
					}
					break;
				case "D_Coche08":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche08 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche08;
					}
					break;
				case "D_Coche09":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche09 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche09;
					}
					break;
				// D_Coche10 begins the names without padding. The labels use the same spelling as
				// the column lookups in GetObjectFromDataRow, so any field name one method handles
				// is also handled by the other.
				case "D_Coche10":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche10 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche10;
					}
					break;
				case "D_Coche11":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche11 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche11;
					}
					break;
				case "D_Coche12":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche12 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche12;
					}
					break;
				case "D_Coche13":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche13 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche13;
					}
					break;
				case "D_Coche14":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche14 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche14;
					}
					break;
				case "D_Coche15":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche15 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche15;
					}
					break;
				case "D_Coche16":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche16 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche16;
					}
					break;
				case "D_Coche17":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche17 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche17;
					}
					break;
				case "D_Coche18":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche18 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche18;
					}
					break;
				case "D_Coche19":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche19 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche19;
					}
					break;
				case "D_Coche20":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche20 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche20;
					}
					break;
				case "D_Coche21":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche21 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche21;
					}
					break;
				case "D_Coche22":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche22 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche22;
					}
					break;
				case "D_Coche23":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche23 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche23;
					}
					break;
				case "D_Coche24":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche24 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche24;
					}
					break;
				case "D_Coche25":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche25 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche25;
					}
					break;
				case "D_Coche26":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche26 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche26;
					}
					break;
				case "D_Coche27":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche27 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche27;
					}
					break;
				case "D_Coche28":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche28 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche28;
					}
					break;
				case "D_Coche29":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche29 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche29;
					}
					break;
				case "D_Coche30":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche30 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche30;
					}
					break;
				case "D_Coche31":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche31 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche31;
					}
					break;
				case "D_Coche32":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche32 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche32;
					}
					break;
				case "D_Coche33":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche33 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche33;
					}
					break;
				case "D_Coche34":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche34 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche34;
					}
					break;
				case "D_Coche35":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche35 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche35;
					}
					break;
				case "D_Coche36":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche36 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche36;
					}
					break;
				case "D_Coche37":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche37 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche37;
					}
					break;
				case "D_Coche38":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche38 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche38;
					}
					break;
				case "D_Coche39":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche39 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche39;
					}
					break;
				case "D_Coche40":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche40 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche40;
					}
					break;
				case "D_Coche41":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche41 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche41;
					}
					break;
				case "D_Coche42":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche42 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche42;
					}
					break;
				case "D_Coche43":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche43 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche43;
					}
					break;
				case "D_Coche44":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche44 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche44;
					}
					break;
				case "D_Coche45":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche45 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche45;
					}
					break;
				case "D_Coche46":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche46 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche46;
					}
					break;
				case "D_Coche47":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche47 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche47;
					}
					break;
				case "D_Coche48":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche48 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche48;
					}
					break;
				case "D_Coche49":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche49 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche49;
					}
					break;
				case "D_Coche50":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche50 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche50;
					}
					break;
				case "D_Coche51":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche51 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche51;
					}
					break;
				// Boxing copies a value type, so Value holds the property's value at the moment of
				// the call. Changing the DTO afterwards does not change a parameter that has
				// already been built.
				case "D_Coche52":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche52 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche52;
					}
					break;
				case "D_Coche53":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche53 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche53;
					}
					break;
				case "D_Coche54":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche54 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche54;
					}
					break;
				case "D_Coche55":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche55 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche55;
					}
					break;
				case "D_Coche56":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche56 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche56;
					}
					break;
				case "D_Coche57":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche57 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche57;
					}
					break;
				case "D_Coche58":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche58 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche58;
					}
					break;
				case "D_Coche59":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche59 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche59;
					}
					break;
				case "D_Coche60":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche60 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche60;
					}
					break;
				case "D_Coche61":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche61 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche61;
					}
					break;
				case "D_Coche62":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche62 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche62;
					}
					break;
				case "D_Coche63":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche63 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche63;
					}
					break;
				case "D_Coche64":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche64 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche64;
					}
					break;
				case "D_Coche65":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche65 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche65;
					}
					break;
				case "D_Coche66":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche66 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche66;
					}
					break;
				case "D_Coche67":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche67 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche67;
					}
					break;
				case "D_Coche68":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche68 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche68;
					}
					break;
				case "D_Coche69":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche69 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche69;
					}
					break;
				case "D_Coche70":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche70 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche70;
					}
					break;
				case "D_Coche71":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche71 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche71;
					}
					break;
				case "D_Coche72":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche72 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche72;
					}
					break;
				case "D_Coche73":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche73 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche73;
					}
					break;
				case "D_Coche74":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche74 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche74;
					}
					break;
				case "D_Coche75":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche75 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche75;
					}
					break;
				case "D_Coche76":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche76 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche76;
					}
					break;
				case "D_Coche77":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche77 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche77;
					}
					break;
				case "D_Coche78":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche78 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche78;
					}
					break;
				case "D_Coche79":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche79 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche79;
					}
					break;
				case "D_Coche80":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche80 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche80;
					}
					break;
				case "D_Coche81":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche81 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche81;
					}
					break;
				// The switch matches exact label text only, so a numbered field is found by its
				// full name and never by its position among the cases.
				case "D_Coche82":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche82 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche82;
					}
					break;
				case "D_Coche83":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche83 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche83;
					}
					break;
				case "D_Coche84":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche84 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche84;
					}
					break;
				case "D_Coche85":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche85 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche85;
					}
					break;
				case "D_Coche86":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche86 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche86;
					}
					break;
				case "D_Coche87":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche87 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche87;
					}
					break;
				case "D_Coche88":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche88 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche88;
					}
					break;
				case "D_Coche89":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche89 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche89;
					}
					break;
				case "D_Coche90":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche90 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche90;
					}
					break;
				case "D_Coche91":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche91 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche91;
					}
					break;
				case "D_Coche92":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche92 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche92;
					}
					break;
				case "D_Coche93":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche93 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche93;
					}
					break;
				case "D_Coche94":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche94 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche94;
					}
					break;
				case "D_Coche95":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche95 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche95;
					}
					break;
				case "D_Coche96":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche96 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche96;
					}
					break;
				case "D_Coche97":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche97 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche97;
					}
					break;
				case "D_Coche98":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche98 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche98;
					}
					break;
				case "D_Coche99":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche99 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche99;
					}
					break;
				// Three-digit names start at D_Coche100 and go on to D_Coche129, matching the
				// reader.
				case "D_Coche100":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche100 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche100;
					}
					break;
				case "D_Coche101":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche101 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche101;
					}
					break;
				case "D_Coche102":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche102 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche102;
					}
					break;
				case "D_Coche103":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche103 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche103;
					}
					break;
				case "D_Coche104":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche104 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche104;
					}
					break;
				case "D_Coche105":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche105 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche105;
					}
					break;
				case "D_Coche106":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche106 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche106;
					}
					break;
				case "D_Coche107":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche107 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche107;
					}
					break;
				case "D_Coche108":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche108 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche108;
					}
					break;
				case "D_Coche109":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche109 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche109;
					}
					break;
				case "D_Coche110":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche110 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche110;
					}
					break;
				case "D_Coche111":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche111 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche111;
					}
					break;
				case "D_Coche112":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche112 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche112;
					}
					break;
				case "D_Coche113":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche113 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche113;
					}
					break;
				case "D_Coche114":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche114 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche114;
					}
					break;
				case "D_Coche115":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche115 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche115;
					}
					break;
				case "D_Coche116":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche116 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche116;
					}
					break;
				case "D_Coche117":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche117 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche117;
					}
					break;
				case "D_Coche118":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche118 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche118;
					}
					break;
				case "D_Coche119":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche119 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche119;
					}
					break;
				case "D_Coche120":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche120 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche120;
					}
					break;
				case "D_Coche121":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche121 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche121;
					}
					break;
				case "D_Coche122":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche122 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche122;
					}
					break;
				case "D_Coche123":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche123 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche123;
					}
					break;
				case "D_Coche124":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche124 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche124;
					}
					break;
				case "D_Coche125":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche125 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche125;
					}
					break; 
				case "D_Coche126":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche126 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche126;
					}
					break;
				case "D_Coche127":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche127 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche127;
					}
					break;
				case "D_Coche128":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche128 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche128;
					}
					break;
				// This is the last numbered case. Any higher number, such as D_Coche130, has no
				// case and falls to default, which returns null.
				case "D_Coche129":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche129 == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Coche129;
					}
					break;
				// D_Saisie, D_Confirme and D_Defaut are further SmallInt fields handled the same
				// way as the numbered ones.
				case "D_Saisie":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Saisie == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Saisie;
					}
					break;
				case "D_Confirme":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Confirme == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Confirme;
					}
					break;
				case "D_Defaut":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Defaut == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_Defaut;
					}
					break;
				// DE_No is the only Int case, matching its int? property, and a non-null value
				// boxes to a plain Int32.
				case "DE_No":
					ret.SqlDbType = SqlDbType.Int;
					// Example: item.DE_No = 42 gives an Int parameter with Value 42, and
					// item.DE_No = null gives an Int parameter with Value DBNull.Value.
					if (item.DE_No == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.DE_No;
					}
					break;
				// The three label fields go back to VarChar, with the same null-to-DBNull rule as
				// D_Intitule.
				case "D_LibelleSaisie":
					ret.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleSaisie == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_LibelleSaisie;
					}
					break;
				case "D_LibelleConfirme":
					ret.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleConfirme == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_LibelleConfirme;
					}
					break;
				case "D_LibelleValide":
					ret.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleValide == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.D_LibelleValide;
					}
					break;
				// cbIndice is the last handled field. Because the match is case-sensitive,
				// "CbIndice" or "CBINDICE" would not reach this case.
				case "cbIndice":
					ret.SqlDbType = SqlDbType.SmallInt;
					if (item.cbIndice == null)
					{
						ret.Value = DBNull.Value;
					}
					else
					{
						ret.Value = item.cbIndice;
					}
					break;
				// An unknown name returns null instead of throwing, and the parameter built above
				// is discarded. A caller that passes the result straight to
				// SqlParameterCollection.Add would get an ArgumentNullException, so it has to
				// check for null first.
				default:
					return null;
			}
			// Reached only from a handled case. The returned parameter always has a name, a
			// SqlDbType and a Value that is either the property's value or DBNull.Value, never a
			// C# null.
			return ret;
		}
	}
}
