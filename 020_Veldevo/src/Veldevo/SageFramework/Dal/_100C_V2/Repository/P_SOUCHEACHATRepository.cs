/*
 * Maps rows of the P_SOUCHEACHAT table to P_SOUCHEACHAT objects, and those objects back to typed
 * SQL parameters, by overriding SageRepositoryV1. GetObjectFromDataRow reads five named columns
 * and turns DBNull into null. GetSqlParameter builds one parameter per column name and turns null
 * back into DBNull. Both methods rely on the same five column names, so a column added to one must
 * be added to the other.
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

  internal class P_SOUCHEACHATRepository : SageRepositoryV1<P_SOUCHEACHAT> {
    public P_SOUCHEACHATRepository(ISageContext context) : base(context) { }

    /// <summary>
    /// This literal is the only place in the class that names the table.
    /// </summary>
    public override string GetTableName() {
      return "P_SOUCHEACHAT";
    }

    /// <summary>
    /// Every column is read by name, so a row lacking any of the five columns makes the DataRow
    /// indexer throw ArgumentException before an object is returned.
    /// </summary>
    public override P_SOUCHEACHAT GetObjectFromDataRow(DataRow dataRow) {
      var newObject = new P_SOUCHEACHAT();
      {
        // All five assignments run with IsInitializing set true, and the flag is set back to false
        // before the object leaves this method.
        newObject.IsInitializing = true;
        // DBNull becomes null. Any other value is cast directly, so a non-string column here, or a
        // boxed int read into a short? column, throws InvalidCastException instead of converting.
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
    /// Returns a parameter carrying one column's value from item. The switch matches exactly and
    /// case-sensitively, so "s_intitule" falls to the default branch.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEACHAT item) {
      var sqlParameter = new SqlParameter {
        ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
      };
      switch (fieldName) {
        case "S_Intitule":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          // A null property is sent as DBNull.Value, the reverse of the read in
          // GetObjectFromDataRow. The object cast gives both branches of the conditional one type.
          sqlParameter.Value = item.S_Intitule == null ? DBNull.Value : (object) item.S_Intitule;
          break;
        case "S_Valide":
          // SmallInt matches the short? properties, while the string properties use VarChar.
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
          sqlParameter.Value = item.cbIndice == null ? DBNull.Value : (object) item.cbIndice;
          break;
        // Unknown names yield null rather than an exception, so a caller must check the result.
        default:
          return null;
      }
      return sqlParameter;
    }
  }
}
