/*
 * Maps the F_ABOREGLEMENT table for the SageRepositoryV1 base class. GetObjectFromDataRow copies
 * each column of a DataRow into an F_ABOREGLEMENT, with DBNull becoming null, and GetSqlParameter
 * goes the other way for one property at a time, choosing the SqlDbType and NULL handling by field
 * name. Both methods cover the same fourteen columns, so adding a column means adding it in both
 * places and in GetSqlParameter's switch.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ABOREGLEMENTRepository : SageRepositoryV1<F_ABOREGLEMENT>
    {
        public F_ABOREGLEMENTRepository(ISageContext context) : base(context)
        { }

        public override string GetTableName()
        {
            return "F_ABOREGLEMENT";
        }


        public override F_ABOREGLEMENT GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing is assigned first in the initializer and cleared after the last
            // column, so every property is set while it is true. The casts such as (short?) unbox
            // rather than convert. A smallint 30 in RA_NbJour unboxes to 30, but a column returned
            // as int would throw InvalidCastException. RA_VRepart likewise needs a boxed decimal.
            // AB_No has no DBNull check, so a NULL there throws.
            var instance = new F_ABOREGLEMENT(){
				IsInitializing = true,
					AB_No = (int)dataRow["AB_No"],
					N_Reglement = (short?)(dataRow["N_Reglement"] != DBNull.Value ? dataRow["N_Reglement"] : null),
					RA_Condition = (short?)(dataRow["RA_Condition"] != DBNull.Value ? dataRow["RA_Condition"] : null),
					RA_NbJour = (short?)(dataRow["RA_NbJour"] != DBNull.Value ? dataRow["RA_NbJour"] : null),
					RA_JourTb01 = (short?)(dataRow["RA_JourTb01"] != DBNull.Value ? dataRow["RA_JourTb01"] : null),
					RA_JourTb02 = (short?)(dataRow["RA_JourTb02"] != DBNull.Value ? dataRow["RA_JourTb02"] : null),
					RA_JourTb03 = (short?)(dataRow["RA_JourTb03"] != DBNull.Value ? dataRow["RA_JourTb03"] : null),
					RA_JourTb04 = (short?)(dataRow["RA_JourTb04"] != DBNull.Value ? dataRow["RA_JourTb04"] : null),
					RA_JourTb05 = (short?)(dataRow["RA_JourTb05"] != DBNull.Value ? dataRow["RA_JourTb05"] : null),
					RA_JourTb06 = (short?)(dataRow["RA_JourTb06"] != DBNull.Value ? dataRow["RA_JourTb06"] : null),
					RA_TRepart = (short?)(dataRow["RA_TRepart"] != DBNull.Value ? dataRow["RA_TRepart"] : null),
					RA_VRepart = (decimal?)(dataRow["RA_VRepart"] != DBNull.Value ? dataRow["RA_VRepart"] : null),
					cbCreateur = dataRow["cbCreateur"] != DBNull.Value? (string)dataRow["cbCreateur"] : null,
					cbModification = (DateTime?)(dataRow["cbModification"] != DBNull.Value ? dataRow["cbModification"] : null)
};
			instance.IsInitializing = false;
			return instance;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ABOREGLEMENT item)
        {
            SqlParameter parameter = new SqlParameter();
            // The parameter name passes through RemoveDiacritics, but the switch matches fieldName
            // as given, exactly and case-sensitively.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {

                case "AB_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    // AB_No cannot be null here, so it always goes out as an Int value.
                    parameter.Value = item.AB_No;
                    break;
                case "N_Reglement":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // An empty nullable becomes DBNull.Value, because a parameter whose Value is
                    // null is treated by ADO.NET as not supplied rather than as SQL NULL.
                    if (!item.N_Reglement.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.N_Reglement; }
                    break;
                case "RA_Condition":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_Condition.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_Condition; }
                    break;
                case "RA_NbJour":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_NbJour.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_NbJour; }
                    break;
                // RA_JourTb01 to RA_JourTb06 each need their own case with the same SmallInt
                // handling, since no pattern matching on the name is done.
                case "RA_JourTb01":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_JourTb01.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_JourTb01; }
                    break;
                case "RA_JourTb02":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_JourTb02.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_JourTb02; }
                    break;
                case "RA_JourTb03":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_JourTb03.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_JourTb03; }
                    break;
                case "RA_JourTb04":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_JourTb04.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_JourTb04; }
                    break;
                case "RA_JourTb05":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_JourTb05.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_JourTb05; }
                    break;
                case "RA_JourTb06":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_JourTb06.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_JourTb06; }
                    break;
                case "RA_TRepart":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.RA_TRepart.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_TRepart; }
                    break;
                case "RA_VRepart":
                    // RA_VRepart is the only Decimal column. When it has a value, the boxed
                    // decimal is assigned as it is.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.RA_VRepart.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.RA_VRepart; }
                    break;
                case "cbCreateur":
                    // A Char parameter is fixed-length. SQL Server pads a shorter value with
                    // spaces to the column width, so the value read back may carry trailing
                    // spaces.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbModification; }
                    break;
                default:
                    // Unknown or differently cased names give null instead of a parameter, and the
                    // caller must handle that before using it.
                    return null;
            }

            return parameter;
        }
    }
}
