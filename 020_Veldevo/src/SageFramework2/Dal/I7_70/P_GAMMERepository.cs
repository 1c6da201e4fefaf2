/*
 * Reads P_GAMME rows into P_GAMME objects and builds typed SqlParameter values for single fields,
 * as SageRepository's hooks for this table. The reader maps four columns: G_Intitule, G_Type,
 * cbIndice and cbMarq. GetSqlParameter accepts only the first three, so cbMarq is read but never
 * turned into a parameter.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class P_GAMMERepository : SageRepository<P_GAMME>
    {
        public P_GAMMERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// All four properties are set inside one object initializer, each cast guarded by a DBNull
        /// check. G_Type and cbIndice must arrive as smallint for the Int16? unboxing to work, and
        /// cbMarq as int for the Int32 cast.
        /// </summary>
        protected override P_GAMME GetObjectFromDataRow(DataRow dataRow)
        {
            // A NULL G_Intitule becomes null. A NULL
            // cbMarq becomes 0. IsInitializing is set to true and never reset here.
            P_GAMME gamme = new P_GAMME { IsInitializing = true, 
                                          G_Intitule = dataRow["G_Intitule"] != DBNull.Value ? (string)dataRow["G_Intitule"] : null,
                                          G_Type = dataRow["G_Type"] != DBNull.Value ? (Int16?)dataRow["G_Type"] : null,
                                          cbIndice = dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null,
                                          cbMarq = dataRow["cbMarq"] != DBNull.Value ? (Int32)dataRow["cbMarq"] : 0,};
            return gamme;
        }

        protected override string GetTableName()
        {
            return "P_GAMME";
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_GAMME item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // string.Format yields the same '@'-prefixed form as the interpolated names in the
            // other repositories, here using TextHelperCommon.RemoveDiacritics on fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "G_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // Null becomes DBNull.Value so the parameter carries SQL NULL; a non-null
                    // string is sent as VarChar.
                    if (item.G_Intitule == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.G_Intitule;
                    break;
                case "G_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.G_Type == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.G_Type;
                    break;
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbIndice;
                    break;
                // Unknown names, cbMarq among them, return null without setting a type or value.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
