/*
 * Maps rows of the F_BANQUET table to F_BANQUET objects, and maps each named field back to a typed
 * SQL parameter, as a SageRepositoryV1 subclass built on an ISageContext. GetObjectFromDataRow
 * reads every column by name and turns DBNull into null for the optional columns. GetSqlParameter
 * builds one parameter per field name and turns null back into DBNull.Value. Both methods cover
 * the same 24 columns, so a column left out of the switch yields null for that field name even
 * though the reader fills it.
 */
namespace Veldevo.SageFramework.Dal._100C.Repository {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Common;
    using Dto;
    using Interface;

    internal class F_BANQUETRepository : SageRepositoryV1<F_BANQUET>
    {
        public F_BANQUETRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns a fixed literal, the same table whose column names are read and written below.
        /// </summary>
        public override string GetTableName() { return "F_BANQUET"; }

        /// <summary>
        /// Builds a fully populated F_BANQUET from one DataRow. The row must contain every column
        /// read here, because indexing a DataRow by a column name it lacks throws rather than
        /// yielding null.
        /// </summary>
        public override F_BANQUET GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true for every assignment below and is cleared only after the
            // last one. If a cast throws part way through, the method returns nothing, so no
            // half-filled object with the flag still set is handed back.
            F_BANQUET ret = new F_BANQUET { IsInitializing = true };

            // CT_Num and BT_Num are cast without a DBNull check, so a DBNull in either throws
            // InvalidCastException. Unboxing also needs the exact stored type, so BT_Num must
            // arrive as Int16 (SQL smallint), not int.
            ret.CT_Num = (string)dataRow["CT_Num"];
            ret.BT_Num = (Int16)dataRow["BT_Num"];
            // Optional text columns map DBNull to null, and any other value is cast to string.
            ret.BT_Intitule = (dataRow["BT_Intitule"] != DBNull.Value) ? (string)dataRow["BT_Intitule"] : null;
            ret.BT_Banque = (dataRow["BT_Banque"] != DBNull.Value) ? (string)dataRow["BT_Banque"] : null;
            ret.BT_Guichet = (dataRow["BT_Guichet"] != DBNull.Value) ? (string)dataRow["BT_Guichet"] : null;
            ret.BT_Compte = (dataRow["BT_Compte"] != DBNull.Value) ? (string)dataRow["BT_Compte"] : null;
            ret.BT_Cle = (dataRow["BT_Cle"] != DBNull.Value) ? (string)dataRow["BT_Cle"] : null;
            ret.BT_Commentaire = (dataRow["BT_Commentaire"] != DBNull.Value) ? (string)dataRow["BT_Commentaire"] : null;
            // This form casts the object that the conditional produces: null becomes an empty
            // Int16?, and a boxed short unboxes to its value. The result is the same as the (int?)
            // form used for MD_No below.
            ret.BT_Struct = (Int16?)(dataRow["BT_Struct"] != DBNull.Value ? dataRow["BT_Struct"] : null);
            ret.N_Devise = (Int16?)(dataRow["N_Devise"] != DBNull.Value ? dataRow["N_Devise"] : null);
            ret.BT_Adresse = (dataRow["BT_Adresse"] != DBNull.Value) ? (string)dataRow["BT_Adresse"] : null;
            ret.BT_Complement = (dataRow["BT_Complement"] != DBNull.Value) ? (string)dataRow["BT_Complement"] : null;
            ret.BT_CodePostal = (dataRow["BT_CodePostal"] != DBNull.Value) ? (string)dataRow["BT_CodePostal"] : null;
            ret.BT_Ville = (dataRow["BT_Ville"] != DBNull.Value) ? (string)dataRow["BT_Ville"] : null;
            ret.BT_Pays = (dataRow["BT_Pays"] != DBNull.Value) ? (string)dataRow["BT_Pays"] : null;
            ret.BT_BIC = (dataRow["BT_BIC"] != DBNull.Value) ? (string)dataRow["BT_BIC"] : null;
            ret.BT_IBAN = (dataRow["BT_IBAN"] != DBNull.Value) ? (string)dataRow["BT_IBAN"] : null;
            ret.BT_CalculIBAN = (Int16?)(dataRow["BT_CalculIBAN"] != DBNull.Value ? dataRow["BT_CalculIBAN"] : null);
            ret.BT_NomAgence = (dataRow["BT_NomAgence"] != DBNull.Value) ? (string)dataRow["BT_NomAgence"] : null;
            ret.BT_CodeRegion = (dataRow["BT_CodeRegion"] != DBNull.Value) ? (string)dataRow["BT_CodeRegion"] : null;
            ret.BT_PaysAgence = (dataRow["BT_PaysAgence"] != DBNull.Value) ? (string)dataRow["BT_PaysAgence"] : null;
            ret.MD_No = (dataRow["MD_No"] != DBNull.Value) ? (int?)dataRow["MD_No"] : null;
            ret.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            // Read as DateTime?, so the column must hold a date/time type that the provider
            // returns as DateTime.
            ret.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;

