/*
 * Reads P_CONDLIVR rows into P_CONDLIVR objects and builds SqlParameters from them, through
 * overrides of SageRepositoryV1. It handles three columns: the strings C_Intitule and C_Mode and
 * the short cbIndice. A null value on either side maps to DBNull on the other.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
  internal class P_CONDLIVRRepository : SageRepositoryV1<P_CONDLIVR>
  {
    public P_CONDLIVRRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "P_CONDLIVR";
    }

    public override P_CONDLIVR GetObjectFromDataRow(DataRow dataRow)
    {
      var item = new P_CONDLIVR
      {
        IsInitializing = true,
        C_Intitule = dataRow["C_Intitule"] != System.DBNull.Value ? (string)dataRow["C_Intitule"] : null,
        C_Mode = dataRow["C_Mode"] != System.DBNull.Value ? (string)dataRow["C_Mode"] : null,
        cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null
      };
      item.IsInitializing = false;
      return item;
    }

    /// <summary>
    /// For "C_Mode", the result is a VarChar parameter named "@" plus the name as returned by
    /// TextHelper.RemoveDiacritics, holding item.C_Mode. Size is left unset, so ADO.NET takes it
    /// from the length of the string sent.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, P_CONDLIVR item)
    {
      var pr = new SqlParameter();
      pr.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

      switch (fieldName)
      {
        case "C_Intitule":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.C_Intitule == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.C_Intitule;
          break;
        case "C_Mode":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.C_Mode == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.C_Mode;
          break;
        case "cbIndice":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.cbIndice == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.cbIndice;
          break;
        // Any field outside the three handled names gives null, and callers get no parameter for
        // it.
        default:
          return null;
      }

      return pr;
    }
  }
}
