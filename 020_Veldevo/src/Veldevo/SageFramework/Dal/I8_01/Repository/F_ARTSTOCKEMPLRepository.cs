/*
 * Converts between rows of the F_ARTSTOCKEMPL table and F_ARTSTOCKEMPL objects by overriding three
 * hooks of the generic SageRepositoryV1 base. GetTableName gives the table name.
 * GetObjectFromDataRow reads every column of a DataRow into a new object. GetSqlParameter goes the
 * other way and builds one typed SqlParameter for a single named field of an object. The two
 * mappings are independent, so a new column must be added to both methods, with matching names and
 * types.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository {
    internal class F_ARTSTOCKEMPLRepository : SageRepositoryV1<F_ARTSTOCKEMPL> {
        public F_ARTSTOCKEMPLRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// The name is returned as a fixed string, so it must match the database table exactly.
        /// </summary>
        public override string GetTableName() {
            return "F_ARTSTOCKEMPL";
        }
        public override F_ARTSTOCKEMPL GetObjectFromDataRow(DataRow dataRow) {
            // IsInitializing = true comes first in the initializer, and initializers run in order,
            // so every column assignment below happens while the flag is set. AR_Ref, DE_No and
            // DP_No are cast directly, so a DBNull or a different column type in them throws
            // InvalidCastException. Every other column turns DBNull into null.
            var item = new F_ARTSTOCKEMPL {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                DE_No = (int)dataRow["DE_No"],
                DP_No = (int)dataRow["DP_No"],
                AE_QteSto = dataRow["AE_QteSto"] == DBNull.Value ? null : (decimal?)dataRow["AE_QteSto"],
                AE_QtePrepa = dataRow["AE_QtePrepa"] == DBNull.Value ? null : (decimal?)dataRow["AE_QtePrepa"],
                AE_QteAControler = dataRow["AE_QteAControler"] == DBNull.Value ? null : (decimal?)dataRow["AE_QteAControler"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"]
            };
            // The flag is cleared only after all columns are copied, so any later property change
            // happens with it false.
            item.IsInitializing = false;
            return item;
        }
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCKEMPL item) {
            var param = new SqlParameter();
            // The name is built before the field is matched, so for an unknown field it is thrown
            // away when null is returned.
            param.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is exact and case-sensitive: "ae_qtesto" falls through to default.
            switch (fieldName) {
                case "AR_Ref": {
                        param.SqlDbType = SqlDbType.VarChar;
                        param.Value = item.AR_Ref;
                        break;
                    }
                case "DE_No": {
                        param.SqlDbType = SqlDbType.Int;
                        param.Value = item.DE_No;
                        break;
                    }
                case "DP_No": {
                        param.SqlDbType = SqlDbType.Int;
                        param.Value = item.DP_No;
                        break;
                    }
                case "AE_QteSto": {
                        param.SqlDbType = SqlDbType.Decimal;
                        // A null nullable value is sent as DBNull.Value, which ADO.NET passes as
                        // SQL NULL; a plain null Value would count as a parameter with no value
                        // supplied.
                        if (!item.AE_QteSto.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AE_QteSto; }
                        break;
                    }
                case "AE_QtePrepa": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AE_QtePrepa.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AE_QtePrepa; }
                        break;
                    }
                case "AE_QteAControler": {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.AE_QteAControler.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.AE_QteAControler; }
                        break;
                    }
                case "cbCreateur": {
                        // cbCreateur is a reference type, so it is checked against null rather
                        // than with HasValue.
                        param.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null) { param.Value = DBNull.Value; }
                        else { param.Value = item.cbCreateur; }
                        break;
                    }
                case "cbModification": {
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (!item.cbModification.HasValue) { param.Value = DBNull.Value; }
                        else { param.Value = item.cbModification; }
                        break;
                    }
                // Callers get null here for any field not listed and must check for it.
                default: { return null; }
            }
            return param;
        }
    }
}
