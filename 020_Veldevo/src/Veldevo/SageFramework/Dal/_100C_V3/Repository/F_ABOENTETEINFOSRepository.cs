/*
 * Converts between rows of the F_ABOENTETEINFOS table and F_ABOENTETEINFOS objects for the generic
 * SageRepositoryV1 base. GetTableName names the table. GetObjectFromDataRow builds an object from
 * a fetched DataRow. GetSqlParameter builds one typed SqlParameter per field name from an object.
 * A value survives the trip from read to write only while both mapping methods use the same column
 * names and compatible SQL types.
 */
using System.Data;
using System.Data.SqlClient;
using System;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    internal class F_ABOENTETEINFOSRepository : SageRepositoryV1<F_ABOENTETEINFOS>
    {
        /// <summary>
        /// The context goes straight to the base class; this repository holds no state of its own.
        /// </summary>
        public F_ABOENTETEINFOSRepository(ISageContext context) : base(context) { }

        public override string GetTableName() { return "F_ABOENTETEINFOS"; }

        public override F_ABOENTETEINFOS GetObjectFromDataRow(DataRow dataRow)
        {
            F_ABOENTETEINFOS sageObject = new F_ABOENTETEINFOS();

            // IsInitializing is true only while the columns are copied, and it is reset before the
            // object is returned, so any setter logic that tests the flag sees loading only inside
            // this block.
            sageObject.IsInitializing = true;
            // AB_No, AI_Code and AI_Intitule are unboxed without a DBNull test, so the row must
            // hold non-null values of exactly these CLR types; a DBNull or an int column read as
            // Int16 throws InvalidCastException.
            sageObject.AB_No = (Int32)dataRow["AB_No"];
            sageObject.AI_Code = (string)dataRow["AI_Code"];
            sageObject.AI_Intitule = (string)dataRow["AI_Intitule"];
            // For nullable columns, DBNull becomes null; otherwise the boxed value must be a
            // short, because unboxing a boxed int to Int16? throws.
            sageObject.AI_Type = (dataRow["AI_Type"] != DBNull.Value) ? (Int16?)dataRow["AI_Type"] : null;
            sageObject.AI_Valeur = (dataRow["AI_Valeur"] != DBNull.Value) ? (string)dataRow["AI_Valeur"] : null;
            sageObject.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            sageObject.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            sageObject.IsInitializing = false;

            return sageObject;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ABOENTETEINFOS item)
        {
            SqlParameter sqlParameter = new SqlParameter();

            // Dans Sage les champs ont pour caractères spéciaux, il faut donc les remplacer
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // The switch matches the raw, case-sensitive fieldName, not the cleaned parameter
            // name, so "ai_code" reaches the default branch.
            switch (fieldName)
            {
                case "AB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.AB_No;
                    break;
                case "AI_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AI_Code;
                    break;
                case "AI_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AI_Intitule;
                    break;
                case "AI_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // A SqlParameter whose Value is null is treated by ADO.NET as not supplied, so
                    // a null property is sent as DBNull.Value to write SQL NULL.
                    if (item.AI_Type == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AI_Type; }
                    break;
                case "AI_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AI_Valeur == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.AI_Valeur; }
                    break;
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (DateTime)item.cbModification; }
                    break;
                default:
                    // An unknown field name gives null rather than an exception, so callers must
                    // test the result before adding it to a command.
                    return null;
            }

            return sqlParameter;
        }
    }
}
