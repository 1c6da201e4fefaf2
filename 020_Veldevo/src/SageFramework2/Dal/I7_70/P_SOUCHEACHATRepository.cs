/*
 * Converts between P_SOUCHEACHAT table rows and P_SOUCHEACHAT objects for the SageRepository base.
 * GetObjectFromDataRow reads five columns and turns DBNull into null while the item's
 * IsInitializing flag is held true. GetSqlParameter goes the other way for one named field: it
 * turns null into DBNull.Value and types string columns as VarChar and short columns as SmallInt.
 * Both methods list the same five columns, so the two lists must be kept in step.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    internal class P_SOUCHEACHATRepository : SageRepository<P_SOUCHEACHAT>
    {
        public P_SOUCHEACHATRepository(ISageContext context) : base(context) { }

        protected override string GetTableName() { return "P_SOUCHEACHAT"; }

        protected override P_SOUCHEACHAT GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag stays true through all five assignments and is cleared only after the last
            // one, so any logic the entity ties to it sees them as part of building the object.
            var item = new P_SOUCHEACHAT { IsInitializing = true };

            // DBNull is tested first because casting DBNull.Value to string throws. A column
            // missing from the row makes the DataRow indexer throw ArgumentException instead.
            item.S_Intitule = dataRow["S_Intitule"] != System.DBNull.Value? (string)dataRow["S_Intitule"]: null;
            // Unboxing to short? works only when the stored value is a smallint. An int value here
            // throws InvalidCastException.
            item.S_Valide = dataRow["S_Valide"] != System.DBNull.Value? (short?)dataRow["S_Valide"]: null;
            item.JO_Num = dataRow["JO_Num"] != System.DBNull.Value? (string)dataRow["JO_Num"]: null;
            item.JO_NumSituation = dataRow["JO_NumSituation"] != System.DBNull.Value? (string)dataRow["JO_NumSituation"]: null;
            item.cbIndice = dataRow["cbIndice"] != System.DBNull.Value? (short?)dataRow["cbIndice"]: null;

            item.IsInitializing = false;

            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEACHAT item)
        {
            var sqlParameter = new SqlParameter();
            // The name is built before the switch, so it is computed even for a field that then
            // falls to the default case.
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
                        // A parameter whose Value is null is not sent at all, so DBNull.Value is
                        // what carries SQL NULL. An empty string is not null and goes through as a
                        // string.
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "S_Valide":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.S_Valide.HasValue)
                    {
                        sqlParameter.Value = item.S_Valide;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "JO_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_Num != null)
                    {
                        sqlParameter.Value = item.JO_Num;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "JO_NumSituation":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumSituation != null)
                    {
                        sqlParameter.Value = item.JO_NumSituation;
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
                // Matching is exact and case-sensitive, so a name such as "jo_num" lands here and
                // yields null rather than an exception.
                default : return null;
            }
            return sqlParameter;
        }
    }
}
