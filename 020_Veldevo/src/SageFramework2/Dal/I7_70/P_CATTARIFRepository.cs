/*
 * Maps rows of the P_CATTARIF table to P_CATTARIF objects and turns those objects back into typed
 * SqlClient parameters, by filling in the hooks that SageRepository<P_CATTARIF> declares.
 * GetObjectFromDataRow reads three columns, turning DBNull into null. GetSqlParameter handles one
 * named column per call, turning null back into DBNull.Value. Both methods cover the same three
 * columns, pairing string with VarChar and short? with SmallInt.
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
    internal class P_CATTARIFRepository : SageRepository<P_CATTARIF>
    {
        public P_CATTARIFRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "P_CATTARIF";
        }

        protected override P_CATTARIF GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true while the columns are copied and is cleared only after the
            // last one, so the caller never gets the object with it still set.
            P_CATTARIF p_CATTARIF = new P_CATTARIF { IsInitializing = true };

            p_CATTARIF.CT_Intitule = dataRow["CT_Intitule"] != DBNull.Value ? (string)dataRow["CT_Intitule"] : (string)null;
            // Unboxing to short? only works when the cell holds an Int16, so a column of any other
            // numeric type throws InvalidCastException here.
            p_CATTARIF.CT_PrixTTC = dataRow["CT_PrixTTC"] != DBNull.Value ? (short?)dataRow["CT_PrixTTC"] : (short?)null;
            p_CATTARIF.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : (short?)null;

            p_CATTARIF.IsInitializing = false;
            return p_CATTARIF;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_CATTARIF item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The name is "@" plus StringTool.RemoveDiacritics of fieldName, but the switch below
            // matches fieldName itself, so only exact property names reach a case.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "CT_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Intitule == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Intitule;
                        break;
                    }
                case "CT_PrixTTC":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_PrixTTC == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_PrixTTC;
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
                // Matching is exact and case-sensitive, so a name such as "ct_prixttc" lands here
                // and the caller gets null rather than a parameter.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
