/*
 * Maps rows of the F_LIVRAISON table to F_LIVRAISON objects and turns those objects back into
 * typed SQL parameters, filling in three overrides of its SageRepository base: the table name, a
 * row reader and a per-field parameter builder. GetObjectFromDataRow reads each column of a
 * DataRow by name and turns DBNull into null for the nullable ones. GetSqlParameter goes the other
 * way, turning a null property back into DBNull.Value under a fixed SqlDbType. Neither method
 * keeps state, and both cover the same column set, so a column added to one needs a matching entry
 * in the other.
 */
using SageFramework2.Tools;
using SageFramework2.Dal.Repositories;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Closes SageRepository over F_LIVRAISON, so the base's generic members work with this entity
    /// type and call the overrides below for it.
    /// </summary>
    internal class F_LIVRAISONRepository : SageRepository<F_LIVRAISON>
    {
        #region CONSTRUCTORS

        /// <summary>
        /// Passes the context straight to the base constructor; the class declares no fields, so
        /// its results depend only on the base and the arguments passed in.
        /// </summary>
        public F_LIVRAISONRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        protected override string GetTableName()
        {
            // A fixed literal that has to name the table whose columns GetObjectFromDataRow reads
            // by these exact names.
            return "F_LIVRAISON";
        }

        /// <summary>
        /// Builds one entity from one row. LI_No and CT_Num are cast with no DBNull check, so a
        /// DBNull in either throws InvalidCastException; every other column is tested against
        /// DBNull first. For example, a row with LI_Ville = DBNull and N_Expedition = (short)3
        /// gives LI_Ville == null and N_Expedition == 3. A column name missing from the row's table
        /// makes the DataRow indexer throw.
        /// </summary>
        protected override F_LIVRAISON GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing comes first in the initializer, and initializer assignments run in
            // the order written, so every column assignment below happens while the flag is true.
            // The short and DateTime casts unbox, so the stored value must be exactly that type; a
            // boxed int where a short is expected throws.
            F_LIVRAISON item = new F_LIVRAISON() { IsInitializing = true, 
                LI_No = (int)dataRow["LI_No"],
                CT_Num = (string)dataRow["CT_Num"],
                LI_Intitule = dataRow["LI_Intitule"] != System.DBNull.Value ? (string)dataRow["LI_Intitule"] : null,
                LI_Adresse = dataRow["LI_Adresse"] != System.DBNull.Value ? (string)dataRow["LI_Adresse"] : null,
                LI_Complement = dataRow["LI_Complement"] != System.DBNull.Value ? (string)dataRow["LI_Complement"] : null,
                LI_CodePostal = dataRow["LI_CodePostal"] != System.DBNull.Value ? (string)dataRow["LI_CodePostal"] : null,
                LI_Ville = dataRow["LI_Ville"] != System.DBNull.Value ? (string)dataRow["LI_Ville"] : null,
                LI_CodeRegion = dataRow["LI_CodeRegion"] != System.DBNull.Value ? (string)dataRow["LI_CodeRegion"] : null,
                LI_Pays = dataRow["LI_Pays"] != System.DBNull.Value ? (string)dataRow["LI_Pays"] : null,
                LI_Contact = dataRow["LI_Contact"] != System.DBNull.Value ? (string)dataRow["LI_Contact"] : null,
                N_Expedition = dataRow["N_Expedition"] == System.DBNull.Value ? null : (short?)dataRow["N_Expedition"],
                N_Condition = dataRow["N_Condition"] == System.DBNull.Value ? null : (short?)dataRow["N_Condition"],
                LI_Principal = dataRow["LI_Principal"] == System.DBNull.Value ? null : (short?)dataRow["LI_Principal"],
                LI_Telephone = dataRow["LI_Telephone"] != System.DBNull.Value ? (string)dataRow["LI_Telephone"] : null,
                LI_Telecopie = dataRow["LI_Telecopie"] != System.DBNull.Value ? (string)dataRow["LI_Telecopie"] : null,
                LI_EMail = dataRow["LI_EMail"] != System.DBNull.Value ? (string)dataRow["LI_EMail"] : null,
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"]
            };
            // Cleared only after every column is set, so any later change to the object happens
            // with the flag false, unlike the loading assignments above.
            item.IsInitializing = false;
            return item;
        }
        protected override SqlParameter GetSqlParameter(string fieldName, F_LIVRAISON item)
        {
            // Created before the switch so each case only sets type and value; for an unknown
            // field this object is dropped and null is returned instead.
            SqlParameter sqlParameter = new SqlParameter();
            // The name is "@" followed by the field name after StringTool.RemoveDiacritics, so SQL
            // text using these parameters must spell them the same way, while the switch below
            // still matches on the raw fieldName.
            sqlParameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
            // A C# string switch compares exactly and case-sensitively, so "li_no" falls through
            // to default and yields null.
            switch (fieldName)
            {
                // LI_No and CT_Num take the property value with no null check, just as the reader
                // casts them directly.
                case "LI_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.LI_No;
                    break;
                case "CT_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Num;
                    break;
                // Every nullable column follows this pattern: a null property becomes
                // DBNull.Value, because ADO.NET treats a parameter whose Value is null as not
                // supplied, not as SQL NULL.
                case "LI_Intitule":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_Intitule == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Intitule;
                    }
                    break;
                case "LI_Adresse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_Adresse == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Adresse;
                    }
                    break;
                case "LI_Complement":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_Complement == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Complement;
                    }
                    break;
                case "LI_CodePostal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_CodePostal == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_CodePostal;
                    }
                    break;
                case "LI_Ville":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_Ville == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Ville;
                    }
                    break;
                case "LI_CodeRegion":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_CodeRegion == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_CodeRegion;
                    }
                    break;
                case "LI_Pays":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_Pays == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Pays;
                    }
                    break;
                case "LI_Contact":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_Contact == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Contact;
                    }
                    break;
                // N_Expedition, N_Condition and LI_Principal go out as SmallInt, the 16-bit type
                // the reader unboxes as short.
                case "N_Expedition":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Expedition == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.N_Expedition;
                    }
                    break;
                case "N_Condition":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Condition == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.N_Condition;
                    }
                    break;
                case "LI_Principal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.LI_Principal == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Principal;
                    }
                    break;
                case "LI_Telephone":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_Telephone == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Telephone;
                    }
                    break;
                case "LI_Telecopie":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_Telecopie == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_Telecopie;
                    }
                    break;
                case "LI_EMail":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LI_EMail == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LI_EMail;
                    }
                    break;
                // cbCreateur is the only string column here sent as fixed-length Char and not
                // VarChar.
                case "cbCreateur":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;
                // SQL Server smalldatetime keeps minute precision and a narrower range than
                // DateTime, so seconds are lost and an out-of-range value fails when the command
                // runs.
                case "cbModification":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
            // Any field name not matched above returns null, so callers must handle a null result;
            // GetSqlParameter("Unknown", item) returns null.
            default:
                sqlParameter = null;
                break;
            }
            return sqlParameter;
        }
    }
}
