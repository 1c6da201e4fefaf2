/*
 * Reads F_JMOUV rows into F_JMOUV objects and turns single properties back into SqlParameters,
 * supplying the table-specific overrides of SageRepositoryV1. JO_Num and JM_Date are handled as
 * required values, read and written without any null handling. The other four columns map DBNull
 * to null and back. The six names read from the row are the same six strings the parameter switch
 * accepts.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_JMOUVRepository : SageRepositoryV1<F_JMOUV>
    {
        public F_JMOUVRepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            return "F_JMOUV";
        }
        
        public override F_JMOUV GetObjectFromDataRow(DataRow dataRow)
        {
            // JO_Num and JM_Date are cast straight from the row, so a NULL in either throws
            // InvalidCastException; the remaining columns are tested against DBNull first.
            // IsInitializing, set first, stays true for all six assignments.
            F_JMOUV result = new F_JMOUV
            {
                IsInitializing = true
                ,JO_Num = (string)dataRow["JO_Num"]
                ,JM_Date = (System.DateTime)dataRow["JM_Date"]
                ,JM_Cloture = dataRow["JM_Cloture"] != System.DBNull.Value ? (short?)dataRow["JM_Cloture"] : null
                ,JM_Impression = dataRow["JM_Impression"] != System.DBNull.Value ? (short?)dataRow["JM_Impression"] : null
                ,cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null
                ,cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null
            };
            result.IsInitializing = false;
            
            return result;
        }
        
        public override SqlParameter GetSqlParameter(string fieldName, F_JMOUV item)
        {
            var parameter = new SqlParameter();
            // The switch matches the original fieldName, not the RemoveDiacritics form used in the
            // name, and any other string yields null.
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            switch(fieldName)
            {
                case "JO_Num":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Assigned as is, with no DBNull branch, mirroring the unchecked read of
                    // JO_Num.
                    parameter.Value = item.JO_Num;
                }
                break;
                case "JM_Date":
                {
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    // JM_Date is a non-nullable DateTime, so there is always a value to box.
                    // smalldatetime stores only to the minute, so seconds are rounded away on
                    // write.
                    parameter.Value = item.JM_Date;
                }
                break;
                case "JM_Cloture":
                {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // Null becomes DBNull.Value; a value such as 2 is boxed as short 2 under
                    // SmallInt.
                    if(item.JM_Cloture == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.JM_Cloture;
                    }
                }
                break;
                case "JM_Impression":
                {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(item.JM_Impression == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.JM_Impression;
                    }
                }
                break;
                case "cbCreateur":
                {
                    parameter.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                }
                break;
                case "cbModification":
                {
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    
                    if(item.cbModification == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                }
                break;
                default:
                {
                    // Unrecognised names return null before item is read, so a null item does not
                    // throw on this path.
                    return null;
                }
            }
            return parameter;
        }
    }
}
