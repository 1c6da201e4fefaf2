/*
 * Maps rows of the P_ORGAACH table to P_ORGAACH objects and back into typed SqlParameter values,
 * supplying the table-specific pieces for a SageRepositoryV1 base. GetObjectFromDataRow copies 143
 * columns into nullable properties, turning each DBNull into null. GetSqlParameter builds one
 * parameter per call, picking a branch by exact column name and turning null back into
 * DBNull.Value. Both methods cover the same columns in the same order, so a column added to one
 * needs a matching entry in the other to survive a read followed by a write. The class holds no
 * fields; the context goes straight to the base constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	using Object = P_ORGAACH;

	/// <summary>
	/// Inside this namespace the alias makes Object mean P_ORGAACH, shadowing System.Object from
	/// the using directive above. Every Object in this class, including the generic argument to the
	/// base, is therefore the Dto and not the root type. Being internal, the class can only be
	/// created from within this assembly.
	/// </summary>
	internal class P_ORGAACHRepository : SageRepositoryV1<Object>
	{
		
/// <summary>
/// Stores nothing itself and hands the context to the base unchanged; a null context is passed
/// along as is, with no check here.
/// </summary>
public P_ORGAACHRepository(ISageContext context) : base(context)
        {
		}

		/// <summary>
		/// Overrides the base hook with a fixed literal rather than anything derived from the Dto
		/// type. The string here and the column names used in both methods below must therefore be
		/// kept in step with the database table by hand.
		/// </summary>
		public override string GetTableName()
		{
			// The value is the bare table name, with no schema prefix and no brackets.
			return "P_ORGAACH";
		}
		
		// Convertit une ligne SQL en objet
		public override Object GetObjectFromDataRow(DataRow dataRow)
		{
			// Object initializer assignments run in the order written, so IsInitializing is
			// already true when each column property below is set. Each column is read by name,
			// and DataRow throws ArgumentException if the table has no such column, so the row
			// must carry all 143 columns even when a caller wants only some. A non-null value is
			// unboxed by the (Int16?) cast, which succeeds only for a boxed short; a value stored
			// as Int32 or Byte throws InvalidCastException instead of converting. Example:
			// D_Coche05 holding (short)1 gives 1, while DBNull gives null.
			var item = new Object
			{
				IsInitializing = true,
				D_Valide = dataRow["D_Valide"] != DBNull.Value ? (System.Int16?)dataRow["D_Valide"] : null,
				D_Coche01 = dataRow["D_Coche01"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche01"] : null,
				D_Coche02 = dataRow["D_Coche02"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche02"] : null,
				D_Coche03 = dataRow["D_Coche03"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche03"] : null,
				D_Coche04 = dataRow["D_Coche04"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche04"] : null,
				D_Coche05 = dataRow["D_Coche05"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche05"] : null,
				D_Coche06 = dataRow["D_Coche06"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche06"] : null,
				D_Coche07 = dataRow["D_Coche07"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche07"] : null,
				D_Coche08 = dataRow["D_Coche08"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche08"] : null,
				D_Coche09 = dataRow["D_Coche09"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche09"] : null,
				D_Coche10 = dataRow["D_Coche10"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche10"] : null,
				D_Coche11 = dataRow["D_Coche11"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche11"] : null,
				D_Coche12 = dataRow["D_Coche12"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche12"] : null,
				D_Coche13 = dataRow["D_Coche13"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche13"] : null,
				D_Coche14 = dataRow["D_Coche14"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche14"] : null,
				D_Coche15 = dataRow["D_Coche15"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche15"] : null,
				D_Coche16 = dataRow["D_Coche16"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche16"] : null,
				D_Coche17 = dataRow["D_Coche17"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche17"] : null,
				D_Coche18 = dataRow["D_Coche18"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche18"] : null,
				D_Coche19 = dataRow["D_Coche19"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche19"] : null,
				D_Coche20 = dataRow["D_Coche20"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche20"] : null,
				D_Coche21 = dataRow["D_Coche21"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche21"] : null,
				D_Coche22 = dataRow["D_Coche22"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche22"] : null,
				D_Coche23 = dataRow["D_Coche23"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche23"] : null,
				D_Coche24 = dataRow["D_Coche24"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche24"] : null,
				D_Coche25 = dataRow["D_Coche25"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche25"] : null,
				D_Coche26 = dataRow["D_Coche26"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche26"] : null,
				D_Coche27 = dataRow["D_Coche27"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche27"] : null,
				D_Coche28 = dataRow["D_Coche28"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche28"] : null,
				D_Coche29 = dataRow["D_Coche29"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche29"] : null,
				D_Coche30 = dataRow["D_Coche30"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche30"] : null,
				D_Coche31 = dataRow["D_Coche31"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche31"] : null,
				D_Coche32 = dataRow["D_Coche32"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche32"] : null,
				D_Coche33 = dataRow["D_Coche33"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche33"] : null,
				D_Coche34 = dataRow["D_Coche34"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche34"] : null,
				D_Coche35 = dataRow["D_Coche35"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche35"] : null,
				D_Coche36 = dataRow["D_Coche36"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche36"] : null,
				D_Coche37 = dataRow["D_Coche37"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche37"] : null,
				D_Coche38 = dataRow["D_Coche38"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche38"] : null,
				D_Coche39 = dataRow["D_Coche39"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche39"] : null,
				D_Coche40 = dataRow["D_Coche40"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche40"] : null,
				D_Coche41 = dataRow["D_Coche41"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche41"] : null,
				D_Coche42 = dataRow["D_Coche42"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche42"] : null,
				D_Coche43 = dataRow["D_Coche43"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche43"] : null,
				D_Coche44 = dataRow["D_Coche44"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche44"] : null,
				D_Coche45 = dataRow["D_Coche45"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche45"] : null,
				D_Coche46 = dataRow["D_Coche46"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche46"] : null,
				D_Coche47 = dataRow["D_Coche47"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche47"] : null,
				D_Coche48 = dataRow["D_Coche48"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche48"] : null,
				D_Coche49 = dataRow["D_Coche49"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche49"] : null,
				D_Coche50 = dataRow["D_Coche50"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche50"] : null,
				D_Coche51 = dataRow["D_Coche51"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche51"] : null,
				D_Coche52 = dataRow["D_Coche52"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche52"] : null,
				D_Coche53 = dataRow["D_Coche53"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche53"] : null,
				D_Coche54 = dataRow["D_Coche54"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche54"] : null,
				D_Coche55 = dataRow["D_Coche55"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche55"] : null,
				D_Coche56 = dataRow["D_Coche56"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche56"] : null,
				D_Coche57 = dataRow["D_Coche57"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche57"] : null,
				D_Coche58 = dataRow["D_Coche58"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche58"] : null,
				D_Coche59 = dataRow["D_Coche59"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche59"] : null,
				D_Coche60 = dataRow["D_Coche60"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche60"] : null,
				D_Coche61 = dataRow["D_Coche61"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche61"] : null,
				D_Coche62 = dataRow["D_Coche62"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche62"] : null,
				D_Coche63 = dataRow["D_Coche63"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche63"] : null,
				D_Coche64 = dataRow["D_Coche64"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche64"] : null,
				D_Coche65 = dataRow["D_Coche65"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche65"] : null,
				D_Coche66 = dataRow["D_Coche66"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche66"] : null,
				D_Coche67 = dataRow["D_Coche67"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche67"] : null,
				D_Coche68 = dataRow["D_Coche68"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche68"] : null,
				D_Coche69 = dataRow["D_Coche69"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche69"] : null,
				D_Coche70 = dataRow["D_Coche70"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche70"] : null,
				D_Coche71 = dataRow["D_Coche71"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche71"] : null,
				D_Coche72 = dataRow["D_Coche72"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche72"] : null,
				D_Coche73 = dataRow["D_Coche73"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche73"] : null,
				D_Coche74 = dataRow["D_Coche74"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche74"] : null,
				D_Coche75 = dataRow["D_Coche75"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche75"] : null,
				D_Coche76 = dataRow["D_Coche76"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche76"] : null,
				D_Coche77 = dataRow["D_Coche77"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche77"] : null,
				D_Coche78 = dataRow["D_Coche78"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche78"] : null,
				D_Coche79 = dataRow["D_Coche79"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche79"] : null,
				D_Coche80 = dataRow["D_Coche80"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche80"] : null,
				D_Coche81 = dataRow["D_Coche81"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche81"] : null,
				D_Coche82 = dataRow["D_Coche82"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche82"] : null,
				D_Coche83 = dataRow["D_Coche83"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche83"] : null,
				D_Coche84 = dataRow["D_Coche84"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche84"] : null,
				D_Coche85 = dataRow["D_Coche85"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche85"] : null,
				D_Coche86 = dataRow["D_Coche86"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche86"] : null,
				D_Coche87 = dataRow["D_Coche87"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche87"] : null,
				D_Coche88 = dataRow["D_Coche88"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche88"] : null,
				D_Coche89 = dataRow["D_Coche89"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche89"] : null,
				D_Coche90 = dataRow["D_Coche90"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche90"] : null,
				D_Coche91 = dataRow["D_Coche91"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche91"] : null,
				D_Coche92 = dataRow["D_Coche92"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche92"] : null,
				D_Coche93 = dataRow["D_Coche93"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche93"] : null,
				D_Coche94 = dataRow["D_Coche94"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche94"] : null,
				D_Coche95 = dataRow["D_Coche95"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche95"] : null,
				D_Coche96 = dataRow["D_Coche96"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche96"] : null,
				D_Coche97 = dataRow["D_Coche97"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche97"] : null,
				D_Coche98 = dataRow["D_Coche98"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche98"] : null,
				D_Coche99 = dataRow["D_Coche99"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche99"] : null,
				D_Coche100 = dataRow["D_Coche100"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche100"] : null,
				D_Coche101 = dataRow["D_Coche101"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche101"] : null,
				D_Coche102 = dataRow["D_Coche102"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche102"] : null,
				D_Coche103 = dataRow["D_Coche103"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche103"] : null,
				D_Coche104 = dataRow["D_Coche104"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche104"] : null,
				D_Coche105 = dataRow["D_Coche105"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche105"] : null,
				D_Coche106 = dataRow["D_Coche106"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche106"] : null,
				D_Coche107 = dataRow["D_Coche107"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche107"] : null,
				D_Coche108 = dataRow["D_Coche108"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche108"] : null,
				D_Coche109 = dataRow["D_Coche109"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche109"] : null,
				D_Coche110 = dataRow["D_Coche110"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche110"] : null,
				D_Coche111 = dataRow["D_Coche111"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche111"] : null,
				D_Coche112 = dataRow["D_Coche112"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche112"] : null,
				D_Coche113 = dataRow["D_Coche113"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche113"] : null,
				D_Coche114 = dataRow["D_Coche114"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche114"] : null,
				D_Coche115 = dataRow["D_Coche115"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche115"] : null,
				D_Coche116 = dataRow["D_Coche116"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche116"] : null,
				D_Coche117 = dataRow["D_Coche117"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche117"] : null,
				D_Coche118 = dataRow["D_Coche118"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche118"] : null,
				D_Coche119 = dataRow["D_Coche119"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche119"] : null,
				D_Coche120 = dataRow["D_Coche120"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche120"] : null,
				D_Coche121 = dataRow["D_Coche121"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche121"] : null,
				D_Coche122 = dataRow["D_Coche122"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche122"] : null,
				D_Coche123 = dataRow["D_Coche123"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche123"] : null,
				D_Coche124 = dataRow["D_Coche124"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche124"] : null,
				D_Coche125 = dataRow["D_Coche125"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche125"] : null,
				D_Coche126 = dataRow["D_Coche126"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche126"] : null,
				D_Coche127 = dataRow["D_Coche127"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche127"] : null,
				D_Coche128 = dataRow["D_Coche128"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche128"] : null,
				D_Coche129 = dataRow["D_Coche129"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche129"] : null,
				D_Coche130 = dataRow["D_Coche130"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche130"] : null,
				D_Coche131 = dataRow["D_Coche131"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche131"] : null,
				D_Coche132 = dataRow["D_Coche132"] != DBNull.Value ? (System.Int16?)dataRow["D_Coche132"] : null,
				D_Saisie = dataRow["D_Saisie"] != DBNull.Value ? (System.Int16?)dataRow["D_Saisie"] : null,
				D_Confirme = dataRow["D_Confirme"] != DBNull.Value ? (System.Int16?)dataRow["D_Confirme"] : null,
				D_Defaut = dataRow["D_Defaut"] != DBNull.Value ? (System.Int16?)dataRow["D_Defaut"] : null,
				D_Nombre01 = dataRow["D_Nombre01"] != DBNull.Value ? (System.Int16?)dataRow["D_Nombre01"] : null,
				D_Nombre02 = dataRow["D_Nombre02"] != DBNull.Value ? (System.Int16?)dataRow["D_Nombre02"] : null,
				D_Nombre03 = dataRow["D_Nombre03"] != DBNull.Value ? (System.Int16?)dataRow["D_Nombre03"] : null,
				D_LibelleSaisie = dataRow["D_LibelleSaisie"] != DBNull.Value ? (System.String)dataRow["D_LibelleSaisie"] : null,
				D_LibelleConfirme = dataRow["D_LibelleConfirme"] != DBNull.Value ? (System.String)dataRow["D_LibelleConfirme"] : null,
				D_LibelleValide = dataRow["D_LibelleValide"] != DBNull.Value ? (System.String)dataRow["D_LibelleValide"] : null,
				cbIndice = dataRow["cbIndice"] != DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null
			};
			// Cleared only after the whole initializer has run, so the flag reads true during all
			// the property assignments above and false on the object that is returned. If any read
			// or cast above throws, this line is never reached and no object escapes.
			item.IsInitializing = false;
			// Zero and NULL stay distinct in the result: a D_Coche12 stored as 0 comes back as
			// (short)0, not null. The three D_Libelle columns go through a (String) cast, so they
			// must hold text, and an empty string arrives as an empty string rather than null.
			return item;
		}

		// Convertit l'objet en SQL Parameter
		public override SqlParameter GetSqlParameter(string fieldName, Object item)
		{
			// A fresh parameter is built on every call and never cached, so two calls for the same
			// field return separate objects. Each is then free to join its own command's parameter
			// collection, since ADO.NET lets one SqlParameter belong to only one collection at a
			// time.
			var sqlParameter = new SqlParameter();
			// The name is '@' followed by what TextHelper.RemoveDiacritics returns for fieldName,
			// while the switch below compares the untouched fieldName. The name is set before the
			// field is known to exist, so for an unknown field it is built and then discarded by
			// the default branch.
			sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			// The comparison is exact and case-sensitive, so 'd_valide', 'D_Valide ' or 'D_Coche1'
			// fall to default and yield null. Case order has no bearing on which branch runs,
			// since every label is a distinct constant; the order only mirrors the initializer
			// above.
			switch (fieldName)
			{
				// Pairs with the D_Valide read above: NULL in the column became null in the
				// property, and null here becomes DBNull.Value again, so an untouched NULL
				// survives a read followed by a write.
				case "D_Valide":
					// SmallInt spans -32768 to 32767, the same range as Int16, so any value the
					// property can hold fits the parameter type; the range is bounded only by the
					// Int16 type of the property.
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// HasValue false means the property is null. ADO.NET does not send a C# null
					// Value as SQL NULL, so DBNull.Value is needed for the column to be written as
					// NULL.
					if (!item.D_Valide.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Valide;
					// C# forbids falling from one non-empty case into the next, so each branch
					// ends with break and then reaches the single return at the bottom with the
					// parameter it configured.
					break;
				// From here to D_Coche132 every case repeats the same steps with only the property
				// name changed. A new numbered column needs a case here and an entry in
				// GetObjectFromDataRow; without the case, this method returns null for it.
				case "D_Coche01":
					// The type is set explicitly rather than left to be inferred from Value, so
					// even a parameter holding DBNull.Value carries SmallInt.
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// Example: D_Coche01 = 1 passes the HasValue test and sends 1, while D_Coche01
					// = null sends DBNull.Value.
					if (!item.D_Coche01.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche01;
					break;
				case "D_Coche02":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// The item must not be null for any listed field, because reading
					// D_Coche02.HasValue on a null item throws NullReferenceException. Only the
					// default branch never touches item, so an unknown field with a null item
					// still returns null quietly.
					if (!item.D_Coche02.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche02;
					break;
				case "D_Coche03":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// Zero is a value, not an absence: D_Coche03 = 0 makes HasValue true and sends
					// 0. A stored 0 and a stored NULL therefore stay distinct on the way out, just
					// as they do on the way in.
					if (!item.D_Coche03.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche03;
					break;
				case "D_Coche04":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// No bounds are applied beyond the Int16 type: D_Coche04 = -1 is sent as -1
					// and D_Coche04 = 32767 as 32767, with no check on which values are allowed.
					if (!item.D_Coche04.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche04;
					break;
				case "D_Coche05":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// The item is only read here, never changed, so building a parameter for
					// D_Coche05 leaves IsInitializing and every property of the item as they were.
					if (!item.D_Coche05.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche05;
					break;
				// Numbers 01 to 09 are zero-padded in the labels, so a caller asking for D_Coche6
				// gets no match and a null result; the name must be written exactly as D_Coche06.
				case "D_Coche06":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche06.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche06;
					break;
				case "D_Coche07":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche07.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche07;
					break;
				// Boxing copies the short into Value, so changing D_Coche08 on the item after this
				// call does not alter the parameter already built.
				case "D_Coche08":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche08.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche08;
					break;
				case "D_Coche09":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche09.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche09;
					break;
				// D_Coche10 is the first label whose number has two digits of its own, so 10
				// through 99 need no padding.
				case "D_Coche10":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche10.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche10;
					break;
				case "D_Coche11":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche11.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche11;
					break;
				case "D_Coche12":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche12.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche12;
					break;
				case "D_Coche13":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche13.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche13;
					break;
				case "D_Coche14":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche14.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche14;
					break;
				case "D_Coche15":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche15.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche15;
					break;
				case "D_Coche16":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche16.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche16;
					break;
				// Calling this twice for D_Coche17 gives two independent parameters with equal
				// names and values. The method does not remember earlier calls, so it does nothing
				// to prevent duplicate names in one command.
				case "D_Coche17":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche17.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche17;
					break;
				case "D_Coche18":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche18.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche18;
					break;
				// Only one parameter is produced per call, so building a full set for every column
				// of a row means calling this once for each of the 143 column names.
				case "D_Coche19":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche19.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche19;
					break;
				case "D_Coche20":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche20.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche20;
					break;
				case "D_Coche21":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche21.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche21;
					break;
				case "D_Coche22":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche22.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche22;
					break;
				case "D_Coche23":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche23.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche23;
					break;
				case "D_Coche24":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche24.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche24;
					break;
				case "D_Coche25":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche25.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche25;
					break;
				case "D_Coche26":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche26.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche26;
					break;
				case "D_Coche27":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche27.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche27;
					break;
				case "D_Coche28":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche28.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche28;
					break;
				case "D_Coche29":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche29.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche29;
					break;
				// Round trip for D_Coche30: a column holding (short)3 is unboxed to 3 by
				// GetObjectFromDataRow. HasValue is then true here, so the parameter carries 3 as
				// SmallInt, the same value and type that was read.
				case "D_Coche30":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche30.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche30;
					break;
				case "D_Coche31":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche31.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche31;
					break;
				case "D_Coche32":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche32.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche32;
					break;
				case "D_Coche33":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche33.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche33;
					break;
				case "D_Coche34":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche34.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche34;
					break;
				case "D_Coche35":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche35.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche35;
					break;
				case "D_Coche36":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche36.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche36;
					break;
				case "D_Coche37":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche37.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche37;
					break;
				case "D_Coche38":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche38.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche38;
					break;
				case "D_Coche39":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche39.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche39;
					break;
				// IsInitializing plays no part in this method: a parameter for D_Coche40 reflects
				// the property as it stands, whether the flag is true or false.
				case "D_Coche40":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche40.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche40;
					break;
				case "D_Coche41":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche41.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche41;
					break;
				case "D_Coche42":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche42.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche42;
					break;
				case "D_Coche43":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche43.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche43;
					break;
				case "D_Coche44":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche44.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche44;
					break;
				case "D_Coche45":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche45.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche45;
					break;
				case "D_Coche46":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche46.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche46;
					break;
				case "D_Coche47":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche47.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche47;
					break;
				case "D_Coche48":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche48.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche48;
					break;
				case "D_Coche49":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche49.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche49;
					break;
				// The SmallInt type set for D_Coche50 matches the Int16 cast on the read side. A
				// wider column type would already fail at that cast before any parameter is built,
				// so both sides assume smallint storage.
				case "D_Coche50":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche50.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche50;
					break;
				case "D_Coche51":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche51.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche51;
					break;
				case "D_Coche52":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche52.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche52;
					break;
				case "D_Coche53":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche53.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche53;
					break;
				case "D_Coche54":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche54.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche54;
					break;
				// The property type and the SqlDbType both mean a 16-bit signed integer, so no
				// conversion step sits between them; the short read from the item is the exact
				// value the parameter holds.
				case "D_Coche55":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche55.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche55;
					break;
				case "D_Coche56":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche56.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche56;
					break;
				case "D_Coche57":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche57.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche57;
					break;
				case "D_Coche58":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche58.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche58;
					break;
				case "D_Coche59":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche59.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche59;
					break;
				// Direction is never set, so every parameter built here keeps the default Input
				// direction and carries a value only towards the database.
				case "D_Coche60":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche60.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche60;
					break;
				case "D_Coche61":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche61.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche61;
					break;
				case "D_Coche62":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche62.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche62;
					break;
				case "D_Coche63":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche63.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche63;
					break;
				case "D_Coche64":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche64.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche64;
					break;
				case "D_Coche65":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche65.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche65;
					break;
				case "D_Coche66":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche66.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche66;
					break;
				case "D_Coche67":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche67.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche67;
					break;
				case "D_Coche68":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche68.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche68;
					break;
				case "D_Coche69":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche69.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche69;
					break;
				case "D_Coche70":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche70.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche70;
					break;
				case "D_Coche71":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche71.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche71;
					break;
				case "D_Coche72":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche72.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche72;
					break;
				case "D_Coche73":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche73.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche73;
					break;
				case "D_Coche74":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche74.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche74;
					break;
				// SourceColumn and SourceVersion stay at their defaults because every value is
				// taken straight from the item's property and assigned to Value directly.
				case "D_Coche75":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche75.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche75;
					break;
				case "D_Coche76":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche76.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche76;
					break;
				case "D_Coche77":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche77.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche77;
					break;
				case "D_Coche78":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche78.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche78;
					break;
				case "D_Coche79":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche79.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche79;
					break;
				// The label string must match the column name used in GetObjectFromDataRow,
				// D_Coche80 here. If it does not, that field can still be read but can no longer
				// be turned into a parameter.
				case "D_Coche80":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche80.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche80;
					break;
				case "D_Coche81":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche81.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche81;
					break;
				case "D_Coche82":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche82.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche82;
					break;
				case "D_Coche83":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche83.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche83;
					break;
				case "D_Coche84":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche84.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche84;
					break;
				case "D_Coche85":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche85.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche85;
					break;
				case "D_Coche86":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche86.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche86;
					break;
				case "D_Coche87":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche87.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche87;
					break;
				case "D_Coche88":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche88.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche88;
					break;
				case "D_Coche89":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche89.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche89;
					break;
				// IsNullable is left at its default, so nothing on the parameter itself marks
				// D_Coche90 as optional; NULL is expressed only through DBNull.Value in Value.
				case "D_Coche90":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche90.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche90;
					break;
				case "D_Coche91":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche91.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche91;
					break;
				case "D_Coche92":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche92.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche92;
					break;
				case "D_Coche93":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche93.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche93;
					break;
				case "D_Coche94":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche94.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche94;
					break;
				case "D_Coche95":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche95.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche95;
					break;
				case "D_Coche96":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche96.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche96;
					break;
				case "D_Coche97":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche97.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche97;
					break;
				case "D_Coche98":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche98.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche98;
					break;
				// D_Coche99 is the last two-digit label, and the next ones have three digits with
				// no padding, so D_Coche099 matches nothing.
				case "D_Coche99":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche99.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche99;
					break;
				// From D_Coche100 on, labels carry three digits and follow the same SmallInt and
				// DBNull steps as the two-digit ones, with no extra handling for the longer names.
				case "D_Coche100":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche100.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche100;
					break;
				case "D_Coche101":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche101.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche101;
					break;
				case "D_Coche102":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche102.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche102;
					break;
				case "D_Coche103":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche103.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche103;
					break;
				case "D_Coche104":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche104.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche104;
					break;
				case "D_Coche105":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche105.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche105;
					break;
				case "D_Coche106":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche106.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche106;
					break;
				case "D_Coche107":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche107.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche107;
					break;
				case "D_Coche108":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche108.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche108;
					break;
				case "D_Coche109":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche109.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche109;
					break;
				// Unlike the read side, where a mis-typed column throws, this side cannot fail on
				// type: the property is already Int16?, so D_Coche110 always fits its SmallInt
				// parameter.
				case "D_Coche110":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche110.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche110;
					break;
				case "D_Coche111":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche111.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche111;
					break;
				case "D_Coche112":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche112.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche112;
					break;
				case "D_Coche113":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche113.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche113;
					break;
				case "D_Coche114":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche114.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche114;
					break;
				case "D_Coche115":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche115.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche115;
					break;
				case "D_Coche116":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche116.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche116;
					break;
				case "D_Coche117":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche117.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche117;
					break;
				case "D_Coche118":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche118.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche118;
					break;
				case "D_Coche119":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche119.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche119;
					break;
				// Every numbered case has the same outcome: HasValue true sends the short, false
				// sends DBNull.Value, and the parameter type is SmallInt either way. For example,
				// D_Coche120 set to 7 sends 7, and set to null sends NULL typed as SmallInt.
				case "D_Coche120":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche120.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche120;
					break;
				case "D_Coche121":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche121.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche121;
					break;
				case "D_Coche122":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche122.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche122;
					break;
				case "D_Coche123":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche123.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche123;
					break;
				case "D_Coche124":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche124.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche124;
					break;
				case "D_Coche125":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche125.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche125;
					break;
				case "D_Coche126":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche126.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche126;
					break;
				case "D_Coche127":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche127.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche127;
					break;
				case "D_Coche128":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche128.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche128;
					break;
				case "D_Coche129":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche129.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche129;
					break;
				case "D_Coche130":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche130.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche130;
					break;
				case "D_Coche131":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche131.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche131;
					break;
				// D_Coche132 is the highest number handled. D_Coche133 or any larger number falls
				// to default and returns null, matching the initializer, which also stops at 132.
				case "D_Coche132":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche132.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Coche132;
					break;
				// D_Saisie, D_Confirme and D_Defaut carry no number but use the same SmallInt and
				// DBNull steps. D_Saisie is a separate column from D_LibelleSaisie further down,
				// with its own type and its own case.
				case "D_Saisie":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Saisie.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Saisie;
					break;
				// Example: D_Confirme = 1 sends 1 as SmallInt, and leaving it null sends
				// DBNull.Value. Nothing in this method ties its value to D_LibelleConfirme.
				case "D_Confirme":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Confirme.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Confirme;
					break;
				// No default of its own is supplied here, so a null D_Defaut is written as NULL
				// rather than replaced by some fallback value.
				case "D_Defaut":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Defaut.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Defaut;
					break;
				// The three D_Nombre fields are Int16? too, so they share the SmallInt type; a
				// count above 32767 cannot be held by the property in the first place.
				case "D_Nombre01":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre01.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Nombre01;
					break;
				// Example: D_Nombre02 = 12 sends 12, and D_Nombre02 = null sends NULL rather than
				// 0, so an unset count and a zero count stay distinguishable.
				case "D_Nombre02":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre02.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Nombre02;
					break;
				// D_Nombre03 ends the run of smallint fields before the strings; only the three
				// D_Libelle fields that follow use another type.
				case "D_Nombre03":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre03.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_Nombre03;
					break;
				// The three D_Libelle fields are strings, so they test for null directly instead
				// of HasValue and use VarChar instead of SmallInt.
				case "D_LibelleSaisie":
					// VarChar is set explicitly but no Size is given, so the length of the string
					// value decides what is sent rather than a fixed width declared here.
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					// Only null becomes DBNull.Value. An empty string is a non-null value and is
					// sent as an empty string, so '' and NULL stay different in the table.
					// Example: null sends NULL, '' sends '' and 'ABC' sends 'ABC'.
					if (item.D_LibelleSaisie == null)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_LibelleSaisie;
					break;
				// D_LibelleConfirme follows the same string rules as D_LibelleSaisie, and
				// whitespace is not trimmed, so a value of two spaces is sent as two spaces.
				case "D_LibelleConfirme":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleConfirme == null)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_LibelleConfirme;
					break;
				// D_LibelleValide is the last string field; no length limit is applied here, so
				// the string is passed on at its full length.
				case "D_LibelleValide":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleValide == null)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.D_LibelleValide;
					break;
				// cbIndice is the last listed field and uses the same SmallInt and DBNull steps as
				// the numeric fields above. Its name is matched with a lower-case 'cb' exactly as
				// written, so 'CbIndice' returns null.
				case "cbIndice":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.cbIndice.HasValue)
						sqlParameter.Value = DBNull.Value;
					else
						sqlParameter.Value = item.cbIndice;
					break;
				// Any other name, whether it differs by case, padding or spelling, returns null
				// instead of throwing, so callers must test the result before adding it to a
				// command. The parameter already named at the top of the method is simply
				// discarded.
				default:
					return null;
			}
			// Reached by every listed field through its break. The parameter returned always has a
			// name, a type and a value, with DBNull.Value in place of a null property.
			return sqlParameter;
		}
	}
}
