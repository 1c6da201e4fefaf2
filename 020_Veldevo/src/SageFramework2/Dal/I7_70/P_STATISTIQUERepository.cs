/*
 * Maps the two-column P_STATISTIQUE table, S_Intitule and cbIndice, to and from P_STATISTIQUE
 * objects. Reads turn DBNull into null under the IsInitializing flag. Parameters turn null back
 * into DBNull.Value, typed VarChar or SmallInt.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    internal class P_STATISTIQUERepository : SageRepository<P_STATISTIQUE>
    {
        public P_STATISTIQUERepository(ISageContext context) : base(context) { }

        protected override string GetTableName() { return "P_STATISTIQUE"; }

        protected override P_STATISTIQUE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing covers both assignments and is cleared just before the item is
            // returned.
            var item = new P_STATISTIQUE { IsInitializing = true };

            item.S_Intitule = dataRow["S_Intitule"] != System.DBNull.Value? (string)dataRow["S_Intitule"]: null;
            // The unbox to short? needs a smallint value in the column; a wider integer type
            // throws.
            item.cbIndice = dataRow["cbIndice"] != System.DBNull.Value? (short?)dataRow["cbIndice"]: null;

            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Only the two names handled below produce a parameter. Every other name returns null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_STATISTIQUE item)
        {
            var sqlParameter = new SqlParameter();
            // The parameter name is the field name after StringTool.RemoveDiacritics, with "@" in
            // front.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "S_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.S_Intitule != null)
                    {
                        sqlParameter.Value = item.S_Intitule;
                    }
                    else
                    {
                        // DBNull.Value sends SQL NULL, where a null Value would leave the
                        // parameter unsent.
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice.HasValue)
                    {
                        sqlParameter.Value = item.cbIndice;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                default : return null;
            }
            return sqlParameter;
        }
    }
}
