/*
 * Translates between rows of the F_GLOSSAIRE table and F_GLOSSAIRE objects, in both directions.
 * GetObjectFromDataRow copies each column of a DataRow into the matching nullable property and
 * turns DBNull into null. GetSqlParameter goes the other way for one named field: it turns null
 * back into DBNull.Value and tags the value with a SQL Server type. GetTableName supplies the
 * table these two mappings belong to. Every column here is nullable on both sides, so no field has
 * to hold a value.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Each column name appears twice, once as a DataRow index and once as a switch case. A column
    /// rename has to change both places, or reading and writing drift apart.
    /// </summary>
    internal class F_GLOSSAIRERepository : SageRepositoryV1<F_GLOSSAIRE>
    {
        public F_GLOSSAIRERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The interpolated string has no placeholders, so it is always the bare table name with no
        /// schema prefix.
        /// </summary>
        public override string GetTableName() => $"F_GLOSSAIRE";

        /// <summary>
        /// IsInitializing comes first in the initializer, and initializers assign in the order
        /// written. So it is true while every column is copied, and it is cleared only once the
        /// object is complete. Each value is unboxed with a cast to its nullable type. If a column
        /// comes back with another stored type, for example a bigint for GL_No, the cast throws
        /// InvalidCastException. If a column is absent from the row, the indexer throws
        /// ArgumentException. Example: GL_Domaine holding DBNull gives null, and a boxed 3 gives 3.
        /// </summary>
        public override F_GLOSSAIRE GetObjectFromDataRow(DataRow dataRow) { var item = new F_GLOSSAIRE
            {
                IsInitializing = true,
                GL_No = dataRow["GL_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["GL_No"],
                GL_Domaine = dataRow["GL_Domaine"] == System.DBNull.Value ? (short?)null : (short?)dataRow["GL_Domaine"],
                GL_Intitule = dataRow["GL_Intitule"] != System.DBNull.Value ? (string)dataRow["GL_Intitule"] : null,
                GL_Raccourci = dataRow["GL_Raccourci"] != System.DBNull.Value ? (string)dataRow["GL_Raccourci"] : null,
                GL_PeriodeDeb = dataRow["GL_PeriodeDeb"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["GL_PeriodeDeb"],
                GL_PeriodeFin = dataRow["GL_PeriodeFin"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["GL_PeriodeFin"],
                GL_Text = dataRow["GL_Text"] != System.DBNull.Value ? (string)dataRow["GL_Text"] : null,
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]
            }; item.IsInitializing = false; return item; }

        /// <summary>
        /// Builds one parameter for the named field. Its name is '@' followed by the field name
        /// after TextHelper.RemoveDiacritics. The case below sets its type and value. A name that
        /// is not listed yields null rather than an exception, so callers must check the result.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GLOSSAIRE item)
        {
            SqlParameter param = new SqlParameter { ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}" };
            // The switch compares strings exactly, so "gl_no" or any other casing or spelling
            // falls through to default.
            switch (fieldName)
            {
                case "GL_No":
                    param.SqlDbType = SqlDbType.Int;
                    // ADO.NET treats a parameter whose Value is null as not supplied. A missing
                    // GL_No is therefore sent as DBNull.Value to write SQL NULL. A set value such
                    // as 7 is boxed as a plain int.
                    if (item.GL_No == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.GL_No;

                    break;
                case "GL_Domaine":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.GL_Domaine == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.GL_Domaine;

                    break;
                case "GL_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.GL_Intitule == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.GL_Intitule;

                    break;
                case "GL_Raccourci":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.GL_Raccourci == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.GL_Raccourci;

                    break;
                case "GL_PeriodeDeb":
                    // SmallDateTime keeps only minutes and covers 1900-01-01 through 2079-06-06.
                    // Seconds are rounded, and SQL Server rejects dates outside that range.
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.GL_PeriodeDeb == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.GL_PeriodeDeb;

                    break;
                case "GL_PeriodeFin":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.GL_PeriodeFin == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.GL_PeriodeFin;

                    break;
                case "GL_Text":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.GL_Text == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.GL_Text;

                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the VarChar text fields. No
                    // Size is set, so the length is taken from the value.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbCreateur;

                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbModification;

                    break;
                default:
                    // Returning here skips the shared return below, so no parameter leaves this
                    // method without a type and value.
                    return null;
            }

            return param;
        }
    }
}
