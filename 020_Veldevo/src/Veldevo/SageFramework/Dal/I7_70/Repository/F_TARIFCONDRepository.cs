/*
 * Overrides SageRepositoryV1 for the F_TARIFCOND table, mapping between DataRow columns and
 * F_TARIFCOND properties in both directions. GetObjectFromDataRow reads seven columns and turns
 * DBNull into null. GetSqlParameter is called once per field name, turns null back into
 * DBNull.Value and sets the SqlDbType that fits each column. AR_Ref is the only column treated as
 * never null on both sides.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_TARIFCONDRepository : SageRepositoryV1<F_TARIFCOND>
    {
        /// <summary>
        /// The context goes straight to the base constructor, and nothing is stored here.
        /// </summary>
        public F_TARIFCONDRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_TARIFCOND";
        }

        /// <summary>
        /// A missing column throws ArgumentException from the indexer. A stored type unlike the
        /// cast, such as a double in TC_Prix, throws InvalidCastException, because the decimal?
        /// cast unboxes.
        /// </summary>
        public override F_TARIFCOND GetObjectFromDataRow(DataRow dataRow)
        {
            // AR_Ref is cast without a DBNull check, so it must be present. The other six columns
            // come back null for DBNull: a row whose TC_PrixNouv is NULL yields an object whose
            // TC_PrixNouv has no value.
            var item = new F_TARIFCOND() { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"], TC_RefCF = dataRow["TC_RefCF"] != DBNull.Value ? (string)dataRow["TC_RefCF"] : null, CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"], TC_Prix = dataRow["TC_Prix"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TC_Prix"], TC_PrixNouv = dataRow["TC_PrixNouv"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TC_PrixNouv"], cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
            // IsInitializing goes false only once every property has been assigned.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds the parameter for one field. The switch compares the raw field name, while the
        /// parameter name uses its diacritic-stripped form prefixed with "@".
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFCOND item)
        {
            var sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                case "AR_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // AR_Ref has no null branch, so a null reference goes in as a plain null Value
                    // rather than DBNull.Value.
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "TC_RefCF":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TC_RefCF == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TC_RefCF;
                    }
                    break;
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // CO_No is a nullable int: with no value it is sent as DBNull.Value, and
                    // otherwise the int is boxed and sent as Int.
                    if (!item.CO_No.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CO_No;
                    }
                    break;
                case "TC_Prix":
                    // Prices use Decimal with no precision or scale set here. A value such as
                    // 12.5m is boxed as a decimal, and a missing value is sent as DBNull.Value.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TC_Prix.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TC_Prix;
                    }
                    break;
                case "TC_PrixNouv":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TC_PrixNouv.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TC_PrixNouv;
                    }
                    break;
                case "cbCreateur":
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
                    // SmallDateTime accepts only 1900-01-01 to 2079-06-06 and keeps the time to
                    // the minute.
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
                // Field names not listed above return null, which callers must handle.
                default:
                    // Not should be in there!
                    return null;
            }
            return sqlParameter;
        }
    }
}
