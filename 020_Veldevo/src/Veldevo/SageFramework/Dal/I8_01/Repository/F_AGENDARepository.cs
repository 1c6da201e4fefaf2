/*
 * Maps rows of the F_AGENDA table to F_AGENDA objects and builds typed SQL Server parameters from
 * them. GetTableName supplies the table name, GetObjectFromDataRow reads every column of a row
 * into a new object, and GetSqlParameter turns one named field of an object back into a
 * SqlParameter. Database NULL and C# null correspond in both directions: DBNull becomes a null
 * property on read, and a null property becomes DBNull.Value on write. Both mapping methods list
 * the same twenty columns, so a column added to or removed from the table has to be changed in
 * both places.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Repository for F_AGENDA, built on SageRepositoryV1; it holds no state of its own beyond what
    /// the base class keeps from the context.
    /// </summary>
    internal class F_AGENDARepository : SageRepositoryV1<F_AGENDA>
    {
		public F_AGENDARepository(ISageContext context)
            : base(context)
		{

		}

		/// <summary>
		/// The literal must match the table name in the database exactly, since it is the only
		/// place this repository names its table.
		/// </summary>
		public override string GetTableName()
        {
            return "F_AGENDA";
        }

        /// <summary>
        /// Builds one F_AGENDA from a row that must contain every column read below. The DataRow
        /// indexer throws if a column is missing, so a query selecting fewer columns fails here
        /// rather than leaving properties unset.
        /// </summary>
        public override F_AGENDA GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the properties are filled from the row and is
            // cleared only after the last one, so every assignment below happens with the flag
            // set.
            F_AGENDA item = new F_AGENDA() { IsInitializing = true };

			// Each column follows the same pattern: DBNull gives null, and anything else is
			// unboxed to the nullable type. Unboxing requires the exact stored type, so a smallint
			// column must arrive as a boxed short; an int here would throw InvalidCastException.
			item.AD_Champ = (dataRow["AD_Champ"] == DBNull.Value ? (short?)null : (short?)dataRow["AD_Champ"]);
			item.AD_Evenem = (dataRow["AD_Evenem"] == DBNull.Value ? (string)null : (string)dataRow["AD_Evenem"]);
			item.AG_Domaine = (dataRow["AG_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["AG_Domaine"]);
			item.AG_Interes = (dataRow["AG_Interes"] == DBNull.Value ? (string)null : (string)dataRow["AG_Interes"]);
			// Date columns are unboxed the same way and must arrive as DateTime values.
			item.AG_Debut = (dataRow["AG_Debut"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["AG_Debut"]);
			item.AG_Fin = (dataRow["AG_Fin"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["AG_Fin"]);
			item.AG_Veille = (dataRow["AG_Veille"] == DBNull.Value ? (short?)null : (short?)dataRow["AG_Veille"]);
			item.AG_Comment = (dataRow["AG_Comment"] == DBNull.Value ? (string)null : (string)dataRow["AG_Comment"]);
			item.AG_Type = (dataRow["AG_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["AG_Type"]);
			item.AG_Confirme = (dataRow["AG_Confirme"] == DBNull.Value ? (short?)null : (short?)dataRow["AG_Confirme"]);
			item.AG_HeureDebut = (dataRow["AG_HeureDebut"] == DBNull.Value ? (string)null : (string)dataRow["AG_HeureDebut"]);
			item.AG_HeureFin = (dataRow["AG_HeureFin"] == DBNull.Value ? (string)null : (string)dataRow["AG_HeureFin"]);
			item.AG_Ignorer = (dataRow["AG_Ignorer"] == DBNull.Value ? (short?)null : (short?)dataRow["AG_Ignorer"]);
			item.AG_Continue = (dataRow["AG_Continue"] == DBNull.Value ? (short?)null : (short?)dataRow["AG_Continue"]);
			// The four *_No columns are read as Int32?, so these columns must be returned as int
			// rather than smallint.
			item.DL_No = (dataRow["DL_No"] == DBNull.Value ? (Int32?)null : (Int32?)dataRow["DL_No"]);
			item.DE_No = (dataRow["DE_No"] == DBNull.Value ? (Int32?)null : (Int32?)dataRow["DE_No"]);
			item.PP_No = (dataRow["PP_No"] == DBNull.Value ? (Int32?)null : (Int32?)dataRow["PP_No"]);
			item.AD_No = (dataRow["AD_No"] == DBNull.Value ? (Int32?)null : (Int32?)dataRow["AD_No"]);
			item.cbCreateur = (dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"]);
			item.cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]);

			// Cleared last, so the object comes back with the flag off only after all twenty
			// properties hold row values.
			item.IsInitializing = false;
			return item;
        }

        /// <summary>
        /// Returns a parameter for one field of the item, or null when the name matches no column.
        /// The case labels are compared ordinally and are case sensitive, so "ag_debut" returns
        /// null while "AG_Debut" matches.
        /// </summary>
        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, F_AGENDA item)
        {
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
            // The parameter name is "@" followed by TextHelper.RemoveDiacritics applied to the
            // field name. The switch below still matches the raw fieldName, not this converted
            // form.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
				case "AD_Champ":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					// A nullable with no value is sent as DBNull.Value, which SqlClient passes as
					// SQL NULL. When a value is present it is boxed as a short to match SmallInt.
					parameter.Value = (!item.AD_Champ.HasValue) ? DBNull.Value : (object)item.AD_Champ;
					break;
				case "AD_Evenem":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.AD_Evenem == null) ? DBNull.Value : (object)item.AD_Evenem;
					break;
				case "AG_Domaine":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.AG_Domaine.HasValue) ? DBNull.Value : (object)item.AG_Domaine;
					break;
				case "AG_Interes":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.AG_Interes == null) ? DBNull.Value : (object)item.AG_Interes;
					break;
				case "AG_Debut":
					// SQL Server smalldatetime holds dates from 1900-01-01 to 2079-06-06 at minute
					// precision. A DateTime outside that range fails when the command runs, and
					// any seconds are rounded.
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					parameter.Value = (!item.AG_Debut.HasValue) ? DBNull.Value : (object)item.AG_Debut;
					break;
				case "AG_Fin":
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					parameter.Value = (!item.AG_Fin.HasValue) ? DBNull.Value : (object)item.AG_Fin;
					break;
				case "AG_Veille":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.AG_Veille.HasValue) ? DBNull.Value : (object)item.AG_Veille;
					break;
				case "AG_Comment":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.AG_Comment == null) ? DBNull.Value : (object)item.AG_Comment;
					break;
				case "AG_Type":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.AG_Type.HasValue) ? DBNull.Value : (object)item.AG_Type;
					break;
				case "AG_Confirme":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.AG_Confirme.HasValue) ? DBNull.Value : (object)item.AG_Confirme;
					break;
				case "AG_HeureDebut":
					// The hour columns and cbCreateur use Char, which is fixed length, while the
					// other text columns use VarChar.
					parameter.SqlDbType = System.Data.SqlDbType.Char;
					parameter.Value = (item.AG_HeureDebut == null) ? DBNull.Value : (object)item.AG_HeureDebut;
					break;
				case "AG_HeureFin":
					parameter.SqlDbType = System.Data.SqlDbType.Char;
					parameter.Value = (item.AG_HeureFin == null) ? DBNull.Value : (object)item.AG_HeureFin;
					break;
				case "AG_Ignorer":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.AG_Ignorer.HasValue) ? DBNull.Value : (object)item.AG_Ignorer;
					break;
				case "AG_Continue":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.AG_Continue.HasValue) ? DBNull.Value : (object)item.AG_Continue;
					break;
				case "DL_No":
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					parameter.Value = (!item.DL_No.HasValue) ? DBNull.Value : (object)item.DL_No;
					break;
				case "DE_No":
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					parameter.Value = (!item.DE_No.HasValue) ? DBNull.Value : (object)item.DE_No;
					break;
				case "PP_No":
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					parameter.Value = (!item.PP_No.HasValue) ? DBNull.Value : (object)item.PP_No;
					break;
				case "AD_No":
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					parameter.Value = (!item.AD_No.HasValue) ? DBNull.Value : (object)item.AD_No;
					break;
				case "cbCreateur":
					parameter.SqlDbType = System.Data.SqlDbType.Char;
					parameter.Value = (item.cbCreateur == null) ? DBNull.Value : (object)item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					parameter.Value = (!item.cbModification.HasValue) ? DBNull.Value : (object)item.cbModification;
					break;

				// An unknown field name returns null and discards the parameter already created,
				// so callers must check for null before adding it to a command.
				default:
                    return null;
                
            }

            return parameter;
        }

    }
}
