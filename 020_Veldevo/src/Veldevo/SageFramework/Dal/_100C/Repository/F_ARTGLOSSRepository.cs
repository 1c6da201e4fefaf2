/*
 * Maps rows of the F_ARTGLOSS table to F_ARTGLOSS objects and back to SQL parameters by overriding
 * members of SageRepositoryV1. GetObjectFromDataRow reads one DataRow into a new object, turning
 * DBNull into null for the nullable columns. GetSqlParameter does the reverse for a single named
 * field, building a typed parameter and turning null back into DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ARTGLOSSRepository : SageRepositoryV1<F_ARTGLOSS>
    {
        public F_ARTGLOSSRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ARTGLOSS";
        }

        public override F_ARTGLOSS GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set before any column is assigned and cleared only after all of
            // them. AR_Ref and GL_No are cast without a DBNull check, so a NULL in either column
            // throws InvalidCastException.
            var item = new F_ARTGLOSS
            {
                IsInitializing = true,
                AR_Ref = (string) dataRow["AR_Ref"],
                GL_No = (int) dataRow["GL_No"],
                AGL_Num = dataRow["AGL_Num"] != DBNull.Value ? (Int16?) dataRow["AGL_Num"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null,
                cbModification =
                    dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null
            };
            item.IsInitializing = false;

            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ARTGLOSS item)
        {
            var parameter = new SqlParameter();
            // For example, the field "GL_No" yields the parameter name "@GL_No" after
            // TextHelper.RemoveDiacritics.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Matching is exact and case-sensitive, so each case label must equal the column name.
            switch (fieldName)
            {
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;
                case "GL_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.GL_No;
                    break;
                case "AGL_Num":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // A null Value on a SqlParameter does not send SQL NULL, so null must become
                    // DBNull.Value.
                    if (item.AGL_Num == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AGL_Num;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                // Any name without a case, such as "gl_no", yields null rather than a parameter.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
