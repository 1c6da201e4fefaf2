/*
 * Converts rows of the F_CONTACTB table into F_CONTACTB objects, and converts their fields back
 * into typed SqlParameters, through the three overrides SageRepositoryV1 requires. The reader
 * takes a DataRow and casts BQ_No without a DBNull test; for the other eighteen columns it turns
 * DBNull into null. The writer takes one column name at a time and turns null back into DBNull.
 * Column names and CLR types match case for case on both sides, so a value read from a row can be
 * passed back under the same name and get the matching SqlDbType.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository {
    /// <summary>
    /// No state is kept here; the context is only forwarded to the base constructor.
    /// </summary>
    internal class F_CONTACTBRepository : SageRepositoryV1<F_CONTACTB>
    {
        public F_CONTACTBRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// The columns read in GetObjectFromDataRow must exist in the DataTable that supplies the
        /// row, because the DataRow indexer throws ArgumentException for an unknown column name.
        /// </summary>
        public override string GetTableName() => "F_CONTACTB";

        /// <summary>
        /// IsInitializing is assigned first, so it stays true while all nineteen columns are
        /// copied, and it is reset to false just before return. BQ_No is unboxed straight to Int32,
        /// so a DBNull there throws InvalidCastException. Unboxing needs the exact stored type:
        /// N_Service must arrive as Int16 and CB_No as Int32, or the cast throws. Example:
        /// CB_Civilite stored as 2 gives item.CB_Civilite = 2, and stored as NULL gives null.
        /// </summary>
        public override F_CONTACTB GetObjectFromDataRow(DataRow dataRow) { var item = new F_CONTACTB
        {
            IsInitializing = true,
            BQ_No = (Int32)dataRow["BQ_No"],
            CB_Nom = dataRow["CB_Nom"] != DBNull.Value ? (String)dataRow["CB_Nom"] : (String)null,
            CB_Prenom = dataRow["CB_Prenom"] != DBNull.Value ? (String)dataRow["CB_Prenom"] : (String)null,
            N_Service = dataRow["N_Service"] != DBNull.Value ? (Int16?)dataRow["N_Service"] : (Int16?)null,
            CB_Fonction = dataRow["CB_Fonction"] != DBNull.Value ? (String)dataRow["CB_Fonction"] : (String)null,
            CB_Telephone = dataRow["CB_Telephone"] != DBNull.Value ? (String)dataRow["CB_Telephone"] : (String)null,
            CB_TelPortable = dataRow["CB_TelPortable"] != DBNull.Value ? (String)dataRow["CB_TelPortable"] : (String)null,
            CB_Telecopie = dataRow["CB_Telecopie"] != DBNull.Value ? (String)dataRow["CB_Telecopie"] : (String)null,
            CB_EMail = dataRow["CB_EMail"] != DBNull.Value ? (String)dataRow["CB_EMail"] : (String)null,
            CB_Civilite = dataRow["CB_Civilite"] != DBNull.Value ? (Int16?)dataRow["CB_Civilite"] : (Int16?)null,
            N_Contact = dataRow["N_Contact"] != DBNull.Value ? (Int16?)dataRow["N_Contact"] : (Int16?)null,
            CB_No = dataRow["CB_No"] != DBNull.Value ? (Int32?)dataRow["CB_No"] : (Int32?)null,
            cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : (String)null,
            cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null,
            CB_Facebook = dataRow["CB_Facebook"] != DBNull.Value ? (String)dataRow["CB_Facebook"] : (String)null,
            CB_LinkedIn = dataRow["CB_LinkedIn"] != DBNull.Value ? (String)dataRow["CB_LinkedIn"] : (String)null,
            CB_Skype = dataRow["CB_Skype"] != DBNull.Value ? (String)dataRow["CB_Skype"] : (String)null,
            cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null,
            cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null
        }; item.IsInitializing = false; return item; }

        /// <summary>
        /// Builds the parameter for one named column of item. The name is "@" plus
        /// TextHelper.RemoveDiacritics(fieldName), the type comes from the case label and the value
        /// from the matching property. The string switch is ordinal and case-sensitive, so "CB_NO"
        /// falls to default.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_CONTACTB item)
        {
            
            var sqlParameter = new SqlParameter {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };

            switch(fieldName)
            {
                // BQ_No is the one field written without a null test, mirroring the reader, where
                // it is the one column cast without a DBNull check.
                case "BQ_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.BQ_No;
                    break;
                case "CB_Nom":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // DBNull.Value replaces null because ADO.NET treats a null parameter Value as
                    // not supplied, which differs from sending SQL NULL. Each nullable case below
                    // repeats this test.
                    if (item.CB_Nom == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_Nom;
                    break;
                case "CB_Prenom":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_Prenom == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_Prenom;
                    break;
                case "N_Service":
                    // Int16 values map to SmallInt here and for CB_Civilite and N_Contact, the
                    // same width the reader unboxes them from. A non-null N_Service of 3 goes out
                    // as a boxed short 3.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Service == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_Service;
                    break;
                case "CB_Fonction":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_Fonction == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_Fonction;
                    break;
                case "CB_Telephone":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_Telephone == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_Telephone;
                    break;
                case "CB_TelPortable":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_TelPortable == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_TelPortable;
                    break;
                case "CB_Telecopie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_Telecopie == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_Telecopie;
                    break;
                case "CB_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_EMail == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_EMail;
                    break;
                case "CB_Civilite":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CB_Civilite == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_Civilite;
                    break;
                case "N_Contact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Contact == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_Contact;
                    break;
                case "CB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CB_No == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_No;
                    break;
                case "cbCreateur":
                    // cbCreateur is the only text column typed Char rather than VarChar, so it is
                    // sent as fixed-length text.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;
                case "CB_Facebook":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_Facebook == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_Facebook;
                    break;
                case "CB_LinkedIn":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_LinkedIn == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_LinkedIn;
                    break;
                case "CB_Skype":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CB_Skype == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CB_Skype;
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    // A non-null Guid? is boxed as its underlying Guid, which is what
                    // UniqueIdentifier takes.
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreationUser;
                    break;
                // When no case matches, the parameter created above is dropped and null is
                // returned. Adding null to a SqlParameterCollection throws ArgumentNullException,
                // so a caller looping over column names must skip it.
                default:
                    return null;
            }
            return sqlParameter;             
        }
    }
}
