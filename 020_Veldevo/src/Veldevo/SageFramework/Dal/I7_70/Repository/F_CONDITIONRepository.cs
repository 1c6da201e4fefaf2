/*
 * Maps rows of the F_CONDITION table to Dto.F_CONDITION objects and back, through three overrides
 * of SageRepositoryV1. GetTableName supplies the table name. GetObjectFromDataRow builds a DTO
 * from a DataRow. GetSqlParameter turns one named DTO field into a typed SqlParameter. The nine
 * columns read from a row are the same nine field names accepted when building parameters, so a
 * column added to one method needs a matching entry in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
  // ReSharper disable once CheckNamespace
  internal class F_CONDITIONRepository : SageRepositoryV1<Dto.F_CONDITION>
  {
    public F_CONDITIONRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "F_CONDITION";
    }

    public override Dto.F_CONDITION GetObjectFromDataRow(DataRow dataRow)
    {
      // Every field is assigned while IsInitializing is true, and the flag is cleared only after
      // the last column, just before the item is returned.
      var item = new Dto.F_CONDITION();
      item.IsInitializing = true;
      // AR_Ref is cast without a DBNull check, so a NULL in that column throws
      // InvalidCastException; the other columns test for DBNull first and become null.
      item.AR_Ref = (string)dataRow["AR_Ref"];
      // These casts unbox, so each column's runtime type must match exactly: CO_No must arrive as
      // Int32, EC_Quantite as Decimal and CO_Principal as Int16, or the cast throws.
      item.CO_No = dataRow["CO_No"] == DBNull.Value ? null : (int?)dataRow["CO_No"];
      item.EC_Enumere = dataRow["EC_Enumere"] != DBNull.Value ? (string)dataRow["EC_Enumere"] : null;
      item.EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? null : (decimal?)dataRow["EC_Quantite"];
      item.CO_Ref = dataRow["CO_Ref"] != DBNull.Value ? (string)dataRow["CO_Ref"] : null;
      item.CO_CodeBarre = dataRow["CO_CodeBarre"] != DBNull.Value ? (string)dataRow["CO_CodeBarre"] : null;
      item.CO_Principal = dataRow["CO_Principal"] == DBNull.Value ? null : (short?)dataRow["CO_Principal"];
      item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
      item.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];
      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, Dto.F_CONDITION item)
    {
      var sqlParameter = new SqlParameter();
      // The parameter name is "@" followed by the field name after TextHelper.RemoveDiacritics, so
      // SQL text that uses this parameter must refer to it in that same form.
      sqlParameter.ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}";

      // The switch matches the exact, case-sensitive field name; any other name, including one
      // with different casing, reaches default and returns null instead of a parameter.
      switch (fieldName)
      {
        case "AR_Ref":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          // AR_Ref has no null branch, so a null AR_Ref leaves Value null rather than
          // DBNull.Value.
          sqlParameter.Value = item.AR_Ref;
          break;
        case "CO_No":
          sqlParameter.SqlDbType = SqlDbType.Int;
          if (item.CO_No == null)
          {
            // Nullable fields map null to DBNull.Value so that SQL receives NULL; each optional
            // field below follows the same pattern.
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CO_No;
          }

          break;
        case "EC_Enumere":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.EC_Enumere == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.EC_Enumere;
          }

          break;
        case "EC_Quantite":
          sqlParameter.SqlDbType = SqlDbType.Decimal;
          if (item.EC_Quantite == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            // Precision and Scale are never set on this Decimal parameter, so they come from the
            // value itself.
            sqlParameter.Value = item.EC_Quantite;
          }

          break;
        case "CO_Ref":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CO_Ref == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CO_Ref;
          }

          break;
        case "CO_CodeBarre":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CO_CodeBarre == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CO_CodeBarre;
          }

          break;
        case "CO_Principal":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (item.CO_Principal == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CO_Principal;
          }

          break;
        case "cbCreateur":
          sqlParameter.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.cbCreateur;
          }

          break;
        case "cbModification":
          // SmallDateTime holds only dates from 1900-01-01 to 2079-06-06 at minute precision, so a
          // cbModification outside that range fails when the command runs.
          sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
          if (item.cbModification == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.cbModification;
          }

          break;
        default:
          return null;
      }

      return sqlParameter;
    }
  }
}
