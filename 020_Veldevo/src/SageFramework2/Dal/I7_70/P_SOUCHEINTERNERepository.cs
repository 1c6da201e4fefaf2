/*
 * Converts between P_SOUCHEINTERNE table rows and P_SOUCHEINTERNE objects using three columns:
 * S_Intitule, S_Valide and cbIndice. Reads map DBNull to null, and each parameter call maps null
 * back to DBNull.Value for one named field. Unlike P_SOUCHEACHAT and P_SOUCHEVENTE, this table has
 * no JO_Num or JO_NumSituation columns.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    internal class P_SOUCHEINTERNERepository : SageRepository<P_SOUCHEINTERNE>
    {
        public P_SOUCHEINTERNERepository(ISageContext context) : base(context) { }

        protected override string GetTableName() { return "P_SOUCHEINTERNE"; }

        protected override P_SOUCHEINTERNE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true only while the three values are copied in. A cast that throws
            // leaves the method before the flag is reset, so no half-filled item is returned.
            var item = new P_SOUCHEINTERNE { IsInitializing = true };

            item.S_Intitule = dataRow["S_Intitule"] != System.DBNull.Value? (string)dataRow["S_Intitule"]: null;
            // S_Valide and cbIndice must come back as smallint values; any other integer width
            // fails the unbox to short?.
            item.S_Valide = dataRow["S_Valide"] != System.DBNull.Value? (short?)dataRow["S_Valide"]: null;
            item.cbIndice = dataRow["cbIndice"] != System.DBNull.Value? (short?)dataRow["cbIndice"]: null;

            item.IsInitializing = false;

            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEINTERNE item)
        {
            var sqlParameter = new SqlParameter();
            // The "@" name is produced on every call, including for names the switch then rejects.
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
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "S_Valide":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.S_Valide.HasValue)
                    {
                        // A present value boxes as a plain short, so S_Valide = 2 gives a SmallInt
                        // parameter holding 2.
                        sqlParameter.Value = item.S_Valide;
                    }
                    else
                    {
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
                // Names other than these three, including the same names in different casing, give
                // null.
                default : return null;
            }
            return sqlParameter;
        }
    }
}
