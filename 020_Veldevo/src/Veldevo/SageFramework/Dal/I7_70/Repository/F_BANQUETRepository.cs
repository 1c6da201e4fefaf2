/*
 * Converts between rows of the F_BANQUET table and F_BANQUET objects by overriding three hooks of
 * SageRepositoryV1. GetTableName supplies the table name. GetObjectFromDataRow reads a
 * System.Data.DataRow column by column into a new object and turns DBNull into null.
 * GetSqlParameter goes the other way: for one column name it builds a typed SqlParameter from the
 * matching property and turns null back into DBNull. The column names in the two mapping methods
 * are the same literals, so a column added or renamed must be changed in both places.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Binds the generic base repository to the F_BANQUET type; all table-specific knowledge is in
    /// the three overrides below.
    /// </summary>
    internal  class F_BANQUETRepository : SageRepositoryV1<F_BANQUET>
    {
        /// <summary>
        /// The context is passed unchanged to the base constructor; this class keeps no state of
        /// its own.
        /// </summary>
        public F_BANQUETRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The returned literal must match the database table name exactly, because the column
        /// names read and written below belong to that table.
        /// </summary>
        public override string GetTableName()
        {
            return "F_BANQUET";
        }

        /// <summary>
        /// Builds one F_BANQUET from a row whose columns are named exactly as below. A missing
        /// column makes the indexer throw ArgumentException, and a column whose boxed type differs
        /// from the cast throws InvalidCastException.
        /// </summary>
        public override F_BANQUET GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            F_BANQUET resultat = new F_BANQUET();
            // Every property assignment below runs while IsInitializing is true, and the flag is
            // cleared only after the last one.
            resultat.IsInitializing = true;

            // CT_Num and BT_Num are cast without a DBNull check, so these columns must never be
            // null; a DBNull here throws InvalidCastException instead of giving null.
            resultat.CT_Num =  (string)dataRow["CT_Num"];
            // Unboxing with (short) needs the stored value to be exactly Int16; a boxed Int32 for
            // the same column would throw even if the number fits.
            resultat.BT_Num =  (short)dataRow["BT_Num"];
            // Nullable text columns follow one pattern: DBNull becomes null, and anything else is
            // cast to string, so an empty string stays empty rather than turning into null.
            resultat.BT_Intitule = dataRow["BT_Intitule"] != System.DBNull.Value ? (string)dataRow["BT_Intitule"] : null;
            resultat.BT_Banque = dataRow["BT_Banque"] != System.DBNull.Value ? (string)dataRow["BT_Banque"] : null;
            resultat.BT_Guichet = dataRow["BT_Guichet"] != System.DBNull.Value ? (string)dataRow["BT_Guichet"] : null;
            resultat.BT_Compte = dataRow["BT_Compte"] != System.DBNull.Value ? (string)dataRow["BT_Compte"] : null;
            resultat.BT_Cle = dataRow["BT_Cle"] != System.DBNull.Value ? (string)dataRow["BT_Cle"] : null;
            resultat.BT_Commentaire = dataRow["BT_Commentaire"] != System.DBNull.Value ? (string)dataRow["BT_Commentaire"] : null;
            // Nullable numeric columns are unboxed to short? only when not DBNull, so a null
            // column gives a short? with HasValue false instead of 0.
            resultat.BT_Struct = dataRow["BT_Struct"] != System.DBNull.Value ? (short?)(dataRow["BT_Struct"]) : null;
            resultat.N_Devise = dataRow["N_Devise"] != System.DBNull.Value ? (short?)(dataRow["N_Devise"]) : null;
            resultat.BT_Adresse = dataRow["BT_Adresse"] != System.DBNull.Value ? (string)dataRow["BT_Adresse"] : null;
            resultat.BT_Complement = dataRow["BT_Complement"] != System.DBNull.Value ? (string)dataRow["BT_Complement"] : null;
            resultat.BT_CodePostal = dataRow["BT_CodePostal"] != System.DBNull.Value ? (string)dataRow["BT_CodePostal"] : null;
            resultat.BT_Ville = dataRow["BT_Ville"] != System.DBNull.Value ? (string)dataRow["BT_Ville"] : null;
            resultat.BT_Pays = dataRow["BT_Pays"] != System.DBNull.Value ? (string)dataRow["BT_Pays"] : null;
            resultat.BT_BIC = dataRow["BT_BIC"] != System.DBNull.Value ? (string)dataRow["BT_BIC"] : null;
            resultat.BT_IBAN = dataRow["BT_IBAN"] != System.DBNull.Value ? (string)dataRow["BT_IBAN"] : null;
            resultat.BT_CalculIBAN = dataRow["BT_CalculIBAN"] != System.DBNull.Value ? (short?)(dataRow["BT_CalculIBAN"]) : null;
            resultat.BT_NomAgence = dataRow["BT_NomAgence"] != System.DBNull.Value ? (string)dataRow["BT_NomAgence"] : null;
            resultat.BT_CodeRegion = dataRow["BT_CodeRegion"] != System.DBNull.Value ? (string)dataRow["BT_CodeRegion"] : null;
            resultat.BT_PaysAgence = dataRow["BT_PaysAgence"] != System.DBNull.Value ? (string)dataRow["BT_PaysAgence"] : null;
            // MD_No is the only column read as int?, which matches the Int parameter type used for
            // it in GetSqlParameter.
            resultat.MD_No = dataRow["MD_No"] != System.DBNull.Value ? (int?)(dataRow["MD_No"]) : null;
            resultat.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // The date column is unboxed to DateTime?, so the boxed value must be a DateTime.
            resultat.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)(dataRow["cbModification"]) : null;

            // Cleared only after every column is set, so the object is returned with
            // IsInitializing false.
            resultat.IsInitializing = false;
            return resultat;
        }

        /// <summary>
        /// Returns a parameter for a single column, or null when fieldName is not one of the names
        /// handled below. Null values become DBNull.Value so the column is sent as SQL NULL.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_BANQUET item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The name is built from fieldName with diacritics removed and "@" in front; for
            // example "BT_IBAN" gives "@BT_IBAN".
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // The switch compares the raw fieldName, before diacritics are removed, using exact
            // and case-sensitive string equality, so "bt_iban" falls to the default branch.
            switch (fieldName)
            {
                // CT_Num and BT_Num are the only columns assigned without a DBNull substitution,
                // which matches their non-null reading in GetObjectFromDataRow.
                case "CT_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // A null CT_Num would be stored as a CLR null rather than DBNull.Value, which
                    // ADO.NET does not send as SQL NULL.
                    sqlParameter.Value = item.CT_Num;
                    break;
                case "BT_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.BT_Num;
                    break;
                // Each nullable text column repeats the same shape as this case: a VarChar type,
                // DBNull.Value for null, and the string itself otherwise.
                case "BT_Intitule":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // A null string becomes DBNull.Value, which ADO.NET sends as SQL NULL.
                    if (item.BT_Intitule == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Intitule;
                    }
                    break;
                case "BT_Banque":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Banque == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Banque;
                    }
                    break;
                case "BT_Guichet":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Guichet == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Guichet;
                    }
                    break;
                case "BT_Compte":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Compte == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Compte;
                    }
                    break;
                case "BT_Cle":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Cle == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Cle;
                    }
                    break;
                case "BT_Commentaire":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Commentaire == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Commentaire;
                    }
                    break;
                // For nullable value types the test is HasValue rather than a null comparison.
                // When a value is present, assigning the short? boxes the underlying short, so the
                // parameter holds a plain Int16.
                case "BT_Struct":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!(item.BT_Struct.HasValue))
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Struct;
                    }
                    break;
                // N_Devise uses the same SmallInt pattern as BT_Struct; for example N_Devise = 2
                // gives a SmallInt parameter with value 2, and N_Devise = null gives DBNull.
                case "N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!(item.N_Devise.HasValue))
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Devise;
                    }
                    break;
                case "BT_Adresse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Adresse == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Adresse;
                    }
                    break;
                case "BT_Complement":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Complement == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Complement;
                    }
                    break;
                case "BT_CodePostal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_CodePostal == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_CodePostal;
                    }
                    break;
                case "BT_Ville":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Ville == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Ville;
                    }
                    break;
                case "BT_Pays":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_Pays == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Pays;
                    }
                    break;
                case "BT_BIC":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_BIC == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_BIC;
                    }
                    break;
                case "BT_IBAN":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_IBAN == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_IBAN;
                    }
                    break;
                // BT_CalculIBAN is also a SmallInt, read as short? in GetObjectFromDataRow.
                case "BT_CalculIBAN":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!(item.BT_CalculIBAN.HasValue))
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_CalculIBAN;
                    }
                    break;
                case "BT_NomAgence":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_NomAgence == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_NomAgence;
                    }
                    break;
                case "BT_CodeRegion":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_CodeRegion == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_CodeRegion;
                    }
                    break;
                case "BT_PaysAgence":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BT_PaysAgence == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_PaysAgence;
                    }
                    break;
                case "MD_No":
                    // MD_No is the only Int parameter; its int? value is boxed as Int32 when
                    // present.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!(item.MD_No.HasValue))
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.MD_No;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the VarChar text columns, so
                    // the server pads or truncates it to the column's declared length.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // SmallDateTime keeps only minute precision and a narrower range than
                    // DateTime, so seconds are rounded and dates outside its range fail when the
                    // command runs.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!(item.cbModification.HasValue))
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
                // An unknown column name gives null instead of an exception, so a caller that
                // builds a parameter list must check for null before adding it.
                default:
                    return null;
            }

            // Reached only from a matched case, so the parameter here always has a name, a
            // SqlDbType and a Value.
            return sqlParameter;
        }

    }

}
