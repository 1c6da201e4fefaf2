/*
 * Converts between rows of the F_ENUMCOND table and F_ENUMCOND objects, as three overrides of
 * SageRepository<F_ENUMCOND>. GetTableName names the table, and GetObjectFromDataRow reads eight
 * columns from a DataRow into a new object. GetSqlParameter builds a typed SqlParameter for one
 * named column of an item. The reader and the parameter builder list the same eight columns with
 * matching types, so both must change together.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{
    #region F_ENUMCONDRepository

    /// <summary>
    /// This object represents the properties and methods of a F_ENUMCOND.
    /// </summary>
    internal class F_ENUMCONDRepository : SageRepository<F_ENUMCOND> 
    {
    
        #region constructors
        /// <summary>
        /// Create an instance of F_ENUMCONDRepository with the context given
        /// </summary>
        public F_ENUMCONDRepository(ISageContext context) : base(context) { }
        #endregion

        /// <summary>
        /// Get the table name
        /// </summary>
        protected override string GetTableName() { return "F_ENUMCOND"; }

        /// <summary>
        /// Get the F_ENUMCOND with values depending on what returns the dataRow given
        /// </summary>
        protected override F_ENUMCOND GetObjectFromDataRow(DataRow dataRow)
        {
            var obj = new F_ENUMCOND();
            // Every column assignment happens while IsInitializing is true. The flag is cleared
            // only after the last assignment, before the object is returned.
            obj.IsInitializing = true;             
                    
            // EC_Champ maps DBNull to null. Otherwise it must be a boxed short, because unboxing
            // to Int16? throws InvalidCastException for an int or any other numeric type. Each
            // column name used here must exist in the row, or the indexer throws.
            if(dataRow["EC_Champ"] == DBNull.Value) { obj.EC_Champ = null; } else { obj.EC_Champ= (Int16?)dataRow["EC_Champ"]; }
            // String columns map DBNull to null. A non-string value in the column makes the cast
            // throw.
            obj.EC_Enumere= dataRow["EC_Enumere"] != DBNull.Value ? (string)dataRow["EC_Enumere"] : null ;
            // EC_Quantite must arrive as a boxed decimal to unbox into decimal?.
            if(dataRow["EC_Quantite"] == DBNull.Value) { obj.EC_Quantite = null; } else { obj.EC_Quantite= (decimal?)dataRow["EC_Quantite"]; }
            obj.EC_EdiCode= dataRow["EC_EdiCode"] != DBNull.Value ? (string)dataRow["EC_EdiCode"] : null ;
            obj.cbCreateur= dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null ;
            if(dataRow["cbModification"] == DBNull.Value) { obj.cbModification = null; } else { obj.cbModification= (DateTime?)dataRow["cbModification"]; }
            if(dataRow["cbCreation"] == DBNull.Value) { obj.cbCreation = null; } else { obj.cbCreation= (DateTime?)dataRow["cbCreation"]; }
            // cbCreationUser must be a boxed Guid, as supplied by a uniqueidentifier column.
            if(dataRow["cbCreationUser"] == DBNull.Value) { obj.cbCreationUser = null; } else { obj.cbCreationUser= (Guid?)dataRow["cbCreationUser"]; }
            obj.IsInitializing= false;
            return obj;
        }

        /// <summary>
        /// Get the correct SqlParameter for the given column of the F_ENUMCOND
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ENUMCOND item)
        {
            SqlParameter sqlParam = new SqlParameter();
            // The name is "@" plus fieldName run through TextHelperCommon.RemoveDiacritics, while
            // the F_EMODELER and F_ENUMSTAT repositories call StringTool.RemoveDiacritics. The
            // switch still matches on the raw fieldName.
            sqlParam.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));
            // The case labels are compared ordinally and case-sensitively, so a differently cased
            // column name reaches default.
            switch (fieldName)
            {
                case "EC_Champ":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    // Null becomes DBNull.Value because a null Value leaves the parameter
                    // unsupplied instead of sending SQL NULL. The (Int16) cast unwraps the
                    // nullable.
                    if(item.EC_Champ == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.EC_Champ; }
                    break;
                case "EC_Enumere":
                    // EC_Enumere and EC_EdiCode are sent as VarChar, while cbCreateur uses
                    // fixed-length Char. No Size is set on any of them, so the length comes from
                    // the value.
                    sqlParam.SqlDbType= System.Data.SqlDbType.VarChar;
                    if(item.EC_Enumere == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= item.EC_Enumere; }
                    break;
                case "EC_Quantite":
                    sqlParam.SqlDbType= System.Data.SqlDbType.Decimal;
                    // The Decimal parameter sets no Precision or Scale.
                    if(item.EC_Quantite == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (decimal)item.EC_Quantite; }
                    break;
                case "EC_EdiCode":
                    sqlParam.SqlDbType= System.Data.SqlDbType.VarChar;
                    if(item.EC_EdiCode == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= item.EC_EdiCode; }
                    break;
                case "cbCreateur":
                    sqlParam.SqlDbType= System.Data.SqlDbType.Char;
                    if(item.cbCreateur == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= item.cbCreateur; }
                    break;
                case "cbModification":
                    sqlParam.SqlDbType= System.Data.SqlDbType.DateTime;
                    if(item.cbModification == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (DateTime)item.cbModification; }
                    break;
                case "cbCreation":
                    sqlParam.SqlDbType= System.Data.SqlDbType.DateTime;
                    if(item.cbCreation == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (DateTime)item.cbCreation; }
                    break;
                case "cbCreationUser":
                    sqlParam.SqlDbType= System.Data.SqlDbType.UniqueIdentifier;
                    if(item.cbCreationUser == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Guid)item.cbCreationUser; }
                    break;
                // An unknown column name returns null and discards the parameter created above, so
                // callers must test the result before using it.
                default:
                    return null;
            }
            return sqlParam;
        }
    }
    #endregion
}
