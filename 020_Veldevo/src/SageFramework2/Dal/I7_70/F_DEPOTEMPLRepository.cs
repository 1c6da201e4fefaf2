/*
 * Maps F_DEPOTEMPL rows to F_DEPOTEMPL objects, and single fields of those objects to typed SQL
 * parameters. GetObjectFromDataRow converts DBNull to null for each nullable column, and
 * GetSqlParameter converts null back to DBNull.Value, so empty columns stay empty across a read
 * and a write. DE_No is the one column read and written as a plain non-nullable int.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Overrides the three protected SageRepository members for the F_DEPOTEMPL table; the
    /// constructor only forwards the context.
    /// </summary>
    internal class F_DEPOTEMPLRepository
            : Repositories.SageRepository<F_DEPOTEMPL>
    {
        public F_DEPOTEMPLRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context) {}

        protected override string GetTableName()
        {
            return "F_DEPOTEMPL";
        }

        /// <summary>
        /// All eight columns are fetched by name, so a missing column throws ArgumentException from
        /// the DataRow indexer. DE_No is unboxed with no DBNull check, so a null DE_No column
        /// throws InvalidCastException. DP_Zone and DP_Type must hold short values.
        /// </summary>
        protected override F_DEPOTEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned before the other properties because object initializers
            // run in the order listed.
            F_DEPOTEMPL item = new F_DEPOTEMPL()
            {
                IsInitializing = true,
                DE_No = (int) dataRow["DE_No"],
                DP_No = (dataRow["DP_No"] == System.DBNull.Value) ? (int?) null : (int?) dataRow["DP_No"],
                DP_Code = (dataRow["DP_Code"] != System.DBNull.Value) ? (string) dataRow["DP_Code"] : null,
                DP_Intitule = (dataRow["DP_Intitule"] != System.DBNull.Value) ? (string) dataRow["DP_Intitule"] : null,
                DP_Zone = (dataRow["DP_Zone"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["DP_Zone"],
                DP_Type = (dataRow["DP_Type"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["DP_Type"],
                cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (string) dataRow["cbCreateur"] : null,
                cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?) null : (System.DateTime?) dataRow["cbModification"]
            };
            // This is set back to false once every column has been copied.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Returns a new parameter for a known field name, or null for any other name. The match is
        /// ordinal and case-sensitive, so 'de_no' yields null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_DEPOTEMPL item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                // DE_No is a plain int and always has a value, so it needs no DBNull branch; a
                // DE_No of 0 is sent as 0.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.DE_No;
                break;
                // Example: a DP_No read as DBNull is null here and goes back as DBNull.Value,
                // while a DP_No of 12 is sent as Int 12.
                case "DP_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (! item.DP_No.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DP_No;
                    }
                break;
                case "DP_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DP_Code == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DP_Code;
                    }
                break;
                case "DP_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DP_Intitule == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DP_Intitule;
                    }
                break;
                case "DP_Zone":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.DP_Zone.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DP_Zone;
                    }
                break;
                case "DP_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.DP_Type.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DP_Type;
                    }
                break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                break;
                case "cbModification":
                    // smalldatetime keeps only whole minutes, so seconds in cbModification do not
                    // survive the write.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (! item.cbModification.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                break;
                default:
                    return null;
            }

            return parameter;
        }
    }
}
