/*
 * Maps the two columns of the P_ANALYSE table, A_Intitule and cbIndice, for a
 * SageRepository<P_ANALYSE>. Rows are read with DBNull turned into null, and parameters are built
 * with null turned back into DBNull.Value.
 */
namespace SageFramework2.Dal.I7_70
{
    using Veldevo.SageFramework.Dal.Interface;
    using SageFramework2.Tools;
    using SageFramework2.Dal.Repositories;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    internal class P_ANALYSERepository: SageRepository<P_ANALYSE>
    {
        public P_ANALYSERepository(ISageContext context)
            : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "P_ANALYSE";
        }

        /// <summary>
        /// cbIndice must arrive as smallint for the short? unboxing to succeed. IsInitializing
        /// covers both assignments.
        /// </summary>
        protected override P_ANALYSE GetObjectFromDataRow(DataRow dataRow)
        {
            var newItem = new P_ANALYSE
            {
                IsInitializing = true,
                A_Intitule = (dataRow["A_Intitule"] != DBNull.Value)?(string)dataRow["A_Intitule"]:null,
                cbIndice = (dataRow["cbIndice"] != DBNull.Value)?(short?)dataRow["cbIndice"]:null,
            };

            newItem.IsInitializing = false;
            return newItem;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_ANALYSE item)
        {
            // The name is "@" plus fieldName with diacritics removed by StringTool.
            var sqlParameter = new SqlParameter { ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}" };

            switch (fieldName)
            {
                case "A_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.A_Intitule == null? (object)DBNull.Value: (object)item.A_Intitule;
                    break;
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.cbIndice.HasValue)? (object)DBNull.Value:  (object)item.cbIndice;
                    break;
                // Any name other than the two mapped columns returns null.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
