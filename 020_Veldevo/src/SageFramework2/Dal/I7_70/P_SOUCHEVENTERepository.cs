/*
 * Converts between P_SOUCHEVENTE table rows and P_SOUCHEVENTE objects using the same five columns
 * as P_SOUCHEACHAT. GetObjectFromDataRow fills every property at once, turning DBNull into null
 * while IsInitializing is set. GetSqlParameter returns a single typed parameter for one field
 * name, turning null into DBNull.Value. A column added to the read must also get a case in the
 * switch, or it can be loaded but never sent.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    internal class P_SOUCHEVENTERepository : SageRepository<P_SOUCHEVENTE>
    {
        /// <summary>
        /// The constructor only passes the context to the base; this class keeps no state of its
        /// own.
        /// </summary>
        public P_SOUCHEVENTERepository(ISageContext context) : base(context) { }

        protected override string GetTableName() { return "P_SOUCHEVENTE"; }

        protected override P_SOUCHEVENTE GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised before the first property is set and lowered after the last one.
            var item = new P_SOUCHEVENTE { IsInitializing = true };

            item.S_Intitule = dataRow["S_Intitule"] != System.DBNull.Value? (string)dataRow["S_Intitule"]: null;
            item.S_Valide = dataRow["S_Valide"] != System.DBNull.Value? (short?)dataRow["S_Valide"]: null;
            item.JO_Num = dataRow["JO_Num"] != System.DBNull.Value? (string)dataRow["JO_Num"]: null;
            // Each column is looked up by name, not by position. Reordering the table's columns
            // therefore does not change the mapping, but a renamed column throws
            // ArgumentException.
            item.JO_NumSituation = dataRow["JO_NumSituation"] != System.DBNull.Value? (string)dataRow["JO_NumSituation"]: null;
            item.cbIndice = dataRow["cbIndice"] != System.DBNull.Value? (short?)dataRow["cbIndice"]: null;

            item.IsInitializing = false;

            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEVENTE item)
        {
            var sqlParameter = new SqlParameter();
            // The name is computed from fieldName before the switch, while the switch still tests
            // the unchanged fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // The match is ordinal and case-sensitive over five names.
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
                        // Worked case: with JO_Num = "" the string is not null, so it is sent as
                        // an empty VarChar. With JO_Num = null, the else branch sends
                        // DBNull.Value.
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
                        // DBNull.Value is needed because a parameter whose Value is null counts as
                        // not supplied.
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
                // An unknown name returns null, and the parameter built above is discarded.
                default : return null;
            }
            return sqlParameter;
        }
    }
}
