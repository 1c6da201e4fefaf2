/*
 * Converts between P_CONDITIONNEMENT rows and objects through overrides of SageRepositoryV1. It
 * covers two columns: the P_Conditionnement string and the cbIndice short. A DBNull read becomes
 * null, and a null written becomes DBNull.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
  internal class P_CONDITIONNEMENTRepository : SageRepositoryV1<P_CONDITIONNEMENT>
  {
    public P_CONDITIONNEMENTRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "P_CONDITIONNEMENT";
    }

    /// <summary>
    /// An object initializer assigns properties in the written order. IsInitializing is therefore
    /// already true while both columns are copied, and it is cleared only after them.
    /// </summary>
    public override P_CONDITIONNEMENT GetObjectFromDataRow(DataRow dataRow)
    {
      var item = new P_CONDITIONNEMENT
      {
        IsInitializing = true,
        P_Conditionnement = dataRow["P_Conditionnement"] != System.DBNull.Value ? (string)dataRow["P_Conditionnement"] : null,
        cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null
      };
      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, P_CONDITIONNEMENT item)
    {
      var pr = new SqlParameter();
      pr.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

      switch (fieldName)
      {
        case "P_Conditionnement":
          pr.SqlDbType = SqlDbType.VarChar;
          // ADO.NET treats a null Value as a parameter that was never supplied, so a null
          // P_Conditionnement is sent as DBNull.Value to store SQL NULL.
          if (item.P_Conditionnement == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.P_Conditionnement;
          break;
        case "cbIndice":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.cbIndice == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.cbIndice;
          break;
        default:
          return null;
      }

      return pr;
    }
  }
}
