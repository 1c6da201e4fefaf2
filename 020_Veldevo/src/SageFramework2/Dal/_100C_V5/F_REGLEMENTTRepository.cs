/*
 * Maps rows of F_REGLEMENTT to F_REGLEMENTT objects and turns single fields of such an object into
 * SQL parameters, in the same two-way pattern as F_PROTECTIONCPTARepository. GetObjectFromDataRow
 * reads every column and converts DBNull to null. GetSqlParameter builds one typed parameter per
 * requested field name and converts null back to DBNull. CT_Num is the only column read and sent
 * without a null test. Apart from the string CT_Num, the columns are small integers (including
 * RT_JourTb01 to RT_JourTb06), one decimal, two dates, one Char and one Guid.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Classe de gestion du repository SQL de F_REGLEMENTT
    /// </summary>
    internal class F_REGLEMENTTRepository : SageRepository<F_REGLEMENTT>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="context"></param>
        public F_REGLEMENTTRepository(ISageContext context) : base(context) { }

        /// <inheritdoc/>
        protected override string GetTableName()
        {
            // This fixed table name and the column names below are written out separately, so they
            // have to be kept in step by hand.
            return "F_REGLEMENTT";
        }

        /// <inheritdoc/>
        protected override F_REGLEMENTT GetObjectFromDataRow(DataRow dataRow)
        {
            // CT_Num is cast directly to string, so the row is expected to hold a non-null CT_Num.
            // The initializer also sets IsInitializing, so the flag is true while the remaining
            // properties are filled.
            var obj = new F_REGLEMENTT { IsInitializing = true, CT_Num = (string)dataRow["CT_Num"] };
            obj.N_Reglement = dataRow["N_Reglement"] != DBNull.Value ? (short?)dataRow["N_Reglement"] : null;
            obj.RT_Condition = dataRow["RT_Condition"] != DBNull.Value ? (short?)dataRow["RT_Condition"] : null;
            // The nullable casts unbox, so each column's runtime type must match exactly: SmallInt
            // columns must arrive as Int16 for short?. For example, an Int32 value in RT_NbJour
            // would throw InvalidCastException.
            obj.RT_NbJour = dataRow["RT_NbJour"] != DBNull.Value ? (short?)dataRow["RT_NbJour"] : null;
            obj.RT_JourTb01 = dataRow["RT_JourTb01"] != DBNull.Value ? (short?)dataRow["RT_JourTb01"] : null;
            obj.RT_JourTb02 = dataRow["RT_JourTb02"] != DBNull.Value ? (short?)dataRow["RT_JourTb02"] : null;
            obj.RT_JourTb03 = dataRow["RT_JourTb03"] != DBNull.Value ? (short?)dataRow["RT_JourTb03"] : null;
            obj.RT_JourTb04 = dataRow["RT_JourTb04"] != DBNull.Value ? (short?)dataRow["RT_JourTb04"] : null;
            obj.RT_JourTb05 = dataRow["RT_JourTb05"] != DBNull.Value ? (short?)dataRow["RT_JourTb05"] : null;
            obj.RT_JourTb06 = dataRow["RT_JourTb06"] != DBNull.Value ? (short?)dataRow["RT_JourTb06"] : null;
            obj.RT_TRepart = dataRow["RT_TRepart"] != DBNull.Value ? (short?)dataRow["RT_TRepart"] : null;
            // RT_VRepart is the only decimal column; it is unboxed to decimal? here and sent back
            // as SqlDbType.Decimal, with no precision or scale set in either direction.
            obj.RT_VRepart = dataRow["RT_VRepart"] != DBNull.Value ? (decimal?)dataRow["RT_VRepart"] : null;
            obj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            obj.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            obj.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            obj.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            // The flag is lowered only after every column has been copied, so a returned object
            // always has IsInitializing false; a failed cast above returns nothing.
            obj.IsInitializing = false;
            return obj;
        }

        /// <inheritdoc/>
        protected override SqlParameter GetSqlParameter(string fieldName, F_REGLEMENTT item)
        {
            var p = new SqlParameter();
            // The parameter name comes from the field name after RemoveDiacritics, while the
            // switch tests the raw fieldName, so callers pass the column name exactly as spelled
            // in the cases.
            p.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            switch (fieldName)
            {
                // Unlike every later case, CT_Num has no null test and goes out with whatever the
                // property holds.
                case "CT_Num":
                    p.SqlDbType = SqlDbType.VarChar;
                    p.Value = item.CT_Num;
                    break;
                case "N_Reglement":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    // Null becomes DBNull.Value because a SqlParameter whose Value is null is
                    // treated as not supplied, not as SQL NULL. A non-null short? is boxed as its
                    // short value, so N_Reglement = 2 goes out as SmallInt 2.
                    if (item.N_Reglement == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.N_Reglement;
                    }
                    break;
                case "RT_Condition":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_Condition == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_Condition;
                    }
                    break;
                case "RT_NbJour":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_NbJour == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_NbJour;
                    }
                    break;
                case "RT_JourTb01":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_JourTb01 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_JourTb01;
                    }
                    break;
                case "RT_JourTb02":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_JourTb02 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_JourTb02;
                    }
                    break;
                case "RT_JourTb03":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_JourTb03 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_JourTb03;
                    }
                    break;
                case "RT_JourTb04":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_JourTb04 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_JourTb04;
                    }
                    break;
                case "RT_JourTb05":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_JourTb05 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_JourTb05;
                    }
                    break;
                case "RT_JourTb06":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_JourTb06 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_JourTb06;
                    }
                    break;
                case "RT_TRepart":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.RT_TRepart == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_TRepart;
                    }
                    break;
                case "RT_VRepart":
                    p.SqlDbType = SqlDbType.Decimal;	
                    if (item.RT_VRepart == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.RT_VRepart;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is a string sent as fixed-length Char, whereas CT_Num uses
                    // VarChar.
                    p.SqlDbType = SqlDbType.Char;	
                    if (item.cbCreateur == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    p.SqlDbType = SqlDbType.DateTime;	
                    if (item.cbModification == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbModification;
                    }
                    break;
                case "cbCreation":
                    p.SqlDbType = SqlDbType.DateTime;	
                    if (item.cbCreation == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreation;
                    }
                    break;
                case "cbCreationUser":
                    // Guid? goes out as UniqueIdentifier, matching the Guid? unboxing in
                    // GetObjectFromDataRow.
                    p.SqlDbType = SqlDbType.UniqueIdentifier;	
                    if (item.cbCreationUser == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreationUser;
                    }
                    break;
                // An unknown or differently cased field name returns null rather than a parameter
                // or an exception.
                default:
                    return null;
            }
            return p;
        }
    }
}
