/*
 * Maps rows of the F_TARIFGAM table to F_TARIFGAM objects and builds SQL parameters from those
 * objects, overriding the table-specific members of the generic SageRepositoryV1 base.
 * GetTableName names the table, GetObjectFromDataRow copies a fetched DataRow into a new object,
 * and GetSqlParameter produces one typed parameter for a requested column. Both mapping methods
 * list the same twelve columns, so a column added to one needs a matching entry in the other.
 * AR_Ref is the only column read and written without null handling.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_TARIFGAMRepository : SageRepositoryV1<F_TARIFGAM>
	{
		/// <summary>
		/// The context is passed straight to the base; the class keeps no state itself.
		/// </summary>
		public F_TARIFGAMRepository(Interface.ISageContext context)
			: base(context)
		{
		}


        #region Overriden methods

        public override string GetTableName()
        {
            return "F_TARIFGAM";
        }

        public override F_TARIFGAM GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the properties are copied and is cleared only after
            // the last one, so no assignment below runs with the flag down.
            var item = new F_TARIFGAM { IsInitializing = true };
            // A plain string cast is used here, so a DBNull in AR_Ref throws InvalidCastException;
            // every row read must have a value in this column.
            item.AR_Ref = (string)dataRow["AR_Ref"];
            item.TG_RefCF = dataRow["TG_RefCF"] != System.DBNull.Value ? (System.String)dataRow["TG_RefCF"] : null;
            // Unboxing to Int32? needs the boxed value to be exactly Int32, so a smallint or
            // bigint column would throw rather than convert.
            item.AG_No1 = dataRow["AG_No1"] != System.DBNull.Value ? (System.Int32?)dataRow["AG_No1"] : null;
            item.AG_No2 = dataRow["AG_No2"] != System.DBNull.Value ? (System.Int32?)dataRow["AG_No2"] : null;
            // A decimal or money column arrives as a boxed Decimal, so for example 12.50 is copied
            // unchanged into TG_Prix; NULL gives null.
            item.TG_Prix = dataRow["TG_Prix"] != System.DBNull.Value ? (System.Decimal?)dataRow["TG_Prix"] : null;
            item.TG_Ref = dataRow["TG_Ref"] != System.DBNull.Value ? (System.String)dataRow["TG_Ref"] : null;
            item.TG_CodeBarre = dataRow["TG_CodeBarre"] != System.DBNull.Value ? (System.String)dataRow["TG_CodeBarre"] : null;
            item.TG_PrixNouv = dataRow["TG_PrixNouv"] != System.DBNull.Value ? (System.Decimal?)dataRow["TG_PrixNouv"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (System.String)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null;
            item.cbCreation = dataRow["cbCreation"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbCreation"] : null;
            // A uniqueidentifier column arrives as a boxed Guid and unboxes to Guid?.
            item.cbCreationUser = dataRow["cbCreationUser"] != System.DBNull.Value ? (System.Guid?)dataRow["cbCreationUser"] : null;


            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Any field name not listed returns null instead of a parameter, so callers must tolerate
        /// a null result.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFGAM item)
        {
            var result = new SqlParameter();
            // The name is "@" followed by the output of TextHelper.RemoveDiacritics for the field
            // name.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is exact and case-sensitive; "ar_ref" reaches default.
            switch (fieldName)
            {
                case "AR_Ref":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    // AR_Ref is assigned with no DBNull substitution, unlike every other column in
                    // this switch.
                    result.Value = item.AR_Ref;
                    break;
                case "TG_RefCF":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    // The (object) cast lets both branches share a type; null becomes DBNull.Value
                    // so ADO.NET sends SQL NULL instead of treating the parameter as unsupplied.
                    result.Value = item.TG_RefCF != null ? (object)item.TG_RefCF : System.DBNull.Value;
                    break;
                case "AG_No1":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    // A set Int32? boxes as a plain Int32, which matches SqlDbType.Int.
                    result.Value = item.AG_No1 != null ? (object)item.AG_No1 : System.DBNull.Value;
                    break;
                case "AG_No2":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    result.Value = item.AG_No2 != null ? (object)item.AG_No2 : System.DBNull.Value;
                    break;
                case "TG_Prix":
                    // A set Decimal? boxes as a plain Decimal for SqlDbType.Decimal.
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    result.Value = item.TG_Prix != null ? (object)item.TG_Prix : System.DBNull.Value;
                    break;
                case "TG_Ref":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.TG_Ref != null ? (object)item.TG_Ref : System.DBNull.Value;
                    break;
                case "TG_CodeBarre":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.TG_CodeBarre != null ? (object)item.TG_CodeBarre : System.DBNull.Value;
                    break;
                case "TG_PrixNouv":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    result.Value = item.TG_PrixNouv != null ? (object)item.TG_PrixNouv : System.DBNull.Value;
                    break;
                case "cbCreateur":
                    // cbCreateur is typed as fixed-length Char, while the other text columns use
                    // VarChar.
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
                    // The partly built parameter, whose name is already set, is dropped here.
                    return null;
            }

            return result;
        }

        #endregion Overriden methods

    }
}
