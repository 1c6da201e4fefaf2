/*
 * Converts F_ABOREGLEMENT rows into F_ABOREGLEMENT objects and converts those objects back into
 * typed SQL parameters, as the table-specific overrides of SageRepositoryV1. GetTableName names
 * the table, GetObjectFromDataRow reads fourteen named columns from a DataRow, and GetSqlParameter
 * returns the parameter for any one of the same fourteen field names. Apart from the int key
 * AB_No, every column is nullable on both sides: DBNull becomes null when read, and null becomes
 * DBNull.Value when written. The two column lists are kept by hand and have to change together.
 */
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    /// <summary>
    /// Declares the constructor and the three overrides that tie SageRepositoryV1 to this one table
    /// and its DTO.
    /// </summary>
    class F_ABOREGLEMENTRepository : SageRepositoryV1<F_ABOREGLEMENT>
    {
        /// <summary>
        /// Passes the context through to the base constructor without storing anything here.
        /// </summary>
        public F_ABOREGLEMENTRepository(ISageContext context) : base(context)
        {
        }
        /// <summary>
        /// The returned literal is exactly "F_ABOREGLEMENT", with no schema prefix.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABOREGLEMENT";
        }
        /// <summary>
        /// A column name absent from the DataRow throws ArgumentException, and a boxed type that
        /// differs from the cast target throws InvalidCastException. RA_VRepart must therefore
        /// arrive as Decimal, and the ten short? columns must arrive as Int16, not Int32.
        /// </summary>
        public override F_ABOREGLEMENT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set first, so it is true while the remaining thirteen properties
            // are assigned, and it is cleared before the object is returned. Only AB_No is unboxed
            // without a DBNull test, so a NULL key throws. A NULL in any other column gives null;
            // for example, a DBNull RA_JourTb03 leaves RA_JourTb03 empty.
            var result = new F_ABOREGLEMENT
            {
                IsInitializing = true,
                AB_No = (int)dataRow["AB_No"],
                N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? null : (short?)dataRow["N_Reglement"],
                RA_Condition = dataRow["RA_Condition"] == DBNull.Value ? null : (short?)dataRow["RA_Condition"],
                RA_NbJour = dataRow["RA_NbJour"] == DBNull.Value ? null : (short?)dataRow["RA_NbJour"],
                RA_JourTb01 = dataRow["RA_JourTb01"] == DBNull.Value ? null : (short?)dataRow["RA_JourTb01"],
                RA_JourTb02 = dataRow["RA_JourTb02"] == DBNull.Value ? null : (short?)dataRow["RA_JourTb02"],
                RA_JourTb03 = dataRow["RA_JourTb03"] == DBNull.Value ? null : (short?)dataRow["RA_JourTb03"],
                RA_JourTb04 = dataRow["RA_JourTb04"] == DBNull.Value ? null : (short?)dataRow["RA_JourTb04"],
                RA_JourTb05 = dataRow["RA_JourTb05"] == DBNull.Value ? null : (short?)dataRow["RA_JourTb05"],
                RA_JourTb06 = dataRow["RA_JourTb06"] == DBNull.Value ? null : (short?)dataRow["RA_JourTb06"],
                RA_TRepart = dataRow["RA_TRepart"] == DBNull.Value ? null : (short?)dataRow["RA_TRepart"],
                RA_VRepart = dataRow["RA_VRepart"] == DBNull.Value ? null : (decimal?)dataRow["RA_VRepart"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"]
            };
            result.IsInitializing = false;
            return result;
        }
        /// <summary>
        /// Builds at most one parameter per call, and returns null when fieldName is not one of the
        /// fourteen exact, case-sensitive names.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ABOREGLEMENT item)
        {
            var res = new SqlParameter();
            // The parameter name is derived through TextHelper.RemoveDiacritics, while the switch
            // tests the original fieldName.
            res.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "AB_No":
                    res.SqlDbType = SqlDbType.Int;
                    // The int key always has a value, so it is assigned directly.
                    res.Value = item.AB_No;
                    break;
                case "N_Reglement":
                    res.SqlDbType = SqlDbType.SmallInt;
                    // Every nullable field follows the same rule: a missing value becomes
                    // DBNull.Value, because a null Value would send the parameter without a value
                    // rather than as SQL NULL.
                    if (!item.N_Reglement.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.N_Reglement;
                    }
                    break;
                case "RA_Condition":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_Condition.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_Condition;
                    }
                    break;
                case "RA_NbJour":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_NbJour.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_NbJour;
                    }
                    break;
                // RA_JourTb01 through RA_JourTb06 are six separate smallint slots, each written
                // independently. For example, with only RA_JourTb01 = 10 set, that slot is sent as
                // 10 and the other five as NULL.
                case "RA_JourTb01":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_JourTb01.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_JourTb01;
                    }
                    break;
                case "RA_JourTb02":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_JourTb02.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_JourTb02;
                    }
                    break;
                case "RA_JourTb03":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_JourTb03.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_JourTb03;
                    }
                    break;
                case "RA_JourTb04":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_JourTb04.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_JourTb04;
                    }
                    break;
                case "RA_JourTb05":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_JourTb05.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_JourTb05;
                    }
                    break;
                case "RA_JourTb06":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_JourTb06.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_JourTb06;
                    }
                    break;
                case "RA_TRepart":
                    // RA_TRepart is SmallInt, matching the short? it is read back as.
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RA_TRepart.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_TRepart;
                    }
                    break;
                case "RA_VRepart":
                    // Decimal is the only non-integer numeric here. No Precision or Scale is set,
                    // so the boxed decimal (for example 12.50m) carries its own scale into the
                    // parameter.
                    res.SqlDbType = SqlDbType.Decimal;
                    if (!item.RA_VRepart.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.RA_VRepart;
                    }
                    break;
                case "cbCreateur":
                    // The creator field is fixed-length Char, and null is sent as DBNull.Value.
                    res.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // SmallDateTime accepts only 1900-01-01 through 2079-06-06 and rounds to the
                    // minute, so a value outside that range fails when the command runs.
                    res.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.cbModification;
                    }
                    break;
                default:
                    // An unrecognized field name discards the half-built parameter and returns
                    // null.
                    return null;
            }
            return res;
        }
    }
}
