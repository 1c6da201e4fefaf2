/*
 * Converts rows of the F_JMOUV table into F_JMOUV entities, and entity fields back into typed SQL
 * parameters, for the generic SageRepository base. GetObjectFromDataRow reads eight named columns
 * from a DataRow into a new entity. GetSqlParameter takes one column name per call and returns
 * that field as a typed parameter, or null when the name is not one of those eight.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{
    internal class F_JMOUVRepository : SageRepository<F_JMOUV>
    {
        public F_JMOUVRepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_JMOUV";
        }

        protected override F_JMOUV GetObjectFromDataRow(DataRow dataRow)
        {
            // JO_Num and JM_Date are required: a NULL in either throws InvalidCastException.
            // JM_Cloture and JM_Impression unbox as Int16, so the stored value must be a 16-bit
            // integer; an Int32 value would fail the cast. IsInitializing stays true until all
            // eight columns are assigned.
            var item = new F_JMOUV {IsInitializing = true, 
                JO_Num = (System.String)dataRow["JO_Num"], 
                JM_Date = (System.DateTime)dataRow["JM_Date"], 
                JM_Cloture = dataRow["JM_Cloture"] == DBNull.Value ? null : (System.Int16?)dataRow["JM_Cloture"], 
                JM_Impression = dataRow["JM_Impression"] == DBNull.Value ? null : (System.Int16?)dataRow["JM_Impression"], 
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (System.String)dataRow["cbCreateur"], 
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"], 
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbCreation"], 
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? null : (System.Guid?)dataRow["cbCreationUser"]
};
            item.IsInitializing = false;
            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_JMOUV item)
        {
            var returnValue = new SqlParameter();
            // Unlike the other repositories, the name is cleaned with TextHelperCommon from the
            // Helper namespace, not TextHelper.
            returnValue.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                case "JO_Num":
                    returnValue.SqlDbType = SqlDbType.VarChar;
                    returnValue.Value = item.JO_Num;
                    break;
                case "JM_Date":
                    returnValue.SqlDbType = SqlDbType.DateTime;
                    // JM_Date is non-nullable, so it is always sent as a DateTime value and never
                    // as DBNull.
                    returnValue.Value = item.JM_Date;
                    break;
                case "JM_Cloture":
                    // SmallInt matches the Int16 values read for JM_Cloture and JM_Impression.
                    returnValue.SqlDbType = SqlDbType.SmallInt;
                    // An empty field is sent as DBNull.Value so that SqlClient passes SQL NULL
                    // instead of treating the parameter as not supplied.
                    if (item.JM_Cloture == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.JM_Cloture;
                    break;
                case "JM_Impression":
                    returnValue.SqlDbType = SqlDbType.SmallInt;
                    if (item.JM_Impression == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.JM_Impression;
                    break;
                case "cbCreateur":
                    returnValue.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    returnValue.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.cbModification;
                    break;
                case "cbCreation":
                    returnValue.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    returnValue.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.cbCreationUser;
                    break;
                default:
                    // Unknown or differently cased names return null, so callers must check for
                    // it.
                    return null;
            }

            return returnValue;
        }
    }
}
