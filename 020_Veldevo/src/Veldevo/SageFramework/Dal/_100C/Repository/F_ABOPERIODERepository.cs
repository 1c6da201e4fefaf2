/*
 * Converts rows of the F_ABOPERIODE table into F_ABOPERIODE objects and turns single fields of
 * such an object back into typed SQL parameters. It does this by overriding members of the generic
 * SageRepositoryV1 base. GetTableName gives the table name. GetObjectFromDataRow reads one DataRow
 * column by column and maps database NULL to a null property. GetSqlParameter works the other way,
 * one field at a time, and maps a null property to DBNull.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Holds no state of its own beyond the ISageContext that it hands to the base constructor.
    /// </summary>
    internal class F_ABOPERIODERepository : SageRepositoryV1<F_ABOPERIODE>
    {
        public F_ABOPERIODERepository(ISageContext context)
            : base(context) { }

        public override string GetTableName()
        {
            return "F_ABOPERIODE";
        }

        public override F_ABOPERIODE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true only while the properties below are assigned, and it is set
            // back to false just before the object is returned.
            var retObject = new F_ABOPERIODE { IsInitializing = true };
            // This is a plain unboxing cast with no DBNull check, so AB_No must be non-null and
            // stored as int in every row, or the cast throws InvalidCastException.
            retObject.AB_No = (int) dataRow["AB_No"];
            // Each nullable column follows the same pattern: DBNull becomes null, and anything
            // else is unboxed, which requires the stored type to match exactly (a datetime value
            // here, not a string).
            retObject.PE_Debut = dataRow["PE_Debut"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["PE_Debut"];
            retObject.PE_Fin = dataRow["PE_Fin"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["PE_Fin"];
            retObject.PE_Generation = dataRow["PE_Generation"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["PE_Generation"];
            retObject.PE_Livraison = dataRow["PE_Livraison"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["PE_Livraison"];
            retObject.PE_Etat = dataRow["PE_Etat"] == DBNull.Value ? default(short?) : (short?) dataRow["PE_Etat"];
            // For reference-type columns the test is written the other way round, but the result
            // is the same: DBNull becomes null.
            retObject.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
            retObject.cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["cbModification"];
            retObject.IsInitializing = false;
            return retObject;
        }


        public override SqlParameter GetSqlParameter(string fieldName, F_ABOPERIODE item)
        {
            var sqlParam = new SqlParameter();

            // The parameter name is "@" followed by the field name after
            // TextHelper.RemoveDiacritics, while the switch below matches the raw field name.
            sqlParam.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // String switch matching is ordinal and case-sensitive, so "ab_no" falls through to
            // the default case.
            switch (fieldName)
            {
                case "AB_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    sqlParam.Value = item.AB_No;
                    break;
                case "PE_Debut":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    // The null check makes a null property go out as DBNull.Value, because a
                    // SqlParameter whose Value is null is not sent as SQL NULL.
                    if (item.PE_Debut == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PE_Debut;
                    break;
                case "PE_Fin":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.PE_Fin == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PE_Fin;
                    break;
                case "PE_Generation":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.PE_Generation == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PE_Generation;
                    break;
                case "PE_Livraison":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.PE_Livraison == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PE_Livraison;
                    break;
                case "PE_Etat":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.PE_Etat == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PE_Etat;
                    break;
                case "cbCreateur":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime accepts only 1900-01-01 to 2079-06-06 and keeps minute
                    // precision, unlike the DateTime used for the PE_ dates.
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbModification;
                    break;
                default:
                    // Any field name without a case gets null instead of a parameter, so callers
                    // must handle a null result.
                    return null;
            }

            return sqlParam;
        }
    }
}
