/*
 * Maps rows of the F_JOURNAUX table to F_JOURNAUX objects and back, as a specialisation of
 * SageRepository<F_JOURNAUX>. GetTableName supplies the table name. GetObjectFromDataRow reads one
 * DataRow column by column and turns DBNull into null. GetSqlParameter builds one typed
 * SqlParameter for a single named field of an object. The overrides share no state, and each call
 * works only on its own arguments.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{	
	/// <summary>
	/// Declares no fields; its only members are the constructor and three overrides, so any other
	/// behaviour comes from SageRepository&lt;F_JOURNAUX&gt;.
	/// </summary>
	internal class F_JOURNAUXRepository : SageRepository<F_JOURNAUX>
	{
		/// <summary>
		/// Hands the context straight to the base constructor and keeps nothing of its own.
		/// </summary>
		public F_JOURNAUXRepository(ISageContext context) : base(context)
		{
		}

		protected override string GetTableName()
		{
			// Returned as a constant, so every instance targets the same table.
			return "F_JOURNAUX";
		}

		/// <summary>
		/// Each column is read by name, and DataRow's string indexer throws ArgumentException when
		/// the row's table lacks that column, so a result set missing any of these columns fails
		/// here.
		/// </summary>
		protected override F_JOURNAUX GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is listed first in the initializer, so it is already true while the
			// other properties are assigned. JO_Num is cast without a DBNull check, so a NULL
			// there throws InvalidCastException, while every other column maps DBNull to null. The
			// (Int16) casts are unboxing conversions, so the stored value must be exactly Int16,
			// and a boxed int would also throw.
			var newItem = new F_JOURNAUX
			{
				IsInitializing = true,
				JO_Num = (string)dataRow["JO_Num"],
				JO_Intitule = dataRow["JO_Intitule"] != DBNull.Value ? (string)dataRow["JO_Intitule"] : null,
				CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null,
				JO_Type = dataRow["JO_Type"] != DBNull.Value ? (Int16)dataRow["JO_Type"] : (Int16?)null,
				JO_NumPiece = dataRow["JO_NumPiece"] != DBNull.Value ? (Int16)dataRow["JO_NumPiece"] : (Int16?)null,
				JO_Contrepartie = dataRow["JO_Contrepartie"] != DBNull.Value ? (Int16)dataRow["JO_Contrepartie"] : (Int16?)null,
				JO_SaisAnal = dataRow["JO_SaisAnal"] != DBNull.Value ? (Int16)dataRow["JO_SaisAnal"] : (Int16?)null,
				JO_NotCalcTot = dataRow["JO_NotCalcTot"] != DBNull.Value ? (Int16)dataRow["JO_NotCalcTot"] : (Int16?)null,
				JO_Rappro = dataRow["JO_Rappro"] != DBNull.Value ? (Int16)dataRow["JO_Rappro"] : (Int16?)null,
				JO_Sommeil = dataRow["JO_Sommeil"] != DBNull.Value ? (Int16)dataRow["JO_Sommeil"] : (Int16?)null,
				JO_IFRS = dataRow["JO_IFRS"] != DBNull.Value ? (Int16)dataRow["JO_IFRS"] : (Int16?)null,
				JO_Reglement = dataRow["JO_Reglement"] != DBNull.Value ? (Int16)dataRow["JO_Reglement"] : (Int16?)null,
				JO_SuiviTreso = dataRow["JO_SuiviTreso"] != DBNull.Value ? (Int16)dataRow["JO_SuiviTreso"] : (Int16?)null,
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null,
				JO_LettrageSaisie = dataRow["JO_LettrageSaisie"] != DBNull.Value ? (Int16?)dataRow["JO_LettrageSaisie"] : (Int16?)null,
				cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null,
				cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null
			};
			// Cleared only after every property has been set, so the returned object never has the
			// flag on.
			newItem.IsInitializing = false;
			return newItem;
		}

		/// <summary>
		/// Returns null when fieldName matches no case; a string switch compares ordinally and
		/// case-sensitively, so "jo_num" gives null.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_JOURNAUX item)
		{
			SqlParameter param = new SqlParameter();

			// Only the parameter name goes through StringTool.RemoveDiacritics; the switch below
			// still matches the unmodified fieldName.
			param.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

			switch (fieldName)
			{
				// JO_Num gets no DBNull mapping, so its value is passed through exactly as the
				// object holds it.
				case "JO_Num":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.JO_Num;
				break;

				case "JO_Intitule":
					param.SqlDbType = SqlDbType.VarChar;
					// Null becomes DBNull.Value because a SqlParameter whose Value is plain null
					// counts as having no value, not as SQL NULL.
					param.Value = item.JO_Intitule != null ? item.JO_Intitule : (object)DBNull.Value;
				break;

				case "CG_Num":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CG_Num != null ? item.CG_Num : (object)DBNull.Value;
				break;

				case "JO_Type":
					param.SqlDbType = SqlDbType.SmallInt;
					// A Nullable<short> that has a value boxes as a plain short; for example
					// JO_Type = 3 yields a SmallInt parameter holding 3, and an empty JO_Type
					// yields DBNull.Value.
					param.Value = item.JO_Type.HasValue ? item.JO_Type : (object)DBNull.Value;
				break;

				case "JO_NumPiece":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_NumPiece.HasValue ? item.JO_NumPiece : (object)DBNull.Value;
				break;

				case "JO_Contrepartie":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_Contrepartie.HasValue ? item.JO_Contrepartie : (object)DBNull.Value;
				break;

				case "JO_SaisAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_SaisAnal.HasValue ? item.JO_SaisAnal : (object)DBNull.Value;
				break;

				case "JO_NotCalcTot":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_NotCalcTot.HasValue ? item.JO_NotCalcTot : (object)DBNull.Value;
				break;

				case "JO_Rappro":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_Rappro.HasValue ? item.JO_Rappro : (object)DBNull.Value;
				break;

				case "JO_Sommeil":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_Sommeil.HasValue ? item.JO_Sommeil : (object)DBNull.Value;
				break;

				case "JO_IFRS":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_IFRS.HasValue ? item.JO_IFRS : (object)DBNull.Value;
				break;

				case "JO_Reglement":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_Reglement.HasValue ? item.JO_Reglement : (object)DBNull.Value;
				break;

				case "JO_SuiviTreso":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_SuiviTreso.HasValue ? item.JO_SuiviTreso : (object)DBNull.Value;
				break;

				case "cbCreateur":
					// Sent as fixed-length Char, unlike the VarChar text fields above.
					param.SqlDbType = SqlDbType.Char;
					param.Value = item.cbCreateur != null ? item.cbCreateur : (object)DBNull.Value;
				break;

				case "cbModification":
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.cbModification.HasValue ? item.cbModification : (object)DBNull.Value;
				break;

				case "JO_LettrageSaisie":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.JO_LettrageSaisie.HasValue ? item.JO_LettrageSaisie : (object)DBNull.Value;
				break;

				case "cbCreation":
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.cbCreation.HasValue ? item.cbCreation : (object)DBNull.Value;
				break;

				case "cbCreationUser":
					// A Guid? with a value boxes as a plain Guid, which is what the
					// UniqueIdentifier type expects.
					param.SqlDbType = SqlDbType.UniqueIdentifier;
					param.Value = item.cbCreationUser.HasValue ? item.cbCreationUser : (object)DBNull.Value;
				break;

				default:
					// The SqlParameter created above is dropped, so callers must handle a null
					// return for any field not listed.
					return null;
			}

			return param;
		}
	}
}
