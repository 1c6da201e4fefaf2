/*
 * Maps rows of the F_DEPOT table to F_DEPOT objects and turns single fields of such an object back
 * into typed SqlParameter values, as the table-specific part of a SageRepositoryV1 repository.
 * Reading goes through GetObjectFromDataRow, which copies each column into the matching property
 * while the object is flagged as initializing. Writing goes field by field through
 * GetSqlParameter, which names each parameter from the field name. On both sides, apart from
 * DE_Intitule, a SQL NULL corresponds to a null property.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Has no fields of its own; the context given to the constructor goes straight to the base
    /// class, and the three overrides supply the table name, the row mapping and the parameter
    /// building for F_DEPOT.
    /// </summary>
    class F_DEPOTRepository : SageRepositoryV1<F_DEPOT>
    {
        
        public F_DEPOTRepository (ISageContext context)
            : base(context)
        {
        }
        
        public override string GetTableName()
        {
            // Returned as a bare literal with no schema or brackets, so it must match the table's
            // name in the database the context points at.
            return "F_DEPOT";
        }

        public override F_DEPOT GetObjectFromDataRow(DataRow dataRow) {
            // IsInitializing is set before any property is assigned and cleared only after the
            // last one; if any cast throws in between, the exception leaves the method and the
            // partly filled object is not returned.
            var item = new F_DEPOT()
                { IsInitializing = true };
            // Each nullable numeric column follows one pattern: DBNull becomes null, and anything
            // else is unboxed to the exact CLR type. DE_No must therefore come back as int; a
            // column read as another numeric type throws InvalidCastException even when the value
            // would fit.
            item.DE_No = (dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"]);
                        // DE_Intitule is the only column here cast without a DBNull check, so rows
                        // passed in must hold a value for it; a DBNull there makes the cast throw.
                        item.DE_Intitule = (string)dataRow["DE_Intitule"];
                        // String columns use the reverse test of the numeric ones, but with the
                        // same result: DBNull maps to null, so a row with no address yields
                        // DE_Adresse == null.
                        item.DE_Adresse = dataRow["DE_Adresse"] != DBNull.Value ? (string)dataRow["DE_Adresse"] : null;
                        item.DE_Complement = dataRow["DE_Complement"] != DBNull.Value ? (string)dataRow["DE_Complement"] : null;
                        item.DE_CodePostal = dataRow["DE_CodePostal"] != DBNull.Value ? (string)dataRow["DE_CodePostal"] : null;
                        item.DE_Ville = dataRow["DE_Ville"] != DBNull.Value ? (string)dataRow["DE_Ville"] : null;
                        item.DE_Contact = dataRow["DE_Contact"] != DBNull.Value ? (string)dataRow["DE_Contact"] : null;
                        // DE_Principal, DE_CatCompta and DE_Exclure are unboxed as short, so their
                        // columns must arrive as 16-bit integers, matching the SmallInt type used
                        // for them in GetSqlParameter.
                        item.DE_Principal = (dataRow["DE_Principal"] == DBNull.Value ? (short?)null : (short?)dataRow["DE_Principal"]);
                        item.DE_CatCompta = (dataRow["DE_CatCompta"] == DBNull.Value ? (short?)null : (short?)dataRow["DE_CatCompta"]);
                        item.DE_Region = dataRow["DE_Region"] != DBNull.Value ? (string)dataRow["DE_Region"] : null;
                        item.DE_Pays = dataRow["DE_Pays"] != DBNull.Value ? (string)dataRow["DE_Pays"] : null;
                        item.DE_EMail = dataRow["DE_EMail"] != DBNull.Value ? (string)dataRow["DE_EMail"] : null;
                        item.DE_Code = dataRow["DE_Code"] != DBNull.Value ? (string)dataRow["DE_Code"] : null;
                        item.DE_Telephone = dataRow["DE_Telephone"] != DBNull.Value ? (string)dataRow["DE_Telephone"] : null;
                        item.DE_Telecopie = dataRow["DE_Telecopie"] != DBNull.Value ? (string)dataRow["DE_Telecopie"] : null;
            item.DE_Replication = (dataRow["DE_Replication"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_Replication"]);
            item.DP_NoDefaut = (dataRow["DP_NoDefaut"] == DBNull.Value ? (int?)null : (int?)dataRow["DP_NoDefaut"]);
            item.DE_Exclure = (dataRow["DE_Exclure"] == DBNull.Value ? (short?)null : (short?)dataRow["DE_Exclure"]);
                        item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // cbModification is read as DateTime? here but sent back as SmallDateTime, so a value
            // read and written again keeps only what that SQL type can hold.
            item.cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]);
            
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds one parameter for the named field from the item's current value. fieldName is
        /// compared case-sensitively against the exact column names in the switch.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DEPOT item)
        {
            SqlParameter param = new SqlParameter();
            // The parameter name is '@' followed by the field name after
            // TextHelper.RemoveDiacritics, while the switch below tests the unmodified fieldName.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                // Nullable fields are written as DBNull.Value when null, because SqlClient does
                // not send a parameter whose Value is a plain null. For example, DE_No = null goes
                // out as SQL NULL and DE_No = 12 as the int 12.
                case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_No;
                break;
                // DE_Intitule is assigned with no null substitution, matching the read side, which
                // expects this column to hold a value.
                case "DE_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.DE_Intitule;
                break;
                case "DE_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Adresse == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Adresse;
                break;
                case "DE_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Complement == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Complement;
                break;
                case "DE_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_CodePostal == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_CodePostal;
                break;
                case "DE_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Ville == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Ville;
                break;
                case "DE_Contact":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Contact == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Contact;
                break;
                // SmallInt here matches the short unboxing used for the same column when reading.
                case "DE_Principal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_Principal == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Principal;
                break;
                case "DE_CatCompta":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_CatCompta == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_CatCompta;
                break;
                case "DE_Region":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Region == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Region;
                break;
                case "DE_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Pays == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Pays;
                break;
                case "DE_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_EMail == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_EMail;
                break;
                case "DE_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Code == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Code;
                break;
                case "DE_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Telephone == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Telephone;
                break;
                case "DE_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Telecopie == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Telecopie;
                break;
                case "DE_Replication":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.DE_Replication == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Replication;
                break;
                case "DP_NoDefaut":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoDefaut == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DP_NoDefaut;
                break;
                case "DE_Exclure":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_Exclure == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DE_Exclure;
                break;
                // cbCreateur is the only field sent as fixed-length Char rather than VarChar.
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.cbCreateur;
                break;
                // SmallDateTime keeps only minute precision and a narrower range than DateTime, so
                // the stored cbModification can differ from the value sent, and dates outside that
                // range fail.
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.cbModification;
                break;
                // Any name not listed, including one that differs only in case, yields null
                // instead of a parameter, so callers must handle a null result.
                default:
                    return null;
            }
            return param;
        }
    }
}
