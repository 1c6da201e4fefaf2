/*
 * Converts rows of the P_LETTRAGE table into P_LETTRAGE objects and builds typed SQL parameters
 * from their properties, as overrides of SageRepositoryV1. GetObjectFromDataRow reads fourteen
 * columns and turns each DBNull into null. GetSqlParameter is called once per field name. It
 * returns one parameter for that field, or null for a name it does not map. The SQL types chosen
 * there match the CLR types read back: int? to Int, decimal? to Decimal, short? to SmallInt, and
 * string to VarChar.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
 internal class P_LETTRAGERepository : SageRepositoryV1<P_LETTRAGE>
 {
  // Constructor
  public P_LETTRAGERepository(ISageContext context) : base(context) { }

  // GetTableName
  public override string GetTableName()
  {
   return "P_LETTRAGE";
  }

  // GetObjectFromDataRow
  public override P_LETTRAGE GetObjectFromDataRow(DataRow dataRow)
  {
   // IsInitializing is true while the initializer assigns the columns and is set back to false
   // only after every property is filled.
   var item = new P_LETTRAGE {
    IsInitializing       = true,
    JO_Num               = dataRow["JO_Num"]               == DBNull.Value ? default(string)   : (string)dataRow["JO_Num"],
    PI_NoDebit           = dataRow["PI_NoDebit"]           == DBNull.Value ? default(int?)     : (int?)dataRow["PI_NoDebit"],
    PI_NoCredit          = dataRow["PI_NoCredit"]          == DBNull.Value ? default(int?)     : (int?)dataRow["PI_NoCredit"],
    L_MaxDebit           = dataRow["L_MaxDebit"]           == DBNull.Value ? default(decimal?) : (decimal?)dataRow["L_MaxDebit"],
    L_MaxCredit          = dataRow["L_MaxCredit"]          == DBNull.Value ? default(decimal?) : (decimal?)dataRow["L_MaxCredit"],
    L_Conv               = dataRow["L_Conv"]               == DBNull.Value ? default(short?)   : (short?)dataRow["L_Conv"],
    JO_NumConv           = dataRow["JO_NumConv"]           == DBNull.Value ? default(string)   : (string)dataRow["JO_NumConv"],
    PI_NoDebitConv       = dataRow["PI_NoDebitConv"]       == DBNull.Value ? default(int?)     : (int?)dataRow["PI_NoDebitConv"],
    PI_NoCreditConv      = dataRow["PI_NoCreditConv"]      == DBNull.Value ? default(int?)     : (int?)dataRow["PI_NoCreditConv"],
    L_SeuilConv          = dataRow["L_SeuilConv"]          == DBNull.Value ? default(decimal?) : (decimal?)dataRow["L_SeuilConv"],
    JO_NumChange         = dataRow["JO_NumChange"]         == DBNull.Value ? default(string)   : (string)dataRow["JO_NumChange"],
    PI_NoDebitChange     = dataRow["PI_NoDebitChange"]     == DBNull.Value ? default(int?)     : (int?)dataRow["PI_NoDebitChange"],
    PI_NoCreditChange    = dataRow["PI_NoCreditChange"]    == DBNull.Value ? default(int?)     : (int?)dataRow["PI_NoCreditChange"],
    cbIndice             = dataRow["cbIndice"]             == DBNull.Value ? default(short?)   : (short?)dataRow["cbIndice"]
   };
   item.IsInitializing = false;
   return item;
  }

  // GetSqlParameter
  public override SqlParameter GetSqlParameter(string fieldName, P_LETTRAGE item)
  {
   SqlParameter sqlParameter = new SqlParameter();

   // The "@" prefix is added to the name after TextHelper.RemoveDiacritics. Type and value are
   // filled in by the matching case below.
   sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

   // The string switch is case-sensitive, so "jo_num" matches no case, falls to default and yields
   // null.
   switch (fieldName)
   {
    case "JO_Num":
     sqlParameter.SqlDbType = SqlDbType.VarChar;
     // A null string becomes DBNull.Value so that the parameter is sent as SQL NULL rather than
     // left without a value.
     sqlParameter.Value     = (object)item.JO_Num ?? DBNull.Value;
     break;

    case "PI_NoDebit":
     sqlParameter.SqlDbType = SqlDbType.Int;
     // The nullable is boxed only when it has a value. For example, PI_NoDebit = 5 is sent as 5,
     // while an empty PI_NoDebit is sent as DBNull.Value.
     sqlParameter.Value     = item.PI_NoDebit.HasValue ? (object)item.PI_NoDebit : DBNull.Value;
     break;

    case "PI_NoCredit":
     sqlParameter.SqlDbType = SqlDbType.Int;
     sqlParameter.Value     = item.PI_NoCredit.HasValue ? (object)item.PI_NoCredit : DBNull.Value;
     break;

    // L_MaxDebit, L_MaxCredit and L_SeuilConv are the Decimal parameters, matching the decimal?
    // casts used when reading rows.
    case "L_MaxDebit":
     sqlParameter.SqlDbType = SqlDbType.Decimal;
     sqlParameter.Value     = item.L_MaxDebit.HasValue ? (object)item.L_MaxDebit : DBNull.Value;
     break;

    case "L_MaxCredit":
     sqlParameter.SqlDbType = SqlDbType.Decimal;
     sqlParameter.Value     = item.L_MaxCredit.HasValue ? (object)item.L_MaxCredit : DBNull.Value;
     break;

    // L_Conv and cbIndice are the only SmallInt fields, matching their short? reads.
    case "L_Conv":
     sqlParameter.SqlDbType = SqlDbType.SmallInt;
     sqlParameter.Value     = item.L_Conv.HasValue ? (object)item.L_Conv : DBNull.Value;
     break;

    case "JO_NumConv":
     sqlParameter.SqlDbType = SqlDbType.VarChar;
     sqlParameter.Value     = (object)item.JO_NumConv ?? DBNull.Value;
     break;

    case "PI_NoDebitConv":
     sqlParameter.SqlDbType = SqlDbType.Int;
     sqlParameter.Value     = item.PI_NoDebitConv.HasValue ? (object)item.PI_NoDebitConv : DBNull.Value;
     break;

    case "PI_NoCreditConv":
     sqlParameter.SqlDbType = SqlDbType.Int;
     sqlParameter.Value     = item.PI_NoCreditConv.HasValue ? (object)item.PI_NoCreditConv : DBNull.Value;
     break;

    case "L_SeuilConv":
     sqlParameter.SqlDbType = SqlDbType.Decimal;
     sqlParameter.Value     = item.L_SeuilConv.HasValue ? (object)item.L_SeuilConv : DBNull.Value;
     break;

    case "JO_NumChange":
     sqlParameter.SqlDbType = SqlDbType.VarChar;
     sqlParameter.Value     = (object)item.JO_NumChange ?? DBNull.Value;
     break;

    case "PI_NoDebitChange":
     sqlParameter.SqlDbType = SqlDbType.Int;
     sqlParameter.Value     = item.PI_NoDebitChange.HasValue ? (object)item.PI_NoDebitChange : DBNull.Value;
     break;

    case "PI_NoCreditChange":
     sqlParameter.SqlDbType = SqlDbType.Int;
     sqlParameter.Value     = item.PI_NoCreditChange.HasValue ? (object)item.PI_NoCreditChange : DBNull.Value;
     break;

    case "cbIndice":
     sqlParameter.SqlDbType = SqlDbType.SmallInt;
     sqlParameter.Value     = item.cbIndice.HasValue ? (object)item.cbIndice : DBNull.Value;
     break;

    // Any name outside these fourteen, including a differently cased one, returns null instead of
    // a parameter.
    default:
     return null;
   }

   return sqlParameter;
  }
 }
}
