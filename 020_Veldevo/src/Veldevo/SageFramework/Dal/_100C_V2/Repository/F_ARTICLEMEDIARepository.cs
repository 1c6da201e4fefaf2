/*
 * Converts between rows of the F_ARTICLEMEDIA table and F_ARTICLEMEDIA objects through the
 * SageRepositoryV1 base. GetObjectFromDataRow reads a row into a DTO, and GetSqlParameter builds
 * one typed parameter per property for writing. Both follow the same rules as the other
 * repositories: null maps to DBNull, and unknown fields return null.
 */
namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
  using Dal.Common;
  using Dal.Interface;
  using Veldevo.SageFramework.Dal._100C_V2.Dto;
  using System;
  using System.Data;
  using System.Data.SqlClient;

  internal class F_ARTICLEMEDIARepository : SageRepositoryV1<F_ARTICLEMEDIA>
  {
    public F_ARTICLEMEDIARepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "F_ARTICLEMEDIA";
    }

    /// <summary>
    /// Casts each column of the row. Only AR_Ref has no DBNull check, so a null key throws
    /// InvalidCastException. cbModification is unboxed straight to DateTime?, which works because a
    /// boxed DateTime unboxes to its Nullable form.
    /// </summary>
    public override F_ARTICLEMEDIA GetObjectFromDataRow(DataRow dataRow)
    {
      // IsInitializing is true while the initializer assigns the columns in the order written, and
      // it is reset only after the whole object is built.
      F_ARTICLEMEDIA item = new F_ARTICLEMEDIA
      {
        IsInitializing = true,
        AR_Ref = (string)dataRow["AR_Ref"],
        ME_Commentaire = dataRow["ME_Commentaire"] == DBNull.Value ? null : (string)dataRow["ME_Commentaire"],
        ME_Fichier = dataRow["ME_Fichier"] == DBNull.Value ? null : (string)dataRow["ME_Fichier"],
        cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
        cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbModification"],
        ME_TypeMIME = dataRow["ME_TypeMIME"] == DBNull.Value ? null : (string)dataRow["ME_TypeMIME"],
        ME_Origine = dataRow["ME_Origine"] == DBNull.Value ? null : (string)dataRow["ME_Origine"]
      };

      item.IsInitializing = false;
      return item;
    }

    public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLEMEDIA item)
    {
      SqlParameter param = new SqlParameter();
      // The parameter name is "@" plus the field name with diacritics removed, and it must match
      // the placeholder in the SQL text.
      param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

      switch (fieldName)
      {
        // The AR_Ref value is copied as it is, with no null-to-DBNull mapping, unlike every other
        // field here.
        case nameof(F_ARTICLEMEDIA.AR_Ref):
          param.SqlDbType = SqlDbType.VarChar;
          param.Value = item.AR_Ref;
          break;
        case nameof(F_ARTICLEMEDIA.ME_Commentaire):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ME_Commentaire == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ME_Commentaire;
          break;
        case nameof(F_ARTICLEMEDIA.ME_Fichier):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ME_Fichier == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ME_Fichier;
          break;
        case nameof(F_ARTICLEMEDIA.cbCreateur):
          param.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.cbCreateur;
          break;
        // SmallDateTime keeps only minutes and accepts dates from 1900-01-01 to 2079-06-06. A
        // value outside that range makes the command fail.
        case nameof(F_ARTICLEMEDIA.cbModification):
          param.SqlDbType = SqlDbType.SmallDateTime;
          if (!item.cbModification.HasValue)
            param.Value = DBNull.Value;
          else
            param.Value = item.cbModification;
          break;
        case nameof(F_ARTICLEMEDIA.ME_TypeMIME):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ME_TypeMIME == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ME_TypeMIME;
          break;
        case nameof(F_ARTICLEMEDIA.ME_Origine):
          param.SqlDbType = SqlDbType.VarChar;
          if (item.ME_Origine == null)
            param.Value = DBNull.Value;
          else
            param.Value = item.ME_Origine;
          break;
        // A name that matches no property returns null instead of a parameter, so the caller has
        // to skip it or handle it.
        default:
          return null;
      }
      return param;
    }
  }
}
