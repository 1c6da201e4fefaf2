/*
 * Maps P_SOUCHEINTERNE table rows to P_SOUCHEINTERNE objects, and those objects back to SQL
 * parameters, through overrides of SageRepositoryV1. It handles only three columns, S_Intitule,
 * S_Valide and cbIndice. GetObjectFromDataRow and GetSqlParameter must list the same names.
 */
namespace Veldevo.SageFramework.Dal._100C_V2.Repository {
  #region Using directives

  using Veldevo.SageFramework.Dal._100C_V2.Dto;
  using Veldevo.SageFramework.Dal.Common;
  using Veldevo.SageFramework.Dal.Interface;
  using System;
  using System.Data;
  using System.Data.SqlClient;
  
  #endregion

  internal class P_SOUCHEINTERNERepository : SageRepositoryV1<P_SOUCHEINTERNE> {
    public P_SOUCHEINTERNERepository(ISageContext context) : base(context) { }

    public override string GetTableName() {
      return "P_SOUCHEINTERNE";
    }

    public override P_SOUCHEINTERNE GetObjectFromDataRow(DataRow dataRow) {
      var newObject = new P_SOUCHEINTERNE();
      {
        // The three assignments run with IsInitializing true, and the flag is cleared before
        // returning.
        newObject.IsInitializing = true;
        newObject.S_Intitule = dataRow["S_Intitule"] != DBNull.Value ? (string)dataRow["S_Intitule"] : null;
        // DBNull becomes null. Otherwise the value must already be a boxed short, or the cast
        // throws.
        newObject.S_Valide = dataRow["S_Valide"] != DBNull.Value ? (short?)dataRow["S_Valide"] : null;
        newObject.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null;
        newObject.IsInitializing = false;
      }
      return newObject;
    }

    public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEINTERNE item) {
      var sqlParameter = new SqlParameter {
        ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
      };
      switch (fieldName) {
        case "S_Intitule":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          sqlParameter.Value = item.S_Intitule == null ? DBNull.Value : (object) item.S_Intitule;
          break;
        case "S_Valide":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          sqlParameter.Value = item.S_Valide == null ? DBNull.Value : (object) item.S_Valide;
          break;
        case "cbIndice":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          sqlParameter.Value = item.cbIndice == null ? DBNull.Value : (object) item.cbIndice;
          break;
        // Any other name, including "JO_Num", which this table does not map, returns null.
        default:
          return null;
      }
      return sqlParameter;
    }
  }
}
