/*
 * Maps rows of the F_JMOUV table to F_JMOUV objects, and single fields of those objects back to
 * typed SqlParameters. JO_Num and JM_Date are read and written as required values. The other
 * columns are nullable and go through null/DBNull conversion both ways. GetTableName names the
 * table the two mappings apply to.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_JMOUVRepository : SageRepositoryV1<F_JMOUV>
    {
        public F_JMOUVRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName() => $"F_JMOUV";

        /// <summary>
        /// JO_Num and JM_Date are cast directly with no DBNull test, so the row must carry a value
        /// in both. A DBNull in either makes the cast throw InvalidCastException. IsInitializing is
        /// true during the copy and is set to false only after every property is assigned.
        /// </summary>
        public override F_JMOUV GetObjectFromDataRow(DataRow dataRow) { var item = new F_JMOUV
            {
                IsInitializing = true,
                JO_Num = (string)dataRow["JO_Num"],
                JM_Date = (System.DateTime)dataRow["JM_Date"],
                JM_Cloture = dataRow["JM_Cloture"] == System.DBNull.Value ? (short?)null : (short?)dataRow["JM_Cloture"],
                JM_Impression = dataRow["JM_Impression"] == System.DBNull.Value ? (short?)null : (short?)dataRow["JM_Impression"],
                JM_DateCloture = dataRow["JM_DateCloture"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["JM_DateCloture"],
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]
            }; item.IsInitializing = false; return item; }

        public override SqlParameter GetSqlParameter(string fieldName, F_JMOUV item)
        {
            // The case label is matched against the raw field name, while the parameter name uses
            // the output of TextHelper.RemoveDiacritics prefixed with '@'.
            SqlParameter param = new SqlParameter { ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}" };
            switch (fieldName)
            {
                case "JO_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    // There is no DBNull substitution here, which mirrors the required read above,
                    // so callers are expected to set JO_Num. A null string would leave Value null,
                    // which ADO.NET treats as a parameter that was not supplied.
                    param.Value = item.JO_Num;

                    break;
                case "JM_Date":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    // JM_Date is a non-nullable DateTime, so it always has a value. SmallDateTime
                    // rounds it to the minute: 10:15:40 is stored as 10:16.
                    param.Value = item.JM_Date;

                    break;
                case "JM_Cloture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // This is the nullable short pattern: null becomes DBNull.Value, and otherwise
                    // the boxed short is sent, so 1 goes out as SmallInt 1.
                    if (item.JM_Cloture == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.JM_Cloture;

                    break;
                case "JM_Impression":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.JM_Impression == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.JM_Impression;

                    break;
                case "JM_DateCloture":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.JM_DateCloture == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.JM_DateCloture;

                    break;
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbCreateur;

                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbModification;

                    break;
                default:
                    // Field names not handled above, including any other casing, yield null.
                    return null;
            }

            return param;
        }
    }
}
