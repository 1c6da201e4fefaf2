/*
 * Converts rows of the P_INTSTATART table into P_INTSTATART objects and converts their two fields
 * into typed SQL parameters, as overrides of SageRepositoryV1. Each DBNull column is read as null,
 * and each null property is written as DBNull.Value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
 internal class P_INTSTATARTRepository : SageRepositoryV1<P_INTSTATART>
 {
  // Constructor
  public P_INTSTATARTRepository(ISageContext context) : base(context) { }

  // GetTableName
  public override string GetTableName()
  {
   return "P_INTSTATART";
  }

  // GetObjectFromDataRow
  public override P_INTSTATART GetObjectFromDataRow(DataRow dataRow)
  {
   // IsInitializing is assigned first, so it is true while the column values are set and is
   // cleared only after the object is fully filled.
   var item = new P_INTSTATART {
    IsInitializing = true,
    P_IntStatArt = dataRow["P_IntStatArt"] == DBNull.Value ? default(string) : (string)dataRow["P_IntStatArt"],
    cbIndice     = dataRow["cbIndice"]     == DBNull.Value ? default(short?)  : (short?)dataRow["cbIndice"]
   };
   item.IsInitializing = false;
   return item;
  }

  // GetSqlParameter
  public override SqlParameter GetSqlParameter(string fieldName, P_INTSTATART item)
  {
   SqlParameter sqlParameter = new SqlParameter();

   // The name is "@" plus fieldName after TextHelper.RemoveDiacritics, but the switch below
   // matches on the unaltered fieldName.
   sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

   switch (fieldName)
   {
    case "P_IntStatArt":
     sqlParameter.SqlDbType = SqlDbType.VarChar;
     sqlParameter.Value     = (object)item.P_IntStatArt ?? DBNull.Value;
     break;

    case "cbIndice":
     sqlParameter.SqlDbType = SqlDbType.SmallInt;
     sqlParameter.Value     = item.cbIndice.HasValue ? (object)item.cbIndice : DBNull.Value;
     break;

    default:
     // An unmapped field name returns null instead of a parameter, so callers must check for null.
     return null;
   }

   return sqlParameter;
  }
 }
}
