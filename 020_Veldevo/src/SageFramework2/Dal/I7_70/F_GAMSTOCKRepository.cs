/*
 * Maps rows of the F_GAMSTOCK table to F_GAMSTOCK objects and maps those objects back to SQL
 * parameters, through the three hooks of the generic SageRepository base. GetTableName fixes the
 * table, GetObjectFromDataRow builds one entity per row, and GetSqlParameter produces one
 * parameter per column name. The reader and the switch cover the same eighteen columns: optional
 * columns are mapped DBNull to null on the way in and null to DBNull.Value on the way out. A
 * column added here needs a matching line in both methods.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
  class F_GAMSTOCKRepository : SageRepository<F_GAMSTOCK>
  {
    public F_GAMSTOCKRepository(ISageContext context) : base(context) { }

    protected override string GetTableName()
    {
      return "F_GAMSTOCK";
    }

    /// <summary>
    /// The entity is filled inside one object initializer, with IsInitializing set first and
    /// cleared afterwards. Initializer assignments run in the order written, so the flag is true
    /// during every column assignment. AR_Ref and DE_No are the only columns cast without a DBNull
    /// check, and a NULL in either throws InvalidCastException. Each cast must match the stored CLR
    /// type exactly: a Decimal column that held a Double would throw too.
    /// </summary>
    protected override F_GAMSTOCK GetObjectFromDataRow(DataRow dataRow)
    {
      F_GAMSTOCK item = new F_GAMSTOCK()
      {
        IsInitializing = true,
        AR_Ref = (string)dataRow["AR_Ref"],
        AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (Int32?)null : (Int32)dataRow["AG_No1"],
        AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (Int32?)null : (Int32)dataRow["AG_No2"],
        DE_No = (Int32)dataRow["DE_No"],
        GS_MontSto = dataRow["GS_MontSto"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_MontSto"],
        GS_QteSto = dataRow["GS_QteSto"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QteSto"],
        GS_QteRes = dataRow["GS_QteRes"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QteRes"],
        GS_QteCom = dataRow["GS_QteCom"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QteCom"],
        GS_QteResCM = dataRow["GS_QteResCM"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QteResCM"],
        GS_QteComCM = dataRow["GS_QteComCM"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QteComCM"],
        GS_QteMini = dataRow["GS_QteMini"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QteMini"],
        GS_QteMaxi = dataRow["GS_QteMaxi"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QteMaxi"],
        GS_QtePrepa = dataRow["GS_QtePrepa"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QtePrepa"],
        DP_NoPrincipal = dataRow["DP_NoPrincipal"] == DBNull.Value ? (Int32?)null : (Int32)dataRow["DP_NoPrincipal"],
        DP_NoControle = dataRow["DP_NoControle"] == DBNull.Value ? (Int32?)null : (Int32)dataRow["DP_NoControle"],
        GS_QteAControler = dataRow["GS_QteAControler"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["GS_QteAControler"],
        cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
        cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
      };
      // Lowered only after all eighteen properties are assigned, so the returned entity leaves
      // with the flag false.
      item.IsInitializing = false;
      return item;
    }

    /// <summary>
    /// Returns a parameter named "@" plus fieldName after TextHelper.RemoveDiacritics, typed and
    /// valued from the matching property of item. For a name outside the eighteen cases it returns
    /// null, not an exception.
    /// </summary>
    protected override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCK item)
    {
      SqlParameter result = new SqlParameter();
      result.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

      switch (fieldName)
      {
        // AR_Ref and DE_No are passed through unchanged, as the reader treats both as always
        // present.
        case "AR_Ref":
          result.SqlDbType = SqlDbType.VarChar;
          result.Value = item.AR_Ref;
          break;
        case "AG_No1":
          result.SqlDbType = SqlDbType.Int;
          // A null Value on a SqlParameter means no value supplied, so an empty nullable becomes
          // DBNull.Value to write SQL NULL. For example, AG_No1 with no value is sent as NULL,
          // while AG_No1 = 3 is sent as 3.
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
        // The stock quantity and amount columns share this Decimal pattern, with null sent as SQL
        // NULL.
        case "GS_MontSto":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_MontSto.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_MontSto;
          break;
        case "GS_QteSto":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QteSto.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QteSto;
          break;
        case "GS_QteRes":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QteRes.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QteRes;
          break;
        case "GS_QteCom":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QteCom.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QteCom;
          break;
        case "GS_QteResCM":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QteResCM.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QteResCM;
          break;
        case "GS_QteComCM":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QteComCM.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QteComCM;
          break;
        case "GS_QteMini":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QteMini.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QteMini;
          break;
        case "GS_QteMaxi":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QteMaxi.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QteMaxi;
          break;
        case "GS_QtePrepa":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QtePrepa.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QtePrepa;
          break;
        // DP_NoPrincipal and DP_NoControle are the only nullable Int columns here besides AG_No1
        // and AG_No2.
        case "DP_NoPrincipal":
          result.SqlDbType = SqlDbType.Int;
          if (!item.DP_NoPrincipal.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.DP_NoPrincipal;
          break;
        case "DP_NoControle":
          result.SqlDbType = SqlDbType.Int;
          if (!item.DP_NoControle.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.DP_NoControle;
          break;
        case "GS_QteAControler":
          result.SqlDbType = SqlDbType.Decimal;
          if (!item.GS_QteAControler.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.GS_QteAControler;
          break;
        case "cbCreateur":
          // cbCreateur is read back as a string but is sent with the fixed-length Char type, and a
          // null string becomes SQL NULL.
          result.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
            result.Value = DBNull.Value;
          else
            result.Value = item.cbCreateur;
          break;
        case "cbModification":
          // SmallDateTime stores whole minutes within 1900 to 2079. A value outside that range
          // fails when the command executes.
          result.SqlDbType = SqlDbType.SmallDateTime;
          if (!item.cbModification.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.cbModification;
          break;
        // Unknown field names leave without a parameter.
        default:
          return null;
      }
      return result;
    }

  }

}
