/*
 * Reads P_INTSTATART rows into P_INTSTATART objects and builds SqlParameter values for their two
 * columns, as SageRepository's hooks for this table. P_IntStatArt is written as VarChar and
 * cbIndice as SmallInt. Both directions convert between database NULL and C# null. Any other field
 * name gets no parameter.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class P_INTSTATARTRepository : SageRepository<P_INTSTATART>
    {
        public P_INTSTATARTRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "P_INTSTATART";
        }

        protected override P_INTSTATART GetObjectFromDataRow(DataRow dataRow)
        {
            // The local variable has the same name as its type; C# resolves the member access on
            // the next line to this variable, so the flag is cleared on the new instance, not on
            // anything static.
            P_INTSTATART P_INTSTATART = new P_INTSTATART { IsInitializing = true, 
                                                           P_IntStatArt = dataRow["P_IntStatArt"] != DBNull.Value ? (string)dataRow["P_IntStatArt"] : null,
                                                           cbIndice = dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null,
                                                     };
            // Reset only after both initializer assignments have run.
            P_INTSTATART.IsInitializing = false;
            return P_INTSTATART;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_INTSTATART item)
        {
            var parameter = new SqlParameter();
            // The name is '@' plus TextHelperCommon.RemoveDiacritics applied to fieldName,
            // matching how the column name is turned into a parameter name.
            parameter.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                case "P_IntStatArt":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_IntStatArt == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.P_IntStatArt;
                    }
                    break;
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // SmallInt pairs with the Int16? unboxing used when cbIndice is read, and a
                    // null value is sent as DBNull.Value.
                    if (item.cbIndice == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbIndice;
                    }
                    break;

                // Returning null skips parameter creation for any name other than these two.
                default:
                    return null;
            }
            return parameter;
        }
    }
}
