/*
 * Converts between rows of the F_EMODELER table and F_EMODELER objects by overriding three
 * SageRepositoryV1 members: the table name, a row reader and a per-field parameter builder.
 * GetObjectFromDataRow reads fourteen columns into one object, and GetSqlParameter turns one named
 * field of an object back into a typed SqlParameter. The two methods cover the same fourteen
 * names. Each nullable field maps DBNull to null on the way in and null to DBNull.Value on the way
 * out.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_EMODELERRepository : SageRepositoryV1<F_EMODELER>
    {
        public F_EMODELERRepository(ISageContext context)
            : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_EMODELER";
        }

        /// <summary>
        /// Reads each column by name, so the row must contain all fourteen; indexing a DataRow with
        /// an unknown column name throws ArgumentException.
        /// </summary>
        public override F_EMODELER GetObjectFromDataRow(DataRow dataRow)
        {
            F_EMODELER result = new F_EMODELER();
            // The flag stays true through every assignment below and is cleared only after the
            // last one; if a cast throws midway, the partly filled object is never returned.
            result.IsInitializing = true;
            // Read with a plain int cast and no DBNull check, so a null MR_No or a value boxed as
            // another type throws InvalidCastException.
            result.MR_No = (int)dataRow["MR_No"];
            // Nullable pattern used for every column below: DBNull gives null, otherwise the boxed
            // value is unboxed to short?, which works only if the DataTable column holds a short;
            // e.g. boxed 30 gives 30.
            result.N_Reglement = (dataRow["N_Reglement"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"]);
            result.ER_Condition = (dataRow["ER_Condition"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_Condition"]);
            result.ER_NbJour = (dataRow["ER_NbJour"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_NbJour"]);
            result.ER_JourTb01 = (dataRow["ER_JourTb01"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_JourTb01"]);
            result.ER_JourTb02 = (dataRow["ER_JourTb02"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_JourTb02"]);
            result.ER_JourTb03 = (dataRow["ER_JourTb03"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_JourTb03"]);
            result.ER_JourTb04 = (dataRow["ER_JourTb04"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_JourTb04"]);
            result.ER_JourTb05 = (dataRow["ER_JourTb05"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_JourTb05"]);
            result.ER_JourTb06 = (dataRow["ER_JourTb06"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_JourTb06"]);
            result.ER_TRepart = (dataRow["ER_TRepart"] == System.DBNull.Value ? (short?)null : (short?)dataRow["ER_TRepart"]);
            // Must arrive boxed as decimal; a double would fail the unboxing cast.
            result.ER_VRepart = (dataRow["ER_VRepart"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["ER_VRepart"]);
            result.cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value ? (string)null : (string)dataRow["cbCreateur"]);
            result.cbModification = (dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]);
            result.IsInitializing = false;

            return result;
        }

        /// <summary>
        /// Builds a parameter for one field of item per call; a null result means fieldName matched
        /// none of the cases.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_EMODELER item)
        {
            SqlParameter result = new SqlParameter();
            // The parameter name passes through TextHelper.RemoveDiacritics, but the switch
            // matches the unaltered fieldName exactly and case-sensitively.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "MR_No":
                    result.SqlDbType = SqlDbType.Int;
                    result.Value = item.MR_No;
                    break;

                case "N_Reglement":
                    result.SqlDbType = SqlDbType.SmallInt;
                    // Null is replaced by DBNull.Value because ADO.NET treats a parameter whose
                    // Value is null as not supplied, not as SQL NULL; e.g. null gives
                    // DBNull.Value, 2 gives 2.
                    if (!item.N_Reglement.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.N_Reglement; }
                    break;

                case "ER_Condition":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_Condition.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_Condition; }
                    break;

                case "ER_NbJour":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_NbJour.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_NbJour; }
                    break;

                case "ER_JourTb01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_JourTb01.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_JourTb01; }
                    break;

                case "ER_JourTb02":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_JourTb02.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_JourTb02; }
                    break;

                case "ER_JourTb03":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_JourTb03.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_JourTb03; }
                    break;

                case "ER_JourTb04":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_JourTb04.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_JourTb04; }
                    break;

                case "ER_JourTb05":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_JourTb05.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_JourTb05; }
                    break;

                case "ER_JourTb06":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_JourTb06.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_JourTb06; }
                    break;

                case "ER_TRepart":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.ER_TRepart.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_TRepart; }
                    break;

                case "ER_VRepart":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.ER_VRepart.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.ER_VRepart; }
                    break;

                case "cbCreateur":
                    // Strings are checked against null instead of HasValue, with the same DBNull
                    // substitution.
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { result.Value = System.DBNull.Value; } else { result.Value = item.cbCreateur; }
                    break;

                case "cbModification":
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.cbModification; }
                    break;

                // Unknown names, including a differently cased one, return null rather than an
                // untyped parameter.
                default:
                    return null;
            }

            return result;
        }

    }
}
