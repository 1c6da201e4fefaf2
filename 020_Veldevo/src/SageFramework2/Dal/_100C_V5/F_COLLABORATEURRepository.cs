/*
 * Maps rows of the F_COLLABORATEUR table to F_COLLABORATEUR entities and back within the
 * SageRepository scheme. GetTableName names the table, and GetObjectFromDataRow builds an entity
 * from one DataRow. GetSqlParameter builds a typed SqlParameter for one entity property, picked by
 * column name. Both mappings cover the same thirty-one columns, and every one treats DBNull in the
 * row and null in the entity as the same state. A value read and then written back therefore keeps
 * its null state. Parameter names come from Tools.StringTool.RemoveDiacritics, a different helper
 * from the one the F_CATALOGUE repository calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Repository for F_COLLABORATEUR. It holds no fields of its own and passes the context
    /// straight to the base, so each override depends only on its arguments.
    /// </summary>
    class F_COLLABORATEURRepository : SageRepository<F_COLLABORATEUR>
    {

        /// <summary>
        /// Initialise une nouvelle instance de la classe F_COLLABORATEURRepository
        /// </summary>
        /// <param name="context"></param>
        public F_COLLABORATEURRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Retourne le nom de la table pour les requêtes SQL
        /// </summary>
        /// <returns>Nom de la table</returns>
        protected override string GetTableName() => "F_COLLABORATEUR";

        /// <summary>
        /// Converti un DataRow en objet
        /// </summary>
        /// <param name="dataRow">DataRow</param>
        /// <returns>Objet correspondant au DataRow</returns>
        protected override F_COLLABORATEUR GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // Every column is looked up by name, so a row missing any of the thirty-one columns
            // makes the indexer throw. Each value is tested against DBNull before it is cast.
            // Strings use a reference cast, while numeric, date and Guid columns unbox into the
            // nullable type, which needs the boxed type to match exactly. A SMALLINT column must
            // arrive as short, for instance, and an int there would throw InvalidCastException.
            // IsInitializing is set first because initializer assignments run in the order
            // written.
            var item = new F_COLLABORATEUR
            {
                IsInitializing = true,
                CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"], // INT
                CO_Nom = dataRow["CO_Nom"] == DBNull.Value ? null : (string)dataRow["CO_Nom"], // VARCHAR (35)
                CO_Prenom = dataRow["CO_Prenom"] == DBNull.Value ? null : (string)dataRow["CO_Prenom"], // VARCHAR (35)
                CO_Fonction = dataRow["CO_Fonction"] == DBNull.Value ? null : (string)dataRow["CO_Fonction"], // VARCHAR (35)
                CO_Adresse = dataRow["CO_Adresse"] == DBNull.Value ? null : (string)dataRow["CO_Adresse"], // VARCHAR (35)
                CO_Complement = dataRow["CO_Complement"] == DBNull.Value ? null : (string)dataRow["CO_Complement"], // VARCHAR (35)
                CO_CodePostal = dataRow["CO_CodePostal"] == DBNull.Value ? null : (string)dataRow["CO_CodePostal"], // VARCHAR (35)
                CO_Ville = dataRow["CO_Ville"] == DBNull.Value ? null : (string)dataRow["CO_Ville"], // VARCHAR (35)
                CO_CodeRegion = dataRow["CO_CodeRegion"] == DBNull.Value ? null : (string)dataRow["CO_CodeRegion"], // VARCHAR (25)
                CO_Pays = dataRow["CO_Pays"] == DBNull.Value ? null : (string)dataRow["CO_Pays"], // VARCHAR (35)
                CO_Service = dataRow["CO_Service"] == DBNull.Value ? null : (string)dataRow["CO_Service"], // VARCHAR (35)
                CO_Vendeur = dataRow["CO_Vendeur"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Vendeur"], // SMALLINT
                CO_Caissier = dataRow["CO_Caissier"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Caissier"], // SMALLINT
                CO_Acheteur = dataRow["CO_Acheteur"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Acheteur"], // SMALLINT
                CO_Telephone = dataRow["CO_Telephone"] == DBNull.Value ? null : (string)dataRow["CO_Telephone"], // VARCHAR (21)
                CO_Telecopie = dataRow["CO_Telecopie"] == DBNull.Value ? null : (string)dataRow["CO_Telecopie"], // VARCHAR (21)
                CO_EMail = dataRow["CO_EMail"] == DBNull.Value ? null : (string)dataRow["CO_EMail"], // VARCHAR (69)
                CO_Receptionnaire = dataRow["CO_Receptionnaire"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Receptionnaire"], // SMALLINT
                PROT_No = dataRow["PROT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["PROT_No"], // INT
                CO_TelPortable = dataRow["CO_TelPortable"] == DBNull.Value ? null : (string)dataRow["CO_TelPortable"], // VARCHAR (21)
                CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_ChargeRecouvr"], // SMALLINT
                CO_Matricule = dataRow["CO_Matricule"] == DBNull.Value ? null : (string)dataRow["CO_Matricule"], // VARCHAR (36)
                CO_Financier = dataRow["CO_Financier"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Financier"], // SMALLINT
                CO_Transmission = dataRow["CO_Transmission"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Transmission"], // SMALLINT
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"], // CHAR (16)
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"], // DATETIME
                CO_Facebook = dataRow["CO_Facebook"] == DBNull.Value ? null : (string)dataRow["CO_Facebook"], // VARCHAR (69)
                CO_LinkedIn = dataRow["CO_LinkedIn"] == DBNull.Value ? null : (string)dataRow["CO_LinkedIn"], // VARCHAR (69)
                CO_Skype = dataRow["CO_Skype"] == DBNull.Value ? null : (string)dataRow["CO_Skype"], // VARCHAR (69)
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"], // DATETIME
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
            };
            // Lowered only after the last property, cbCreationUser, is assigned, so the whole load
            // happens with the flag set.
            item.IsInitializing = false;
            // The returned entity has all thirty-one properties set from the row, with null
            // wherever the row held DBNull.
            return item;
        }

        /// <summary>
        /// Récupère un paramètre a injecter dans une requête Sql en fonction du nom du champ de la base en fonction générique
        /// </summary>
        /// <param name="fieldName">Nom du champ dans la base</param>
        /// <param name="item">Item</param>
        /// <returns>Le paramètre non typé</returns>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
        {
            // Each call starts from a fresh parameter whose name, type and value are all set
            // below, and no parameter is shared between calls.
            var sqlParam = new SqlParameter();

            // Remplace les parenthèses par un underscore pour les requêtes SQL
            /// En effet, les paramètres injectés dans une requêtes SQL ne doivent pas contenir de symbole spéciaux, sinon
            /// le programme échoue
            sqlParam.ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}";


            // Matching is exact and case-sensitive on the column name. "CO_Nom" yields a VarChar
            // parameter, while "co_nom" or any unlisted name falls to default and yields null.
            switch (fieldName)
            {
                // Each case sets SqlDbType to match the column type noted beside it, then applies
                // the same rule: a null property becomes DBNull.Value, and anything else is
                // unwrapped.
                case "CO_No": // INT
                        sqlParam.SqlDbType = SqlDbType.Int;
                        // For CO_No = 7 the parameter is Int with the value 7. For a null CO_No it
                        // is Int with DBNull.Value, so the type is declared even when no value is
                        // sent.
                        if (item.CO_No == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            // The cast reads the Value of the nullable int. It runs only in the
                            // else branch, where null is already ruled out.
                            sqlParam.Value = (int)item.CO_No;
                        }
                        break;
                
                    case "CO_Nom": // VARCHAR (35)
                        // String columns are sent as VarChar. Size is never set, so the parameter
                        // length follows the string given rather than the 35 of the column.
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Nom == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            // The cast only fixes the static type, and the same string reference
                            // is stored as the parameter value.
                            sqlParam.Value = (string)item.CO_Nom;
                        }
                        // Every case ends with break, so exactly one mapping applies per call and
                        // none falls through to the next column.
                        break;
                
                    case "CO_Prenom": // VARCHAR (35)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Prenom == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Prenom;
                        }
                        break;
                
                    case "CO_Fonction": // VARCHAR (35)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Fonction == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Fonction;
                        }
                        break;
                
                    case "CO_Adresse": // VARCHAR (35)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Adresse == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Adresse;
                        }
                        break;
                
                    case "CO_Complement": // VARCHAR (35)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Complement == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Complement;
                        }
                        break;
                
                    // CO_CodePostal is text in both directions, so its value is sent exactly as
                    // the string holds it, with no numeric conversion.
                    case "CO_CodePostal": // VARCHAR (35)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_CodePostal == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_CodePostal;
                        }
                        break;
                
                    case "CO_Ville": // VARCHAR (35)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Ville == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Ville;
                        }
                        break;
                
                    // CO_CodeRegion follows the same VarChar rule with a shorter column, VARCHAR
                    // (25) per its type note.
                    case "CO_CodeRegion": // VARCHAR (25)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_CodeRegion == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_CodeRegion;
                        }
                        break;
                
                    case "CO_Pays": // VARCHAR (35)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Pays == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Pays;
                        }
                        break;
                
                    case "CO_Service": // VARCHAR (35)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Service == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Service;
                        }
                        break;
                
                    case "CO_Vendeur": // SMALLINT
                        // SMALLINT columns map to SqlDbType.SmallInt and short.
                        // GetObjectFromDataRow unboxes the same columns as short, so both
                        // directions use one CLR type.
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CO_Vendeur == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            // The explicit (short) cast reads the Value of the nullable, so for
                            // CO_Vendeur = 1 the parameter holds the short 1.
                            sqlParam.Value = (short)item.CO_Vendeur;
                        }
                        break;
                
                    case "CO_Caissier": // SMALLINT
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CO_Caissier == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (short)item.CO_Caissier;
                        }
                        break;
                
                    case "CO_Acheteur": // SMALLINT
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CO_Acheteur == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (short)item.CO_Acheteur;
                        }
                        break;
                
                    // Phone columns stay VarChar text, so any characters in the string are passed
                    // on as they are.
                    case "CO_Telephone": // VARCHAR (21)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Telephone == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Telephone;
                        }
                        break;
                
                    case "CO_Telecopie": // VARCHAR (21)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Telecopie == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Telecopie;
                        }
                        break;
                
                    // CO_EMail uses the longer VARCHAR (69) column, yet the parameter is still
                    // VarChar with no declared size.
                    case "CO_EMail": // VARCHAR (69)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_EMail == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_EMail;
                        }
                        break;
                
                    case "CO_Receptionnaire": // SMALLINT
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CO_Receptionnaire == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (short)item.CO_Receptionnaire;
                        }
                        break;
                
                    // PROT_No is the second INT column besides CO_No and uses the same Int
                    // handling.
                    case "PROT_No": // INT
                        sqlParam.SqlDbType = SqlDbType.Int;
                        if (item.PROT_No == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (int)item.PROT_No;
                        }
                        break;
                
                    case "CO_TelPortable": // VARCHAR (21)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_TelPortable == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_TelPortable;
                        }
                        break;
                
                    case "CO_ChargeRecouvr": // SMALLINT
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CO_ChargeRecouvr == null)
                        {
                            // As in every other case, a null here yields DBNull.Value, never a
                            // default such as 0.
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (short)item.CO_ChargeRecouvr;
                        }
                        break;
                
                    // CO_Matricule is VARCHAR (36) and, like the other text columns here, is read
                    // as string and sent as VarChar.
                    case "CO_Matricule": // VARCHAR (36)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Matricule == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Matricule;
                        }
                        break;
                
                    case "CO_Financier": // SMALLINT
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CO_Financier == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (short)item.CO_Financier;
                        }
                        break;
                
                    case "CO_Transmission": // SMALLINT
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CO_Transmission == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (short)item.CO_Transmission;
                        }
                        break;
                
                    // cbCreateur is sent as Char rather than VarChar, matching the fixed-length
                    // CHAR (16) column noted beside it.
                    case "cbCreateur": // CHAR (16)
                        sqlParam.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.cbCreateur;
                        }
                        break;
                
                    // Dates are sent as SqlDbType.DateTime, so the DateTime value must fall within
                    // the range that SQL type holds. A null date becomes DBNull.
                    case "cbModification": // DATETIME
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.cbModification == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            // The cast takes the Value of the nullable DateTime and runs only once
                            // null is ruled out.
                            sqlParam.Value = (DateTime)item.cbModification;
                        }
                        break;
                
                    // CO_Facebook, CO_LinkedIn and CO_Skype each follow the VarChar rule with a
                    // VARCHAR (69) column.
                    case "CO_Facebook": // VARCHAR (69)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Facebook == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Facebook;
                        }
                        break;
                
                    case "CO_LinkedIn": // VARCHAR (69)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_LinkedIn == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_LinkedIn;
                        }
                        break;
                
                    case "CO_Skype": // VARCHAR (69)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CO_Skype == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CO_Skype;
                        }
                        break;
                
                    case "cbCreation": // DATETIME
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.cbCreation == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (DateTime)item.cbCreation;
                        }
                        break;
                
                    // The only case without a type note. It is sent as UniqueIdentifier, matching
                    // the Guid? read in GetObjectFromDataRow.
                    case "cbCreationUser":
                        sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.cbCreationUser == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            // No explicit cast is needed here: boxing a non-null Guid? stores the
                            // underlying Guid, so the value fits UniqueIdentifier just as the
                            // casts do in the other cases.
                            sqlParam.Value = item.cbCreationUser;
                        }
                        break;
                    
                // Pas de propriété pour la colonne
                default:
                    // Names outside the thirty-one mapped columns give null instead of a
                    // parameter, so a caller asking for an unknown column gets no exception from
                    // this method.
                    return null;
            }

            // Reached only through a matched case, so the returned parameter has its name,
            // SqlDbType and Value all set.
            return sqlParam;
        }
    }
}
