/*
 * Maps rows of the F_JOURNAUX table to F_JOURNAUX objects and back to SQL parameters, through the
 * SageRepository hooks for table name, row reading and per-column parameters. The reader builds
 * one entity per DataRow, and the parameter builder is asked for one column at a time by name.
 * Both cover the same fifteen columns. Only JO_Num is treated as required, and every other column
 * is mapped between DBNull and null in both directions.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
  class F_JOURNAUXRepository : SageRepository<F_JOURNAUX>
  {
    public F_JOURNAUXRepository(ISageContext context) : base(context) { }

    protected override string GetTableName()
    {
      return "F_JOURNAUX";
    }

    /// <summary>
    /// IsInitializing comes first in the initializer, so it is true while each column property is
    /// assigned, and it is cleared once all fifteen are set. JO_Num is cast without a DBNull check,
    /// and a NULL there throws InvalidCastException. The Int16 casts need the stored value to be
    /// exactly Int16: a boxed Int32 would throw even if small.
    /// </summary>
    protected override F_JOURNAUX GetObjectFromDataRow(DataRow dataRow)
    {
      F_JOURNAUX item = new F_JOURNAUX()
      {
        IsInitializing = true,
        JO_Num = (String)dataRow["JO_Num"],
        JO_Intitule = dataRow["JO_Intitule"] != DBNull.Value ? (String)dataRow["JO_Intitule"] : null,
        CG_Num = dataRow["CG_Num"] != DBNull.Value ? (String)dataRow["CG_Num"] : null,
        JO_Type = dataRow["JO_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_Type"],
        JO_NumPiece = dataRow["JO_NumPiece"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_NumPiece"],
        JO_Contrepartie = dataRow["JO_Contrepartie"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_Contrepartie"],
        JO_SaisAnal = dataRow["JO_SaisAnal"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_SaisAnal"],
        JO_NotCalcTot = dataRow["JO_NotCalcTot"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_NotCalcTot"],
        JO_Rappro = dataRow["JO_Rappro"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_Rappro"],
        JO_Sommeil = dataRow["JO_Sommeil"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_Sommeil"],
        JO_IFRS = dataRow["JO_IFRS"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_IFRS"],
        JO_Reglement = dataRow["JO_Reglement"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_Reglement"],
        JO_SuiviTreso = dataRow["JO_SuiviTreso"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["JO_SuiviTreso"],
        cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
        cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
      };
      // Cleared after the initializer completes, so callers always receive the entity with the
      // flag false.
      item.IsInitializing = false;
      return item;
    }

    /// <summary>
    /// Creates the parameter named "@" plus fieldName after StringTool.RemoveDiacritics, then sets
    /// its type and value from the matching property. A name outside the fifteen cases returns null
    /// instead of a parameter.
    /// </summary>
    protected override SqlParameter GetSqlParameter(string fieldName, F_JOURNAUX item)
    {
      SqlParameter result = new SqlParameter();
      result.ParameterName = String.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

      switch (fieldName)
      {
        // JO_Num is sent as is, matching the reader's treatment of it as never NULL.
        case "JO_Num":
          result.SqlDbType = SqlDbType.VarChar;
          result.Value = item.JO_Num;
          break;
        // Strings are reference types, so emptiness is tested with == null rather than HasValue.
        // An empty string "" is not null and is sent as an empty value, not as SQL NULL.
        case "JO_Intitule":
          result.SqlDbType = SqlDbType.VarChar;
          if (item.JO_Intitule == null)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_Intitule;
          break;
        case "CG_Num":
          result.SqlDbType = SqlDbType.VarChar;
          if (item.CG_Num == null)
            result.Value = DBNull.Value;
          else
            result.Value = item.CG_Num;
          break;
        // The journal setting columns are all SmallInt, matching their Int16 properties, whose
        // range is -32768 to 32767. Each sends DBNull.Value when it has no value, because a null
        // Value would count as no value supplied. For example, JO_Type with no value becomes SQL
        // NULL.
        case "JO_Type":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_Type.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_Type;
          break;
        case "JO_NumPiece":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_NumPiece.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_NumPiece;
          break;
        case "JO_Contrepartie":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_Contrepartie.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_Contrepartie;
          break;
        case "JO_SaisAnal":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_SaisAnal.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_SaisAnal;
          break;
        case "JO_NotCalcTot":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_NotCalcTot.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_NotCalcTot;
          break;
        case "JO_Rappro":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_Rappro.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_Rappro;
          break;
        case "JO_Sommeil":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_Sommeil.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_Sommeil;
          break;
        case "JO_IFRS":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_IFRS.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_IFRS;
          break;
        case "JO_Reglement":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_Reglement.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_Reglement;
          break;
        case "JO_SuiviTreso":
          result.SqlDbType = SqlDbType.SmallInt;
          if (!item.JO_SuiviTreso.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.JO_SuiviTreso;
          break;
        case "cbCreateur":
          // cbCreateur is read back as a string but sent with the fixed-length Char type.
          result.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
            result.Value = DBNull.Value;
          else
            result.Value = item.cbCreateur;
          break;
        case "cbModification":
          // SmallDateTime keeps whole minutes within 1900 to 2079, so seconds are rounded and
          // dates outside that range fail at execution.
          result.SqlDbType = SqlDbType.SmallDateTime;
          if (!item.cbModification.HasValue)
            result.Value = DBNull.Value;
          else
            result.Value = item.cbModification;
          break;
        // Any unlisted field name yields null rather than a parameter.
        default:
          return null;
      }
      return result;
    }

  }

}
