/*
 * Converts between rows of the F_EMODELER table and F_EMODELER objects, as three overrides of
 * SageRepository<F_EMODELER>. GetTableName supplies the table name. GetObjectFromDataRow reads the
 * 16 columns of a DataRow into a new object. GetSqlParameter builds one typed SqlParameter for a
 * single column of an item, chosen by name. Both mapping methods cover the same 16 columns with
 * matching types (int, smallint, decimal, char, datetime, uniqueidentifier), so a column added to
 * one must be added to the other with the same type.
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
    #region F_EMODELERRepository

    /// <summary>
    /// This object represents the properties and methods of a F_EMODELER.
    /// </summary>
    internal class F_EMODELERRepository : SageRepository<F_EMODELER> 
    {
    
        #region constructors
        /// <summary>
        /// Create an instance of F_EMODELERRepository with the context given
        /// </summary>
        public F_EMODELERRepository(ISageContext context) : base(context) { }
        #endregion

        /// <summary>
        /// Get the table name
        /// </summary>
        protected override string GetTableName() { return "F_EMODELER"; }

        /// <summary>
        /// Get the F_EMODELER with values depending on what returns the dataRow given
        /// </summary>
        protected override F_EMODELER GetObjectFromDataRow(DataRow dataRow)
        {
            var obj = new F_EMODELER();
            // IsInitializing is set before the first property assignment and cleared only after
            // the last one, so every column load below runs with the flag true, and the object is
            // returned with it false.
            obj.IsInitializing = true;             
                    
            // MR_No is read without a DBNull check, so the row must hold a non-null int here. A
            // DBNull or any other boxed numeric type makes the unboxing cast throw
            // InvalidCastException. Every column name used below must exist in the row's table, or
            // the DataRow indexer throws.
            obj.MR_No= (int)dataRow["MR_No"];
            // Each nullable column maps DBNull to null. Otherwise the boxed value must be exactly
            // a short, because unboxing to Int16? neither widens nor narrows: an int 5 in the row
            // throws rather than becoming 5. The same rule holds for each smallint column that
            // follows.
            if(dataRow["N_Reglement"] == DBNull.Value) { obj.N_Reglement = null; } else { obj.N_Reglement= (Int16?)dataRow["N_Reglement"]; }
            if(dataRow["ER_Condition"] == DBNull.Value) { obj.ER_Condition = null; } else { obj.ER_Condition= (Int16?)dataRow["ER_Condition"]; }
            if(dataRow["ER_NbJour"] == DBNull.Value) { obj.ER_NbJour = null; } else { obj.ER_NbJour= (Int16?)dataRow["ER_NbJour"]; }
            if(dataRow["ER_JourTb01"] == DBNull.Value) { obj.ER_JourTb01 = null; } else { obj.ER_JourTb01= (Int16?)dataRow["ER_JourTb01"]; }
            if(dataRow["ER_JourTb02"] == DBNull.Value) { obj.ER_JourTb02 = null; } else { obj.ER_JourTb02= (Int16?)dataRow["ER_JourTb02"]; }
            if(dataRow["ER_JourTb03"] == DBNull.Value) { obj.ER_JourTb03 = null; } else { obj.ER_JourTb03= (Int16?)dataRow["ER_JourTb03"]; }
            if(dataRow["ER_JourTb04"] == DBNull.Value) { obj.ER_JourTb04 = null; } else { obj.ER_JourTb04= (Int16?)dataRow["ER_JourTb04"]; }
            if(dataRow["ER_JourTb05"] == DBNull.Value) { obj.ER_JourTb05 = null; } else { obj.ER_JourTb05= (Int16?)dataRow["ER_JourTb05"]; }
            if(dataRow["ER_JourTb06"] == DBNull.Value) { obj.ER_JourTb06 = null; } else { obj.ER_JourTb06= (Int16?)dataRow["ER_JourTb06"]; }
            if(dataRow["ER_TRepart"] == DBNull.Value) { obj.ER_TRepart = null; } else { obj.ER_TRepart= (Int16?)dataRow["ER_TRepart"]; }
            // ER_VRepart must arrive as a boxed decimal. A double or float in the row makes this
            // unboxing throw.
            if(dataRow["ER_VRepart"] == DBNull.Value) { obj.ER_VRepart = null; } else { obj.ER_VRepart= (decimal?)dataRow["ER_VRepart"]; }
            // This string column uses a conditional instead of an if/else, with the same outcome:
            // DBNull becomes null, and a non-string value makes the cast throw.
            obj.cbCreateur= dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null ;
            if(dataRow["cbModification"] == DBNull.Value) { obj.cbModification = null; } else { obj.cbModification= (DateTime?)dataRow["cbModification"]; }
            if(dataRow["cbCreation"] == DBNull.Value) { obj.cbCreation = null; } else { obj.cbCreation= (DateTime?)dataRow["cbCreation"]; }
            // cbCreationUser must be a boxed Guid, as read from a uniqueidentifier column.
            if(dataRow["cbCreationUser"] == DBNull.Value) { obj.cbCreationUser = null; } else { obj.cbCreationUser= (Guid?)dataRow["cbCreationUser"]; }
            obj.IsInitializing= false;
            return obj;
        }

        /// <summary>
        /// Get the correct SqlParameter for the given column of the F_EMODELER
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_EMODELER item)
        {
            SqlParameter sqlParam = new SqlParameter();
            // The parameter name is "@" followed by fieldName passed through
            // StringTool.RemoveDiacritics. The switch below tests the unmodified fieldName.
            sqlParam.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // C# string switches compare ordinally and case-sensitively, so "mr_no" or "MR_NO"
            // falls through to default and yields null.
            switch (fieldName)
            {
                case "MR_No":
                    sqlParam.SqlDbType= System.Data.SqlDbType.Int;
                    // MR_No is an int property with no null branch, so its value is always sent.
                    // This matches the reader, which also requires it to be present.
                    sqlParam.Value= item.MR_No;
                    break;
                case "N_Reglement":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    // Null is mapped to DBNull.Value because a SqlParameter whose Value is null is
                    // treated as not supplied rather than as SQL NULL. The (Int16) cast unwraps
                    // the nullable once it is known to hold a value.
                    if(item.N_Reglement == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.N_Reglement; }
                    break;
                case "ER_Condition":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_Condition == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_Condition; }
                    break;
                case "ER_NbJour":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_NbJour == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_NbJour; }
                    break;
                case "ER_JourTb01":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_JourTb01 == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_JourTb01; }
                    break;
                case "ER_JourTb02":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_JourTb02 == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_JourTb02; }
                    break;
                case "ER_JourTb03":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_JourTb03 == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_JourTb03; }
                    break;
                case "ER_JourTb04":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_JourTb04 == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_JourTb04; }
                    break;
                case "ER_JourTb05":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_JourTb05 == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_JourTb05; }
                    break;
                case "ER_JourTb06":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_JourTb06 == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_JourTb06; }
                    break;
                case "ER_TRepart":
                    sqlParam.SqlDbType= System.Data.SqlDbType.SmallInt;
                    if(item.ER_TRepart == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Int16)item.ER_TRepart; }
                    break;
                case "ER_VRepart":
                    // The Decimal parameter sets no Precision or Scale, so these come from the
                    // value being sent.
                    sqlParam.SqlDbType= System.Data.SqlDbType.Decimal;
                    if(item.ER_VRepart == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (decimal)item.ER_VRepart; }
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char with no Size set. The length is
                    // therefore taken from the string value itself.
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
                    // cbCreationUser is sent as UniqueIdentifier, the counterpart of the Guid?
                    // unboxing in GetObjectFromDataRow.
                    sqlParam.SqlDbType= System.Data.SqlDbType.UniqueIdentifier;
                    if(item.cbCreationUser == null) { sqlParam.Value= DBNull.Value; } else { sqlParam.Value= (Guid)item.cbCreationUser; }
                    break;
                // An unrecognised column name returns null, and the SqlParameter created above is
                // dropped, so callers must check for null before adding the result to a command.
                default:
                    return null;
            }
            // Each recognised case leaves the switch with the parameter's name, type and value all
            // set.
            return sqlParam;
        }
    }
    #endregion
}
