/*
 * Converts between rows of the P_LETTRAGE table and P_LETTRAGE objects for the SageRepositoryV1
 * base class. GetObjectFromDataRow copies fourteen columns into a new object, turning DBNull into
 * null, and wraps the copy in IsInitializing true and false. GetSqlParameter goes the other way,
 * one field per call. It prefixes @ to the field name after TextHelper.RemoveDiacritics, picks the
 * SQL type, and maps null back to DBNull. Both methods use the same column names, which must
 * appear in the row and in the switch.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
  internal class P_LETTRAGERepository : SageRepositoryV1<P_LETTRAGE>
  {
    public P_LETTRAGERepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "P_LETTRAGE";
    }

    public override P_LETTRAGE GetObjectFromDataRow(DataRow dataRow)
    {
      // Each cast must match the column's stored CLR type: int? needs an Int32 column, decimal? a
      // Decimal column and short? an Int16 column. A boxed value of another type, such as an
      // Int64, throws InvalidCastException rather than being converted. DBNull is tested first
      // because casting DBNull.Value to a string or nullable type would also throw.
      var obj = new P_LETTRAGE
                  {
                    IsInitializing = true,
                    JO_Num = dataRow["JO_Num"] != DBNull.Value ? ((string) dataRow["JO_Num"]) : null,
                    PI_NoDebit = dataRow["PI_NoDebit"] != DBNull.Value ? ((int?) dataRow["PI_NoDebit"]) : null,
                    PI_NoCredit = dataRow["PI_NoCredit"] != DBNull.Value ? ((int?) dataRow["PI_NoCredit"]) : null,
                    L_MaxDebit = dataRow["L_MaxDebit"] != DBNull.Value ? ((decimal?) dataRow["L_MaxDebit"]) : null,
                    L_MaxCredit = dataRow["L_MaxCredit"] != DBNull.Value ? ((decimal?) dataRow["L_MaxCredit"]) : null,
                    L_Conv = dataRow["L_Conv"] != DBNull.Value ? ((short?) dataRow["L_Conv"]) : null,
                    JO_NumConv = dataRow["JO_NumConv"] != DBNull.Value ? ((string) dataRow["JO_NumConv"]) : null,
                    PI_NoDebitConv = dataRow["PI_NoDebitConv"] != DBNull.Value ? ((int?) dataRow["PI_NoDebitConv"]) : null,
                    PI_NoCreditConv = dataRow["PI_NoCreditConv"] != DBNull.Value ? ((int?) dataRow["PI_NoCreditConv"]) : null,
                    L_SeuilConv = dataRow["L_SeuilConv"] != DBNull.Value ? ((decimal?) dataRow["L_SeuilConv"]) : null,
                    JO_NumChange = dataRow["JO_NumChange"] != DBNull.Value ? ((string) dataRow["JO_NumChange"]) : null,
                    PI_NoDebitChange = dataRow["PI_NoDebitChange"] != DBNull.Value ? ((int?) dataRow["PI_NoDebitChange"]) : null,
                    PI_NoCreditChange = dataRow["PI_NoCreditChange"] != DBNull.Value ? ((int?) dataRow["PI_NoCreditChange"]) : null,
                    cbIndice = dataRow["cbIndice"] != DBNull.Value ? ((short?) dataRow["cbIndice"]) : null,
                  };
      // Cleared only after every property has been assigned, so the object leaves this method with
      // IsInitializing false.
      obj.IsInitializing = false;
      return obj;
    }
    
     public override SqlParameter GetSqlParameter(string fieldName, P_LETTRAGE item)
    {
            SqlParameter sqlParameter = new SqlParameter();
            // The name is built before the switch, so every field gets it, even one that falls
            // through to the default case. The switch itself still compares the unmodified
            // fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", (object)TextHelper.RemoveDiacritics(fieldName));
      switch (fieldName)
      {
        // Strings go out as VarChar with no Size set here. A null string becomes DBNull.Value,
        // because ADO.NET treats a parameter whose Value is null as not supplied rather than as
        // SQL NULL.
        case "JO_Num":
                  sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.JO_Num == null)
          {
                    sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.JO_Num;
        }
        break;
        // Nullable ints are tested with HasValue. A value such as 42 is boxed as a plain int and
        // sent as Int, while an empty one becomes DBNull.Value.
        case "PI_NoDebit":
                  sqlParameter.SqlDbType = SqlDbType.Int;
          if (!item.PI_NoDebit.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.PI_NoDebit;
        }
        break;
        case "PI_NoCredit":
                  sqlParameter.SqlDbType = SqlDbType.Int;
          if (!item.PI_NoCredit.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.PI_NoCredit;
        }
        break;
        // Amounts are sent as Decimal without Precision or Scale being set here. A value such as
        // 1250.75m is passed through as the boxed decimal.
        case "L_MaxDebit":
                  sqlParameter.SqlDbType = SqlDbType.Decimal;
          if (!item.L_MaxDebit.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.L_MaxDebit;
        }
        break;
        case "L_MaxCredit":
                  sqlParameter.SqlDbType = SqlDbType.Decimal;
          if (!item.L_MaxCredit.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.L_MaxCredit;
        }
        break;
        // L_Conv is a short? and maps to SmallInt, the same pairing used for cbIndice.
        case "L_Conv":
                  sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (!item.L_Conv.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.L_Conv;
        }
        break;
        // The Conv and Change journal codes follow the same VarChar and null-to-DBNull pattern as
        // JO_Num.
        case "JO_NumConv":
                  sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.JO_NumConv == null)
          {
                    sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.JO_NumConv;
        }
        break;
        case "PI_NoDebitConv":
                  sqlParameter.SqlDbType = SqlDbType.Int;
          if (!item.PI_NoDebitConv.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.PI_NoDebitConv;
        }
        break;
        case "PI_NoCreditConv":
                  sqlParameter.SqlDbType = SqlDbType.Int;
          if (!item.PI_NoCreditConv.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.PI_NoCreditConv;
        }
        break;
        // L_SeuilConv follows the same Decimal pattern as L_MaxDebit and L_MaxCredit.
        case "L_SeuilConv":
                  sqlParameter.SqlDbType = SqlDbType.Decimal;
          if (!item.L_SeuilConv.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.L_SeuilConv;
        }
        break;
        case "JO_NumChange":
                  sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.JO_NumChange == null)
          {
                    sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.JO_NumChange;
        }
        break;
        case "PI_NoDebitChange":
                  sqlParameter.SqlDbType = SqlDbType.Int;
          if (!item.PI_NoDebitChange.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.PI_NoDebitChange;
        }
        break;
        case "PI_NoCreditChange":
                  sqlParameter.SqlDbType = SqlDbType.Int;
          if (!item.PI_NoCreditChange.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.PI_NoCreditChange;
        }
        break;
        // This case matches the cbIndice case in P_INTSTATARTRepository: SmallInt, and DBNull when
        // the value is empty.
        case "cbIndice":
                  sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (!item.cbIndice.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
        }
        else 
          {
          sqlParameter.Value = (object)item.cbIndice;
        }
        break;
        // An unrecognised field name returns null, and so does one in different case. For example,
        // "jo_num" does not match "JO_Num", so the caller gets no parameter for it.
        default:
          return (SqlParameter) null;
      }
      // Every matched case breaks out to this point with both the type and the value set.
      return sqlParameter;
    }
  }
}
