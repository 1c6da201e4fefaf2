/*
 * Overrides three members of SageRepositoryV1 for the F_REGLEMENTT table. GetTableName gives the
 * table name, GetObjectFromDataRow turns one DataRow into an F_REGLEMENTT, and GetSqlParameter
 * turns one named property of an F_REGLEMENTT back into a typed SqlParameter. Reading maps each
 * DBNull to a C# null, and writing maps each null back to DBNull.Value. A column added to the
 * table has to be added to both methods, with the CLR cast in one matching the SqlDbType in the
 * other.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// The class declares no fields, so any state it has is held by the base class.
    /// </summary>
    internal class F_REGLEMENTTRepository : SageRepositoryV1<F_REGLEMENTT>
    {
        /// <summary>
        /// The context goes straight to the base constructor, and nothing is stored here.
        /// </summary>
        public F_REGLEMENTTRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal, the same for every instance.
        /// </summary>
        public override string GetTableName()
        {
            return "F_REGLEMENTT";
        }

        /// <summary>
        /// Builds one object from one row. Every column is read by name, so the row's table must
        /// contain all fourteen columns or the DataRow indexer throws ArgumentException. The Int16?
        /// casts unbox, so a column whose stored type is not exactly Int16, such as an Int32,
        /// throws InvalidCastException instead of converting.
        /// </summary>
        public override F_REGLEMENTT GetObjectFromDataRow(DataRow dataRow)
        {
            // CT_Num is cast with no DBNull check, so the row must hold a non-null string there.
            // Every other column maps DBNull to null: a DBNull N_Reglement gives null, and a boxed
            // 3 gives 3. IsInitializing is true while these initializer assignments run.
            var item = new F_REGLEMENTT() { IsInitializing = true, CT_Num = (string)dataRow["CT_Num"], N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Reglement"], RT_Condition = dataRow["RT_Condition"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_Condition"], RT_NbJour = dataRow["RT_NbJour"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_NbJour"], RT_JourTb01 = dataRow["RT_JourTb01"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_JourTb01"], RT_JourTb02 = dataRow["RT_JourTb02"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_JourTb02"], RT_JourTb03 = dataRow["RT_JourTb03"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_JourTb03"], RT_JourTb04 = dataRow["RT_JourTb04"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_JourTb04"], RT_JourTb05 = dataRow["RT_JourTb05"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_JourTb05"], RT_JourTb06 = dataRow["RT_JourTb06"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_JourTb06"], RT_TRepart = dataRow["RT_TRepart"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["RT_TRepart"], RT_VRepart = dataRow["RT_VRepart"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["RT_VRepart"], cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
            // The flag is cleared only after every property is set, so the returned object always
            // has IsInitializing false.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds one parameter for one named field, and the caller asks for each field separately.
        /// The parameter name is "@" plus fieldName after TextHelper.RemoveDiacritics. The switch
        /// below matches the raw fieldName, so the case labels must keep each column's exact
        /// spelling. No Size, Precision or Scale is set here.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_REGLEMENTT item)
        {
            var sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // String switch matching is ordinal and case-sensitive, so "ct_num" falls through to
            // the default case.
            switch (fieldName)
            {
                case "CT_Num":
                    // CT_Num has no null branch, unlike every other column here. A null string is
                    // therefore assigned as a plain null Value rather than DBNull.Value.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Num;
                    break;
                case "N_Reglement":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Each nullable Int16 follows the same pattern. With no value, DBNull.Value is
                    // sent, which SQL Server receives as NULL. A value such as 30 is boxed as a
                    // short and sent as SmallInt.
                    if (!item.N_Reglement.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Reglement;
                    }
                    break;
                case "RT_Condition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_Condition.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Condition;
                    }
                    break;
                case "RT_NbJour":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_NbJour.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_NbJour;
                    }
                    break;
                case "RT_JourTb01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_JourTb01.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_JourTb01;
                    }
                    break;
                case "RT_JourTb02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_JourTb02.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_JourTb02;
                    }
                    break;
                case "RT_JourTb03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_JourTb03.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_JourTb03;
                    }
                    break;
                case "RT_JourTb04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_JourTb04.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_JourTb04;
                    }
                    break;
                case "RT_JourTb05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_JourTb05.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_JourTb05;
                    }
                    break;
                case "RT_JourTb06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_JourTb06.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_JourTb06;
                    }
                    break;
                case "RT_TRepart":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TRepart.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TRepart;
                    }
                    break;
                case "RT_VRepart":
                    // RT_VRepart is the only Decimal column in this table; a missing value is sent
                    // as DBNull.Value.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_VRepart.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_VRepart;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur uses Char, a fixed-length SQL type, where CT_Num uses VarChar. An
                    // empty string is not null, so it is sent as given.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // SmallDateTime holds only dates from 1900-01-01 to 2079-06-06, to the minute.
                    // A cbModification outside that range cannot be stored as this type, and
                    // seconds are rounded.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
                // Any field name with no case here returns null instead of a parameter, so callers
                // must check the result before adding it to a command.
                default:
                    // Not should be in there!
                    return null;
            }
            // Reached only after a matching case has set both SqlDbType and Value.
            return sqlParameter;
        }
    }
}
