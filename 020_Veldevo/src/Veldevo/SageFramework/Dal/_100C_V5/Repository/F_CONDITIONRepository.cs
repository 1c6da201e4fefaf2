/*
 * Maps the F_CONDITION table between ADO.NET rows and F_CONDITION objects by overriding three
 * members of SageRepositoryV1. Reading copies each column from a DataRow into a new object and
 * turns DBNull into null. Writing goes one field at a time: a field name becomes a typed
 * SqlParameter, and null becomes DBNull again. Both directions use the same twelve column names
 * with matching CLR and SQL types, so each column read has a case in the switch that writes it
 * back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository {
    /// <summary>
    /// No fields are declared here; the context passed to the constructor goes straight to the base
    /// class.
    /// </summary>
    internal class F_CONDITIONRepository : SageRepositoryV1<F_CONDITION>
    {
        public F_CONDITIONRepository(ISageContext context) : base(context) { }

        public override string GetTableName() => "F_CONDITION";

        /// <summary>
        /// Initializer assignments run in written order, so IsInitializing is true while every
        /// other property is set and is cleared before return. AR_Ref is cast without a DBNull
        /// test, so a NULL there throws InvalidCastException; the other columns map DBNull to null.
        /// The casts unbox, so a stored type that differs from the cast also throws. Example: CO_No
        /// stored as 7 gives item.CO_No = 7, and a NULL gives null.
        /// </summary>
        public override F_CONDITION GetObjectFromDataRow(DataRow dataRow) { var item = new F_CONDITION
        {
            IsInitializing = true,
            AR_Ref = (String)dataRow["AR_Ref"],
            CO_No = dataRow["CO_No"] != DBNull.Value ? (Int32?)dataRow["CO_No"] : (Int32?)null,
            EC_Enumere = dataRow["EC_Enumere"] != DBNull.Value ? (String)dataRow["EC_Enumere"] : (String)null,
            EC_Quantite = dataRow["EC_Quantite"] != DBNull.Value ? (Decimal?)dataRow["EC_Quantite"] : (Decimal?)null,
            CO_Ref = dataRow["CO_Ref"] != DBNull.Value ? (String)dataRow["CO_Ref"] : (String)null,
            CO_CodeBarre = dataRow["CO_CodeBarre"] != DBNull.Value ? (String)dataRow["CO_CodeBarre"] : (String)null,
            CO_Principal = dataRow["CO_Principal"] != DBNull.Value ? (Int16?)dataRow["CO_Principal"] : (Int16?)null,
            CO_EdiCode = dataRow["CO_EdiCode"] != DBNull.Value ? (String)dataRow["CO_EdiCode"] : (String)null,
            cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : (String)null,
            cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null,
            cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null,
            cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null
        }; item.IsInitializing = false; return item; }

        /// <summary>
        /// Returns a parameter for one column of item, or null when fieldName matches no case. The
        /// string switch is exact and case-sensitive, so "co_no" yields null. The name is "@"
        /// followed by TextHelper.RemoveDiacritics(fieldName).
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_CONDITION item)
        {
            
            var sqlParameter = new SqlParameter {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };

            switch(fieldName)
            {
                case "AR_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // Null is sent as DBNull.Value because ADO.NET treats a parameter whose Value
                    // is null as not supplied rather than as SQL NULL. For CO_No = 7 the Value is
                    // a boxed int 7 typed SqlDbType.Int.
                    if (item.CO_No == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_No;
                    break;
                case "EC_Enumere":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Enumere == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Enumere;
                    break;
                case "EC_Quantite":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Quantite == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Quantite;
                    break;
                case "CO_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Ref == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_Ref;
                    break;
                case "CO_CodeBarre":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodeBarre == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_CodeBarre;
                    break;
                case "CO_Principal":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Principal == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_Principal;
                    break;
                case "CO_EdiCode":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_EdiCode == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_EdiCode;
                    break;
                case "cbCreateur":
                    // cbCreateur is typed Char (fixed length), unlike the VarChar text columns,
                    // while the reader returns it as an ordinary string.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    // A non-null Guid? is boxed as its underlying Guid, which UniqueIdentifier
                    // accepts.
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreationUser;
                    break;
                // The SqlParameter built above is discarded and null is returned, so callers must
                // check the result for any name not listed here.
                default:
                    return null;
            }
            return sqlParameter;             
        }
    }
}
