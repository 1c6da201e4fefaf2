/*
 * Maps rows of the F_DEPOTEMPL table to Dto.F_DEPOTEMPL objects and back, through three
 * SageRepositoryV1 overrides. A DataRow is read column by column into a new DTO. A single named
 * DTO field is turned into a typed SqlParameter. Both methods work on the same eight columns, so a
 * change to one list needs the same change in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
  // ReSharper disable once CheckNamespace
  internal class F_DEPOTEMPLRepository : SageRepositoryV1<Dto.F_DEPOTEMPL>
  {
    public F_DEPOTEMPLRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "F_DEPOTEMPL";
    }

    public override Dto.F_DEPOTEMPL GetObjectFromDataRow(DataRow dataRow)
    {
      // The DTO is populated with IsInitializing set to true, and the flag is cleared only once
      // every column has been copied.
      var item = new Dto.F_DEPOTEMPL();
      item.IsInitializing = true;
      // DE_No is unboxed to int without a DBNull check, so a NULL there throws
      // InvalidCastException; each following column maps DBNull to null.
      item.DE_No = (int)dataRow["DE_No"];
      item.DP_No = dataRow["DP_No"] == DBNull.Value ? null : (int?)dataRow["DP_No"];
      item.DP_Code = dataRow["DP_Code"] != DBNull.Value ? (string)dataRow["DP_Code"] : null;
      item.DP_Intitule = dataRow["DP_Intitule"] != DBNull.Value ? (string)dataRow["DP_Intitule"] : null;
      // DP_Zone and DP_Type must arrive as Int16 for the short? unbox to succeed; an Int32 value
      // throws.
      item.DP_Zone = dataRow["DP_Zone"] == DBNull.Value ? null : (short?)dataRow["DP_Zone"];
      item.DP_Type = dataRow["DP_Type"] == DBNull.Value ? null : (short?)dataRow["DP_Type"];
      item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
      item.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];
      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, Dto.F_DEPOTEMPL item)
    {
      var sqlParameter = new SqlParameter();
      // The name is "@" plus the field name after TextHelper.RemoveDiacritics, and the SQL text
      // must use that same name.
      sqlParameter.ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}";

      // Matching is exact and case-sensitive; any other field name goes to default and returns
      // null.
      switch (fieldName)
      {
        case "DE_No":
          sqlParameter.SqlDbType = SqlDbType.Int;
          // DE_No has no null branch because its DTO field is read as a non-nullable int.
          sqlParameter.Value = item.DE_No;
          break;
        case "DP_No":
          sqlParameter.SqlDbType = SqlDbType.Int;
          if (item.DP_No == null)
          {
            // Null optional fields are sent as DBNull.Value so SQL stores NULL; each remaining
            // optional case repeats this.
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.DP_No;
          }

          break;
        case "DP_Code":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.DP_Code == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.DP_Code;
          }

          break;
        case "DP_Intitule":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.DP_Intitule == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.DP_Intitule;
          }

          break;
        case "DP_Zone":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (item.DP_Zone == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.DP_Zone;
          }

          break;
        case "DP_Type":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (item.DP_Type == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.DP_Type;
          }

          break;
        case "cbCreateur":
          sqlParameter.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.cbCreateur;
          }

          break;
        case "cbModification":
          // SmallDateTime stores minutes only, between 1900-01-01 and 2079-06-06, so a
          // cbModification outside that range fails at execution.
          sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
          if (item.cbModification == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.cbModification;
          }

          break;
        default:
          return null;
      }

      return sqlParameter;
    }
  }
}
