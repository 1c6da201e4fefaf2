/*
 * Maps rows of the F_NOMENCLAT table to F_NOMENCLAT objects and builds typed SQL parameters from
 * them, by overriding SageRepository's table name, row reader and parameter builder.
 * GetObjectFromDataRow reads every column by name and turns DBNull into null for nullable ones.
 * GetSqlParameter takes one field name and returns a parameter with a fixed SqlDbType, sending a
 * null property as DBNull.Value, or returns null for an unknown name. The methods share no state
 * but must cover the same columns.
 */
using SageFramework2.Dal.Repositories;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Closes SageRepository over F_NOMENCLAT so the base's generic members run through the
    /// overrides below.
    /// </summary>
    internal class F_NOMENCLATRepository : SageRepository<F_NOMENCLAT>
    {
        #region CONSTRUCTORS

        /// <summary>
        /// Forwards the context to the base and adds no state.
        /// </summary>
        public F_NOMENCLATRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        protected override string GetTableName()
        {
            return "F_NOMENCLAT";
        }

        /// <summary>
        /// AR_Ref and NO_RefDet are the only columns cast with no DBNull check, so a NULL in either
        /// throws InvalidCastException. DE_No is nullable here, unlike in F_LOTSERIE. Each nullable
        /// cast unboxes, so the stored type must match exactly. For example, NO_Qte = 2m and AG_No1
        /// = DBNull give NO_Qte == 2 and AG_No1 == null.
        /// </summary>
        protected override F_NOMENCLAT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned first, so every column below is set while it is true;
            // initializer assignments run in the order written.
            F_NOMENCLAT item = new F_NOMENCLAT()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                NO_RefDet = (string)dataRow["NO_RefDet"],
                NO_Qte = dataRow["NO_Qte"] == System.DBNull.Value ? null : (decimal?)dataRow["NO_Qte"],
                AG_No1 = dataRow["AG_No1"] == System.DBNull.Value ? null : (int?)dataRow["AG_No1"],
                AG_No2 = dataRow["AG_No2"] == System.DBNull.Value ? null : (int?)dataRow["AG_No2"],
                NO_Type = dataRow["NO_Type"] == System.DBNull.Value ? null : (short?)dataRow["NO_Type"],
                NO_Repartition = dataRow["NO_Repartition"] == System.DBNull.Value ? null : (decimal?)dataRow["NO_Repartition"],
                NO_Operation = dataRow["NO_Operation"] != System.DBNull.Value ? (string)dataRow["NO_Operation"] : null,
                NO_Commentaire = dataRow["NO_Commentaire"] != System.DBNull.Value ? (string)dataRow["NO_Commentaire"] : null,
                DE_No = dataRow["DE_No"] == System.DBNull.Value ? null : (int?)dataRow["DE_No"],
                NO_Ordre = dataRow["NO_Ordre"] == System.DBNull.Value ? null : (short?)dataRow["NO_Ordre"],
                AG_No1Comp = dataRow["AG_No1Comp"] == System.DBNull.Value ? null : (int?)dataRow["AG_No1Comp"],
                AG_No2Comp = dataRow["AG_No2Comp"] == System.DBNull.Value ? null : (int?)dataRow["AG_No2Comp"],
                NO_SousTraitance = dataRow["NO_SousTraitance"] == System.DBNull.Value ? null : (short?)dataRow["NO_SousTraitance"],
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"]
            };
            // Cleared only once all columns are loaded, so later edits happen with the flag false.
            item.IsInitializing = false;
            return item;
        }
        protected override SqlParameter GetSqlParameter(string fieldName, F_NOMENCLAT item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The name is "@" plus the field name after TextHelperCommon.RemoveDiacritics, and SQL
            // text must match it exactly; the switch itself compares the raw fieldName
            // case-sensitively.
            sqlParameter.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                // AR_Ref and NO_RefDet are sent with no null check, matching the reader's direct
                // casts.
                case "AR_Ref":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "NO_RefDet":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.NO_RefDet;
                    break;
                case "NO_Qte":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    // Nullable fields become DBNull.Value when null, because ADO.NET treats a null
                    // Value as a parameter not supplied, not as SQL NULL.
                    if (item.NO_Qte == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.NO_Qte;
                    }
                    break;
                // AG_No1, AG_No2 and their Comp counterparts all go out as Int, matching the int?
                // the reader unboxes.
                case "AG_No1":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No1 == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.AG_No1;
                    }
                    break;
                case "AG_No2":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No2 == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.AG_No2;
                    }
                    break;
                case "NO_Type":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.NO_Type == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.NO_Type;
                    }
                    break;
                case "NO_Repartition":
                    // NO_Repartition, like NO_Qte, is sent as Decimal to match the decimal? read
                    // back.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.NO_Repartition == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.NO_Repartition;
                    }
                    break;
                case "NO_Operation":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.NO_Operation == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.NO_Operation;
                    }
                    break;
                case "NO_Commentaire":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.NO_Commentaire == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.NO_Commentaire;
                    }
                    break;
                // DE_No can be null here and is then sent as DBNull.Value.
                case "DE_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DE_No == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.DE_No;
                    }
                    break;
                case "NO_Ordre":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.NO_Ordre == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.NO_Ordre;
                    }
                    break;
                case "AG_No1Comp":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No1Comp == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.AG_No1Comp;
                    }
                    break;
                case "AG_No2Comp":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No2Comp == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.AG_No2Comp;
                    }
                    break;
                case "NO_SousTraitance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.NO_SousTraitance == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.NO_SousTraitance;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, while the other strings use
                    // VarChar.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // SmallDateTime keeps minute precision and a narrower range than DateTime, so
                    // a value outside it fails when the command runs.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
            // Any field name not listed returns null, so callers must handle a null result.
            default:
                sqlParameter = null;
                break;
            }
            return sqlParameter;
        }
    }
}
