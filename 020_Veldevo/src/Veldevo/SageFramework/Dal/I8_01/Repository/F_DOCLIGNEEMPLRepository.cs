/*
 * Converts rows of the F_DOCLIGNEEMPL table into F_DOCLIGNEEMPL objects and turns single fields of
 * such objects back into typed SqlParameter values, supplying the table-specific pieces that
 * SageRepositoryV1 requests through these overrides. Reading and writing cover the same six
 * columns, with NULL mapped to null and back.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_DOCLIGNEEMPLRepository : SageRepositoryV1<F_DOCLIGNEEMPL>
    {
        public F_DOCLIGNEEMPLRepository(ISageContext context)
            : base(context)
        {
        }
        public override string GetTableName()
        {
            return "F_DOCLIGNEEMPL";
        }
        public override F_DOCLIGNEEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while every property below is assigned and is set to false
            // only once the object is built. DL_No and DP_No are cast directly, so a DBNull in
            // either throws InvalidCastException, while the other four columns map DBNull to null.
            F_DOCLIGNEEMPL obj = new F_DOCLIGNEEMPL()
            {
                IsInitializing = true,
                DL_No = (int)dataRow["DL_No"],
                DP_No = (int)dataRow["DP_No"],
                DL_Qte = dataRow["DL_Qte"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Qte"],
                DL_QteAControler = dataRow["DL_QteAControler"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QteAControler"],
                cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? (string)null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]
            };
            obj.IsInitializing = false;
            return obj;
        }
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNEEMPL item)
        {
            SqlParameter param = new SqlParameter();
            // The parameter name is fieldName with diacritics removed and an @ prefix, while the
            // switch below still matches the unaltered fieldName.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "DL_No":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    param.Value = item.DL_No;
                    break;
                case "DP_No":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    param.Value = item.DP_No;
                    break;
                case "DL_Qte":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    // A null quantity is sent as DBNull.Value so the parameter carries SQL NULL,
                    // and the next three fields follow the same rule.
                    param.Value = item.DL_Qte ?? (object)System.DBNull.Value;
                    break;
                case "DL_QteAControler":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    param.Value = item.DL_QteAControler ?? (object)System.DBNull.Value;
                    break;
                case "cbCreateur":
                    param.SqlDbType = System.Data.SqlDbType.Char;
                    param.Value = item.cbCreateur ?? (object)System.DBNull.Value;
                    break;
                case "cbModification":
                    param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    param.Value = item.cbModification ?? (object)System.DBNull.Value;
                    break;
                default:
                    // An unknown field name yields null instead of a parameter, so callers must
                    // check the result.
                    return null;
            }
            return param;
        }

    }
}
