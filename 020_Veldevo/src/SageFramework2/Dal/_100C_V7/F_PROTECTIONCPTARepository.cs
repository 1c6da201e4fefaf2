/*
 * Maps rows of the F_PROTECTIONCPTA table to F_PROTECTIONCPTA objects and back, filling in the
 * table-specific pieces of the generic SageRepository base. Reading goes column by column from a
 * DataRow into a new object, turning DBNull into null. Writing works one field at a time: a column
 * name is turned into a typed SqlParameter whose value comes from the matching property. The
 * column names in the two directions must stay in step, and every column read here must also exist
 * in the DataRow's table.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V7 {
  /// <summary>
  /// Only holds the ISageContext it hands to the base; it keeps no state of its own.
  /// </summary>
  class F_PROTECTIONCPTARepository : SageRepository<F_PROTECTIONCPTA> {
    public F_PROTECTIONCPTARepository(ISageContext context) : base(context) { }

    /// <summary>
    /// Every column read in GetObjectFromDataRow and switched on in GetSqlParameter belongs to this
    /// table.
    /// </summary>
    protected override string GetTableName() {
      return "F_PROTECTIONCPTA";
    }

    /// <summary>
    /// Builds a new object from one row. IsInitializing is true before the first property is set
    /// and false only after the last one, so every assignment below happens with the flag raised. A
    /// cast exception leaves the half-filled object unreturned.
    /// </summary>
    protected override F_PROTECTIONCPTA GetObjectFromDataRow(DataRow dataRow) {
      var item = new F_PROTECTIONCPTA {
        IsInitializing = true
      };

      // No DBNull check here, unlike every other column. A NULL PROT_User makes the string cast
      // throw, so rows must carry a value in this column.
      item.PROT_User = (string)dataRow["PROT_User"];
      // Each nullable column follows this pattern: DBNull becomes null, otherwise the boxed value
      // is cast straight to the property type. The CLR type in the row must therefore match
      // exactly; a smallint arrives as Int16 and unboxes to short, while unboxing it as int would
      // throw InvalidCastException.
      item.PROT_Description = dataRow["PROT_Description"] == System.DBNull.Value ? null : ((string)dataRow["PROT_Description"]);
      // new Nullable<short>() is the null short, so a NULL PROT_Right leaves HasValue false rather
      // than 0.
      item.PROT_Right = dataRow["PROT_Right"] == System.DBNull.Value ? new Nullable<short>() : (short)dataRow["PROT_Right"];
      item.PROT_No = dataRow["PROT_No"] == System.DBNull.Value ? new Nullable<int>() : (int)dataRow["PROT_No"];
      item.PROT_EMail = dataRow["PROT_EMail"] == System.DBNull.Value ? null : ((string)dataRow["PROT_EMail"]);
      item.PROT_UserProfil = dataRow["PROT_UserProfil"] == System.DBNull.Value ? new Nullable<int>() : (int)dataRow["PROT_UserProfil"];
      item.PROT_Administrator = dataRow["PROT_Administrator"] == System.DBNull.Value ? new Nullable<short>() : (short)dataRow["PROT_Administrator"];
      item.PROT_DatePwd = dataRow["PROT_DatePwd"] == System.DBNull.Value ? new Nullable<DateTime>() : (DateTime)dataRow["PROT_DatePwd"];
      item.PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] == System.DBNull.Value ? new Nullable<DateTime>() : (DateTime)dataRow["PROT_LastLoginDate"];
      // The login time is held as a string apart from PROT_LastLoginDate; GetSqlParameter writes
      // it back as Char.
      item.PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] == System.DBNull.Value ? null : ((string)dataRow["PROT_LastLoginTime"]);
      item.PROT_PwdStatus = dataRow["PROT_PwdStatus"] == System.DBNull.Value ? new Nullable<short>() : (short)dataRow["PROT_PwdStatus"];
      item.PROT_Disabled = dataRow["PROT_Disabled"] == System.DBNull.Value ? new Nullable<short>() : (short)dataRow["PROT_Disabled"];
      item.PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] == System.DBNull.Value ? new Nullable<int>() : (int)dataRow["PROT_ApplicationRight"];
      item.PROT_AllowExternalAccess = dataRow["PROT_AllowExternalAccess"] == System.DBNull.Value ? new Nullable<short>() : (short)dataRow["PROT_AllowExternalAccess"];
      item.cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? null : ((string)dataRow["cbCreateur"]);
      item.cbModification = dataRow["cbModification"] == System.DBNull.Value ? new Nullable<DateTime>() : (DateTime)dataRow["cbModification"];
      item.PROT_Guid = dataRow["PROT_Guid"] == System.DBNull.Value ? new Nullable<Guid>() : (Guid)dataRow["PROT_Guid"];
      // Binary columns come back as byte[], and NULL maps to a null array rather than an empty
      // one.
      item.PROT_Hash = dataRow["PROT_Hash"] == System.DBNull.Value ? null : ((byte[])dataRow["PROT_Hash"]);
      item.cbCreation = dataRow["cbCreation"] == System.DBNull.Value ? new Nullable<DateTime>() : (DateTime)dataRow["cbCreation"];
      item.cbCreationUser = dataRow["cbCreationUser"] == System.DBNull.Value ? new Nullable<Guid>() : (Guid)dataRow["cbCreationUser"];
    item.PROT_ProviderType = dataRow["PROT_ProviderType"] == System.DBNull.Value ? null : ((string)dataRow["PROT_ProviderType"]);
    // uniqueidentifier columns unbox to Guid; NULL gives a Guid? without a value, not Guid.Empty.
    item.PROT_ProviderID_AAD = dataRow["PROT_ProviderID_AAD"] == System.DBNull.Value ? new Nullable<Guid>() : (Guid)dataRow["PROT_ProviderID_AAD"];
    item.PROT_ProviderID_AD = dataRow["PROT_ProviderID_AD"] == System.DBNull.Value ? null : ((byte[])dataRow["PROT_ProviderID_AD"]);
    item.PROT_ServiceOffice365Actif = dataRow["PROT_ServiceOffice365Actif"] == System.DBNull.Value ? new Nullable<short>() : (short)dataRow["PROT_ServiceOffice365Actif"];
    item.PROT_ServiceOffice365UserId = dataRow["PROT_ServiceOffice365UserId"] == System.DBNull.Value ? new Nullable<Guid>() : (Guid)dataRow["PROT_ServiceOffice365UserId"];
    item.PROT_ServiceSageIDActif = dataRow["PROT_ServiceSageIDActif"] == System.DBNull.Value ? new Nullable<short>() : (short)dataRow["PROT_ServiceSageIDActif"];
    item.PROT_ServiceSageIDUserId = dataRow["PROT_ServiceSageIDUserId"] == System.DBNull.Value ? null : ((string)dataRow["PROT_ServiceSageIDUserId"]);

      // Lowered only after every column is assigned.
      item.IsInitializing = false;
      return item;
    }

    /// <summary>
    /// Returns one parameter for the named column, or null if the name matches no case. Callers
    /// therefore get null, not an exception, for a misspelt or unknown column.
    /// </summary>
    protected override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCPTA item) {
      // Size is never set in any branch, so SqlParameter infers it from the assigned value; a
      // 10-character string gives a 10-character parameter.
      SqlParameter prm = new SqlParameter();
      // The name passes through RemoveDiacritics, but the switch below matches the unaltered
      // fieldName. Both must be spelt exactly as the cases are.
      prm.ParameterName = $"@{fieldName.RemoveDiacritics()}";

      // String switch cases are matched ordinally and case-sensitively; "prot_user" falls through
      // to default and returns null.
      switch (fieldName) {
        // PROT_User is assigned as-is, so a null user becomes a null Value rather than
        // DBNull.Value.
        case "PROT_User":
          prm.SqlDbType = SqlDbType.VarChar;
          prm.Value = item.PROT_User;
          return prm;
        case "PROT_Description":
          prm.SqlDbType = SqlDbType.VarChar;
          // ADO.NET sends SQL NULL only for DBNull.Value, so each nullable property is translated
          // before being assigned.
          if (item.PROT_Description == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_Description;
          return prm;
        case "PROT_Right":
          prm.SqlDbType = SqlDbType.SmallInt;
          // A Nullable<short> with a value boxes to a plain short, which matches the SmallInt type
          // set above.
          if (item.PROT_Right == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_Right;
          return prm;
        case "PROT_No":
          prm.SqlDbType = SqlDbType.Int;
          if (item.PROT_No == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_No;
          return prm;
        case "PROT_EMail":
          prm.SqlDbType = SqlDbType.VarChar;
          if (item.PROT_EMail == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_EMail;
          return prm;
        case "PROT_UserProfil":
          prm.SqlDbType = SqlDbType.Int;
          if (item.PROT_UserProfil == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_UserProfil;
          return prm;
        case "PROT_Administrator":
          prm.SqlDbType = SqlDbType.SmallInt;
          if (item.PROT_Administrator == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_Administrator;
          return prm;
        case "PROT_DatePwd":
          // DateTime columns use SqlDbType.DateTime, which stores values from year 1753 and rounds
          // to about 3 ms, so a value read back may differ from the one sent.
          prm.SqlDbType = SqlDbType.DateTime;
          if (item.PROT_DatePwd == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_DatePwd;
          return prm;
        case "PROT_LastLoginDate":
          prm.SqlDbType = SqlDbType.DateTime;
          if (item.PROT_LastLoginDate == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_LastLoginDate;
          return prm;
        case "PROT_LastLoginTime":
          // Char is fixed-length, so a value shorter than the column is padded with spaces when
          // stored, and the padding comes back on the next read.
          prm.SqlDbType = SqlDbType.Char;
          if (item.PROT_LastLoginTime == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_LastLoginTime;
          return prm;
        case "PROT_PwdStatus":
          prm.SqlDbType = SqlDbType.SmallInt;
          if (item.PROT_PwdStatus == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_PwdStatus;
          return prm;
        case "PROT_Disabled":
          prm.SqlDbType = SqlDbType.SmallInt;
          if (item.PROT_Disabled == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_Disabled;
          return prm;
        case "PROT_ApplicationRight":
          prm.SqlDbType = SqlDbType.Int;
          if (item.PROT_ApplicationRight == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_ApplicationRight;
          return prm;
        case "PROT_AllowExternalAccess":
          prm.SqlDbType = SqlDbType.SmallInt;
          if (item.PROT_AllowExternalAccess == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_AllowExternalAccess;
          return prm;
        case "cbCreateur":
          // cbCreateur is Char like PROT_LastLoginTime, while the other strings are VarChar.
          prm.SqlDbType = SqlDbType.Char;
          if (item.cbCreateur == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.cbCreateur;
          return prm;
        case "cbModification":
          prm.SqlDbType = SqlDbType.DateTime;
          if (item.cbModification == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.cbModification;
          return prm;
        case "PROT_Guid":
          // The Guid? is boxed to a Guid, which UniqueIdentifier accepts directly.
          prm.SqlDbType = SqlDbType.UniqueIdentifier;
          if (item.PROT_Guid == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_Guid;
          return prm;
        case "PROT_Hash":
          // The byte[] is passed as is; with no Size set, its length becomes the parameter length.
          prm.SqlDbType = SqlDbType.Binary;
          if (item.PROT_Hash == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_Hash;
          return prm;
        case "cbCreation":
          prm.SqlDbType = SqlDbType.DateTime;
          if (item.cbCreation == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.cbCreation;
          return prm;
        case "cbCreationUser":
          prm.SqlDbType = SqlDbType.UniqueIdentifier;
          if (item.cbCreationUser == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.cbCreationUser;
          return prm;
        case "PROT_ProviderType":
          prm.SqlDbType = SqlDbType.VarChar;
          if (item.PROT_ProviderType == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_ProviderType;
          return prm;
        case "PROT_ProviderID_AAD":
          prm.SqlDbType = SqlDbType.UniqueIdentifier;
          if (item.PROT_ProviderID_AAD == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_ProviderID_AAD;
          return prm;
        case "PROT_ProviderID_AD":
          // Same handling as PROT_Hash: a null array gives DBNull.Value, any other array its own
          // bytes.
          prm.SqlDbType = SqlDbType.Binary;
          if (item.PROT_ProviderID_AD == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_ProviderID_AD;
          return prm;
        case "PROT_ServiceOffice365Actif":
          prm.SqlDbType = SqlDbType.SmallInt;
          if (item.PROT_ServiceOffice365Actif == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_ServiceOffice365Actif;
          return prm;
        case "PROT_ServiceOffice365UserId":
          prm.SqlDbType = SqlDbType.UniqueIdentifier;
          if (item.PROT_ServiceOffice365UserId == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_ServiceOffice365UserId;
          return prm;
        case "PROT_ServiceSageIDActif":
          prm.SqlDbType = SqlDbType.SmallInt;
          if (item.PROT_ServiceSageIDActif == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_ServiceSageIDActif;
          return prm;
        case "PROT_ServiceSageIDUserId":
          prm.SqlDbType = SqlDbType.VarChar;
          if (item.PROT_ServiceSageIDUserId == null)
            prm.Value = DBNull.Value;
          else
            prm.Value = item.PROT_ServiceSageIDUserId;
          return prm;
        // Reached for any column name not listed above, including ones that exist in the table but
        // have no case here.
        default:
          return null;
      }
    }
  }
}
