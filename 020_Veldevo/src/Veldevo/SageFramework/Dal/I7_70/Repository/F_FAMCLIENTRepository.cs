/*
 * Converts rows of F_FAMCLIENT into F_FAMCLIENT objects and builds typed SqlParameters from them
 * for SageRepositoryV1. The two code columns FA_CodeFamille and CT_Num are read with plain casts
 * and written as given. FC_Remise, cbCreateur and cbModification translate between DBNull and null
 * in both directions.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_FAMCLIENTRepository : SageRepositoryV1<F_FAMCLIENT>
    {
        public F_FAMCLIENTRepository(ISageContext context) : base(context) { }
        public override string GetTableName() { return "F_FAMCLIENT"; }
        public override F_FAMCLIENT GetObjectFromDataRow(DataRow dataRow)
        {
            F_FAMCLIENT obj = new F_FAMCLIENT() { IsInitializing = true };
            // Plain casts with no DBNull check: a DBNull in FA_CodeFamille or CT_Num throws
            // InvalidCastException, so rows read here must carry both values.
            obj.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
            obj.CT_Num = (string)dataRow["CT_Num"];
            // FC_Remise must arrive as a boxed decimal for the unboxing cast to succeed.
            obj.FC_Remise = dataRow["FC_Remise"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["FC_Remise"];
            obj.cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? null : (string)dataRow["cbCreateur"];
            obj.cbModification = dataRow["cbModification"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            // The flag is lowered only after the last column has been assigned.
            obj.IsInitializing = false;
            return obj;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_FAMCLIENT item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "FA_CodeFamille":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // The code strings are passed on unchanged, with no DBNull fallback, so a null
                    // here leaves Value null rather than DBNull.Value.
                    parameter.Value = item.FA_CodeFamille;
                    break;
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                    break;
                case "FC_Remise":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    // A null FC_Remise becomes DBNull.Value through the boxed-null check; 12.5m is
                    // sent as that decimal.
                    parameter.Value = ((object)item.FC_Remise ?? System.DBNull.Value);
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = ((object)item.cbCreateur ?? System.DBNull.Value);
                    break;
                case "cbModification":
                    // cbModification is sent as SmallDateTime, which SQL Server stores only to the
                    // minute.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    parameter.Value = ((object)item.cbModification ?? System.DBNull.Value);
                    break;
                // Any field name that is not one of the five cases, compared case-sensitively,
                // makes the method return null.
                default: parameter = null; break;
            }
            return parameter;
        }
    }
}
