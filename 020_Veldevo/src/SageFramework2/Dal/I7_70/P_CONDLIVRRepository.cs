/*
 * Converts between rows of the P_CONDLIVR table and P_CONDLIVR objects for
 * SageRepository<P_CONDLIVR>. Reading copies C_Intitule, C_Mode and cbIndice from a DataRow, with
 * DBNull mapped to null. Writing builds one SqlParameter for a named column, mapping null back to
 * DBNull.Value. A value that is read and then written back keeps its nullness: a DBNull C_Mode
 * becomes a null property and then a DBNull parameter.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class P_CONDLIVRRepository : SageRepository<P_CONDLIVR>
    {
        public P_CONDLIVRRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "P_CONDLIVR";
        }

        /// <summary>
        /// Each column must exist in the row's table, or the DataRow indexer throws
        /// ArgumentException before any object is returned.
        /// </summary>
        protected override P_CONDLIVR GetObjectFromDataRow(DataRow dataRow)
        {
            P_CONDLIVR p_CONDLIVR = new P_CONDLIVR { IsInitializing = true };

            p_CONDLIVR.C_Intitule = dataRow["C_Intitule"] != DBNull.Value ? (string)dataRow["C_Intitule"] : (string)null;
            // C_Mode is read as text, not as a number, and GetSqlParameter sends it as VarChar to
            // match.
            p_CONDLIVR.C_Mode = dataRow["C_Mode"] != DBNull.Value ? (string)dataRow["C_Mode"] : (string)null;
            p_CONDLIVR.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : (short?)null;

            p_CONDLIVR.IsInitializing = false;
            return p_CONDLIVR;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_CONDLIVR item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The switch below tests the original fieldName, not this diacritic-stripped form, so
            // only exact property names get a parameter.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "C_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.C_Intitule == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.C_Intitule;
                        break;
                    }
                case "C_Mode":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.C_Mode == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.C_Mode;
                        break;
                    }
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbIndice;
                        break;
                    }
                // Any other name returns null, even though the parameter object and its name have
                // already been built.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
