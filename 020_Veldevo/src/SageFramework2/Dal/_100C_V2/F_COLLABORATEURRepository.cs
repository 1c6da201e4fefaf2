/*
 * Converts between rows of the F_COLLABORATEUR table and F_COLLABORATEUR objects by overriding
 * three hooks declared on SageRepository<F_COLLABORATEUR>: the table name, a row-to-object mapper
 * and a per-field SqlParameter builder. Both directions cover the same thirty columns, and each
 * column's SQL type matches the CLR type that the reader unboxes. Database NULL becomes a C# null
 * on the way in, and a C# null becomes DBNull on the way out. The class keeps no state of its own
 * beyond the context it hands to the base.
 */
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V2
{
    /// <summary>
    /// Declared internal, so only code in the same assembly can create it; all data access goes
    /// through the ISageContext passed to the base constructor.
    /// </summary>
    internal class F_COLLABORATEURRepository : SageRepository<F_COLLABORATEUR>
    {
        /// <summary>
        /// Holds nothing itself; the context is forwarded unchanged to SageRepository, which owns
        /// it.
        /// </summary>
        public F_COLLABORATEURRepository(ISageContext context)
            : base(context)
        {
        }

        protected override string GetTableName()
        {
            // Returned as a literal, so it must match the real table name exactly, and it must
            // agree with the column names used in the two methods below.
            return "F_COLLABORATEUR";
        }

        /// <summary>
        /// Reads each column by name from the given row, so the row's table must contain all thirty
        /// columns. The DataRow indexer throws if one is missing. Each cast is a direct unboxing,
        /// so the stored type must match exactly: a smallint column arrives as Int16 and unboxes to
        /// Int16?, but if that column held an int, the (Int16?) cast would throw
        /// InvalidCastException.
        /// </summary>
        protected override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised before any property is assigned and lowered only after the last
            // one, so whatever the entity does with IsInitializing covers the whole copy.
            F_COLLABORATEUR item = new F_COLLABORATEUR { IsInitializing = true };
            // Each column is tested against DBNull.Value first, because casting DBNull to int?
            // would throw. For example, DBNull gives null, and a boxed 42 gives 42.
            item.CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"];
            item.CO_Nom = dataRow["CO_Nom"] == DBNull.Value ? null : (String)dataRow["CO_Nom"];
            item.CO_Prenom = dataRow["CO_Prenom"] == DBNull.Value ? null : (String)dataRow["CO_Prenom"];
            item.CO_Fonction = dataRow["CO_Fonction"] == DBNull.Value ? null : (String)dataRow["CO_Fonction"];
            item.CO_Adresse = dataRow["CO_Adresse"] == DBNull.Value ? null : (String)dataRow["CO_Adresse"];
            item.CO_Complement = dataRow["CO_Complement"] == DBNull.Value ? null : (String)dataRow["CO_Complement"];
            item.CO_CodePostal = dataRow["CO_CodePostal"] == DBNull.Value ? null : (String)dataRow["CO_CodePostal"];
            item.CO_Ville = dataRow["CO_Ville"] == DBNull.Value ? null : (String)dataRow["CO_Ville"];
            item.CO_CodeRegion = dataRow["CO_CodeRegion"] == DBNull.Value ? null : (String)dataRow["CO_CodeRegion"];
            item.CO_Pays = dataRow["CO_Pays"] == DBNull.Value ? null : (String)dataRow["CO_Pays"];
            item.CO_Service = dataRow["CO_Service"] == DBNull.Value ? null : (String)dataRow["CO_Service"];
            // These flag-like columns are read as Int16?, matching the SmallInt type used for the
            // same fields in GetSqlParameter.
            item.CO_Vendeur = dataRow["CO_Vendeur"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["CO_Vendeur"];
            item.CO_Caissier = dataRow["CO_Caissier"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["CO_Caissier"];
            // CO_DateCreation and cbModification both come back as DateTime?, even though
            // GetSqlParameter sends them as different SQL date types.
            item.CO_DateCreation = dataRow["CO_DateCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CO_DateCreation"];
            item.CO_Acheteur = dataRow["CO_Acheteur"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["CO_Acheteur"];
            item.CO_Telephone = dataRow["CO_Telephone"] == DBNull.Value ? null : (String)dataRow["CO_Telephone"];
            item.CO_Telecopie = dataRow["CO_Telecopie"] == DBNull.Value ? null : (String)dataRow["CO_Telecopie"];
            item.CO_EMail = dataRow["CO_EMail"] == DBNull.Value ? null : (String)dataRow["CO_EMail"];
            item.CO_Receptionnaire = dataRow["CO_Receptionnaire"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["CO_Receptionnaire"];
            item.PROT_No = dataRow["PROT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["PROT_No"];
            item.CO_TelPortable = dataRow["CO_TelPortable"] == DBNull.Value ? null : (String)dataRow["CO_TelPortable"];
            item.CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["CO_ChargeRecouvr"];
            item.CO_Matricule = dataRow["CO_Matricule"] == DBNull.Value ? null : (String)dataRow["CO_Matricule"];
            item.CO_Financier = dataRow["CO_Financier"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["CO_Financier"];
            item.CO_Transmission = dataRow["CO_Transmission"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["CO_Transmission"];
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (String)dataRow["cbCreateur"];
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            item.CO_Facebook = dataRow["CO_Facebook"] == DBNull.Value ? null : (String)dataRow["CO_Facebook"];
            item.CO_LinkedIn = dataRow["CO_LinkedIn"] == DBNull.Value ? null : (String)dataRow["CO_LinkedIn"];
            item.CO_Skype = dataRow["CO_Skype"] == DBNull.Value ? null : (String)dataRow["CO_Skype"];
            // If any cast above throws, this line is never reached and the half-filled object is
            // never returned, so a caller never receives an item that still has the flag set.
            item.IsInitializing = false;

            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The name is passed through RemoveDiacritics before "@" is added. The switch below
            // still matches on the unmodified fieldName, so the parameter name and the case chosen
            // may come from slightly different strings.
            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // A C# switch on a string compares ordinally and is case-sensitive, so "co_nom"
            // matches nothing and reaches the default branch.
            switch (fieldName)
            {
                // CO_No and PROT_No are sent as Int, matching the int? casts in
                // GetObjectFromDataRow.
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // The (object) cast lets DBNull.Value and int? share one conditional type.
                    // DBNull is needed because a SqlParameter whose Value is null counts as not
                    // supplied rather than as SQL NULL.
                    sqlParameter.Value = item.CO_No == null ? DBNull.Value : (object)item.CO_No;
                    break;
                case "CO_Nom":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Nom == null ? DBNull.Value : (object)item.CO_Nom;
                    break;
                case "CO_Prenom":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Prenom == null ? DBNull.Value : (object)item.CO_Prenom;
                    break;
                case "CO_Fonction":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Fonction == null ? DBNull.Value : (object)item.CO_Fonction;
                    break;
                case "CO_Adresse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Adresse == null ? DBNull.Value : (object)item.CO_Adresse;
                    break;
                case "CO_Complement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Complement == null ? DBNull.Value : (object)item.CO_Complement;
                    break;
                case "CO_CodePostal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_CodePostal == null ? DBNull.Value : (object)item.CO_CodePostal;
                    break;
                case "CO_Ville":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Ville == null ? DBNull.Value : (object)item.CO_Ville;
                    break;
                case "CO_CodeRegion":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_CodeRegion == null ? DBNull.Value : (object)item.CO_CodeRegion;
                    break;
                case "CO_Pays":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Pays == null ? DBNull.Value : (object)item.CO_Pays;
                    break;
                case "CO_Service":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Service == null ? DBNull.Value : (object)item.CO_Service;
                    break;
                case "CO_Vendeur":
                    // Every Int16? property uses SmallInt, so a value round-trips with the same
                    // width it was read with.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CO_Vendeur == null ? DBNull.Value : (object)item.CO_Vendeur;
                    break;
                case "CO_Caissier":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CO_Caissier == null ? DBNull.Value : (object)item.CO_Caissier;
                    break;
                case "CO_DateCreation":
                    // CO_DateCreation uses DateTime, while cbModification below uses
                    // SmallDateTime.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CO_DateCreation == null ? DBNull.Value : (object)item.CO_DateCreation;
                    break;
                case "CO_Acheteur":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CO_Acheteur == null ? DBNull.Value : (object)item.CO_Acheteur;
                    break;
                case "CO_Telephone":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Telephone == null ? DBNull.Value : (object)item.CO_Telephone;
                    break;
                case "CO_Telecopie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Telecopie == null ? DBNull.Value : (object)item.CO_Telecopie;
                    break;
                case "CO_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_EMail == null ? DBNull.Value : (object)item.CO_EMail;
                    break;
                case "CO_Receptionnaire":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CO_Receptionnaire == null ? DBNull.Value : (object)item.CO_Receptionnaire;
                    break;
                case "PROT_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.PROT_No == null ? DBNull.Value : (object)item.PROT_No;
                    break;
                case "CO_TelPortable":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_TelPortable == null ? DBNull.Value : (object)item.CO_TelPortable;
                    break;
                case "CO_ChargeRecouvr":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CO_ChargeRecouvr == null ? DBNull.Value : (object)item.CO_ChargeRecouvr;
                    break;
                case "CO_Matricule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Matricule == null ? DBNull.Value : (object)item.CO_Matricule;
                    break;
                case "CO_Financier":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CO_Financier == null ? DBNull.Value : (object)item.CO_Financier;
                    break;
                case "CO_Transmission":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CO_Transmission == null ? DBNull.Value : (object)item.CO_Transmission;
                    break;
                case "cbCreateur":
                    // cbCreateur is the only field sent as fixed-length Char. SQL Server pads char
                    // columns with trailing spaces, so the string read back may be longer than the
                    // one written.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime stores values only to the minute and covers a narrower range
                    // than DateTime, so a cbModification value outside that range is rejected by
                    // the server instead of being stored.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    sqlParameter.Value = item.cbModification == null ? DBNull.Value : (object)item.cbModification;
                    break;
                case "CO_Facebook":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Facebook == null ? DBNull.Value : (object)item.CO_Facebook;
                    break;
                case "CO_LinkedIn":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_LinkedIn == null ? DBNull.Value : (object)item.CO_LinkedIn;
                    break;
                case "CO_Skype":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CO_Skype == null ? DBNull.Value : (object)item.CO_Skype;
                    break;
                // Returning null here, instead of throwing, leaves the caller to decide how to
                // treat a field this repository does not map. Each of the thirty columns read
                // above has its own case, so only names outside that set end up here.
                default:
                    return null;
            }
            // Reached only by the break of a matched case, so the returned parameter always has
            // its name, SqlDbType and Value set.
            return sqlParameter;
        }
    }
}
