/*
 * Reads and writes the P_CRISQUE table for SageRepository<P_CRISQUE> by mapping its five columns
 * between DataRow cells, P_CRISQUE properties and SqlClient parameters. R_Intitule is text, R_Type
 * and cbIndice are short integers, and R_Min and R_Max are decimals. Each type is read with its
 * own unboxing cast and sent with the matching SqlDbType. GetObjectFromDataRow fills a whole
 * object at once, while GetSqlParameter is asked for one column by name and returns null for names
 * it does not know.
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
    internal class P_CRISQUERepository : SageRepository<P_CRISQUE>
    {
        public P_CRISQUERepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "P_CRISQUE";
        }

        protected override P_CRISQUE GetObjectFromDataRow(DataRow dataRow)
        {
            P_CRISQUE p_CRISQUE = new P_CRISQUE { IsInitializing = true };

            p_CRISQUE.R_Intitule = dataRow["R_Intitule"] != DBNull.Value ? (string)dataRow["R_Intitule"] : (string)null;
            p_CRISQUE.R_Type = dataRow["R_Type"] != DBNull.Value ? (short?)dataRow["R_Type"] : (short?)null;
            // Decimal columns must arrive as a boxed decimal. A float or real column comes back as
            // a double, and this unboxing cast would then throw InvalidCastException.
            p_CRISQUE.R_Min = dataRow["R_Min"] != DBNull.Value ? (decimal?)dataRow["R_Min"] : (decimal?)null;
            p_CRISQUE.R_Max = dataRow["R_Max"] != DBNull.Value ? (decimal?)dataRow["R_Max"] : (decimal?)null;
            p_CRISQUE.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : (short?)null;

            // The flag is lowered last, so a half-filled object is never returned; if a cast above
            // throws, the exception leaves the method with no object.
            p_CRISQUE.IsInitializing = false;
            return p_CRISQUE;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_CRISQUE item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The name is "@" followed by what StringTool.RemoveDiacritics returns for fieldName,
            // while the cases below compare fieldName as given.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "R_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.R_Intitule == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.R_Intitule;
                        break;
                    }
                case "R_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.R_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.R_Type;
                        break;
                    }
                case "R_Min":
                    // R_Min and R_Max are each handled on their own; this method never compares
                    // one value with the other.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.R_Min == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.R_Min;
                        break;
                    }
                case "R_Max":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.R_Max == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.R_Max;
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
                // Unknown names, and names that differ only in case such as "r_min", get null
                // instead of a parameter.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
