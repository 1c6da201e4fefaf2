/*
 * Maps F_JMOUV rows to F_JMOUV objects, and single properties back to typed SQL parameters, for
 * the SageRepositoryV1 base. JO_Num and JM_Date are required on read. The two short columns and
 * the cb columns are nullable, become null on read and are sent as DBNull.Value when they hold no
 * value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_JMOUVRepository : SageRepositoryV1<F_JMOUV>
    {
        public F_JMOUVRepository(ISageContext context) : base(context) {}

        public override string GetTableName()
        {
            return "F_JMOUV";
        }

        public override F_JMOUV GetObjectFromDataRow(DataRow dataRow)
        {
            // JO_Num and JM_Date are cast without a DBNull check, so a NULL in either throws.
            // JM_Cloture and JM_Impression unbox only from a boxed short, so a column delivered as
            // int throws InvalidCastException. IsInitializing stays true until every property is
            // set.
            F_JMOUV result = new F_JMOUV
            {
                IsInitializing = true,
                JO_Num = (string)dataRow["JO_Num"],
                JM_Date = (DateTime)dataRow["JM_Date"],
                JM_Cloture = dataRow["JM_Cloture"] != DBNull.Value ? (short?)dataRow["JM_Cloture"] : null,
                JM_Impression = dataRow["JM_Impression"] != DBNull.Value ? (short?)dataRow["JM_Impression"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
            };
            result.IsInitializing = false;

            return result;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_JMOUV item)
        {
            SqlParameter param = new SqlParameter
            {
                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics())
            };

            switch (fieldName)
            {
                case "JO_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_Num;
                    break;
                case "JM_Date":
                    // JM_Date is sent as DateTime, which keeps seconds and fractions to about 3
                    // ms. cbModification below uses SmallDateTime and is rounded to the minute.
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.JM_Date;
                    break;
                case "JM_Cloture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.JM_Cloture.HasValue ? (object)item.JM_Cloture : DBNull.Value;
                    break;
                case "JM_Impression":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.JM_Impression.HasValue ? (object)item.JM_Impression : DBNull.Value;
                    break;
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    param.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    param.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                // Unknown names, including a listed name in different casing, return null instead
                // of a parameter.
                default:
                    return null;
            }

            return param;
        }
    }
}
