/*
 * Maps rows of the P_CONDITIONNEMENT table to P_CONDITIONNEMENT objects, and those objects back
 * into SqlClient parameters, through the overrides of SageRepository<P_CONDITIONNEMENT>. Only two
 * columns are handled: P_Conditionnement as VarChar text and cbIndice as SmallInt. Both methods
 * list the same pair, so a new column has to be added to each of them.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class P_CONDITIONNEMENTRepository : SageRepository<P_CONDITIONNEMENT>
    {
        public P_CONDITIONNEMENTRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "P_CONDITIONNEMENT";
        }

        protected override P_CONDITIONNEMENT GetObjectFromDataRow(DataRow dataRow)
        {
            P_CONDITIONNEMENT p_CONDITIONNEMENT = new P_CONDITIONNEMENT { IsInitializing = true };

            // A DBNull cell becomes null. Any other value must already be a string, because the
            // cast is a reference cast and throws on other types.
            p_CONDITIONNEMENT.P_Conditionnement = dataRow["P_Conditionnement"] != DBNull.Value ? (string)dataRow["P_Conditionnement"] : (string)null;
            p_CONDITIONNEMENT.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : (short?)null;

            p_CONDITIONNEMENT.IsInitializing = false;
            return p_CONDITIONNEMENT;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_CONDITIONNEMENT item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" followed by what TextHelperCommon.RemoveDiacritics returns
            // for fieldName. The switch still compares the untouched fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "P_Conditionnement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // A null property is sent as DBNull.Value, which SqlClient passes as SQL NULL;
                    // SqlClient does not send a Value of plain null that way.
                    if (item.P_Conditionnement == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.P_Conditionnement;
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
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
