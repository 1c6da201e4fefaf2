/*
 * Maps rows of the F_LOTSERIE table to F_LOTSERIE objects and builds typed SQL parameters from
 * them, through the same three SageRepository overrides used for other tables.
 * GetObjectFromDataRow reads each column by name, with DBNull becoming null for nullable columns.
 * GetSqlParameter maps a field name to one parameter and sends a null property as DBNull.Value.
 * The two methods hold no state and work over the same set of columns, so the reader and the
 * switch must be kept in step.
 */
using SageFramework2.Dal.Repositories;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Closes SageRepository over F_LOTSERIE so the base's generic members use the overrides below
    /// for this entity.
    /// </summary>
    internal class F_LOTSERIERepository : SageRepository<F_LOTSERIE>
    {
        #region CONSTRUCTORS

        /// <summary>
        /// Only forwards the context to the base; no state is added here.
        /// </summary>
        public F_LOTSERIERepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        protected override string GetTableName()
        {
            return "F_LOTSERIE";
        }

        /// <summary>
        /// AR_Ref and DE_No are cast with no DBNull check, so a NULL in either throws
        /// InvalidCastException. All other columns become null on DBNull. For example, LS_Qte =
        /// 12.5m gives LS_Qte == 12.5, and LS_Qte = DBNull gives null. The decimal, short, int and
        /// DateTime casts unbox, so each column's stored type must match its cast exactly.
        /// </summary>
        protected override F_LOTSERIE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set first, and initializer assignments run in written order, so
            // every column is loaded while the flag is true.
            F_LOTSERIE item = new F_LOTSERIE()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                LS_NoSerie = dataRow["LS_NoSerie"] != System.DBNull.Value ? (string)dataRow["LS_NoSerie"] : null,
                LS_Peremption = dataRow["LS_Peremption"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["LS_Peremption"],
                LS_Fabrication = dataRow["LS_Fabrication"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["LS_Fabrication"],
                LS_Qte = dataRow["LS_Qte"] == System.DBNull.Value ? null : (decimal?)dataRow["LS_Qte"],
                LS_QteRestant = dataRow["LS_QteRestant"] == System.DBNull.Value ? null : (decimal?)dataRow["LS_QteRestant"],
                LS_QteRes = dataRow["LS_QteRes"] == System.DBNull.Value ? null : (decimal?)dataRow["LS_QteRes"],
                LS_LotEpuise = dataRow["LS_LotEpuise"] == System.DBNull.Value ? null : (short?)dataRow["LS_LotEpuise"],
                DE_No = (int)dataRow["DE_No"],
                DL_NoIn = dataRow["DL_NoIn"] == System.DBNull.Value ? null : (int?)dataRow["DL_NoIn"],
                DL_NoOut = dataRow["DL_NoOut"] == System.DBNull.Value ? null : (int?)dataRow["DL_NoOut"],
                LS_MvtStock = dataRow["LS_MvtStock"] == System.DBNull.Value ? null : (short?)dataRow["LS_MvtStock"],
                LS_Complement = dataRow["LS_Complement"] != System.DBNull.Value ? (string)dataRow["LS_Complement"] : null,
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"]
            };
            // The flag is cleared only after the last column, so later property changes are made
            // with it false.
            item.IsInitializing = false;
            return item;
        }
        protected override SqlParameter GetSqlParameter(string fieldName, F_LOTSERIE item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" plus the field name after TextHelper.RemoveDiacritics, and
            // the SQL text must use that exact name. The switch matches the raw fieldName,
            // case-sensitively.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                // AR_Ref is sent without a null check, just as the reader casts it directly.
                case "AR_Ref":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "LS_NoSerie":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // A null property becomes DBNull.Value because ADO.NET treats a null Value as
                    // a parameter not supplied, not as SQL NULL; every nullable case below repeats
                    // this.
                    if (item.LS_NoSerie == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_NoSerie;
                    }
                    break;
                case "LS_Peremption":
                    // SmallDateTime keeps minute precision, so a date that carries seconds loses
                    // them when stored.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.LS_Peremption == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_Peremption;
                    }
                    break;
                case "LS_Fabrication":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.LS_Fabrication == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_Fabrication;
                    }
                    break;
                case "LS_Qte":
                    // The three quantity fields go out as Decimal, the same type the reader
                    // unboxes as decimal?.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.LS_Qte == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_Qte;
                    }
                    break;
                case "LS_QteRestant":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.LS_QteRestant == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_QteRestant;
                    }
                    break;
                case "LS_QteRes":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.LS_QteRes == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_QteRes;
                    }
                    break;
                case "LS_LotEpuise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.LS_LotEpuise == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_LotEpuise;
                    }
                    break;
                // DE_No is required at both ends: the reader casts it directly and this case sends
                // it with no null check.
                case "DE_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.DE_No;
                    break;
                // DL_NoIn and DL_NoOut are nullable ints and become DBNull.Value when null.
                case "DL_NoIn":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DL_NoIn == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.DL_NoIn;
                    }
                    break;
                case "DL_NoOut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DL_NoOut == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.DL_NoOut;
                    }
                    break;
                case "LS_MvtStock":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.LS_MvtStock == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_MvtStock;
                    }
                    break;
                case "LS_Complement":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.LS_Complement == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.LS_Complement;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the other strings here.
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
            // Unknown field names return null in place of a parameter, so callers must test the
            // result.
            default:
                sqlParameter = null;
                break;
            }
            return sqlParameter;
        }
    }
}
