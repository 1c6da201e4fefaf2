/*
 * Maps the F_AGENDA table for the SageRepositoryV1 base class. GetObjectFromDataRow reads each
 * column of a DataRow into an F_AGENDA, and GetSqlParameter builds the parameter for one named
 * property. Unlike the other repositories here, no column is read without a DBNull check. Every
 * property is nullable, so any column may be NULL both when reading and when writing. Strings are
 * sent as VarChar or Char according to the column, small codes as SmallInt, the four number
 * columns as Int, and dates as SmallDateTime.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_AGENDARepository : SageRepositoryV1<F_AGENDA>
    {
        public F_AGENDARepository(ISageContext context) : base(context)
        { }

        public override string GetTableName()
        {
            return "F_AGENDA";
        }


        public override F_AGENDA GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing is set first and cleared after all columns are copied, as initializer
            // assignments run in order. Every column is checked for DBNull, so a row of all NULLs
            // gives an object whose properties are all null, with no exception. The casts unbox:
            // DL_No, DE_No, PP_No and AD_No must come back as boxed Int32, and the SmallInt
            // columns as Int16, or InvalidCastException is thrown. String columns are cast with
            // (string) only after the DBNull check.
            var instance = new F_AGENDA(){
				IsInitializing = true,
					AD_Champ = (short?)(dataRow["AD_Champ"] != DBNull.Value ? dataRow["AD_Champ"] : null),
					AD_Evenem = dataRow["AD_Evenem"] != DBNull.Value? (string)dataRow["AD_Evenem"] : null,
					AG_Domaine = (short?)(dataRow["AG_Domaine"] != DBNull.Value ? dataRow["AG_Domaine"] : null),
					AG_Interes = dataRow["AG_Interes"] != DBNull.Value? (string)dataRow["AG_Interes"] : null,
					AG_Debut = (DateTime?)(dataRow["AG_Debut"] != DBNull.Value ? dataRow["AG_Debut"] : null),
					AG_Fin = (DateTime?)(dataRow["AG_Fin"] != DBNull.Value ? dataRow["AG_Fin"] : null),
					AG_Veille = (short?)(dataRow["AG_Veille"] != DBNull.Value ? dataRow["AG_Veille"] : null),
					AG_Comment = dataRow["AG_Comment"] != DBNull.Value? (string)dataRow["AG_Comment"] : null,
					AG_Type = (short?)(dataRow["AG_Type"] != DBNull.Value ? dataRow["AG_Type"] : null),
					AG_Confirme = (short?)(dataRow["AG_Confirme"] != DBNull.Value ? dataRow["AG_Confirme"] : null),
					AG_HeureDebut = dataRow["AG_HeureDebut"] != DBNull.Value? (string)dataRow["AG_HeureDebut"] : null,
					AG_HeureFin = dataRow["AG_HeureFin"] != DBNull.Value? (string)dataRow["AG_HeureFin"] : null,
					AG_Ignorer = (short?)(dataRow["AG_Ignorer"] != DBNull.Value ? dataRow["AG_Ignorer"] : null),
					AG_Continue = (short?)(dataRow["AG_Continue"] != DBNull.Value ? dataRow["AG_Continue"] : null),
					DL_No = (int?)(dataRow["DL_No"] != DBNull.Value ? dataRow["DL_No"] : null),
					DE_No = (int?)(dataRow["DE_No"] != DBNull.Value ? dataRow["DE_No"] : null),
					PP_No = (int?)(dataRow["PP_No"] != DBNull.Value ? dataRow["PP_No"] : null),
					AD_No = (int?)(dataRow["AD_No"] != DBNull.Value ? dataRow["AD_No"] : null),
					cbCreateur = dataRow["cbCreateur"] != DBNull.Value? (string)dataRow["cbCreateur"] : null,
					cbModification = (DateTime?)(dataRow["cbModification"] != DBNull.Value ? dataRow["cbModification"] : null)
};
			instance.IsInitializing = false;
			return instance;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_AGENDA item)
        {
            SqlParameter parameter = new SqlParameter();
            // Only the parameter name goes through RemoveDiacritics. The switch still compares
            // fieldName exactly and case-sensitively.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {

                case "AD_Champ":
                    // A nullable that has no value is sent as DBNull.Value. Leaving Value null
                    // would make ADO.NET treat the parameter as not supplied rather than as SQL
                    // NULL.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.AD_Champ.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AD_Champ; }
                    break;
                case "AD_Evenem":
                    // Only null becomes DBNull. An empty string is not null and is sent as an
                    // empty value, so "" and null give different results in the column.
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AD_Evenem == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AD_Evenem; }
                    break;
                case "AG_Domaine":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.AG_Domaine.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Domaine; }
                    break;
                case "AG_Interes":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AG_Interes == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Interes; }
                    break;
                case "AG_Debut":
                    // smalldatetime holds a narrower range than DateTime and keeps whole minutes
                    // only. Seconds are rounded, and an out-of-range value fails when the command
                    // executes.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.AG_Debut.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Debut; }
                    break;
                case "AG_Fin":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.AG_Fin.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Fin; }
                    break;
                case "AG_Veille":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.AG_Veille.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Veille; }
                    break;
                case "AG_Comment":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AG_Comment == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Comment; }
                    break;
                case "AG_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.AG_Type.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Type; }
                    break;
                case "AG_Confirme":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.AG_Confirme.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Confirme; }
                    break;
                case "AG_HeureDebut":
                    // AG_HeureDebut and AG_HeureFin are strings sent as fixed-length Char. SQL
                    // Server pads a shorter value with spaces to the column width, so the text
                    // read back may differ by trailing spaces.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.AG_HeureDebut == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_HeureDebut; }
                    break;
                case "AG_HeureFin":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.AG_HeureFin == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_HeureFin; }
                    break;
                case "AG_Ignorer":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.AG_Ignorer.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Ignorer; }
                    break;
                case "AG_Continue":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.AG_Continue.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Continue; }
                    break;
                case "DL_No":
                    // DL_No, DE_No, PP_No and AD_No are nullable ints here, so a missing number
                    // goes out as NULL, not 0.
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.DL_No.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.DL_No; }
                    break;
                case "DE_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.DE_No.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.DE_No; }
                    break;
                case "PP_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.PP_No.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.PP_No; }
                    break;
                case "AD_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.AD_No.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AD_No; }
                    break;
                case "cbCreateur":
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
                    // A field name not listed, including one with different casing, returns null
                    // instead of a parameter, so callers must test the result.
                    return null;
            }

            // Every matched case leaves the parameter with a name, a SqlDbType and either a value
            // or DBNull.Value.
            return parameter;
        }
    }
}
