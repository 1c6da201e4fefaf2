/*
 * Maps rows of the P_CATTARIF table to P_CATTARIF objects and back, by overriding
 * SageRepositoryV1. Reading turns each DBNull column into a null property. Writing builds one
 * SqlParameter per field name and turns a null property back into DBNull. Both directions cover
 * the same three columns: CT_Intitule, CT_PrixTTC and cbIndice.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
  internal class P_CATTARIFRepository : SageRepositoryV1<P_CATTARIF>
  {
    public P_CATTARIFRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "P_CATTARIF";
    }

    /// <summary>
    /// The casts unbox directly, so CT_PrixTTC and cbIndice must arrive as short. An int value
    /// would throw InvalidCastException, and a missing column throws from the DataRow indexer.
    /// </summary>
    public override P_CATTARIF GetObjectFromDataRow(DataRow dataRow)
    {
      var item = new P_CATTARIF
      {
        IsInitializing = true,
        CT_Intitule = dataRow["CT_Intitule"] != System.DBNull.Value ? (string)dataRow["CT_Intitule"] : null,
        CT_PrixTTC = dataRow["CT_PrixTTC"] != System.DBNull.Value ? (short?)dataRow["CT_PrixTTC"] : null,
        cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null
      };
      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, P_CATTARIF item)
    {
      var pr = new SqlParameter();
      pr.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

      switch (fieldName)
      {
        case "CT_Intitule":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.CT_Intitule == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.CT_Intitule;
          break;
        case "CT_PrixTTC":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.CT_PrixTTC == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.CT_PrixTTC;
          break;
        case "cbIndice":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.cbIndice == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.cbIndice;
          break;
        // The match is case-sensitive, so "ct_intitule" or any unknown name returns null rather
        // than a parameter.
        default:
          return null;
      }

      return pr;
    }
  }
}
