/*
 * Maps F_COMPTETG table rows to F_COMPTETG objects, and builds SQL parameters from an object's
 * fields for the base repository. GetObjectFromDataRow reads two required string columns and two
 * nullable audit columns. GetSqlParameter picks the SQL type and value by field name.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_COMPTETGRepository : SageRepositoryV1<F_COMPTETG>
    {
        public F_COMPTETGRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName() => "F_COMPTETG";

        public override F_COMPTETG GetObjectFromDataRow(DataRow dataRow)
        {
            // CT_Num and CG_Num are cast directly, so a DBNull in either column throws
            // InvalidCastException; only cbCreateur and cbModification turn DBNull into null.
            var item = new F_COMPTETG()
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                CG_Num = (string)dataRow["CG_Num"],

                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
            };
            // IsInitializing stays true only while the initializer assigns the column values.
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_COMPTETG item)
        {
            var param = new SqlParameter()
            {
                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics()), // because parametrs name dont accept any diacritics
            };

            switch (fieldName)
            {
                case nameof(item.CT_Num):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CT_Num;
                    break;
                case nameof(item.CG_Num):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_Num;
                    break;
                case nameof(item.cbCreateur):
                    param.SqlDbType = SqlDbType.Char;
                    // A null property is sent as DBNull.Value, because a SqlParameter whose Value
                    // is null sends no value instead of SQL NULL.
                    param.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                case nameof(item.cbModification):
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    param.Value = item.cbModification ?? (object)DBNull.Value;
                    break;
                // Field names without a case here get null instead of a parameter.
                default:
                    return null;
            }

            return param;
        }
    }
}
