/*
 * Converts between rows of the F_COLLABORATEUR table and F_COLLABORATEUR DTOs, as overrides of
 * SageRepositoryV1 members. Reading goes through GetObjectFromDataRow, which copies each named
 * column of a DataRow into the matching nullable property and turns DBNull into null. Writing goes
 * the other way through GetSqlParameter, which builds one SqlParameter for a single requested
 * field name, with a SQL type fixed per column and DBNull.Value standing in for null. GetTableName
 * supplies the table name as a plain string, and the ISageContext is handed straight to the base
 * constructor. The repository keeps no state of its own between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
	/// <summary>
	/// Column names in both methods are string literals that have to match the table's columns
	/// exactly. Renaming a column means changing it in GetObjectFromDataRow and in the
	/// GetSqlParameter switch alike, or reading and writing will disagree.
	/// </summary>
	internal class F_COLLABORATEURRepository : SageRepositoryV1<Dto.F_COLLABORATEUR>
	{
		/// <summary>
		/// The context is passed unchanged to SageRepositoryV1; nothing else is initialised here.
		/// </summary>
		public F_COLLABORATEURRepository(Interface.ISageContext context) : base(context) { }

        /// <summary>
        /// The name is returned bare, with no schema prefix or brackets.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COLLABORATEUR";
        }

        /// <summary>
        /// Builds a DTO from one row. Every listed column has to exist in the row's table, because
        /// the DataRow indexer throws ArgumentException for an unknown name, so a query selecting
        /// fewer columns fails here. Each cast unboxes the stored object, so its CLR type must
        /// match exactly: a smallint column arrives as short and fits short?, but would throw
        /// InvalidCastException if cast to int?. For example, CO_Vendeur holding DBNull gives null,
        /// and holding 1 gives (short?)1.
        /// </summary>
        public override Dto.F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign members in the order written, so IsInitializing is
            // already true before the first column property is set and stays true across all of
            // them.
            var collaborateur = new Dto.F_COLLABORATEUR
            {
                IsInitializing = true,
                                                            CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null,
                                                            CO_Nom = dataRow["CO_Nom"] != DBNull.Value ? (string)dataRow["CO_Nom"] : null,
                                                            CO_Prenom = dataRow["CO_Prenom"] != DBNull.Value ? (string)dataRow["CO_Prenom"] : null,
                                                            CO_Fonction = dataRow["CO_Fonction"] != DBNull.Value ? (string)dataRow["CO_Fonction"] : null,
                                                            CO_Adresse = dataRow["CO_Adresse"] != DBNull.Value ? (string)dataRow["CO_Adresse"] : null,
                                                            CO_Complement = dataRow["CO_Complement"] != DBNull.Value ? (string)dataRow["CO_Complement"] : null,
                                                            CO_CodePostal = dataRow["CO_CodePostal"] != DBNull.Value ? (string)dataRow["CO_CodePostal"] : null,
                                                            CO_Ville = dataRow["CO_Ville"] != DBNull.Value ? (string)dataRow["CO_Ville"] : null,
                                                            CO_CodeRegion = dataRow["CO_CodeRegion"] != DBNull.Value ? (string)dataRow["CO_CodeRegion"] : null,
                                                            CO_Pays = dataRow["CO_Pays"] != DBNull.Value ? (string)dataRow["CO_Pays"] : null,
                                                            CO_Service = dataRow["CO_Service"] != DBNull.Value ? (string)dataRow["CO_Service"] : null,
                                                            CO_Vendeur = dataRow["CO_Vendeur"] != DBNull.Value ? (short?)dataRow["CO_Vendeur"] : null,
                                                            CO_Caissier = dataRow["CO_Caissier"] != DBNull.Value ? (short?)dataRow["CO_Caissier"] : null,
                                                            CO_Acheteur = dataRow["CO_Acheteur"] != DBNull.Value ? (short?)dataRow["CO_Acheteur"] : null,
                                                            CO_Telephone = dataRow["CO_Telephone"] != DBNull.Value ? (string)dataRow["CO_Telephone"] : null,
                                                            CO_Telecopie = dataRow["CO_Telecopie"] != DBNull.Value ? (string)dataRow["CO_Telecopie"] : null,
                                                            CO_EMail = dataRow["CO_EMail"] != DBNull.Value ? (string)dataRow["CO_EMail"] : null,
                                                            CO_Receptionnaire = dataRow["CO_Receptionnaire"] != DBNull.Value ? (short?)dataRow["CO_Receptionnaire"] : null,
                                                            PROT_No = dataRow["PROT_No"] != DBNull.Value ? (int?)dataRow["PROT_No"] : null,
                                                            CO_TelPortable = dataRow["CO_TelPortable"] != DBNull.Value ? (string)dataRow["CO_TelPortable"] : null,
                                                            CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] != DBNull.Value ? (short?)dataRow["CO_ChargeRecouvr"] : null,
                                                            CO_Matricule = dataRow["CO_Matricule"] != DBNull.Value ? (string)dataRow["CO_Matricule"] : null,
                                                            CO_Financier = dataRow["CO_Financier"] != DBNull.Value ? (short?)dataRow["CO_Financier"] : null,
                                                            CO_Transmission = dataRow["CO_Transmission"] != DBNull.Value ? (short?)dataRow["CO_Transmission"] : null,
                                                            cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                                                            cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
                                                            CO_Facebook = dataRow["CO_Facebook"] != DBNull.Value ? (string)dataRow["CO_Facebook"] : null,
                                                            CO_LinkedIn = dataRow["CO_LinkedIn"] != DBNull.Value ? (string)dataRow["CO_LinkedIn"] : null,
                                                            CO_Skype = dataRow["CO_Skype"] != DBNull.Value ? (string)dataRow["CO_Skype"] : null,
                                                            cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null,
                                                            cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null,
                                                            CO_Sommeil = dataRow["CO_Sommeil"] != DBNull.Value ? (short?)dataRow["CO_Sommeil"] : null,
                                                            CO_ChefVentes = dataRow["CO_ChefVentes"] != DBNull.Value ? (short?)dataRow["CO_ChefVentes"] : null,
                                                            CO_NoChefVentes = dataRow["CO_NoChefVentes"] != DBNull.Value ? (int?)dataRow["CO_NoChefVentes"] : null,
            };
            // Reset only after every property has been assigned. If any cast above throws, the
            // exception leaves the method before this line and no half-built object is returned.
            collaborateur.IsInitializing = false;
            return collaborateur;
        }

        /// <summary>
        /// Builds the parameter for one column of item. fieldName selects the case by exact,
        /// case-sensitive string match, so "co_nom" or a name with surrounding spaces falls through
        /// to default. Each case sets SqlDbType explicitly rather than letting it be inferred from
        /// the value, so the type stays fixed even when the value sent is DBNull.Value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_COLLABORATEUR item)
        {
            // A new parameter is created on every call, so several results can be added to the
            // same command without sharing one instance.
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" followed by fieldName after TextHelper.RemoveDiacritics,
            // while the switch below still matches on the unaltered fieldName. SQL text that
            // refers to this parameter has to use the same transformed name.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Each case follows one of two shapes. String columns map null to DBNull.Value and
            // otherwise assign the string. Nullable value columns (int?, short?, DateTime?, Guid?)
            // use the two-branch test traced at CO_No.
            switch (fieldName)
            {
                case "CO_No":

                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // For a null CO_No, ToString on an empty Nullable<int> returns an empty
                    // string, so this branch picks DBNull.Value. For a value such as 42, the else
                    // branch finds it non-null and assigns the boxed 42. The result is therefore
                    // DBNull.Value for null and the value itself otherwise. The other numeric,
                    // date and Guid cases repeat this shape.
                    if (item.CO_No == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_No.ToString()) ? (object)DBNull.Value : item.CO_No;
                    else
                    sqlParameter.Value = item.CO_No == null ? (object)DBNull.Value : item.CO_No;
                    break;
                case "CO_Nom":

                    // String columns are sent as VarChar. An empty string is not null, so "" is
                    // sent as an empty string rather than as DBNull.Value.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Nom == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Nom;
                    break;
                case "CO_Prenom":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Prenom == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Prenom;
                    break;
                case "CO_Fonction":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Fonction == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Fonction;
                    break;
                case "CO_Adresse":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Adresse == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Adresse;
                    break;
                case "CO_Complement":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Complement == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Complement;
                    break;
                case "CO_CodePostal":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodePostal == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_CodePostal;
                    break;
                case "CO_Ville":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Ville == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Ville;
                    break;
                case "CO_CodeRegion":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodeRegion == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_CodeRegion;
                    break;
                case "CO_Pays":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Pays == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Pays;
                    break;
                case "CO_Service":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Service == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Service;
                    break;
                case "CO_Vendeur":

                    // short? properties go out as SmallInt: CO_Vendeur, CO_Caissier, CO_Acheteur,
                    // CO_Receptionnaire, CO_ChargeRecouvr, CO_Financier, CO_Transmission,
                    // CO_Sommeil and CO_ChefVentes. This matches the short? casts used when
                    // reading the same columns.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Vendeur == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_Vendeur.ToString()) ? (object)DBNull.Value : item.CO_Vendeur;
                    else
                    sqlParameter.Value = item.CO_Vendeur == null ? (object)DBNull.Value : item.CO_Vendeur;
                    break;
                case "CO_Caissier":

                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Caissier == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_Caissier.ToString()) ? (object)DBNull.Value : item.CO_Caissier;
                    else
                    sqlParameter.Value = item.CO_Caissier == null ? (object)DBNull.Value : item.CO_Caissier;
                    break;
                case "CO_Acheteur":

                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Acheteur == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_Acheteur.ToString()) ? (object)DBNull.Value : item.CO_Acheteur;
                    else
                    sqlParameter.Value = item.CO_Acheteur == null ? (object)DBNull.Value : item.CO_Acheteur;
                    break;
                case "CO_Telephone":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Telephone == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Telephone;
                    break;
                case "CO_Telecopie":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Telecopie == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Telecopie;
                    break;
                case "CO_EMail":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_EMail == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_EMail;
                    break;
                case "CO_Receptionnaire":

                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Receptionnaire == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_Receptionnaire.ToString()) ? (object)DBNull.Value : item.CO_Receptionnaire;
                    else
                    sqlParameter.Value = item.CO_Receptionnaire == null ? (object)DBNull.Value : item.CO_Receptionnaire;
                    break;
                case "PROT_No":

                    // PROT_No, like CO_No and CO_NoChefVentes, is read as int? and sent as Int
                    // rather than SmallInt. Swapping the two types in either method would break
                    // the exact unboxing on read.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.PROT_No == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.PROT_No.ToString()) ? (object)DBNull.Value : item.PROT_No;
                    else
                    sqlParameter.Value = item.PROT_No == null ? (object)DBNull.Value : item.PROT_No;
                    break;
                case "CO_TelPortable":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_TelPortable == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_TelPortable;
                    break;
                case "CO_ChargeRecouvr":

                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_ChargeRecouvr == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_ChargeRecouvr.ToString()) ? (object)DBNull.Value : item.CO_ChargeRecouvr;
                    else
                    sqlParameter.Value = item.CO_ChargeRecouvr == null ? (object)DBNull.Value : item.CO_ChargeRecouvr;
                    break;
                case "CO_Matricule":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Matricule == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Matricule;
                    break;
                case "CO_Financier":

                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Financier == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_Financier.ToString()) ? (object)DBNull.Value : item.CO_Financier;
                    else
                    sqlParameter.Value = item.CO_Financier == null ? (object)DBNull.Value : item.CO_Financier;
                    break;
                case "CO_Transmission":

                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Transmission == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_Transmission.ToString()) ? (object)DBNull.Value : item.CO_Transmission;
                    else
                    sqlParameter.Value = item.CO_Transmission == null ? (object)DBNull.Value : item.CO_Transmission;
                    break;
                case "cbCreateur":

                    // cbCreateur is the only column sent as fixed-length Char instead of VarChar.
                    // The string is assigned as it stands; this method applies no padding or
                    // length check.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification":

                    // DateTime? values go out as SqlDbType.DateTime. That SQL type starts in 1753,
                    // and this method does not compare the value against that range, so an earlier
                    // date surfaces only when the command runs.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.cbModification.ToString()) ? (object)DBNull.Value : item.cbModification;
                    else
                    sqlParameter.Value = item.cbModification == null ? (object)DBNull.Value : item.cbModification;
                    break;
                case "CO_Facebook":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Facebook == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Facebook;
                    break;
                case "CO_LinkedIn":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_LinkedIn == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_LinkedIn;
                    break;
                case "CO_Skype":

                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Skype == null)
                    sqlParameter.Value = DBNull.Value;
                    else
                    sqlParameter.Value = item.CO_Skype;
                    break;
                case "cbCreation":

                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.cbCreation.ToString()) ? (object)DBNull.Value : item.cbCreation;
                    else
                    sqlParameter.Value = item.cbCreation == null ? (object)DBNull.Value : item.cbCreation;
                    break;
                case "cbCreationUser":

                    // Guid? maps to UniqueIdentifier, pairing with the Guid? cast used for this
                    // column when reading.
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.cbCreationUser.ToString()) ? (object)DBNull.Value : item.cbCreationUser;
                    else
                    sqlParameter.Value = item.cbCreationUser == null ? (object)DBNull.Value : item.cbCreationUser;
                    break;
                case "CO_Sommeil":

                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Sommeil == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_Sommeil.ToString()) ? (object)DBNull.Value : item.CO_Sommeil;
                    else
                    sqlParameter.Value = item.CO_Sommeil == null ? (object)DBNull.Value : item.CO_Sommeil;
                    break;
                case "CO_ChefVentes":

                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_ChefVentes == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_ChefVentes.ToString()) ? (object)DBNull.Value : item.CO_ChefVentes;
                    else
                    sqlParameter.Value = item.CO_ChefVentes == null ? (object)DBNull.Value : item.CO_ChefVentes;
                    break;
                case "CO_NoChefVentes":

                    // This is the last named case; any other field name goes to default.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_NoChefVentes == null)
                    sqlParameter.Value = string.IsNullOrEmpty(item.CO_NoChefVentes.ToString()) ? (object)DBNull.Value : item.CO_NoChefVentes;
                    else
                    sqlParameter.Value = item.CO_NoChefVentes == null ? (object)DBNull.Value : item.CO_NoChefVentes;
                    break;
                // Returns null rather than throwing, so the caller gets no parameter for an
                // unrecognised name and has to handle that null itself. The partly built
                // sqlParameter, with only its name set, is discarded.
                default:
                    return null;
            }

            // Reached only through a matched case's break. Every case sets both SqlDbType and
            // Value, so a parameter returned here always has its name, type and value filled in.
            return sqlParameter;
        }
	}
}
