/*
 * Maps rows of the F_GAMSTOCKEMPL table to F_GAMSTOCKEMPL objects and maps those objects back to
 * SQL parameters. It does this by overriding three hooks of the generic SageRepository base: the
 * table name, a DataRow reader and a per-column parameter builder. On reads, DBNull in an optional
 * column becomes null, and on writes null is turned back into DBNull.Value. The reader and the
 * switch name the same ten columns, so a new column needs an entry in both.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
  class F_GAMSTOCKEMPLRepository : SageRepository<F_GAMSTOCKEMPL>
  {
    public F_GAMSTOCKEMPLRepository(ISageContext context) : base(context) { }

    protected override string GetTableName()
    {
      return "F_GAMSTOCKEMPL";
    }

    /// <summary>
    /// IsInitializing is listed first because object-initializer assignments run in the order
    /// written. It is therefore true while every column property is set, and it is cleared only
    /// after the last one. AR_Ref, DE_No and DP_No are cast with no DBNull check, so a NULL in any
    /// of them throws InvalidCastException. Unboxing also needs the exact stored type: an Int16
    /// column cast to Int32 throws.
    /// </summary>
    protected override F_GAMSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
    {
      F_GAMSTOCKEMPL item = new F_GAMSTOCKEMPL()
      {
        IsInitializing = true,
        AR_Ref = (string)dataRow["AR_Ref"],
        AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (Int32?)null : (Int32)dataRow["AG_No1"],
        AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (Int32?)null : (Int32)dataRow["AG_No2"],
        DE_No = (Int32)dataRow["DE_No"],
        DP_No = (Int32)dataRow["DP_No"],
        GE_QteSto = dataRow["GE_QteSto"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GE_QteSto"],
        GE_QtePrepa = dataRow["GE_QtePrepa"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GE_QtePrepa"],
        GE_QteAControler = dataRow["GE_QteAControler"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GE_QteAControler"],
        cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
        cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
      };
      item.IsInitializing = false;
      return item;
    }

    /// <summary>
    /// Builds one parameter for a single column of the item. Its name is "@" followed by fieldName
    /// passed through TextHelper.RemoveDiacritics. A name not listed in the switch yields null
    /// rather than an exception, so callers must handle a missing parameter.
    /// </summary>
    protected override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCKEMPL item)
    {
      SqlParameter result = new SqlParameter();
      result.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

      switch (fieldName)
      {
        // Required columns are assigned directly, matching the reader, which treats them as never
        // NULL.
        case "AR_Ref":
          result.SqlDbType = SqlDbType.VarChar;
          result.Value = item.AR_Ref;
          break;
        case "AG_No1":
          result.SqlDbType = SqlDbType.Int;
          // ADO.NET treats a null Value as no value supplied. An empty nullable is therefore sent
          // as DBNull.Value so that SQL NULL is stored. Every optional column below follows the
          // same pattern.
          if (!item.AG_No1.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.AG_No1;
          break;
        case "AG_No2":
          result.SqlDbType = SqlDbType.Int;
          if (!item.AG_No2.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.AG_No2;
          break;
        case "DE_No":
          result.SqlDbType = SqlDbType.Int;
          result.Value = item.DE_No;
          break;
        case "DP_No":
          result.SqlDbType = SqlDbType.Int;
          result.Value = item.DP_No;
          break;
        case "GE_QteSto":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GE_QteSto.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GE_QteSto;
          break;
        case "GE_QtePrepa":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GE_QtePrepa.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GE_QtePrepa;
          break;
        case "GE_QteAControler":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GE_QteAControler.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GE_QteAControler;
          break;
        case "cbCreateur":
          result.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
            result.Value = DBNull.Value;
          else
            result.Value = item.cbCreateur;
          break;
        case "cbModification":
          // SmallDateTime keeps minute precision within the years 1900 to 2079. Seconds are
          // rounded away, and a date outside that range fails when the command runs.
          result.SqlDbType = SqlDbType.SmallDateTime;
          if (!item.cbModification.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.cbModification;
          break;
        default:
          return null;
      }
      return result;
    }

  }

}
