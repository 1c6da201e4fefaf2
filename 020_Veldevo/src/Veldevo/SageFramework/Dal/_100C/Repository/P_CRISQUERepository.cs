/*
 * Moves P_CRISQUE rows to objects and back, overriding SageRepositoryV1. It covers five columns:
 * the string R_Intitule, the shorts R_Type and cbIndice, and the decimals R_Min and R_Max. Reading
 * maps DBNull to null, and parameter building maps null to DBNull.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
  internal class P_CRISQUERepository : SageRepositoryV1<P_CRISQUE>
  {
    public P_CRISQUERepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "P_CRISQUE";
    }

    /// <summary>
    /// For example, a row with R_Type 2, R_Min DBNull and R_Max 5000 gives R_Type = 2, R_Min = null
    /// and R_Max = 5000m. The decimal casts need the columns to come back as decimal.
    /// </summary>
    public override P_CRISQUE GetObjectFromDataRow(DataRow dataRow)
    {
      var item = new P_CRISQUE
      {
        IsInitializing = true,
        R_Intitule = dataRow["R_Intitule"] != System.DBNull.Value ? (string)dataRow["R_Intitule"] : null,
        R_Type = dataRow["R_Type"] != System.DBNull.Value ? (short?)dataRow["R_Type"] : null,
        R_Min = dataRow["R_Min"] != System.DBNull.Value ? (decimal?)dataRow["R_Min"] : null,
        R_Max = dataRow["R_Max"] != System.DBNull.Value ? (decimal?)dataRow["R_Max"] : null,
        cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null
      };
      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, P_CRISQUE item)
    {
      var pr = new SqlParameter();
      pr.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

      switch (fieldName)
      {
        case "R_Intitule":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.R_Intitule == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.R_Intitule;
          break;
        case "R_Type":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.R_Type == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.R_Type;
          break;
        case "R_Min":
          // Precision and Scale are left unset, so ADO.NET derives them from the value sent. For
          // example, 1234.50m goes as precision 6 and scale 2.
          pr.SqlDbType = SqlDbType.Decimal;
          if (item.R_Min == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.R_Min;
          break;
        case "R_Max":
          pr.SqlDbType = SqlDbType.Decimal;
          if (item.R_Max == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.R_Max;
          break;
        case "cbIndice":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.cbIndice == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.cbIndice;
          break;
        // Names are matched case-sensitively, and an unmatched name returns null.
        default:
          return null;
      }

      return pr;
    }
  }
}
