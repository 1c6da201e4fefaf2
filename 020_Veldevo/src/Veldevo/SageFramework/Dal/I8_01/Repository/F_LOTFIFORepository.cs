/*
 * Moves F_LOTFIFO data between DataRows, F_LOTFIFO objects and SqlParameters through three
 * overrides of SageRepositoryV1: the table name, a row reader and a per-column parameter builder.
 * AR_Ref and DE_No are required on both sides and read without DBNull checks. The other eleven
 * columns turn DBNull into null when read, and null into DBNull.Value when written. LF_Qte and
 * LF_QteRestant travel as Decimal, the five int columns as Int, the two short columns as SmallInt,
 * and the two date columns as SmallDateTime.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Internal, with no fields of its own; the context goes straight to the SageRepositoryV1
    /// constructor.
    /// </summary>
    internal class F_LOTFIFORepository : SageRepositoryV1<F_LOTFIFO>
    {
        public F_LOTFIFORepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            return "F_LOTFIFO";
        }
        
        public override F_LOTFIFO GetObjectFromDataRow(DataRow dataRow)
        {
            // AR_Ref and DE_No are cast directly, so a NULL there throws InvalidCastException,
            // while the rest go through a DBNull test. Unboxing needs an exact type match: LF_Qte
            // must come back as a boxed decimal, as a SQL decimal or numeric column gives, and a
            // boxed double would throw. Initializer order keeps IsInitializing true for all
            // thirteen assignments.
            F_LOTFIFO result = new F_LOTFIFO
            {
                IsInitializing = true
                ,AR_Ref = (string)dataRow["AR_Ref"]
                ,AG_No1 = dataRow["AG_No1"] != System.DBNull.Value ? (int?)dataRow["AG_No1"] : null
                ,AG_No2 = dataRow["AG_No2"] != System.DBNull.Value ? (int?)dataRow["AG_No2"] : null
                ,LF_Qte = dataRow["LF_Qte"] != System.DBNull.Value ? (decimal?)dataRow["LF_Qte"] : null
                ,LF_QteRestant = dataRow["LF_QteRestant"] != System.DBNull.Value ? (decimal?)dataRow["LF_QteRestant"] : null
                ,LF_LotEpuise = dataRow["LF_LotEpuise"] != System.DBNull.Value ? (short?)dataRow["LF_LotEpuise"] : null
                ,DE_No = (int)dataRow["DE_No"]
                ,DL_NoIn = dataRow["DL_NoIn"] != System.DBNull.Value ? (int?)dataRow["DL_NoIn"] : null
                ,DL_NoOut = dataRow["DL_NoOut"] != System.DBNull.Value ? (int?)dataRow["DL_NoOut"] : null
                ,LF_MvtStock = dataRow["LF_MvtStock"] != System.DBNull.Value ? (short?)dataRow["LF_MvtStock"] : null
                ,LF_DateBL = dataRow["LF_DateBL"] != System.DBNull.Value ? (System.DateTime?)dataRow["LF_DateBL"] : null
                ,cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null
                ,cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null
            };
            // Cleared after every column is assigned, before the object is handed back.
            result.IsInitializing = false;
            
            return result;
        }
        
        /// <summary>
        /// Builds a parameter for one of the thirteen column names from the matching property of
        /// item, or returns null for any other name.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_LOTFIFO item)
        {
            var parameter = new SqlParameter();
            // The name uses fieldName after RemoveDiacritics, while the switch compares the
            // original fieldName exactly, case included.
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            switch(fieldName)
            {
                case "AR_Ref":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Sent unchanged with no DBNull step, matching the unchecked read of AR_Ref.
                    parameter.Value = item.AR_Ref;
                }
                break;
                case "AG_No1":
                {
                    parameter.SqlDbType = SqlDbType.Int;
                    
                    if(item.AG_No1 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No1;
                    }
                }
                break;
                case "AG_No2":
                {
                    parameter.SqlDbType = SqlDbType.Int;
                    if(item.AG_No2 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No2;
                    }
                }
                break;
                case "LF_Qte":
                {
                    // A value such as LF_Qte = 12.5m is boxed as decimal 12.5 under
                    // SqlDbType.Decimal; null goes out as DBNull.Value so the column receives SQL
                    // NULL.
                    parameter.SqlDbType = SqlDbType.Decimal;
                    
                    if(item.LF_Qte == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LF_Qte;
                    }
                }
                break;
                case "LF_QteRestant":
                {
                    parameter.SqlDbType = SqlDbType.Decimal;
                    
                    if(item.LF_QteRestant == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LF_QteRestant;
                    }
                }
                break;
                case "LF_LotEpuise":
                {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(item.LF_LotEpuise == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LF_LotEpuise;
                    }
                }
                break;
                case "DE_No":
                {
                    parameter.SqlDbType = SqlDbType.Int;
                    // DE_No is a plain int, so it always has a value and is boxed without a null
                    // branch.
                    parameter.Value = item.DE_No;
                }
                break;
                case "DL_NoIn":
                {
                    parameter.SqlDbType = SqlDbType.Int;
                    
                    if(item.DL_NoIn == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NoIn;
                    }
                }
                break;
                case "DL_NoOut":
                {
                    parameter.SqlDbType = SqlDbType.Int;
                    if(item.DL_NoOut == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NoOut;
                    }
                }
                break;
                case "LF_MvtStock":
                {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(item.LF_MvtStock == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LF_MvtStock;
                    }
                }
                break;
                case "LF_DateBL":
                {
                    // smalldatetime holds only minutes and a narrower range than DateTime, so
                    // LF_DateBL loses its seconds and out-of-range dates are rejected when the
                    // command runs.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    
                    if(item.LF_DateBL == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LF_DateBL;
                    }
                }
                break;
                case "cbCreateur":
                {
                    // Fixed-length Char, unlike the VarChar used for AR_Ref.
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
                    // Returns null before item is read, so callers must skip or reject unknown
                    // names.
                    return null;
                }
            }
            // Reached only from a matching case, with SqlDbType and Value both set.
            return parameter;
        }
    }
}
