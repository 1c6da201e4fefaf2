/*
 * Maps rows of the F_JMOUV table to F_JMOUV objects and builds SQL parameters from them, through
 * the three SageRepository hooks for table name, row reading and per-column parameters. The reader
 * and the switch cover the same seven columns, and optional ones are mapped between DBNull and
 * null in both directions.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
  class F_JMOUVRepository : SageRepository<F_JMOUV>
  {
    public F_JMOUVRepository(ISageContext context) : base(context) { }

    protected override string GetTableName()
    {
      return "F_JMOUV";
    }

    /// <summary>
    /// IsInitializing is assigned first in the initializer and cleared after it, so it is true
    /// during every column assignment. JO_Num and JM_Date are cast without a DBNull check, and a
    /// NULL in either throws InvalidCastException.
    /// </summary>
    protected override F_JMOUV GetObjectFromDataRow(DataRow dataRow)
    {
      F_JMOUV item = new F_JMOUV()
      {
        IsInitializing = true,
        JO_Num = (String)dataRow["JO_Num"],
        JM_Date = (DateTime)dataRow["JM_Date"],
        JM_Cloture = dataRow["JM_Cloture"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JM_Cloture"],
        JM_Impression = dataRow["JM_Impression"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JM_Impression"],
        JM_DateCloture = dataRow["JM_DateCloture"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["JM_DateCloture"],
        cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
        cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
      };
      item.IsInitializing = false;
      return item;
    }

    protected override SqlParameter GetSqlParameter(string fieldName, F_JMOUV item)
    {
      SqlParameter result = new SqlParameter();
      // The name is "@" plus fieldName after StringTool.RemoveDiacritics. Names outside the seven
      // cases return null.
      result.ParameterName = String.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

      switch (fieldName)
      {
        case "JO_Num":
          result.SqlDbType = SqlDbType.VarChar;
          result.Value = item.JO_Num;
          break;
        // JM_Date is a non-nullable DateTime, so it is never sent as NULL. SmallDateTime rounds it
        // to the minute and rejects years outside 1900 to 2079.
        case "JM_Date":
          result.SqlDbType = SqlDbType.SmallDateTime;
          result.Value = item.JM_Date;
          break;
        // SmallInt matches the Int16 property. A missing value is sent as DBNull.Value because a
        // null Value would mean no value supplied.
        case "JM_Cloture":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JM_Cloture.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JM_Cloture;
          break;
        case "JM_Impression":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JM_Impression.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JM_Impression;
          break;
        case "JM_DateCloture":
          result.SqlDbType = SqlDbType.SmallDateTime;
          if (!item.JM_DateCloture.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JM_DateCloture;
          break;
        case "cbCreateur":
          result.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
            result.Value = DBNull.Value;
          else
            result.Value = item.cbCreateur;
          break;
        case "cbModification":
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