            ret.IsInitializing = false;

            return ret;
        }

        /// <summary>
        /// Returns a typed parameter that carries one named field's value from item, or null when
        /// fieldName matches no case. The match is exact and case-sensitive, so callers must skip
        /// null results.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_BANQUET item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is the field name passed through TextHelper.RemoveDiacritics, with an @
            // prefix. Any SQL text that refers to the parameter has to use this same name.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
            // The two required fields are assigned directly, matching the unchecked casts in
            // GetObjectFromDataRow.
            case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                    break;
                case "BT_Num":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.BT_Num;
                    break;
                // Optional fields send DBNull.Value rather than null. SqlClient treats a parameter
                // whose Value is null as not supplied, so the command would fail instead of
                // storing NULL.
                case "BT_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Intitule != null) parameter.Value = item.BT_Intitule;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Banque":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Banque != null) parameter.Value = item.BT_Banque;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Guichet":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Guichet != null) parameter.Value = item.BT_Guichet;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Compte != null) parameter.Value = item.BT_Compte;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Cle":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Cle != null) parameter.Value = item.BT_Cle;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Commentaire":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Commentaire != null) parameter.Value = item.BT_Commentaire;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Struct":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // A nullable that has a value is boxed as the plain Int16, so Value holds a
                    // short, not an Int16?.
                    if (item.BT_Struct.HasValue) parameter.Value = item.BT_Struct;
                    else parameter.Value = DBNull.Value;
                    break;
                case "N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise.HasValue) parameter.Value = item.N_Devise;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Adresse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Adresse != null) parameter.Value = item.BT_Adresse;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Complement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Complement != null) parameter.Value = item.BT_Complement;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_CodePostal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_CodePostal != null) parameter.Value = item.BT_CodePostal;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Ville":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Ville != null) parameter.Value = item.BT_Ville;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_Pays != null) parameter.Value = item.BT_Pays;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_BIC":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_BIC != null) parameter.Value = item.BT_BIC;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_IBAN":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_IBAN != null) parameter.Value = item.BT_IBAN;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_CalculIBAN":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BT_CalculIBAN.HasValue) parameter.Value = item.BT_CalculIBAN;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_NomAgence":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_NomAgence != null) parameter.Value = item.BT_NomAgence;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_CodeRegion":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_CodeRegion != null) parameter.Value = item.BT_CodeRegion;
                    else parameter.Value = DBNull.Value;
                    break;
                case "BT_PaysAgence":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BT_PaysAgence != null) parameter.Value = item.BT_PaysAgence;
                    else parameter.Value = DBNull.Value;
                    break;
                case "MD_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.MD_No.HasValue) parameter.Value = item.MD_No;
                    else parameter.Value = DBNull.Value;
                    break;
                case "cbCreateur":
                    // cbCreateur uses the fixed-length Char type, unlike the VarChar text fields
                    // above.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur != null) parameter.Value = item.cbCreateur;
                    else parameter.Value = DBNull.Value;
                    break;
                case "cbModification":
                    // SQL smalldatetime keeps only whole minutes, so the server rounds the seconds
                    // of cbModification.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue) parameter.Value = item.cbModification;
                    else parameter.Value = DBNull.Value;
                    break;
                // Any name not listed, including a differently cased one, ends here with null and
                // no parameter.
                default:
                return null;
            }

            return parameter;
        }
    }
}
