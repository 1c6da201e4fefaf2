/*
 * Maps rows of the F_REGREVISION table to F_REGREVISION objects and builds SQL parameters from
 * those objects, overriding the table-specific members of the generic SageRepositoryV1 base.
 * GetTableName supplies the table name. GetObjectFromDataRow turns one fetched DataRow into a
 * populated object. GetSqlParameter builds one typed parameter for a named column from the
 * matching property. Both mapping methods cover the same twelve columns, so a new column needs a
 * line in each, and nullable columns become null in the object and DBNull.Value in parameters.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_REGREVISIONRepository : SageRepositoryV1<F_REGREVISION>
	{
		/// <summary>
		/// The context goes to the base unchanged; this class declares no fields of its own.
		/// </summary>
		public F_REGREVISIONRepository(Interface.ISageContext context)
			: base(context)
		{
		}


        #region Overriden methods

        public override string GetTableName()
        {
            return "F_REGREVISION";
        }

        public override F_REGREVISION GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before the first property is assigned and lowered only
            // after the last, so every assignment below runs with the flag set; if a cast throws
            // midway, the half-filled object is never returned.
            var item = new F_REGREVISION { IsInitializing = true };
            // EC_No is unboxed straight to int with no DBNull check, so a NULL or a non-int value
            // in this column throws InvalidCastException for the whole row.
            item.EC_No = (int)dataRow["EC_No"];
            // DBNull becomes null; otherwise the boxed value must be exactly DateTime to unbox to
            // DateTime?, so a column delivering any other type throws here.
            item.RR_Debut = dataRow["RR_Debut"] != System.DBNull.Value ? (System.DateTime?)dataRow["RR_Debut"] : null;
            item.RR_Fin = dataRow["RR_Fin"] != System.DBNull.Value ? (System.DateTime?)dataRow["RR_Fin"] : null;
            item.RR_Reviseur = dataRow["RR_Reviseur"] != System.DBNull.Value ? (System.String)dataRow["RR_Reviseur"] : null;
            item.RR_Commentaire = dataRow["RR_Commentaire"] != System.DBNull.Value ? (System.String)dataRow["RR_Commentaire"] : null;
            item.RR_Controleur = dataRow["RR_Controleur"] != System.DBNull.Value ? (System.String)dataRow["RR_Controleur"] : null;
            item.RR_DateRev = dataRow["RR_DateRev"] != System.DBNull.Value ? (System.DateTime?)dataRow["RR_DateRev"] : null;
            item.RR_DateCont = dataRow["RR_DateCont"] != System.DBNull.Value ? (System.DateTime?)dataRow["RR_DateCont"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (System.String)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null;
            item.cbCreation = dataRow["cbCreation"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbCreation"] : null;
            // A uniqueidentifier column arrives as a boxed Guid, which unboxes directly to Guid?.
            item.cbCreationUser = dataRow["cbCreationUser"] != System.DBNull.Value ? (System.Guid?)dataRow["cbCreationUser"] : null;


            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns null for any field name outside the switch, so callers get no parameter rather
        /// than an exception for an unknown column.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_REGREVISION item)
        {
            var result = new SqlParameter();
            // The parameter name is "@" followed by whatever TextHelper.RemoveDiacritics returns
            // for the field name.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // String switches compare exactly and case-sensitively, so "ec_no" is not matched and
            // falls to default.
            switch (fieldName)
            {
                case "EC_No":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    // EC_No is a non-nullable int, so it is sent as is with no DBNull
                    // substitution.
                    result.Value = item.EC_No;
                    break;
                case "RR_Debut":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    // The (object) cast gives both branches a common type; a null property becomes
                    // DBNull.Value, which ADO.NET sends as SQL NULL, whereas a null Value would
                    // leave the parameter unsupplied.
                    result.Value = item.RR_Debut != null ? (object)item.RR_Debut : System.DBNull.Value;
                    break;
                case "RR_Fin":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = item.RR_Fin != null ? (object)item.RR_Fin : System.DBNull.Value;
                    break;
                case "RR_Reviseur":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.RR_Reviseur != null ? (object)item.RR_Reviseur : System.DBNull.Value;
                    break;
                case "RR_Commentaire":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.RR_Commentaire != null ? (object)item.RR_Commentaire : System.DBNull.Value;
                    break;
                case "RR_Controleur":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.RR_Controleur != null ? (object)item.RR_Controleur : System.DBNull.Value;
                    break;
                case "RR_DateRev":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = item.RR_DateRev != null ? (object)item.RR_DateRev : System.DBNull.Value;
                    break;
                case "RR_DateCont":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = item.RR_DateCont != null ? (object)item.RR_DateCont : System.DBNull.Value;
                    break;
                case "cbCreateur":
                    // cbCreateur goes as fixed-length Char, unlike the VarChar text columns above.
                    result.SqlDbType = System.Data.SqlDbType.Char;
                    result.Value = item.cbCreateur != null ? (object)item.cbCreateur : System.DBNull.Value;
                    break;
                case "cbModification":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = item.cbModification != null ? (object)item.cbModification : System.DBNull.Value;
                    break;
                case "cbCreation":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = item.cbCreation != null ? (object)item.cbCreation : System.DBNull.Value;
                    break;
                case "cbCreationUser":
                    result.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    result.Value = item.cbCreationUser != null ? (object)item.cbCreationUser : System.DBNull.Value;
                    break;
                
                default:
                    // The parameter already has its name set here but is discarded.
                    return null;
            }

            return result;
        }

        #endregion Overriden methods

    }
}
