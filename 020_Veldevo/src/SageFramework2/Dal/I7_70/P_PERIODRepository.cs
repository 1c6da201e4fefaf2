/*
 * Maps rows of the P_PERIOD table to P_PERIOD objects and back. GetTableName supplies the table
 * name, and GetObjectFromDataRow copies the columns P_Period (string) and cbIndice (short) into a
 * new instance. GetSqlParameter builds one typed SqlParameter for a given column name, turning a
 * null property into DBNull.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal.I7_70
{
    internal class P_PERIODRepository : SageRepository<P_PERIOD>
    {
        public P_PERIODRepository(ISageContext context) : base(context)
        {

        }

        protected override string GetTableName()
        {
            return "P_PERIOD";
        }

        protected override P_PERIOD GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the columns are copied and is set false only after
            // the last one. A failed cast leaves it true, but that instance is then never
            // returned.
            P_PERIOD instance = new P_PERIOD { IsInitializing = true }; 
            instance.P_Period = dataRow["P_Period"] == DBNull.Value ? null : (string)dataRow["P_Period" ]; 
            // Unboxing to short? only works if the cell holds a boxed Int16. A column that arrives
            // as Int32 would throw InvalidCastException here.
            instance.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (short?)null : (short?)dataRow["cbIndice" ]; 
            instance.IsInitializing = false; 

            return instance;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_PERIOD item)
        {
            SqlParameter sqlParameter = new SqlParameter();

            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // The switch matches the raw fieldName with exact, case-sensitive comparison. Any
            // other name, including a different casing, returns null and discards the parameter
            // built above.
            switch (fieldName)
            {
                case "P_Period":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Period == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.P_Period;
                    }
                    break; 
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbIndice;
                    }
                    break; 
                default:
                    return null;
            }

            return sqlParameter;
        }



    }
}
