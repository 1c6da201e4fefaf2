/*
 * Maps rows of the F_GAMSTOCKEMPL table to F_GAMSTOCKEMPL objects, and builds typed SqlParameters
 * from those objects one field at a time, for the generic SageRepositoryV1 base. Reads go through
 * GetObjectFromDataRow, which turns DBNull into null for nullable columns and casts the rest
 * directly. Writes go through GetSqlParameter, which maps a single named field back and turns null
 * into DBNull. The DataRow lookups and the switch both match on literal column names, so the two
 * must stay in step with the table's schema.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    internal class F_GAMSTOCKEMPLRepository : SageRepositoryV1<F_GAMSTOCKEMPL>
    {
        public F_GAMSTOCKEMPLRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_GAMSTOCKEMPL";
        }

        /// <summary>
        /// Each nullable column is compared with DBNull.Value and becomes null before the cast: a
        /// DBNull in GE_QteSto gives null, while a stored 12.5 gives 12.5m. AR_Ref, DE_No and DP_No
        /// are cast without that check, so a DBNull in any of them throws InvalidCastException. An
        /// unboxing cast also throws if the stored type differs from the target, such as a smallint
        /// column read into int?.
        /// </summary>
        public override F_GAMSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            var retour = new F_GAMSTOCKEMPL
            {
                IsInitializing = true,
                AR_Ref = (string) dataRow["AR_Ref"],
                AG_No1 = (int?) (dataRow["AG_No1"] == System.DBNull.Value ? null : dataRow["AG_No1"]),
                AG_No2 = (int?) (dataRow["AG_No2"] == System.DBNull.Value ? null : dataRow["AG_No2"]),
                DE_No = (int) dataRow["DE_No"],
                DP_No = (int) dataRow["DP_No"],
                GE_QteSto = (decimal?) (dataRow["GE_QteSto"] == System.DBNull.Value ? null : dataRow["GE_QteSto"]),
                GE_QtePrepa = (decimal?) (dataRow["GE_QtePrepa"] == System.DBNull.Value ? null : dataRow["GE_QtePrepa"]),
                GE_QteAControler = (decimal?) (dataRow["GE_QteAControler"] == System.DBNull.Value ? null : dataRow["GE_QteAControler"]),
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string) dataRow["cbCreateur"] : null,
                cbModification = (System.DateTime?) (dataRow["cbModification"] == System.DBNull.Value ? null : dataRow["cbModification"]),
                cbCreation = (System.DateTime?) (dataRow["cbCreation"] == System.DBNull.Value ? null : dataRow["cbCreation"]),
                cbCreationUser = (System.Guid?) (dataRow["cbCreationUser"] == System.DBNull.Value ? null : dataRow["cbCreationUser"])
            };
            // IsInitializing stays true through every assignment in the initializer above and is
            // cleared only here, after the object is fully populated.
            retour.IsInitializing = false;

            return retour;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCKEMPL item)
        {
            var param = new SqlParameter();
            // The name is @ plus the field name passed through TextHelper.RemoveDiacritics. It is
            // set before the switch, so it is built even for names that end up unmatched.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Matching is an exact, case-sensitive string comparison, so "ar_ref" falls to the
            // default and yields null.
            switch (fieldName)
            {
                case "AR_Ref"                 :
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    // AR_Ref, DE_No and DP_No are assigned as they are, without the DBNull
                    // substitution that the nullable fields get.
                    param.Value     = item.AR_Ref;
                    break;
                case "AG_No1"                 :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    // A nullable with no value becomes DBNull.Value, so the parameter carries SQL
                    // NULL; otherwise the boxed value is passed.
                    if (!item.AG_No1.HasValue) param.Value = System.DBNull.Value; else param.Value = item.AG_No1;
                    break;
                case "AG_No2"                 :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.AG_No2.HasValue) param.Value = System.DBNull.Value; else param.Value = item.AG_No2;
                    break;
                case "DE_No"                  :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    param.Value     = item.DE_No;
                    break;
                case "DP_No"                  :
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    param.Value     = item.DP_No;
                    break;
                case "GE_QteSto"              :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GE_QteSto.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GE_QteSto;
                    break;
                case "GE_QtePrepa"            :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GE_QtePrepa.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GE_QtePrepa;
                    break;
                case "GE_QteAControler"       :
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GE_QteAControler.HasValue) param.Value = System.DBNull.Value; else param.Value = item.GE_QteAControler;
                    break;
                case "cbCreateur"             :
                    param.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) param.Value = System.DBNull.Value; else param.Value = item.cbCreateur;
                    break;
                case "cbModification"         :
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (!item.cbModification.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbModification;
                    break;
                case "cbCreation"             :
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbCreation;
                    break;
                case "cbCreationUser"         :
                    param.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbCreationUser;
                    break;
                default:
                    // Any field that is not listed, including a misspelled one, returns null
                    // instead of throwing.
                    return null;
            }
            return param;
        }
    }
}
