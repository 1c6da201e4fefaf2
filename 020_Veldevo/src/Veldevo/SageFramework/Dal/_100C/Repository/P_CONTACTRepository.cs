/*
 * Maps the P_CONTACT table's two columns, C_Intitule and cbIndice, between DataRows and P_CONTACT
 * objects. It also builds SqlParameters for them, overriding SageRepositoryV1. Nulls travel as
 * DBNull in both directions.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
  internal class P_CONTACTRepository : SageRepositoryV1<P_CONTACT>
  {
    public P_CONTACTRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "P_CONTACT";
    }

    /// <summary>
    /// cbIndice is unboxed straight to short?, so a smallint column gives, for example, 3 → 3. An
    /// int column would throw InvalidCastException.
    /// </summary>
    public override P_CONTACT GetObjectFromDataRow(DataRow dataRow)
    {
      var item = new P_CONTACT
      {
        IsInitializing = true,
        C_Intitule = dataRow["C_Intitule"] != System.DBNull.Value ? (string)dataRow["C_Intitule"] : null,
        cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null
      };
      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, P_CONTACT item)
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
        case "cbIndice":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.cbIndice == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.cbIndice;
          break;
        // An unmatched field name yields null instead of a parameter.
        default:
          return null;
      }

      return pr;
    }
  }
}
