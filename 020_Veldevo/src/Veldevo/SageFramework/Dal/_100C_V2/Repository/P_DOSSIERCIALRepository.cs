/*
 * Converts between rows of the P_DOSSIERCIAL table and P_DOSSIERCIAL objects by overriding members
 * of SageRepositoryV1. GetObjectFromDataRow reads eight columns from a DataRow into a new object,
 * turning DBNull into null. GetSqlParameter does the reverse for one named column at a time,
 * building a typed SqlParameter and turning null into DBNull. The column names, SQL types and CLR
 * types in the two methods match each other.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    internal class P_DOSSIERCIALRepository : SageRepositoryV1<P_DOSSIERCIAL>
    {
        public P_DOSSIERCIALRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Fixed table name handed to the base class; it must name the table whose columns are read
        /// and bound below.
        /// </summary>
        public override string GetTableName()
        {
            return "P_DOSSIERCIAL";
        }

        public override P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true while every column is copied and is set back to false only
            // after the last assignment, so the whole copy runs with the object flagged as
            // initializing.
            P_DOSSIERCIAL result = new P_DOSSIERCIAL { IsInitializing = true };
            // Each column is compared with DBNull.Value before casting, because casting DBNull to
            // string or a nullable type throws InvalidCastException. The DataRow indexer throws
            // ArgumentException if the row has no column of that name.
            result.D_RaisonS = (dataRow["D_RaisonS"] != DBNull.Value) ? (string)dataRow["D_RaisonS"] : null;
            result.D_FormatQte = (dataRow["D_FormatQte"] != DBNull.Value) ? (string)dataRow["D_FormatQte"] : null;
            result.D_FormatPrix = (dataRow["D_FormatPrix"] != DBNull.Value) ? (string)dataRow["D_FormatPrix"] : null;
            // Unboxing to short? needs the column to hold a boxed Int16, matching the SmallInt
            // type used in GetSqlParameter; a column of another numeric type would throw here.
            result.N_DeviseCompte = (dataRow["N_DeviseCompte"] != DBNull.Value) ? (short?)dataRow["N_DeviseCompte"] : null;
            result.N_DeviseEquival = (dataRow["N_DeviseEquival"] != DBNull.Value) ? (short?)dataRow["N_DeviseEquival"] : null;
            result.D_ArchivePeriod = (dataRow["D_ArchivePeriod"] != DBNull.Value) ? (DateTime?)dataRow["D_ArchivePeriod"] : null;
            // Although it has the D_ prefix, this column is read as a short, and GetSqlParameter
            // binds it as SmallInt.
            result.D_ValiditePeriod = (dataRow["D_ValiditePeriod"] != DBNull.Value) ? (short?)dataRow["D_ValiditePeriod"] : null;
            result.D_DerniereCloture = (dataRow["D_DerniereCloture"] != DBNull.Value) ? (DateTime?)dataRow["D_DerniereCloture"] : null;
            result.IsInitializing = false;
            return result;
        }

        public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIERCIAL item)
        {
            SqlParameter sqlParameter = new SqlParameter();

            // The parameter name is "@" plus the field name after TextHelper.RemoveDiacritics,
            // while the switch below still matches the unaltered fieldName.
            sqlParameter.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "D_RaisonS":
                    // For every column, a null property value is sent as DBNull.Value, which
                    // ADO.NET treats as SQL NULL; a null Value would instead leave the parameter
                    // with no value.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_RaisonS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RaisonS;
                    }
                    break;
                case "D_FormatQte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQte == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FormatQte;
                    }
                    break;
                case "D_FormatPrix":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatPrix == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FormatPrix;
                    }
                    break;
                case "N_DeviseCompte":
                    // SmallInt matches the short? cast used when reading this column.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_DeviseCompte;
                    }
                    break;
                case "N_DeviseEquival":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_DeviseEquival;
                    }
                    break;
                case "D_ArchivePeriod":
                    // Both date columns are bound as DateTime, matching the DateTime? casts on
                    // read.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ArchivePeriod == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ArchivePeriod;
                    }
                    break;
                case "D_ValiditePeriod":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ValiditePeriod == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ValiditePeriod;
                    }
                    break;
                case "D_DerniereCloture":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DerniereCloture == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_DerniereCloture;
                    }
                    break;
                // A field name that matches no case, including one that differs only in letter
                // case, gives null instead of a parameter, so callers must check for null.
                default:
                    return null;
            }

            return sqlParameter;
        }
    }
}
