/*
 * Maps rows of the F_CONTACTT table to Dto.F_CONTACTT objects and back, by overriding
 * SageRepositoryV1's table name, row-to-object and field-to-parameter hooks. GetObjectFromDataRow
 * reads fourteen named columns from a DataRow into a fresh DTO. GetSqlParameter accepts those same
 * fourteen names and returns a SqlParameter whose SqlDbType matches the CLR type read for that
 * column. Keeping the two lists identical matters: a column missing from either side is silently
 * skipped on read or yields no parameter on write.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
  // ReSharper disable once CheckNamespace
  internal class F_CONTACTTRepository : SageRepositoryV1<Dto.F_CONTACTT>
  {
    public F_CONTACTTRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "F_CONTACTT";
    }

    public override Dto.F_CONTACTT GetObjectFromDataRow(DataRow dataRow)
    {
      // Assignments happen only while IsInitializing is true, and the flag is switched off just
      // before the item is handed back.
      var item = new Dto.F_CONTACTT();
      item.IsInitializing = true;
      // CT_Num is cast directly to string, so a NULL CT_Num throws InvalidCastException; the
      // columns after it turn DBNull into null.
      item.CT_Num = (string)dataRow["CT_Num"];
      item.CT_Nom = dataRow["CT_Nom"] != DBNull.Value ? (string)dataRow["CT_Nom"] : null;
      item.CT_Prenom = dataRow["CT_Prenom"] != DBNull.Value ? (string)dataRow["CT_Prenom"] : null;
      // Unboxing to short? requires an Int16 column value, and to int? an Int32 one; a wider or
      // narrower stored type throws instead of converting.
      item.N_Service = dataRow["N_Service"] == DBNull.Value ? null : (short?)dataRow["N_Service"];
      item.CT_Fonction = dataRow["CT_Fonction"] != DBNull.Value ? (string)dataRow["CT_Fonction"] : null;
      item.CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string)dataRow["CT_Telephone"] : null;
      item.CT_TelPortable = dataRow["CT_TelPortable"] != DBNull.Value ? (string)dataRow["CT_TelPortable"] : null;
      item.CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string)dataRow["CT_Telecopie"] : null;
      item.CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string)dataRow["CT_EMail"] : null;
      item.CT_Civilite = dataRow["CT_Civilite"] == DBNull.Value ? null : (short?)dataRow["CT_Civilite"];
      item.N_Contact = dataRow["N_Contact"] == DBNull.Value ? null : (short?)dataRow["N_Contact"];
      item.CT_No = dataRow["CT_No"] == DBNull.Value ? null : (int?)dataRow["CT_No"];
      item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
      item.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];
      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, Dto.F_CONTACTT item)
    {
      var sqlParameter = new SqlParameter();
      // The parameter name is "@" and then the field name as returned by
      // TextHelper.RemoveDiacritics, so queries must reference it in that form.
      sqlParameter.ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}";

      // A field name outside the cases below, including one with different casing, reaches
      // default, and the method yields null.
      switch (fieldName)
      {
        case "CT_Num":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          // CT_Num is copied without a null check, so a null CT_Num gives a parameter whose Value
          // is null rather than DBNull.Value.
          sqlParameter.Value = item.CT_Num;
          break;
        case "CT_Nom":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CT_Nom == null)
          {
            // Null optional values are sent as DBNull.Value so the column receives SQL NULL; the
            // same two-way branch follows for each optional field.
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_Nom;
          }

          break;
        case "CT_Prenom":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CT_Prenom == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_Prenom;
          }

          break;
        case "N_Service":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (item.N_Service == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.N_Service;
          }

          break;
        case "CT_Fonction":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CT_Fonction == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_Fonction;
          }

          break;
        case "CT_Telephone":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CT_Telephone == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_Telephone;
          }

          break;
        case "CT_TelPortable":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CT_TelPortable == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_TelPortable;
          }

          break;
        case "CT_Telecopie":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CT_Telecopie == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_Telecopie;
          }

          break;
        case "CT_EMail":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CT_EMail == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_EMail;
          }

          break;
        case "CT_Civilite":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (item.CT_Civilite == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_Civilite;
          }

          break;
        case "N_Contact":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (item.N_Contact == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.N_Contact;
          }

          break;
        case "CT_No":
          // Int pairs with the int? unbox of CT_No on read, so the stored type stays the Int32
          // that the reader expects.
          sqlParameter.SqlDbType = SqlDbType.Int;
          if (item.CT_No == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CT_No;
          }

          break;
        case "cbCreateur":
          // Char is fixed-length, so a shorter cbCreateur comes back padded with trailing spaces
          // to the column width once stored.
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
          // SmallDateTime only covers 1900-01-01 to 2079-06-06 with minute precision; a
          // cbModification outside that span fails when the command runs.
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
          // Unknown field names produce null rather than an exception, so the caller must handle a
          // missing parameter.
          return null;
      }

      return sqlParameter;
    }
  }
}
