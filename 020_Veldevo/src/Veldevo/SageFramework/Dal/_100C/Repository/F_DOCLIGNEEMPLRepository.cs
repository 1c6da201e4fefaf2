/*
 * Maps rows of the F_DOCLIGNEEMPL table to F_DOCLIGNEEMPL objects and turns each object field back
 * into a typed SQL parameter, overriding hooks of the generic SageRepositoryV1 base. Reading
 * converts DBNull in nullable columns to null, and parameter building converts null back to
 * DBNull.Value.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_DOCLIGNEEMPLRepository : SageRepositoryV1<F_DOCLIGNEEMPL>
    {
        public F_DOCLIGNEEMPLRepository(ISageContext context) : base(context)
        {

        }

        public override string GetTableName()
        {
            return "F_DOCLIGNEEMPL";
        }

        public override F_DOCLIGNEEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the initializer assigns every property and is
            // cleared only after the object is complete.
            var obj = new F_DOCLIGNEEMPL()
            {
                IsInitializing = true,
                DL_No = (int)dataRow["DL_No"],
                DP_No = (int)dataRow["DP_No"],
                DL_Qte = dataRow["DL_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Qte"],
                DL_QteAControler = dataRow["DL_QteAControler"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QteAControler"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
            };
            obj.IsInitializing = false;

            return obj;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNEEMPL item)
        {
            SqlParameter parameter = new SqlParameter
            {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };

            // Field names match case-sensitively; an unknown name returns null instead of
            // throwing, so callers must check the result.
            switch (fieldName)
            {
                case "DL_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.DL_No;
                    break;
                case "DP_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.DP_No;
                    break;
                case "DL_Qte":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    // ADO.NET sends SQL NULL only for DBNull.Value, so an empty nullable becomes
                    // DBNull rather than null.
                    parameter.Value = item.DL_Qte.HasValue ? (object)item.DL_Qte : DBNull.Value;
                    break;
                case "DL_QteAControler":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    parameter.Value = item.DL_QteAControler.HasValue ? (object)item.DL_QteAControler : DBNull.Value;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.cbCreateur != null ? (object)item.cbCreateur : DBNull.Value;
                    break;
                case "cbModification":
                    // SmallDateTime stores values to the minute, so seconds in cbModification are
                    // rounded on write.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    parameter.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                default:
                    return null;
            }

            return parameter;
        }
    }
}
