/*
 * Maps rows of the F_ARTSTOCK table to F_ARTSTOCK objects and back by overriding the same three
 * hooks of SageRepositoryV1. GetTableName supplies the table name. GetObjectFromDataRow builds an
 * object from a DataRow and keeps an IsInitializing flag set while the columns are copied.
 * GetSqlParameter produces one typed SqlParameter for a single field name. Only AR_Ref and DE_No
 * are read without a DBNull check. Every other column, from the quantity and amount decimals to
 * the DP_No references and the cbCreateur/cbModification pair, is nullable on both sides. A column
 * added to the table has to be added to both mappings by hand.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository {
    internal class F_ARTSTOCKRepository : SageRepositoryV1<F_ARTSTOCK> {
        public F_ARTSTOCKRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// The name is a fixed string and has to match the database table exactly.
        /// </summary>
        public override string GetTableName() {
            return "F_ARTSTOCK";
        }
        public override F_ARTSTOCK GetObjectFromDataRow(DataRow dataRow) {
            // The initializer sets IsInitializing before any column, because assignments run in
            // the order written. AR_Ref and DE_No use plain casts, so a DBNull there throws
            // InvalidCastException instead of yielding a default. For example, a DBNull in
            // AS_QteMini gives null, while a stored 5 gives 5m.
            var item = new F_ARTSTOCK {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                DE_No = (int)dataRow["DE_No"],
                AS_QteMini = dataRow["AS_QteMini"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteMini"],
                AS_QteMaxi = dataRow["AS_QteMaxi"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteMaxi"],
                AS_MontSto = dataRow["AS_MontSto"] == DBNull.Value ? null : (decimal?)dataRow["AS_MontSto"],
                AS_QteSto = dataRow["AS_QteSto"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteSto"],
                AS_QteRes = dataRow["AS_QteRes"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteRes"],
                AS_QteCom = dataRow["AS_QteCom"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteCom"],
                AS_Principal = dataRow["AS_Principal"] == DBNull.Value ? null : (short?)dataRow["AS_Principal"],
                AS_QteResCM = dataRow["AS_QteResCM"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteResCM"],
                AS_QteComCM = dataRow["AS_QteComCM"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteComCM"],
                AS_QtePrepa = dataRow["AS_QtePrepa"] == DBNull.Value ? null : (decimal?)dataRow["AS_QtePrepa"],
                DP_NoPrincipal = dataRow["DP_NoPrincipal"] == DBNull.Value ? null : (int?)dataRow["DP_NoPrincipal"],
                DP_NoControle = dataRow["DP_NoControle"] == DBNull.Value ? null : (int?)dataRow["DP_NoControle"],
                AS_QteAControler = dataRow["AS_QteAControler"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteAControler"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"]
            };
            // Clearing the flag only after every column is set means the object leaves this method
            // with IsInitializing false.
            item.IsInitializing = false;
            return item;
        }
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCK item) {
            var param = new SqlParameter();
            // The name is "@" followed by the helper's result for fieldName, and it is computed
            // even when the field turns out to be unknown.
            param.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Field names must match the cases exactly, including case, or the default branch
            // returns null.
            switch (fieldName) {
                case "AR_Ref": {
                        param.SqlDbType = SqlDbType.VarChar;
                        // AR_Ref is assigned as is, without the DBNull mapping used for the
                        // nullable fields below.
                        param.Value = item.AR_Ref;
                        break;
                    }
                case "DE_No": {
                        param.SqlDbType = SqlDbType.Int;
                        param.Value = item.DE_No;
                        break;
                    }
                case "AS_QteMini": {
                        param.SqlDbType = SqlDbType.Decimal;
                        // Each nullable decimal becomes DBNull.Value when empty, so SQL receives
                        // NULL rather than treating the parameter as having no value. Otherwise
                        // the boxed decimal is sent.
                        if (!item.AS_QteMini.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QteMini; }
                        break;
                    }
                case "AS_QteMaxi": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_QteMaxi.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QteMaxi; }
                        break;
                    }
                case "AS_MontSto": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_MontSto.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_MontSto; }
                        break;
                    }
                case "AS_QteSto": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_QteSto.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QteSto; }
                        break;
                    }
                case "AS_QteRes": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_QteRes.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QteRes; }
                        break;
                    }
                case "AS_QteCom": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_QteCom.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QteCom; }
                        break;
                    }
                case "AS_Principal": {
                        // SmallInt matches the short? type the row mapper unboxes AS_Principal
                        // into.
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AS_Principal.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_Principal; }
                        break;
                    }
                case "AS_QteResCM": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_QteResCM.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QteResCM; }
                        break;
                    }
                case "AS_QteComCM": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_QteComCM.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QteComCM; }
                        break;
                    }
                case "AS_QtePrepa": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_QtePrepa.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QtePrepa; }
                        break;
                    }
                case "DP_NoPrincipal": {
                        // This field is an int? here, so it needs the same HasValue check as the
                        // decimals, unlike the non-nullable DE_No.
                        param.SqlDbType = SqlDbType.Int;
                        if (!item.DP_NoPrincipal.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.DP_NoPrincipal; }
                        break;
                    }
                case "DP_NoControle": {
                        param.SqlDbType = SqlDbType.Int;
                        if (!item.DP_NoControle.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.DP_NoControle; }
                        break;
                    }
                case "AS_QteAControler": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AS_QteAControler.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AS_QteAControler; }
                        break;
                    }
                case "cbCreateur": {
                        param.SqlDbType = SqlDbType.Char;
                        // cbCreateur is a string, so null is tested directly before being replaced
                        // with DBNull.Value.
                        if (item.cbCreateur == null) { param.Value = DBNull.Value; }
                        else { param.Value = item.cbCreateur; }
                        break;
                    }
                case "cbModification": {
                        // SmallDateTime is used for cbModification, the same type as in the row
                        // mapper's DateTime? reading.
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (!item.cbModification.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.cbModification; }
                        break;
                    }
                // Any field not listed, such as a misspelled name, yields null, so callers must
                // check the result before adding it to a command.
                default: { return null; }
            }
            return param;
        }
    }
}
