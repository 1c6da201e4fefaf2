/*
 * Overrides SageRepositoryV1 for the F_TARIFGAM table. GetTableName names the table,
 * GetObjectFromDataRow builds an F_TARIFGAM from a DataRow, and GetSqlParameter builds one typed
 * SqlParameter for a named property. Reading turns DBNull into null, and writing turns null into
 * DBNull.Value. Both methods cover the same ten columns, so a value read by one can be written
 * back by the other. AR_Ref is the one column treated as never null.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_TARIFGAMRepository : SageRepositoryV1<F_TARIFGAM>
    {
        /// <summary>
        /// The context goes straight to the base constructor; this class declares no fields.
        /// </summary>
        public F_TARIFGAMRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_TARIFGAM";
        }

        /// <summary>
        /// All ten columns are read by name, so a row from a query that omits one throws
        /// ArgumentException. The int? and decimal? casts unbox, so an AG_No1 stored as a long, for
        /// example, throws InvalidCastException.
        /// </summary>
        public override F_TARIFGAM GetObjectFromDataRow(DataRow dataRow)
        {
            // AR_Ref is cast directly and must not be DBNull. The other nine columns map DBNull to
            // null: a NULL AG_No2 gives null, and a boxed 7 gives 7.
            var item = new F_TARIFGAM() { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"], TG_RefCF = dataRow["TG_RefCF"] != DBNull.Value ? (string)dataRow["TG_RefCF"] : null, AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"], AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"], TG_Prix = dataRow["TG_Prix"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TG_Prix"], TG_Ref = dataRow["TG_Ref"] != DBNull.Value ? (string)dataRow["TG_Ref"] : null, TG_CodeBarre = dataRow["TG_CodeBarre"] != DBNull.Value ? (string)dataRow["TG_CodeBarre"] : null, TG_PrixNouv = dataRow["TG_PrixNouv"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TG_PrixNouv"], cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
            // Cleared only after every property is assigned, so the returned object always has
            // IsInitializing false.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// One call per property. The switch is an ordinal, case-sensitive match on the raw name,
        /// while the parameter is named "@" plus the name after TextHelper.RemoveDiacritics.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFGAM item)
        {
            var sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                case "AR_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // AR_Ref has no null branch, so a null reference is assigned as a plain null
                    // Value rather than DBNull.Value.
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "TG_RefCF":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TG_RefCF == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TG_RefCF;
                    }
                    break;
                case "AG_No1":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // AG_No1 and AG_No2 are both nullable ints. With no value, DBNull.Value is
                    // sent; otherwise the int is boxed and sent as Int.
                    if (!item.AG_No1.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AG_No1;
                    }
                    break;
                case "AG_No2":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No2.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AG_No2;
                    }
                    break;
                case "TG_Prix":
                    // TG_Prix and TG_PrixNouv are sent as Decimal with no precision or scale set
                    // here; a missing price goes as DBNull.Value.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TG_Prix.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TG_Prix;
                    }
                    break;
                case "TG_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TG_Ref == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TG_Ref;
                    }
                    break;
                case "TG_CodeBarre":
                    // Like TG_Ref and TG_RefCF, a null TG_CodeBarre becomes DBNull.Value, and any
                    // other string, including the empty string, is sent as given.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TG_CodeBarre == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TG_CodeBarre;
                    }
                    break;
                case "TG_PrixNouv":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TG_PrixNouv.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TG_PrixNouv;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur uses Char, a fixed-length SQL type, where the other strings in
                    // this table use VarChar.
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
                    // SmallDateTime accepts only 1900-01-01 to 2079-06-06, keeping the time to the
                    // minute, so a date outside that range cannot be sent as this type.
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
                // An unlisted field name returns null instead of a parameter, so callers must
                // check before using the result.
                default:
                    // Not should be in there!
                    return null;
            }
            // Reached only when a case matched, so the parameter always has both SqlDbType and
            // Value set.
            return sqlParameter;
        }
    }
}
