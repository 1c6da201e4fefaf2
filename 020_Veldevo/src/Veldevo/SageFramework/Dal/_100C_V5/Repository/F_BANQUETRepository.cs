/*
 * Converts between rows of the F_BANQUET table and F_BANQUET objects by overriding the hooks of
 * the generic SageRepositoryV1 base. GetObjectFromDataRow reads every listed column and turns
 * DBNull into null for the optional fields, while CT_Num and BT_Num are cast directly.
 * GetSqlParameter goes the other way, building one typed SqlParameter for a single named field and
 * sending DBNull.Value when that field is null. A field name that is not listed gives null instead
 * of a parameter.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it; all table-specific knowledge
    /// lives in the overrides below.
    /// </summary>
    internal class F_BANQUETRepository : SageRepositoryV1<F_BANQUET>
    {
        /// <summary>
        /// The context is passed straight to the base class, and GetTableName on the same line
        /// returns the fixed table name.
        /// </summary>
        public F_BANQUETRepository(ISageContext context) : base(context) { } public override string GetTableName()
        {
            return "F_BANQUET";
        }
        /// <summary>
        /// Every listed column must exist in the row, or the DataRow indexer throws. The casts
        /// unbox, so each stored value must be exactly the type named. An Int32 in BT_Num would
        /// throw InvalidCastException even though it fits in Int16.
        /// </summary>
        public override F_BANQUET GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign in the order written, so IsInitializing is already true
            // while every other property is set. CT_Num and BT_Num have no DBNull check, so a
            // DBNull in either column throws instead of giving null.
            var ret = new F_BANQUET
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                BT_Num = (Int16)dataRow["BT_Num"],
                BT_Intitule = dataRow["BT_Intitule"] != DBNull.Value ? (string)dataRow["BT_Intitule"] : null,
                BT_Banque = dataRow["BT_Banque"] != DBNull.Value ? (string)dataRow["BT_Banque"] : null,
                BT_Guichet = dataRow["BT_Guichet"] != DBNull.Value ? (string)dataRow["BT_Guichet"] : null,
                BT_Compte = dataRow["BT_Compte"] != DBNull.Value ? (string)dataRow["BT_Compte"] : null,
                BT_Cle = dataRow["BT_Cle"] != DBNull.Value ? (string)dataRow["BT_Cle"] : null,
                BT_Commentaire = dataRow["BT_Commentaire"] != DBNull.Value ? (string)dataRow["BT_Commentaire"] : null,
                BT_Struct = dataRow["BT_Struct"] == DBNull.Value ? (Int16?) null : (Int16?)dataRow["BT_Struct"],
                N_Devise = dataRow["N_Devise"] == DBNull.Value ? (Int16?) null : (Int16?)dataRow["N_Devise"],
                BT_Adresse = dataRow["BT_Adresse"] != DBNull.Value ? (string)dataRow["BT_Adresse"] : null,
                BT_Complement = dataRow["BT_Complement"] != DBNull.Value ? (string)dataRow["BT_Complement"] : null,
                BT_CodePostal = dataRow["BT_CodePostal"] != DBNull.Value ? (string)dataRow["BT_CodePostal"] : null,
                BT_Ville = dataRow["BT_Ville"] != DBNull.Value ? (string)dataRow["BT_Ville"] : null,
                BT_Pays = dataRow["BT_Pays"] != DBNull.Value ? (string)dataRow["BT_Pays"] : null,
                BT_BIC = dataRow["BT_BIC"] != DBNull.Value ? (string)dataRow["BT_BIC"] : null,
                BT_IBAN = dataRow["BT_IBAN"] != DBNull.Value ? (string)dataRow["BT_IBAN"] : null,
                BT_CalculIBAN = dataRow["BT_CalculIBAN"] == DBNull.Value ? (Int16?) null : (Int16?)dataRow["BT_CalculIBAN"],
                BT_NomAgence = dataRow["BT_NomAgence"] != DBNull.Value ? (string)dataRow["BT_NomAgence"] : null,
                BT_CodeRegion = dataRow["BT_CodeRegion"] != DBNull.Value ? (string)dataRow["BT_CodeRegion"] : null,
                BT_PaysAgence = dataRow["BT_PaysAgence"] != DBNull.Value ? (string)dataRow["BT_PaysAgence"] : null,
                MD_No = dataRow["MD_No"] == DBNull.Value ? (Int32?) null : (Int32?)dataRow["MD_No"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?)dataRow["cbModification"],
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?) null : (DateTime?)dataRow["cbCreation"],
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?) null : (Guid?)dataRow["cbCreationUser"]
            };
            // The flag is cleared only after all columns are copied, so the returned object is
            // never left marked as initializing.
            ret.IsInitializing = false;
            return ret;
        }
        /// <summary>
        /// Builds the parameter for one field at a time, so a caller needs one call per column it
        /// wants to bind.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_BANQUET item)
        {
            var ret = new SqlParameter();
            // The name is "@" followed by the field name after RemoveDiacritics.
            ret.ParameterName = String.Format("@{0}", fieldName.RemoveDiacritics());
            // The match is exact and case-sensitive, so "bt_num" falls through to the default
            // case.
            switch (fieldName)
            {
                case "CT_Num":
                    ret.SqlDbType = SqlDbType.VarChar;
                    // CT_Num and BT_Num get no DBNull fallback, which matches the read side
                    // treating them as always present.
                    ret.Value = item.CT_Num; break;
                case "BT_Num":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    ret.Value = item.BT_Num; break;
                case "BT_Intitule":
                    ret.SqlDbType = SqlDbType.VarChar;
                    // The cast to object lets ?? combine a string with DBNull.Value, which would
                    // not compile otherwise. A null BT_Intitule is sent as DBNull.Value.
                    ret.Value = (object)item.BT_Intitule ?? DBNull.Value; break;
                case "BT_Banque":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Banque ?? DBNull.Value; break;
                case "BT_Guichet":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Guichet ?? DBNull.Value; break;
                case "BT_Compte":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Compte ?? DBNull.Value; break;
                case "BT_Cle":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Cle ?? DBNull.Value; break;
                case "BT_Commentaire":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Commentaire ?? DBNull.Value; break;
                case "BT_Struct":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    // Boxing a nullable with no value gives null, so ?? turns it into
                    // DBNull.Value. For example, BT_Struct = 3 becomes a boxed short 3, and a null
                    // BT_Struct becomes DBNull.Value.
                    ret.Value = (object)item.BT_Struct ?? DBNull.Value; break;
                case "N_Devise":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    ret.Value = (object)item.N_Devise ?? DBNull.Value; break;
                case "BT_Adresse":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Adresse ?? DBNull.Value; break;
                case "BT_Complement":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Complement ?? DBNull.Value; break;
                case "BT_CodePostal":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_CodePostal ?? DBNull.Value; break;
                case "BT_Ville":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Ville ?? DBNull.Value; break;
                case "BT_Pays":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_Pays ?? DBNull.Value; break;
                case "BT_BIC":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_BIC ?? DBNull.Value; break;
                case "BT_IBAN":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_IBAN ?? DBNull.Value; break;
                case "BT_CalculIBAN":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    ret.Value = (object)item.BT_CalculIBAN ?? DBNull.Value; break;
                case "BT_NomAgence":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_NomAgence ?? DBNull.Value; break;
                case "BT_CodeRegion":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_CodeRegion ?? DBNull.Value; break;
                case "BT_PaysAgence":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = (object)item.BT_PaysAgence ?? DBNull.Value; break;
                case "MD_No":
                    ret.SqlDbType = SqlDbType.Int;
                    // MD_No is the only Int32 column, bound as SqlDbType.Int to match the Int32?
                    // read in GetObjectFromDataRow.
                    ret.Value = (object)item.MD_No ?? DBNull.Value; break;
                case "cbCreateur":
                    // cbCreateur is bound as fixed-length Char, unlike the other string fields,
                    // which are VarChar.
                    ret.SqlDbType = SqlDbType.Char;
                    ret.Value = (object)item.cbCreateur ?? DBNull.Value; break;
                case "cbModification":
                    // cbModification and cbCreation are both bound as SqlDbType.DateTime from
                    // nullable DateTime values.
                    ret.SqlDbType = SqlDbType.DateTime;
                    ret.Value = (object)item.cbModification ?? DBNull.Value; break;
                case "cbCreation":
                    ret.SqlDbType = SqlDbType.DateTime;
                    ret.Value = (object)item.cbCreation ?? DBNull.Value; break;
                case "cbCreationUser":
                    // The nullable Guid maps to UniqueIdentifier, and a null value is sent as
                    // DBNull.Value.
                    ret.SqlDbType = SqlDbType.UniqueIdentifier;
                    ret.Value = (object)item.cbCreationUser ?? DBNull.Value; break;
                // An unlisted field name returns null before the name and type are used, so
                // callers must check for null before adding the result to a command.
                default: return null;
            }
            // Only reached for a listed field, so the parameter always has a name, a SqlDbType and
            // a Value here.
            return ret;
        }
    }
}
