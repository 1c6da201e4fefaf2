/*
 * Maps rows of the F_ARTCOMPTA table to F_ARTCOMPTA objects and back, on top of the shared
 * SageRepositoryV1 base that receives the ISageContext. Reading goes through GetObjectFromDataRow,
 * which turns one DataRow into a DTO. Writing goes through GetSqlParameter, which the base can
 * call once per field name to get a typed SqlParameter for a given item. Both methods must agree
 * with the column names and SQL types of the table returned by GetTableName.
 */
namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
  using Dal.Common;
  using Dal.Interface;
  using Veldevo.SageFramework.Dal._100C_V2.Dto;
  using System;
  using System.Data;
  using System.Data.SqlClient;

  /// <summary>
  /// Typed repository for F_ARTCOMPTA rows. It only supplies the table name and the column mapping;
  /// the generic base class holds the context and the query logic.
  /// </summary>
  internal class F_ARTCOMPTARepository : SageRepositoryV1<F_ARTCOMPTA>
  {
    public F_ARTCOMPTARepository(ISageContext context) : base(context)
    {
    }

    /// <summary>
    /// Returns the literal table name, so it must match the database table exactly for any query
    /// the base builds from it.
    /// </summary>
    public override string GetTableName()
    {
      return "F_ARTCOMPTA";
    }

    /// <summary>
    /// Builds one DTO from a row by casting each column. Nullable columns turn DBNull into null or
    /// an empty Nullable, while AR_Ref is cast directly, so a DBNull there throws
    /// InvalidCastException. The row must contain every column named here, or the indexer throws
    /// ArgumentException.
    /// </summary>
    public override F_ARTCOMPTA GetObjectFromDataRow(DataRow dataRow)
    {
      F_ARTCOMPTA item = new F_ARTCOMPTA
      {
        IsInitializing = true,
        AR_Ref = (string)dataRow["AR_Ref"],
        ACP_Type = dataRow["ACP_Type"] == DBNull.Value ? default(short?) : (short)dataRow["ACP_Type"],
        ACP_Champ = dataRow["ACP_Champ"] == DBNull.Value ? default(short?) : (short)dataRow["ACP_Champ"],
        ACP_ComptaCPT_CompteG = dataRow["ACP_ComptaCPT_CompteG"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_CompteG"],
        ACP_ComptaCPT_CompteA = dataRow["ACP_ComptaCPT_CompteA"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_CompteA"],
        ACP_ComptaCPT_Taxe1 = dataRow["ACP_ComptaCPT_Taxe1"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_Taxe1"],
        ACP_ComptaCPT_Taxe2 = dataRow["ACP_ComptaCPT_Taxe2"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_Taxe2"],
        ACP_ComptaCPT_Taxe3 = dataRow["ACP_ComptaCPT_Taxe3"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_Taxe3"],
        ACP_ComptaCPT_Date1 = dataRow["ACP_ComptaCPT_Date1"] == DBNull.Value ? default(DateTime?) : (DateTime)dataRow["ACP_ComptaCPT_Date1"],
        ACP_ComptaCPT_Date2 = dataRow["ACP_ComptaCPT_Date2"] == DBNull.Value ? default(DateTime?) : (DateTime)dataRow["ACP_ComptaCPT_Date2"],
        ACP_ComptaCPT_Date3 = dataRow["ACP_ComptaCPT_Date3"] == DBNull.Value ? default(DateTime?) : (DateTime)dataRow["ACP_ComptaCPT_Date3"],
        ACP_ComptaCPT_TaxeAnc1 = dataRow["ACP_ComptaCPT_TaxeAnc1"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_TaxeAnc1"],
        ACP_ComptaCPT_TaxeAnc2 = dataRow["ACP_ComptaCPT_TaxeAnc2"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_TaxeAnc2"],
        ACP_ComptaCPT_TaxeAnc3 = dataRow["ACP_ComptaCPT_TaxeAnc3"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_TaxeAnc3"],
        ACP_TypeFacture = dataRow["ACP_TypeFacture"] == DBNull.Value ? default(short?) : (short)dataRow["ACP_TypeFacture"],
        cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
        cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime)dataRow["cbModification"]
      };

      // IsInitializing is assigned first in the initializer, and C# runs initializers in order, so
      // every column is assigned while the flag is true. It is cleared only now, after the object
      // is fully loaded.
      item.IsInitializing = false;
      return item;
    }

    /// <summary>
    /// Returns a parameter for one property of the item, or null if the name is not a mapped
    /// property. fieldName must equal a property name exactly, because the cases use case-sensitive
    /// nameof strings. Size is never set, so ADO.NET infers it from the value.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, F_ARTCOMPTA item)
    {
      SqlParameter param = new SqlParameter();
      // The parameter is named "@" plus the field name with diacritics removed, and SQL text built
      // elsewhere must use the same name.
      param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

      switch (fieldName)
      {
        // AR_Ref gets no DBNull substitution and its value is passed as it is. Every other case
        // maps null to DBNull.Value.
        case nameof(F_ARTCOMPTA.AR_Ref):
          param.SqlDbType = SqlDbType.VarChar;
          param.Value = item.AR_Ref;
          break;
        case nameof(F_ARTCOMPTA.ACP_Type):
          param.SqlDbType = SqlDbType.SmallInt;
          // A Nullable with no value becomes DBNull.Value, so the column is written as SQL NULL.
          // Otherwise the boxed short is sent as SmallInt.
          if (!item.ACP_Type.HasValue)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_Type;
          break;
        case nameof(F_ARTCOMPTA.ACP_Champ):
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.ACP_Champ.HasValue)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_Champ;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_CompteG):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ACP_ComptaCPT_CompteG == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_CompteG;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_CompteA):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ACP_ComptaCPT_CompteA == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_CompteA;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_Taxe1):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ACP_ComptaCPT_Taxe1 == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_Taxe1;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_Taxe2):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ACP_ComptaCPT_Taxe2 == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_Taxe2;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_Taxe3):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ACP_ComptaCPT_Taxe3 == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_Taxe3;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_Date1):
          // The three ACP_ComptaCPT_Date columns use full DateTime, unlike cbModification below.
          param.SqlDbType = SqlDbType.DateTime;
          if (!item.ACP_ComptaCPT_Date1.HasValue)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_Date1;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_Date2):
          param.SqlDbType = SqlDbType.DateTime;
          if (!item.ACP_ComptaCPT_Date2.HasValue)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_Date2;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_Date3):
          param.SqlDbType = SqlDbType.DateTime;
          if (!item.ACP_ComptaCPT_Date3.HasValue)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_Date3;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc1):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ACP_ComptaCPT_TaxeAnc1 == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_TaxeAnc1;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc2):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ACP_ComptaCPT_TaxeAnc2 == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_TaxeAnc2;
          break;
        case nameof(F_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc3):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ACP_ComptaCPT_TaxeAnc3 == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_ComptaCPT_TaxeAnc3;
          break;
        case nameof(F_ARTCOMPTA.ACP_TypeFacture):
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.ACP_TypeFacture.HasValue)
            param.Value = DBNull.Value;
          else
            param.Value = item.ACP_TypeFacture;
          break;
        case nameof(F_ARTCOMPTA.cbCreateur):
          // cbCreateur is sent as fixed-length Char, not VarChar like the other strings.
          param.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.cbCreateur;
          break;
        case nameof(F_ARTCOMPTA.cbModification):
          // SmallDateTime stores to the minute and covers only 1900-01-01 to 2079-06-06, so a
          // DateTime outside that range fails when the command runs.
          param.SqlDbType = SqlDbType.SmallDateTime;
          if (!item.cbModification.HasValue)
            param.Value = DBNull.Value;
          else
            param.Value = item.cbModification;
          break;
        // Unknown field names return null instead of throwing, so callers must check for null
        // before adding the parameter.
        default:
          return null;
      }
      return param;
    }
  }
}
