/*
 * Maps the F_AGENDA table to F_AGENDA objects in both directions, using the same override pattern
 * over SageRepositoryV1. GetTableName names the table. GetObjectFromDataRow turns one DataRow into
 * an object with every property nullable, so DBNull in any column becomes null. GetSqlParameter
 * builds one typed SqlParameter for a named field, sends null properties as DBNull.Value, and
 * returns null for names it does not recognise. The set of names in the switch and the set of
 * columns read from the row are the same twenty fields, so a column added to one method has to be
 * added to the other as well.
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
    /// Keeps no fields of its own and relies on the ISageContext that it passes to the base
    /// constructor.
    /// </summary>
    internal class F_AGENDARepository : SageRepositoryV1<F_AGENDA>
    {
        public F_AGENDARepository(ISageContext context)
            : base(context) { }

        public override string GetTableName()
        {
            // The name is returned as a literal, unchanged on every call.
            return "F_AGENDA";
        }

        public override F_AGENDA GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while all twenty properties are filled and is cleared just
            // before the object is returned.
            var retObject = new F_AGENDA { IsInitializing = true };
            // The indexer throws ArgumentException if the row has no AD_Champ column, so the query
            // that fills the DataRow must select every column read here.
            retObject.AD_Champ = dataRow["AD_Champ"] == DBNull.Value ? default(short?) : (short?) dataRow["AD_Champ"];
            // Strings are taken as stored, so a char column such as AG_HeureDebut keeps any
            // trailing padding the database returns.
            retObject.AD_Evenem = dataRow["AD_Evenem"] != DBNull.Value ? (string) dataRow["AD_Evenem"] : null;
            retObject.AG_Domaine = dataRow["AG_Domaine"] == DBNull.Value ? default(short?) : (short?) dataRow["AG_Domaine"];
            retObject.AG_Interes = dataRow["AG_Interes"] != DBNull.Value ? (string) dataRow["AG_Interes"] : null;
            retObject.AG_Debut = dataRow["AG_Debut"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["AG_Debut"];
            retObject.AG_Fin = dataRow["AG_Fin"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["AG_Fin"];
            retObject.AG_Veille = dataRow["AG_Veille"] == DBNull.Value ? default(short?) : (short?) dataRow["AG_Veille"];
            retObject.AG_Comment = dataRow["AG_Comment"] != DBNull.Value ? (string) dataRow["AG_Comment"] : null;
            retObject.AG_Type = dataRow["AG_Type"] == DBNull.Value ? default(short?) : (short?) dataRow["AG_Type"];
            retObject.AG_Confirme = dataRow["AG_Confirme"] == DBNull.Value ? default(short?) : (short?) dataRow["AG_Confirme"];
            // AG_HeureDebut and AG_HeureFin are kept as text, not as DateTime values, and are sent
            // back as Char below.
            retObject.AG_HeureDebut = dataRow["AG_HeureDebut"] != DBNull.Value ? (string) dataRow["AG_HeureDebut"] : null;
            retObject.AG_HeureFin = dataRow["AG_HeureFin"] != DBNull.Value ? (string) dataRow["AG_HeureFin"] : null;
            retObject.AG_Ignorer = dataRow["AG_Ignorer"] == DBNull.Value ? default(short?) : (short?) dataRow["AG_Ignorer"];
            retObject.AG_Continue = dataRow["AG_Continue"] == DBNull.Value ? default(short?) : (short?) dataRow["AG_Continue"];
            // The unboxing casts need exact storage types: int columns for the four _No fields and
            // smallint for the short ones. For example, a boxed int in AG_Type would make the
            // (short?) cast throw InvalidCastException.
            retObject.DL_No = dataRow["DL_No"] == DBNull.Value ? default(int?) : (int?) dataRow["DL_No"];
            retObject.DE_No = dataRow["DE_No"] == DBNull.Value ? default(int?) : (int?) dataRow["DE_No"];
            retObject.PP_No = dataRow["PP_No"] == DBNull.Value ? default(int?) : (int?) dataRow["PP_No"];
            retObject.AD_No = dataRow["AD_No"] == DBNull.Value ? default(int?) : (int?) dataRow["AD_No"];
            retObject.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
            retObject.cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["cbModification"];
            // No field is required here: unlike a non-nullable key, every column is allowed to be
            // DBNull.
            retObject.IsInitializing = false;
            return retObject;
        }


        public override SqlParameter GetSqlParameter(string fieldName, F_AGENDA item)
        {
            var sqlParam = new SqlParameter();

            // The name is built before the switch, so a field name with no case still costs one
            // allocation before null is returned.
            sqlParam.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Matching is ordinal and case-sensitive on the raw fieldName, so "AG_Debut" gets a
            // DateTime parameter and "ag_debut" gets null.
            switch (fieldName)
            {
                case "AD_Champ":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    // A null property becomes DBNull.Value because a SqlParameter whose Value is
                    // null is treated as having no value, not as SQL NULL.
                    if (item.AD_Champ == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AD_Champ;
                    break;
                case "AD_Evenem":
                    // VarChar is used for the variable-length text fields AD_Evenem, AG_Interes
                    // and AG_Comment. No Size is set, so the length comes from the value itself.
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.AD_Evenem == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AD_Evenem;
                    break;
                case "AG_Domaine":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.AG_Domaine == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Domaine;
                    break;
                case "AG_Interes":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.AG_Interes == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Interes;
                    break;
                case "AG_Debut":
                    // AG_Debut and AG_Fin are sent as DateTime, which covers 1753-01-01 to
                    // 9999-12-31; a date outside that range is rejected when the command runs.
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.AG_Debut == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Debut;
                    break;
                case "AG_Fin":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.AG_Fin == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Fin;
                    break;
                case "AG_Veille":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.AG_Veille == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Veille;
                    break;
                case "AG_Comment":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.AG_Comment == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Comment;
                    break;
                case "AG_Type":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.AG_Type == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Type;
                    break;
                case "AG_Confirme":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.AG_Confirme == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Confirme;
                    break;
                case "AG_HeureDebut":
                    // The two time-of-day fields use fixed-length Char, unlike the VarChar text
                    // fields above.
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.AG_HeureDebut == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_HeureDebut;
                    break;
                case "AG_HeureFin":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.AG_HeureFin == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_HeureFin;
                    break;
                case "AG_Ignorer":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.AG_Ignorer == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Ignorer;
                    break;
                case "AG_Continue":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.AG_Continue == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AG_Continue;
                    break;
                case "DL_No":
                    // The four numeric reference fields DL_No, DE_No, PP_No and AD_No are all sent
                    // as Int and, unlike the AB_No key in F_ABOPERIODE, may be null.
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.DL_No == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DL_No;
                    break;
                case "DE_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DE_No;
                    break;
                case "PP_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PP_No == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PP_No;
                    break;
                case "AD_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.AD_No == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.AD_No;
                    break;
                case "cbCreateur":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime rounds to the minute and only accepts dates from 1900-01-01 to
                    // 2079-06-06.
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbModification;
                    break;
                default:
                    // A field name with no case yields null, so the caller has to check for it
                    // before adding the result to a command.
                    return null;
            }

            // Only the recognised cases reach this point, each with its name, its SqlDbType and
            // either a value or DBNull set.
            return sqlParam;
        }
    }
}
