/*
 * Maps P_SOUCHEVENTE table rows to P_SOUCHEVENTE objects and back, supplying the table name, row
 * reading and parameter building that SageRepositoryV1 lets it override. Reading turns DBNull into
 * null and writing turns null into DBNull. The five column names appear in both methods and must
 * stay in step.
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

  internal class P_SOUCHEVENTERepository : SageRepositoryV1<P_SOUCHEVENTE> {
    public P_SOUCHEVENTERepository(ISageContext context) : base(context) { }

    public override string GetTableName() {
      return "P_SOUCHEVENTE";
    }

    /// <summary>
    /// Reads each of the five columns by name; a missing column makes the DataRow indexer throw
    /// ArgumentException.
    /// </summary>
    public override P_SOUCHEVENTE GetObjectFromDataRow(DataRow dataRow) {
      var newObject = new P_SOUCHEVENTE();
      {
        // IsInitializing stays true across all five assignments and is set back to false before
        // the object is returned.
        newObject.IsInitializing = true;
        // A value that is not DBNull is cast without conversion, so a column of another type
        // throws InvalidCastException.
        newObject.S_Intitule = dataRow["S_Intitule"] != DBNull.Value ? (string)dataRow["S_Intitule"] : null;
        newObject.S_Valide = dataRow["S_Valide"] != DBNull.Value ? (short?)dataRow["S_Valide"] : null;
        newObject.JO_Num = dataRow["JO_Num"] != DBNull.Value ? (string)dataRow["JO_Num"] : null;
        newObject.JO_NumSituation = dataRow["JO_NumSituation"] != DBNull.Value ? (string)dataRow["JO_NumSituation"] : null;
        newObject.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null;
        newObject.IsInitializing = false;
      }
      return newObject;
    }

    /// <summary>
    /// The parameter name is "@" followed by fieldName after TextHelper.RemoveDiacritics. The value
    /// and SqlDbType come from the matching case below.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEVENTE item) {
      var sqlParameter = new SqlParameter {
        ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
      };
      // Matching is exact and case-sensitive, so "jo_num" reaches the default branch.
      switch (fieldName) {
        case "S_Intitule":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          sqlParameter.Value = item.S_Intitule == null ? DBNull.Value : (object) item.S_Intitule;
          break;
        case "S_Valide":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          sqlParameter.Value = item.S_Valide == null ? DBNull.Value : (object) item.S_Valide;
          break;
        case "JO_Num":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          sqlParameter.Value = item.JO_Num == null ? DBNull.Value : (object) item.JO_Num;
          break;
        case "JO_NumSituation":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          sqlParameter.Value = item.JO_NumSituation == null ? DBNull.Value : (object) item.JO_NumSituation;
          break;
        case "cbIndice":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          // A null cbIndice is sent as DBNull.Value; a value such as 3 is boxed as a short for the
          // SmallInt parameter.
          sqlParameter.Value = item.cbIndice == null ? DBNull.Value : (object) item.cbIndice;
          break;
        // Names outside the five columns return null instead of throwing.
        default:
          return null;
      }
      return sqlParameter;
    }
  }
}
