/*
 * Maps rows of the P_DOSSIERCIAL table to P_DOSSIERCIAL objects and turns their fields back into
 * SQL parameters, building on SageRepositoryV1. GetObjectFromDataRow copies seven named columns
 * into a new item, turning DBNull into null. GetSqlParameter does the reverse for one field at a
 * time, turning null into DBNull. GetTableName gives the fixed table name.
 */
using System;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;


using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class P_DOSSIERCIALRepository : SageRepositoryV1<P_DOSSIERCIAL>
    {
        public P_DOSSIERCIALRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Overrides the base member with a fixed table name.
        /// </summary>
        public override string GetTableName()
        {
            return "P_DOSSIERCIAL";
        }

        public override P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set before the first column is copied and cleared only after the
            // last. If a read throws partway through, no item is returned.
            var item = new P_DOSSIERCIAL{IsInitializing = true};
            // Each column is read by name, so a missing column throws. Non-null values are unboxed
            // with a direct cast, so a column whose stored type differs, such as an int read as
            // Int16, throws InvalidCastException.
            item.D_RaisonS = dataRow["D_RaisonS"] == DBNull.Value? (String)null: (String)dataRow["D_RaisonS"];
            item.D_FormatQte = dataRow["D_FormatQte"] == DBNull.Value? (String)null: (String)dataRow["D_FormatQte"];
            item.D_FormatPrix = dataRow["D_FormatPrix"] == DBNull.Value? (String)null: (String)dataRow["D_FormatPrix"];
            item.N_DeviseCompte = dataRow["N_DeviseCompte"] == DBNull.Value? (Int16?)null: (Int16)dataRow["N_DeviseCompte"];
            item.N_DeviseEquival = dataRow["N_DeviseEquival"] == DBNull.Value? (Int16?)null: (Int16)dataRow["N_DeviseEquival"];
            item.D_ArchivePeriod = dataRow["D_ArchivePeriod"] == DBNull.Value? (DateTime?)null: (DateTime)dataRow["D_ArchivePeriod"];
            item.D_ValiditePeriod = dataRow["D_ValiditePeriod"] == DBNull.Value? (Int16?)null: (Int16)dataRow["D_ValiditePeriod"];
            item.IsInitializing = false;
            return item;
        }

        public override  System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_DOSSIERCIAL item)
        {
            var sqlParameter = new SqlParameter();
            // The parameter name is stripped of diacritics, but the switch below still matches the
            // unstripped fieldName.
            sqlParameter.ParameterName = "@" + TextHelper.RemoveDiacritics(fieldName);
            // Matching is exact and case-sensitive, so "d_raisons" falls to the default branch.
            switch (fieldName)
            {
                case "D_RaisonS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // A null Value would be treated as an unsupplied parameter, so null is sent as
                    // DBNull.Value to write a database NULL.
                    if (item.D_RaisonS == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.D_RaisonS;
                    break;
                case "D_FormatQte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.D_FormatQte;
                    break;
                case "D_FormatPrix":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatPrix == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.D_FormatPrix;
                    break;
                case "N_DeviseCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_DeviseCompte;
                    break;
                case "N_DeviseEquival":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_DeviseEquival;
                    break;
                case "D_ArchivePeriod":
                    // The nullable DateTime is boxed as its underlying value, and the parameter is
                    // typed as SQL DateTime.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ArchivePeriod == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.D_ArchivePeriod;
                    break;
                case "D_ValiditePeriod":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ValiditePeriod == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.D_ValiditePeriod;
                    break;
                default:
                    // An unknown field name yields null rather than a parameter, so callers must
                    // check the result before adding it to a command.
                    return null;
            }
            return sqlParameter;
        }
    }
}
