/*
 * Maps rows of the F_JOURNAUX table to F_JOURNAUX objects and builds typed SqlParameters from
 * them, through three overrides of the generic SageRepository: the table name, a DataRow-to-object
 * conversion and a per-field parameter factory. Reading turns each DBNull column into a null
 * property, and writing turns each null property back into DBNull.Value, so both directions treat
 * a missing value the same way. JO_Num is the only column read and written without this null
 * handling. The class keeps no fields of its own.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V8
{
	internal class F_JOURNAUXRepository : SageRepository<F_JOURNAUX>
	{
		public F_JOURNAUXRepository(ISageContext context) : base(context)
		{
		}

		protected override string GetTableName()
		{
			// Must name the table whose columns GetObjectFromDataRow reads below, or the column
			// lookups there fail.
			return "F_JOURNAUX";
		}

		/// <summary>
		/// Builds one object from one row. Every column named below must exist in the row's table,
		/// since DataRow's string indexer throws ArgumentException for an unknown column name.
		/// </summary>
		protected override F_JOURNAUX GetObjectFromDataRow(DataRow dataRow)
		{
			// Initializer assignments run in the order written, and IsInitializing is set first,
			// so every later setter here runs with the flag true. JO_Num is cast directly and is
			// treated as required: a DBNull there makes the cast throw InvalidCastException. The
			// short? casts unbox the value. A column holding a boxed short 3 gives 3 and DBNull
			// gives null, but a value boxed as any other numeric type throws.
			F_JOURNAUX item = new F_JOURNAUX
			{
				IsInitializing = true,
				JO_Num = (string)dataRow["JO_Num"],
				JO_Intitule = (dataRow["JO_Intitule"] == DBNull.Value) ? null : ((string)dataRow["JO_Intitule"]),
				CG_Num = (dataRow["CG_Num"] == DBNull.Value) ? null : ((string)dataRow["CG_Num"]),
				JO_Type = (short?)((dataRow["JO_Type"] == DBNull.Value) ? null : dataRow["JO_Type"]),
				JO_NumPiece = (short?)((dataRow["JO_NumPiece"] == DBNull.Value) ? null : dataRow["JO_NumPiece"]),
				JO_Contrepartie = (short?)((dataRow["JO_Contrepartie"] == DBNull.Value) ? null : dataRow["JO_Contrepartie"]),
				JO_SaisAnal = (short?)((dataRow["JO_SaisAnal"] == DBNull.Value) ? null : dataRow["JO_SaisAnal"]),
				JO_NotCalcTot = (short?)((dataRow["JO_NotCalcTot"] == DBNull.Value) ? null : dataRow["JO_NotCalcTot"]),
				JO_Rappro = (short?)((dataRow["JO_Rappro"] == DBNull.Value) ? null : dataRow["JO_Rappro"]),
				JO_Sommeil = (short?)((dataRow["JO_Sommeil"] == DBNull.Value) ? null : dataRow["JO_Sommeil"]),
				JO_IFRS = (short?)((dataRow["JO_IFRS"] == DBNull.Value) ? null : dataRow["JO_IFRS"]),
				JO_Reglement = (short?)((dataRow["JO_Reglement"] == DBNull.Value) ? null : dataRow["JO_Reglement"]),
				JO_SuiviTreso = (short?)((dataRow["JO_SuiviTreso"] == DBNull.Value) ? null : dataRow["JO_SuiviTreso"]),
				cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : ((string)dataRow["cbCreateur"]),
				cbModification = (DateTime?)((dataRow["cbModification"] == DBNull.Value) ? null : dataRow["cbModification"]),
				JO_LettrageSaisie = (short?)((dataRow["JO_LettrageSaisie"] == DBNull.Value) ? null : dataRow["JO_LettrageSaisie"]),
				cbCreation = (DateTime?)((dataRow["cbCreation"] == DBNull.Value) ? null : dataRow["cbCreation"]),
				cbCreationUser = (Guid?)((dataRow["cbCreationUser"] == DBNull.Value) ? null : dataRow["cbCreationUser"]),
				JO_Protec = (short?)((dataRow["JO_Protec"] == DBNull.Value) ? null : dataRow["JO_Protec"]),
				JO_PersoLibelle = (dataRow["JO_PersoLibelle"] == DBNull.Value) ? null : ((string)dataRow["JO_PersoLibelle"])
			};
			// The flag is cleared only after all properties are populated, so only changes made
			// after this point see it as false.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Builds one parameter for a single named column of the item. The switch matches the raw
		/// fieldName exactly and case-sensitively, while the parameter name uses its
		/// diacritics-stripped form. A name not listed returns null, and the caller must handle
		/// that.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_JOURNAUX item)
		{
			SqlParameter parameter = new SqlParameter();
			parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
			switch (fieldName)
			{
				// The key is passed as is, with no DBNull substitution, unlike every other case.
				case "JO_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.JO_Num;
					break;
				case "JO_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					// A null string becomes DBNull.Value, which is SQL NULL. An empty string stays
					// an empty string.
					parameter.Value = ((item.JO_Intitule == null) ? ((object)DBNull.Value) : ((object)item.JO_Intitule));
					break;
				case "CG_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.CG_Num == null) ? ((object)DBNull.Value) : ((object)item.CG_Num));
					break;
				case "JO_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					// The short inside the nullable is boxed and passed, so JO_Type = 2 gives
					// Value 2, and no value gives DBNull.Value.
					parameter.Value = ((!item.JO_Type.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_Type.Value));
					break;
				case "JO_NumPiece":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_NumPiece.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_NumPiece.Value));
					break;
				case "JO_Contrepartie":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_Contrepartie.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_Contrepartie.Value));
					break;
				case "JO_SaisAnal":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_SaisAnal.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_SaisAnal.Value));
					break;
				case "JO_NotCalcTot":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_NotCalcTot.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_NotCalcTot.Value));
					break;
				case "JO_Rappro":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_Rappro.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_Rappro.Value));
					break;
				case "JO_Sommeil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_Sommeil.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_Sommeil.Value));
					break;
				case "JO_IFRS":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_IFRS.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_IFRS.Value));
					break;
				case "JO_Reglement":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_Reglement.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_Reglement.Value));
					break;
				case "JO_SuiviTreso":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_SuiviTreso.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_SuiviTreso.Value));
					break;
				case "cbCreateur":
					// Sent as fixed-length Char rather than VarChar, the only such column in this
					// mapping.
					parameter.SqlDbType = SqlDbType.Char;
					parameter.Value = ((item.cbCreateur == null) ? ((object)DBNull.Value) : ((object)item.cbCreateur));
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = ((!item.cbModification.HasValue) ? ((object)DBNull.Value) : ((object)item.cbModification.Value));
					break;
				case "JO_LettrageSaisie":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_LettrageSaisie.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_LettrageSaisie.Value));
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = ((!item.cbCreation.HasValue) ? ((object)DBNull.Value) : ((object)item.cbCreation.Value));
					break;
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = ((!item.cbCreationUser.HasValue) ? ((object)DBNull.Value) : ((object)item.cbCreationUser.Value));
					break;
				case "JO_Protec":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.JO_Protec.HasValue) ? ((object)DBNull.Value) : ((object)item.JO_Protec.Value));
					break;
				case "JO_PersoLibelle":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.JO_PersoLibelle == null) ? ((object)DBNull.Value) : ((object)item.JO_PersoLibelle));
					break;
				default:
					// For unknown names, the parameter built before the switch is discarded.
					return null;
			}
			return parameter;
		}
	}
}
