/*
 * Maps the F_EMODELER table to F_EMODELER entities and back for the generic SageRepository base.
 * GetTableName names the table, GetObjectFromDataRow turns one DataRow into an entity, and
 * GetSqlParameter turns one named field of an entity into a typed SqlParameter. Reading and
 * writing cover the same fourteen columns, and DBNull on the database side stands for null on the
 * entity side in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    internal class F_EMODELERRepository : SageRepository<F_EMODELER>
    {
        /// <summary>
        /// The context goes unchanged to the base class; this repository keeps no state of its own.
        /// </summary>
        public F_EMODELERRepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_EMODELER";
        }

        /// <summary>
        /// The row must contain every column named below, even when a column holds DBNull; a column
        /// name the row lacks makes the DataRow indexer throw ArgumentException.
        /// </summary>
        protected override F_EMODELER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is set and lowered only after the last
            // one, so every assignment below happens with the flag set; if a cast throws, the
            // half-filled object is never returned.
            F_EMODELER retour = new F_EMODELER { IsInitializing = true };

            // MR_No is the only column here read without a DBNull check, so it must hold a value:
            // a null would make the unboxing cast throw InvalidCastException.
            retour.MR_No             = (int)dataRow["MR_No"];
            // Each nullable column maps DBNull to null and otherwise unboxes. Unboxing needs the
            // exact stored type, so these columns must come back as Int16: a boxed Int32 holding 5
            // would throw.
            retour.N_Reglement       = dataRow["N_Reglement"]       == DBNull.Value ? (short?)null    : (short)dataRow["N_Reglement"];
            retour.ER_Condition      = dataRow["ER_Condition"]      == DBNull.Value ? (short?)null    : (short)dataRow["ER_Condition"];
            retour.ER_NbJour         = dataRow["ER_NbJour"]         == DBNull.Value ? (short?)null    : (short)dataRow["ER_NbJour"];
            // The six ER_JourTb columns are read the same way and independently, so a null in one
            // leaves the others unaffected.
            retour.ER_JourTb01       = dataRow["ER_JourTb01"]       == DBNull.Value ? (short?)null    : (short)dataRow["ER_JourTb01"];
            retour.ER_JourTb02       = dataRow["ER_JourTb02"]       == DBNull.Value ? (short?)null    : (short)dataRow["ER_JourTb02"];
            retour.ER_JourTb03       = dataRow["ER_JourTb03"]       == DBNull.Value ? (short?)null    : (short)dataRow["ER_JourTb03"];
            retour.ER_JourTb04       = dataRow["ER_JourTb04"]       == DBNull.Value ? (short?)null    : (short)dataRow["ER_JourTb04"];
            retour.ER_JourTb05       = dataRow["ER_JourTb05"]       == DBNull.Value ? (short?)null    : (short)dataRow["ER_JourTb05"];
            retour.ER_JourTb06       = dataRow["ER_JourTb06"]       == DBNull.Value ? (short?)null    : (short)dataRow["ER_JourTb06"];
            retour.ER_TRepart        = dataRow["ER_TRepart"]        == DBNull.Value ? (short?)null    : (short)dataRow["ER_TRepart"];
            // ER_VRepart is unboxed as decimal, so the column must come back as System.Decimal;
            // DBNull gives null rather than 0.
            retour.ER_VRepart        = dataRow["ER_VRepart"]        == DBNull.Value ? (decimal?)null    : (decimal)dataRow["ER_VRepart"];
            // A string needs no nullable wrapper, so DBNull simply becomes a null reference.
            retour.cbCreateur        = dataRow["cbCreateur"]        == DBNull.Value ? null            : (string)dataRow["cbCreateur"];
            retour.cbModification    = dataRow["cbModification"]    == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

            retour.IsInitializing = false;

            return retour;
        }

        /// <summary>
        /// Returns the parameter for one field name, or null when the name matches no case.
        /// Matching is exact and case-sensitive, so "mr_no" yields null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_EMODELER item)
        {
            // The name is built before the switch: for "MR_No" it is "@" followed by the helper's
            // output for "MR_No". For an unknown field this object is dropped and null is returned
            // instead.
            var retour = new SqlParameter
            {
                ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName))
            };

            switch (fieldName)
            {
                case "MR_No":
                    retour.SqlDbType     = SqlDbType.Int;
                    // MR_No is non-nullable on the read side too, so its value is passed with no
                    // DBNull branch.
                    retour.Value         = item.MR_No;
                    break;

                case "N_Reglement":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    // Nullable fields send DBNull.Value rather than null, because ADO.NET treats a
                    // parameter whose Value is null as not supplied. For example, N_Reglement null
                    // sends SQL NULL, while 3 sends 3.
                    if (item.N_Reglement.HasValue) retour.Value = item.N_Reglement; else retour.Value = DBNull.Value;
                    break;

                case "ER_Condition":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_Condition.HasValue) retour.Value = item.ER_Condition; else retour.Value = DBNull.Value;
                    break;

                case "ER_NbJour":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_NbJour.HasValue) retour.Value = item.ER_NbJour; else retour.Value = DBNull.Value;
                    break;

                case "ER_JourTb01":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_JourTb01.HasValue) retour.Value = item.ER_JourTb01; else retour.Value = DBNull.Value;
                    break;

                case "ER_JourTb02":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_JourTb02.HasValue) retour.Value = item.ER_JourTb02; else retour.Value = DBNull.Value;
                    break;

                case "ER_JourTb03":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_JourTb03.HasValue) retour.Value = item.ER_JourTb03; else retour.Value = DBNull.Value;
                    break;

                case "ER_JourTb04":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_JourTb04.HasValue) retour.Value = item.ER_JourTb04; else retour.Value = DBNull.Value;
                    break;

                case "ER_JourTb05":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_JourTb05.HasValue) retour.Value = item.ER_JourTb05; else retour.Value = DBNull.Value;
                    break;

                case "ER_JourTb06":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_JourTb06.HasValue) retour.Value = item.ER_JourTb06; else retour.Value = DBNull.Value;
                    break;

                case "ER_TRepart":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.ER_TRepart.HasValue) retour.Value = item.ER_TRepart; else retour.Value = DBNull.Value;
                    break;

                // ER_VRepart is the only Decimal field; every other numeric field besides MR_No is
                // SmallInt.
                case "ER_VRepart":
                    retour.SqlDbType     = SqlDbType.Decimal;
                    if (item.ER_VRepart.HasValue) retour.Value = item.ER_VRepart; else retour.Value = DBNull.Value;
                    break;

                // String fields test for null instead of HasValue. An empty string is not null and
                // is sent as is.
                case "cbCreateur":
                    retour.SqlDbType     = SqlDbType.Char;
                    if (item.cbCreateur != null) retour.Value = item.cbCreateur; else retour.Value = DBNull.Value;
                    break;

                case "cbModification":
                    retour.SqlDbType     = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue) retour.Value = item.cbModification; else retour.Value = DBNull.Value;
                    break;

                // Unknown field names yield null instead of a parameter. This includes any entity
                // property that has no case here.
                default:
                    return null;
            }

            return retour;
        }
    }
}
