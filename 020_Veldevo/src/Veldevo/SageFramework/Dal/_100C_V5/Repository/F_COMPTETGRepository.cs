/*
 * Converts between rows of the F_COMPTETG table, which holds the pair CT_Num and CG_Num plus four
 * cb fields, and F_COMPTETG objects for SageRepositoryV1. The row mapping and GetSqlParameter
 * handle the same six columns. Both string columns are treated as non-null on read and on write.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    class F_COMPTETGRepository : SageRepositoryV1<F_COMPTETG>
    {
        public F_COMPTETGRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_COMPTETG";
        }

        public override F_COMPTETG GetObjectFromDataRow(DataRow dataRow)
        {
            F_COMPTETG obj = new F_COMPTETG();
            // This brackets the assignments with IsInitializing set to true and then false, as the
            // F_COMPTEG mapping does.
            obj.IsInitializing = true;
            // CT_Num and CG_Num are cast with no DBNull check, so a DBNull in either throws
            // InvalidCastException.
            obj.CT_Num = (string)dataRow["CT_Num"];
            obj.CG_Num = (string)dataRow["CG_Num"];
            obj.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            obj.cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (System.DateTime?)dataRow["cbModification"];
            obj.cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? null : (System.DateTime?)dataRow["cbCreation"];
            obj.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? null : (System.Guid?)dataRow["cbCreationUser"];
            obj.IsInitializing = false;
            return obj;
        }

        public override SqlParameter GetSqlParameter(
            string fieldName,
            F_COMPTETG item
        )
        {
            SqlParameter sqlParameter = new SqlParameter();
            // For example, "CG_Num" becomes "@CG_Num". The switch then matches the raw name
            // exactly, case included.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // Both string columns are assigned without DBNull substitution, in line with
                    // the read side.
                    sqlParameter.Value = item.CT_Num;
                    break;
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_Num;
                    break;
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = (object)item.cbCreateur ?? DBNull.Value;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (object)item.cbModification ?? DBNull.Value;
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (object)item.cbCreation ?? DBNull.Value;
                    break;
                case "cbCreationUser":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = (object)item.cbCreationUser ?? DBNull.Value;
                    break;
                default:
                    // Any other name, such as a column that exists only in F_COMPTEG, returns
                    // null.
                    return null;
            }

            return sqlParameter;
        }
    }
}
