/*
 * Maps rows of the F_CONTACTB table to Dto.F_CONTACTB objects and back, as three overrides of
 * SageRepositoryV1. GetTableName names the table. GetObjectFromDataRow copies fourteen columns
 * from a DataRow into a new DTO. GetSqlParameter builds one typed SqlParameter for a requested
 * field name out of the same fourteen fields. The column names in the row reader and the case
 * labels in the parameter builder must stay in step: a field known to one but not the other is
 * either never loaded or never written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
  // ReSharper disable once CheckNamespace
  internal class F_CONTACTBRepository : SageRepositoryV1<Dto.F_CONTACTB>
  {
    public F_CONTACTBRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "F_CONTACTB";
    }

    public override Dto.F_CONTACTB GetObjectFromDataRow(DataRow dataRow)
    {
      // The DTO is filled while IsInitializing is true and is returned only after the flag is
      // reset to false.
      var item = new Dto.F_CONTACTB();
      item.IsInitializing = true;
      // BQ_No is unboxed straight to int with no DBNull test, so a NULL in that column throws
      // InvalidCastException; every later column is checked for DBNull and becomes null instead.
      item.BQ_No = (int)dataRow["BQ_No"];
      item.CB_Nom = dataRow["CB_Nom"] != DBNull.Value ? (string)dataRow["CB_Nom"] : null;
      item.CB_Prenom = dataRow["CB_Prenom"] != DBNull.Value ? (string)dataRow["CB_Prenom"] : null;
      // The short? unbox needs the column to arrive as Int16; an Int32 value here, or in
      // CB_Civilite or N_Contact, throws InvalidCastException.
      item.N_Service = dataRow["N_Service"] == DBNull.Value ? null : (short?)dataRow["N_Service"];
      item.CB_Fonction = dataRow["CB_Fonction"] != DBNull.Value ? (string)dataRow["CB_Fonction"] : null;
      item.CB_Telephone = dataRow["CB_Telephone"] != DBNull.Value ? (string)dataRow["CB_Telephone"] : null;
      item.CB_TelPortable = dataRow["CB_TelPortable"] != DBNull.Value ? (string)dataRow["CB_TelPortable"] : null;
      item.CB_Telecopie = dataRow["CB_Telecopie"] != DBNull.Value ? (string)dataRow["CB_Telecopie"] : null;
      item.CB_EMail = dataRow["CB_EMail"] != DBNull.Value ? (string)dataRow["CB_EMail"] : null;
      item.CB_Civilite = dataRow["CB_Civilite"] == DBNull.Value ? null : (short?)dataRow["CB_Civilite"];
      item.N_Contact = dataRow["N_Contact"] == DBNull.Value ? null : (short?)dataRow["N_Contact"];
      item.CB_No = dataRow["CB_No"] == DBNull.Value ? null : (int?)dataRow["CB_No"];
      item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
      item.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];
      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, Dto.F_CONTACTB item)
    {
      var sqlParameter = new SqlParameter();
      // The name is "@" plus the field name passed through TextHelper.RemoveDiacritics; the SQL
      // text must use that same parameter name.
      sqlParameter.ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}";

      // Field names are compared exactly and case-sensitively; an unknown or differently cased
      // name falls to default, and the method returns null.
      switch (fieldName)
      {
        case "BQ_No":
          sqlParameter.SqlDbType = SqlDbType.Int;
          // BQ_No is written as a plain int, because its DTO field is read above without a null
          // path.
          sqlParameter.Value = item.BQ_No;
          break;
        case "CB_Nom":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CB_Nom == null)
          {
            // A null string becomes DBNull.Value so the database stores NULL; the remaining
            // optional fields repeat this null-to-DBNull step.
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_Nom;
          }

          break;
        case "CB_Prenom":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CB_Prenom == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_Prenom;
          }

          break;
        case "N_Service":
          // SmallInt matches the short? read in GetObjectFromDataRow, so a value that round-trips
          // keeps the Int16 type that the unbox there expects.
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
        case "CB_Fonction":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CB_Fonction == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_Fonction;
          }

          break;
        case "CB_Telephone":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CB_Telephone == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_Telephone;
          }

          break;
        case "CB_TelPortable":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CB_TelPortable == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_TelPortable;
          }

          break;
        case "CB_Telecopie":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CB_Telecopie == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_Telecopie;
          }

          break;
        case "CB_EMail":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.CB_EMail == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_EMail;
          }

          break;
        case "CB_Civilite":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (item.CB_Civilite == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_Civilite;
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
        case "CB_No":
          sqlParameter.SqlDbType = SqlDbType.Int;
          if (item.CB_No == null)
          {
            sqlParameter.Value = DBNull.Value;
          }
          else
          {
            sqlParameter.Value = item.CB_No;
          }

          break;
        case "cbCreateur":
          // Char is a fixed-length type, so a shorter cbCreateur is padded with spaces to the
          // column width when stored.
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
          // SmallDateTime keeps minutes only and spans 1900-01-01 to 2079-06-06, so a
          // cbModification outside that range makes the command fail.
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
          // Returning null here instead of throwing means the caller receives nothing for a field
          // this table does not have.
          return null;
      }

      return sqlParameter;
    }
  }
}
