/*
 * Maps rows of the P_GAMME table to P_GAMME objects and builds SqlParameters from them. Both
 * directions use the same three columns: G_Intitule as a string, and G_Type and cbIndice as
 * short?. DBNull is read as null, and null is written back as DBNull.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System.Data.SqlClient;
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_GAMMERepository : SageRepositoryV1<P_GAMME>
    {
        public P_GAMMERepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "P_GAMME";
        }

        /// <summary>
        /// Reads all three columns by name. A missing column throws, and so does a G_Type or
        /// cbIndice column not stored as a short. IsInitializing is true only while the values are
        /// copied, so it is false on the returned object.
        /// </summary>
        public override P_GAMME GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new P_GAMME
            {
                IsInitializing = true
            };
            item.G_Intitule = dataRow["G_Intitule"] != DBNull.Value ? (string)dataRow["G_Intitule"] : null;
            item.G_Type = dataRow["G_Type"] != DBNull.Value ? (short?)dataRow["G_Type"] : default(short?);
            item.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : default(short?);
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns null for any field name other than the three listed, with the same
        /// case-sensitive matching as the switch.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_GAMME item)
        {
            var parameter = new SqlParameter();
            // The parameter name is the field name passed through TextHelper.RemoveDiacritics,
            // with an @ prefix.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "G_Intitule":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.G_Intitule == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.G_Intitule;
                    }
                    break;
                case "G_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // Compares with null, so a G_Type of 0 is sent as 0 and only a missing value
                    // becomes DBNull.
                    if (item.G_Type == default(short?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.G_Type;
                    }
                    break;
                case "cbIndice":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.cbIndice == default(short?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbIndice;
                    }
                    break;
                default:
                    return null;
            }
            return parameter;
        }
    }
}
