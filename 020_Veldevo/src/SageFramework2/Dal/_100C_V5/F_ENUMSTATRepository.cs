/*
 * Converts between rows of the F_ENUMSTAT table and F_ENUMSTAT objects, as three overrides of
 * SageRepository<F_ENUMSTAT>. GetTableName names the table, and GetObjectFromDataRow copies six
 * columns of a DataRow into a new object. GetSqlParameter produces one typed SqlParameter per
 * recognised column name. The reader and the builder cover the same six columns with matching
 * types, so both must change together.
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
    #region F_ENUMSTATRepository

    /// <summary>
    /// This object represents the properties and methods of a F_ENUMSTAT.
    /// </summary>
    internal class F_ENUMSTATRepository : SageRepository<F_ENUMSTAT> 
    {
    
        #region constructors
        /// <summary>
        /// Create an instance of F_ENUMSTATRepository with the context given
        /// </summary>
        public F_ENUMSTATRepository(ISageContext context) : base(context) { }
        #endregion

        /// <summary>
        /// Get the table name
        /// </summary>
        protected override string GetTableName() { return "F_ENUMSTAT"; }

        /// <summary>
        /// Get the F_ENUMSTAT with values depending on what returns the dataRow given
        /// </summary>
        protected override F_ENUMSTAT GetObjectFromDataRow(DataRow dataRow)
        {
            var obj = new F_ENUMSTAT();
            // IsInitializing stays true for every column assignment below. It is reset only after
            // the last one, so the returned object has it false.
            obj.IsInitializing = true;             
                    
            // N_Statistique maps DBNull to null. Otherwise the value must be a boxed short, since
            // unboxing to Int16? throws for an int or a decimal. A column name missing from the
            // row makes the indexer throw.
            if(dataRow["N_Statistique"] == DBNull.Value) { obj.N_Statistique = null; } else { obj.N_Statistique= (Int16?)dataRow["N_Statistique"]; }
            // ES_Intitule and cbCreateur map DBNull to null. A non-string value makes the cast
            // throw.
            obj.ES_Intitule= dataRow["ES_Intitule"] != DBNull.Value ? (string)dataRow["ES_Intitule"] : null ;
            obj.cbCreateur= dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null ;
            if(dataRow["cbModification"] == DBNull.Value) { obj.cbModification = null; } else { obj.cbModification= (DateTime?)dataRow["cbModification"]; }
            if(dataRow["cbCreation"] == DBNull.Value) { obj.cbCreation = null; } else { obj.cbCreation= (DateTime?)dataRow["cbCreation"]; }
            // cbCreationUser must hold a boxed Guid to unbox into Guid?.
            if(dataRow["cbCreationUser"] == DBNull.Value) { obj.cbCreationUser = null; } else { obj.cbCreationUser= (Guid?)dataRow["cbCreationUser"]; }
            obj.IsInitializing= false;
            return obj;
        }

        /// <summary>
        /// Get the correct SqlParameter for the given column of the F_ENUMSTAT
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ENUMSTAT item)
        {
            SqlParameter sqlParam = new SqlParameter();
            // The parameter name is "@" plus fieldName passed through StringTool.RemoveDiacritics,
            // but the case labels below are matched against the unchanged fieldName.
            sqlParam.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // The switch is ordinal and case-sensitive, so only the exact spellings below produce
            // a parameter.
            switch (fieldName)
            {
                case "N_Statistique":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    // A null property becomes DBNull.Value so that SQL NULL is sent. A
                    // SqlParameter whose Value is null counts as not supplied.
                    if(item.N_Statistique == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.N_Statistique; }
                    break;
                case "ES_Intitule":
                    // ES_Intitule is VarChar and cbCreateur is Char. Neither sets a Size, so the
                    // length is taken from the value.
                    sqlParam.SqlDbType= System.Data.SqlDbType.VarChar;
                    if(item.ES_Intitule == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= item.ES_Intitule; }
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
                // Any other column name returns null, and the parameter created above is not used,
                // so callers must check for null.
                default:
                    return null;
            }
            return sqlParam;
        }
    }
    #endregion
}
