/*
 * Converts between rows of the P_GAMME table and P_GAMME objects for a SageRepositoryV1
 * repository. GetObjectFromDataRow reads three columns into nullable properties with DBNull mapped
 * to null. GetSqlParameter builds a typed parameter for one of those same three column names and
 * maps null back to DBNull.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <inheritdoc />
    internal class P_GAMMERepository : SageRepositoryV1<P_GAMME>
    {
        /// <inheritdoc />
        public P_GAMMERepository(ISageContext context) : base(context) { }

        /// <inheritdoc />
        public override string GetTableName() => "P_GAMME";



        /// <inheritdoc />
        public override P_GAMME GetObjectFromDataRow(DataRow dataRow)
        {
            var obj = new P_GAMME { IsInitializing = true };

            obj.G_Intitule = (dataRow["G_Intitule"]) != DBNull.Value ? (string)dataRow["G_Intitule"] : null;
            // G_Type must already be stored as a 16-bit integer, since the cast unboxes without
            // any numeric conversion.
            obj.G_Type = (dataRow["G_Type"]) != DBNull.Value ? (Int16?)dataRow["G_Type"] : (Int16?)null;
            obj.cbIndice = (dataRow["cbIndice"]) != DBNull.Value ? (Int16?)dataRow["cbIndice"] : (Int16?)null;
            // Reset only after all three columns have been read without error.
            obj.IsInitializing = false;
            return obj;
        }


        /// <inheritdoc />
        public override SqlParameter GetSqlParameter(string fieldName, P_GAMME item)
        {
            var p = new SqlParameter();
            p.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Only G_Intitule, G_Type and cbIndice produce a parameter; for example "G_Type" with
            // value 2 gives @G_Type as SmallInt 2, while any other name returns null.
            switch (fieldName)
            {
                case "G_Intitule":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.G_Intitule is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.G_Intitule;
                    break;
                case "G_Type":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.G_Type is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.G_Type;
                    break;
                case "cbIndice":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbIndice;
                    break;
                default:
                    return null;
            }

            return p;
        }


    }
}
