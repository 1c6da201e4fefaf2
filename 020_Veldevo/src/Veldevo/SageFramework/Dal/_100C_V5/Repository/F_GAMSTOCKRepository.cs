/*
 * Converts between rows of the F_GAMSTOCK table and F_GAMSTOCK objects for the generic
 * SageRepositoryV1 base, which this class specialises through three overrides: the table name, a
 * row-to-object mapper and a per-field parameter builder. Reads pass through GetObjectFromDataRow,
 * and writes through GetSqlParameter, one field per call. Both rely on the same twenty literal
 * column names. A column that is added, renamed or retyped must be changed in both the initializer
 * and the switch, or reads will throw and parameter requests for it will return null.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    internal class F_GAMSTOCKRepository : SageRepositoryV1<F_GAMSTOCK>
    {
        public F_GAMSTOCKRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the fixed table name that pairs with the column names used in the two methods
        /// below.
        /// </summary>
        public override string GetTableName()
        {
            return "F_GAMSTOCK";
        }

        /// <summary>
        /// Builds one F_GAMSTOCK per DataRow. Every nullable column is tested for DBNull before its
        /// cast: a DBNull in GS_QteRes yields null, and a stored 40 yields 40m. AR_Ref and DE_No
        /// are cast directly, so a DBNull in either throws InvalidCastException. The same exception
        /// comes from any column whose stored type differs from the unboxing target, for example a
        /// decimal column read into int?.
        /// </summary>
        public override F_GAMSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            var retour = new F_GAMSTOCK
            {
                IsInitializing = true,
                AR_Ref = (string) dataRow["AR_Ref"],
                AG_No1 = (int?) (dataRow["AG_No1"] == System.DBNull.Value ? null : dataRow["AG_No1"]),
                AG_No2 = (int?) (dataRow["AG_No2"] == System.DBNull.Value ? null : dataRow["AG_No2"]),
                DE_No = (int) dataRow["DE_No"],
                GS_MontSto = (decimal?) (dataRow["GS_MontSto"] == System.DBNull.Value ? null : dataRow["GS_MontSto"]),
                GS_QteSto = (decimal?) (dataRow["GS_QteSto"] == System.DBNull.Value ? null : dataRow["GS_QteSto"]),
                GS_QteRes = (decimal?) (dataRow["GS_QteRes"] == System.DBNull.Value ? null : dataRow["GS_QteRes"]),
                GS_QteCom = (decimal?) (dataRow["GS_QteCom"] == System.DBNull.Value ? null : dataRow["GS_QteCom"]),
                GS_QteResCM = (decimal?) (dataRow["GS_QteResCM"] == System.DBNull.Value ? null : dataRow["GS_QteResCM"]),
                GS_QteComCM = (decimal?) (dataRow["GS_QteComCM"] == System.DBNull.Value ? null : dataRow["GS_QteComCM"]),
                GS_QteMini = (decimal?) (dataRow["GS_QteMini"] == System.DBNull.Value ? null : dataRow["GS_QteMini"]),
                GS_QteMaxi = (decimal?) (dataRow["GS_QteMaxi"] == System.DBNull.Value ? null : dataRow["GS_QteMaxi"]),
                GS_QtePrepa = (decimal?) (dataRow["GS_QtePrepa"] == System.DBNull.Value ? null : dataRow["GS_QtePrepa"]),
                DP_NoPrincipal = (int?) (dataRow["DP_NoPrincipal"] == System.DBNull.Value ? null : dataRow["DP_NoPrincipal"]),
                DP_NoControle = (int?) (dataRow["DP_NoControle"] == System.DBNull.Value ? null : dataRow["DP_NoControle"]),
                GS_QteAControler = (decimal?) (dataRow["GS_QteAControler"] == System.DBNull.Value ? null : dataRow["GS_QteAControler"]),
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string) dataRow["cbCreateur"] : null,
                cbModification = (System.DateTime?) (dataRow["cbModification"] == System.DBNull.Value ? null : dataRow["cbModification"]),
                cbCreation = (System.DateTime?) (dataRow["cbCreation"] == System.DBNull.Value ? null : dataRow["cbCreation"]),
                cbCreationUser = (System.Guid?) (dataRow["cbCreationUser"] == System.DBNull.Value ? null : dataRow["cbCreationUser"])
            };
            // The flag is cleared only after all twenty properties are assigned, so the object
            // leaves its initialization phase complete.
            retour.IsInitializing = false;

            return retour;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCK item)
        {
            var param = new SqlParameter();
            // The name is @ plus the field name with diacritics removed by TextHelper. It is
            // assigned before the switch, even for a field that will not match.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Case-sensitive exact matching: a name that differs only in letter case goes to the
            // default and gets null.
            switch (fieldName)
            {
                case "AR_Ref"               :
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    // AR_Ref and DE_No are passed as they are, with no DBNull substitution, so a
                    // null AR_Ref string reaches the parameter as null, not as DBNull.Value.
                    param.Value     = item.AR_Ref;
                    break;
                case "AG_No1"               :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    // Nullable pattern used by every optional field here: no value becomes
                    // DBNull.Value (SQL NULL), otherwise the boxed value is sent.
                    if (!item.AG_No1.HasValue) param.Value = System.DBNull.Value; else param.Value = item.AG_No1;
                    break;
                case "AG_No2"               :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.AG_No2.HasValue) param.Value = System.DBNull.Value; else param.Value = item.AG_No2;
                    break;
                case "DE_No"                :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    param.Value     = item.DE_No;
                    break;
                case "GS_MontSto"           :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    // From here the GS_ fields all map to SqlDbType.Decimal with the same
                    // null-to-DBNull rule. In this run only DP_NoPrincipal and DP_NoControle are
                    // Int.
                    if (!item.GS_MontSto.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_MontSto;
                    break;
                case "GS_QteSto"            :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteSto.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QteSto;
                    break;
                case "GS_QteRes"            :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteRes.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QteRes;
                    break;
                case "GS_QteCom"            :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteCom.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QteCom;
                    break;
                case "GS_QteResCM"          :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteResCM.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QteResCM;
                    break;
                case "GS_QteComCM"          :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteComCM.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QteComCM;
                    break;
                case "GS_QteMini"           :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteMini.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QteMini;
                    break;
                case "GS_QteMaxi"           :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteMaxi.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QteMaxi;
                    break;
                case "GS_QtePrepa"          :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QtePrepa.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QtePrepa;
                    break;
                case "DP_NoPrincipal"       :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.DP_NoPrincipal.HasValue) param.Value = System.DBNull.Value; else param.Value = item.DP_NoPrincipal;
                    break;
                case "DP_NoControle"        :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.DP_NoControle.HasValue) param.Value = System.DBNull.Value; else param.Value = item.DP_NoControle;
                    break;
                case "GS_QteAControler"     :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteAControler.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GS_QteAControler;
                    break;
                case "cbCreateur"           :
                    // cbCreateur is typed Char, not VarChar like AR_Ref, and a null reference
                    // becomes DBNull.Value.
                    param.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) param.Value = System.DBNull.Value; else param.Value = item.cbCreateur;
                    break;
                case "cbModification"       :
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (!item.cbModification.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbModification;
                    break;
                case "cbCreation"           :
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbCreation;
                    break;
                case "cbCreationUser"       :
                    // UniqueIdentifier matches the Guid? property, and a Guid? with no value
                    // becomes DBNull.
                    param.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbCreationUser;
                    break;
                default:
                    // An unknown field name builds no parameter and returns null instead of
                    // throwing, so a caller looping over field names gets null for any name
                    // outside these twenty.
                    return null;
            }
            // Reached only for a matched field, so every parameter returned here has both its
            // SqlDbType and its Value set.
            return param;
        }
    }
}
