/*
 * Maps the F_ARTENUMREF table between ADO.NET rows and F_ARTENUMREF objects for SageRepositoryV1.
 * GetTableName supplies the table name. GetObjectFromDataRow turns one DataRow into a populated
 * object, and GetSqlParameter turns one named field of an object back into a typed SqlParameter.
 * Both mapping methods cover the same eleven columns, so a column added to one needs a matching
 * entry in the other for values to round-trip.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common; // Ajout du using pour TextHelper
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ARTENUMREFRepository : SageRepositoryV1<F_ARTENUMREF>
    {
        public F_ARTENUMREFRepository(ISageContext context) : base(context)
        { }

        public override String GetTableName()
        {
            return "F_ARTENUMREF";
        }

        /// <summary>
        /// Builds one object from one row. Every column read here must exist in the row's table, or
        /// the DataRow indexer throws ArgumentException, so the query feeding this method has to
        /// select all eleven columns.
        /// </summary>
        public override F_ARTENUMREF GetObjectFromDataRow(DataRow dataRow)
        {
            F_ARTENUMREF item = new F_ARTENUMREF();
            // IsInitializing stays true while every field below is assigned and goes false only
            // after the last one. A read moved below the reset would run with the flag cleared.
            item.IsInitializing = true;
            // AR_Ref is cast with no DBNull check, so each row must hold a value here; DBNull in
            // this column throws InvalidCastException.
            item.AR_Ref = (String)dataRow["AR_Ref"];
            // Nullable columns map DBNull to null, and otherwise unbox the stored value. Unboxing
            // needs the exact CLR type, so AG_No1 must come back as Int32; a column arriving as
            // Int16 would throw instead of widening.
            item.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (Int32?)null : (Int32?)dataRow["AG_No1"];
            item.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (Int32?)null : (Int32?)dataRow["AG_No2"];
            item.AE_Ref = dataRow["AE_Ref"] != DBNull.Value ? (String)dataRow["AE_Ref"] : null;
            item.AE_PrixAch = dataRow["AE_PrixAch"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AE_PrixAch"];
            item.AE_CodeBarre = dataRow["AE_CodeBarre"] != DBNull.Value ? (String)dataRow["AE_CodeBarre"] : null;
            item.AE_PrixAchNouv = dataRow["AE_PrixAchNouv"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AE_PrixAchNouv"];
            item.AE_EdiCode = dataRow["AE_EdiCode"] != DBNull.Value ? (String)dataRow["AE_EdiCode"] : null;
            // AE_Sommeil is unboxed as Int16, which matches the SmallInt type that GetSqlParameter
            // sends back for the same column.
            item.AE_Sommeil = dataRow["AE_Sommeil"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["AE_Sommeil"];
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];

            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns a parameter for a single field, named '@' followed by
        /// TextHelper.RemoveDiacritics(fieldName). The SQL text using it must refer to that derived
        /// name.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTENUMREF item)
        {
            SqlParameter parameter = new SqlParameter();

            // Sanitize parameter name
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                // AR_Ref is copied as it is, without the DBNull substitution that every other
                // field in this switch gets.
                case "AR_Ref":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    // A null field becomes DBNull.Value, the value ADO.NET sends as SQL NULL. For
                    // example, AG_No1 = null gives DBNull.Value, and AG_No1 = 3 gives a boxed 3.
                    if (item.AG_No1 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AG_No1;
                    break;
                case "AG_No2":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No2 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AG_No2;
                    break;
                case "AE_Ref":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AE_Ref == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AE_Ref;
                    break;
                case "AE_PrixAch":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AE_PrixAch == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AE_PrixAch;
                    break;
                case "AE_CodeBarre":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AE_CodeBarre == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AE_CodeBarre;
                    break;
                case "AE_PrixAchNouv":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AE_PrixAchNouv == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AE_PrixAchNouv;
                    break;
                case "AE_EdiCode":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AE_EdiCode == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AE_EdiCode;
                    break;
                case "AE_Sommeil":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AE_Sommeil == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AE_Sommeil;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SQL Server's SmallDateTime rounds to the minute and has a narrower range
                    // than DateTime, so cbModification loses its seconds when sent this way.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                // Names are matched exactly and case-sensitively, and any unlisted name returns
                // null, dropping the parameter built above. Callers have to check for null before
                // adding the result to a command.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
