/*
 * Maps the F_BANQUET table to and from Dal._100C_V7.Dto.F_BANQUET objects by overriding three
 * members of Common.SageRepositoryV1. GetTableName gives the table name, GetObjectFromDataRow
 * builds one DTO from one DataRow column by column, and GetSqlParameter turns one named DTO field
 * back into a typed SqlParameter. The two mapping methods mirror each other: each of the 27
 * columns read from the row has a switch case of the same name, and nullable columns travel as
 * DBNull.Value in both directions. A new column must be added to both methods, or it is read but
 * never written, or the reverse.
 */
using Veldevo.SageFramework.Dal;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    /// <summary>
    /// Class F_BANQUETRepository.
    /// Implements the <see cref="Veldevo.SageFramework.Dal.Common.SageRepositoryV1{Veldevo.SageFramework.Dal._100C_V7.Dto.F_BANQUET}" />
    /// </summary>
    /// <seealso cref="Veldevo.SageFramework.Dal.Common.SageRepositoryV1{Veldevo.SageFramework.Dal._100C_V7.Dto.F_BANQUET}" />
    internal class F_BANQUETRepository : Common.SageRepositoryV1<Dal._100C_V7.Dto.F_BANQUET>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="F_BANQUETRepository"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public F_BANQUETRepository(Interface.ISageContext context)
            : base(context) { }
        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <returns>String.</returns>
        public override String GetTableName()
        {
            // The literal must match the table name in the database exactly, because the method
            // returns it unchanged for the base class to use.
            return "F_BANQUET";
        }
        /// <summary>
        /// Gets the object from data row.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <returns>F_BANQUET.</returns>
        public override Dal._100C_V7.Dto.F_BANQUET GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first member in the object initializer, so it is already true
            // while every later property is assigned. Each lookup by column name throws
            // ArgumentException if the row's table lacks that column. CT_Num and BT_Num are cast
            // without a DBNull check, so a null in either column throws InvalidCastException
            // instead of giving null. An unboxing cast such as (Int16) also needs the stored value
            // to be exactly that type: an Int32 in BT_Num throws. For a nullable column such as
            // BT_Struct, a DBNull value gives null and a boxed 3 gives 3.
            var obj_ = new Dal._100C_V7.Dto.F_BANQUET
            {
                IsInitializing = true,
                CT_Num = (String)dataRow["CT_Num"],
                BT_Num = (Int16)dataRow["BT_Num"],
                BT_Intitule = dataRow["BT_Intitule"] != DBNull.Value ? (String)dataRow["BT_Intitule"] : null,
                BT_Banque = dataRow["BT_Banque"] != DBNull.Value ? (String)dataRow["BT_Banque"] : null,
                BT_Guichet = dataRow["BT_Guichet"] != DBNull.Value ? (String)dataRow["BT_Guichet"] : null,
                BT_Compte = dataRow["BT_Compte"] != DBNull.Value ? (String)dataRow["BT_Compte"] : null,
                BT_Cle = dataRow["BT_Cle"] != DBNull.Value ? (String)dataRow["BT_Cle"] : null,
                BT_Commentaire = dataRow["BT_Commentaire"] != DBNull.Value ? (String)dataRow["BT_Commentaire"] : null,
                BT_Struct = dataRow["BT_Struct"] != DBNull.Value ? (Int16?)dataRow["BT_Struct"] : null,
                N_Devise = dataRow["N_Devise"] != DBNull.Value ? (Int16?)dataRow["N_Devise"] : null,
                BT_Adresse = dataRow["BT_Adresse"] != DBNull.Value ? (String)dataRow["BT_Adresse"] : null,
                BT_Complement = dataRow["BT_Complement"] != DBNull.Value ? (String)dataRow["BT_Complement"] : null,
                BT_CodePostal = dataRow["BT_CodePostal"] != DBNull.Value ? (String)dataRow["BT_CodePostal"] : null,
                BT_Ville = dataRow["BT_Ville"] != DBNull.Value ? (String)dataRow["BT_Ville"] : null,
                BT_Pays = dataRow["BT_Pays"] != DBNull.Value ? (String)dataRow["BT_Pays"] : null,
                BT_BIC = dataRow["BT_BIC"] != DBNull.Value ? (String)dataRow["BT_BIC"] : null,
                BT_IBAN = dataRow["BT_IBAN"] != DBNull.Value ? (String)dataRow["BT_IBAN"] : null,
                BT_CalculIBAN = dataRow["BT_CalculIBAN"] != DBNull.Value ? (Int16?)dataRow["BT_CalculIBAN"] : null,
                BT_NomAgence = dataRow["BT_NomAgence"] != DBNull.Value ? (String)dataRow["BT_NomAgence"] : null,
                BT_CodeRegion = dataRow["BT_CodeRegion"] != DBNull.Value ? (String)dataRow["BT_CodeRegion"] : null,
                BT_PaysAgence = dataRow["BT_PaysAgence"] != DBNull.Value ? (String)dataRow["BT_PaysAgence"] : null,
                MD_No = dataRow["MD_No"] != DBNull.Value ? (Int32?)dataRow["MD_No"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
                cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null,
                cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null,
                BT_CodeRoutage = dataRow["BT_CodeRoutage"] != DBNull.Value ? (String)dataRow["BT_CodeRoutage"] : null
            };
            // The flag is cleared only after all 27 columns have been assigned. If any cast above
            // throws, the object is never returned, so no half-filled DTO escapes.
            obj_.IsInitializing = false;
            // Each call builds a new DTO, so rows and objects are never shared.
            return obj_;
        }
        /// <summary>
        /// Gets the SQL parameter.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="item">The item.</param>
        /// <returns>SqlParameter.</returns>
        public override SqlParameter GetSqlParameter(String fieldName, Dal._100C_V7.Dto.F_BANQUET item)
        {
            // A new parameter is built on each call. Its Size is never set, so ADO.NET infers it
            // from the value it is given.
            var parameter_ = new System.Data.SqlClient.SqlParameter();
            // The name is "@" followed by fieldName after it passes through
            // Common.TextHelper.RemoveDiacritics. The switch below still matches on the unchanged
            // fieldName.
            parameter_.ParameterName = String.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            // Matching is ordinal and case-sensitive: "bt_num" matches no case and falls to the
            // default branch.
            switch (fieldName)
            {
                // CT_Num and BT_Num are copied without a null check, which mirrors the direct
                // casts used when reading them.
                case "CT_Num":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter_.Value = item.CT_Num;
                    break;
                // The value is boxed as Int16 to match SqlDbType.SmallInt.
                case "BT_Num":
                    parameter_.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter_.Value = item.BT_Num;
                    break;
                // A SqlParameter whose Value is null is treated by ADO.NET as not supplied. For
                // that reason, every nullable field below is turned into DBNull.Value, which sends
                // an explicit SQL NULL.
                case "BT_Intitule":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Intitule == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Intitule;
                    break;
                case "BT_Banque":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Banque == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Banque;
                    break;
                case "BT_Guichet":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Guichet == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Guichet;
                    break;
                case "BT_Compte":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Compte == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Compte;
                    break;
                case "BT_Cle":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Cle == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Cle;
                    break;
                case "BT_Commentaire":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Commentaire == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Commentaire;
                    break;
                // A non-null Int16? is boxed as a plain Int16, so the SmallInt parameter gets for
                // example 3 rather than a nullable wrapper. The same holds for N_Devise and
                // BT_CalculIBAN.
                case "BT_Struct":
                    parameter_.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BT_Struct == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Struct;
                    break;
                case "N_Devise":
                    parameter_.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.N_Devise;
                    break;
                case "BT_Adresse":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Adresse == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Adresse;
                    break;
                case "BT_Complement":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Complement == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Complement;
                    break;
                case "BT_CodePostal":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_CodePostal == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_CodePostal;
                    break;
                case "BT_Ville":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Ville == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Ville;
                    break;
                case "BT_Pays":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Pays == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_Pays;
                    break;
                case "BT_BIC":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_BIC == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_BIC;
                    break;
                case "BT_IBAN":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_IBAN == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_IBAN;
                    break;
                // BT_CalculIBAN is one of three SmallInt fields, along with BT_Struct and
                // N_Devise. A value read as null round-trips back to DBNull here.
                case "BT_CalculIBAN":
                    parameter_.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BT_CalculIBAN == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_CalculIBAN;
                    break;
                case "BT_NomAgence":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_NomAgence == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_NomAgence;
                    break;
                case "BT_CodeRegion":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_CodeRegion == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_CodeRegion;
                    break;
                case "BT_PaysAgence":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_PaysAgence == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_PaysAgence;
                    break;
                // MD_No is the only 32-bit integer field, so it uses SqlDbType.Int. This matches
                // the (Int32?) cast used when reading it.
                case "MD_No":
                    parameter_.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.MD_No == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.MD_No;
                    break;
                // cbCreateur is the only field sent as fixed-length Char, not VarChar. A shorter
                // string is therefore padded by the server for a char column.
                case "cbCreateur":
                    parameter_.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.cbCreateur;
                    break;
                // The cbModification and cbCreation cases send DateTime values as
                // SqlDbType.DateTime. This mirrors the (DateTime?) casts in GetObjectFromDataRow.
                case "cbModification":
                    parameter_.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.cbModification == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.cbModification;
                    break;
                case "cbCreation":
                    parameter_.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.cbCreation;
                    break;
                // cbCreationUser is sent as UniqueIdentifier from a Guid?, matching the (Guid?)
                // cast used when reading it.
                case "cbCreationUser":
                    parameter_.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.cbCreationUser;
                    break;
                // BT_CodeRoutage is the last of the 27 columns. It is handled the same way as the
                // other optional VarChar fields.
                case "BT_CodeRoutage":
                    parameter_.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_CodeRoutage == null)
                        parameter_.Value = DBNull.Value;
                    else
                        parameter_.Value = item.BT_CodeRoutage;
                    break;
                // Any name outside the 27 columns returns null, not a parameter. Callers must
                // check for null before adding the result to a command.
                default:
                    return null;
            }
            // Only names that reached a case get here, so the returned parameter always has a
            // name, a SqlDbType and a Value.
            return parameter_;
        }
    }
}
