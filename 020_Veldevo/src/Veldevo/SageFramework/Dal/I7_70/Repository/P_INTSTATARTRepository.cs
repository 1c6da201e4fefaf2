/*
 * Maps the P_INTSTATART table between database rows and P_INTSTATART objects. GetTableName names
 * the table, GetObjectFromDataRow reads its two columns into a new item, and GetSqlParameter
 * builds a typed parameter for one named column, sending nulls as DBNull.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_INTSTATARTRepository : SageRepositoryV1<P_INTSTATART>
    {
        public P_INTSTATARTRepository(ISageContext context)
        : base(context) { }

        public override string GetTableName()
        {
            return "P_INTSTATART";
        }

        public override P_INTSTATART GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is copied and lowered only after both
            // columns are set, so every assignment during loading happens with the flag true.
            P_INTSTATART item = new P_INTSTATART{
                IsInitializing = true};
            item.P_IntStatArt = dataRow["P_IntStatArt"] != DBNull.Value ? (string)dataRow["P_IntStatArt"] : null;
            item.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null;
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, P_INTSTATART item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                case "P_IntStatArt":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.P_IntStatArt == null ? (object)DBNull.Value : item.P_IntStatArt;
                    break;
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.cbIndice.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbIndice;
                    break;
                // A field name other than the two mapped columns returns null, and the parameter
                // already created above is discarded.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
