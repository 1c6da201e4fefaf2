/*
 * Converts between rows of the F_ENUMSTATART table and F_ENUMSTATART objects for SageRepositoryV1.
 * GetObjectFromDataRow reads four columns, and GetSqlParameter builds one typed parameter per
 * named field. SA_Enumere is the one field treated as always present; the other three map DBNull
 * to null and back.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ENUMSTATARTRepository : SageRepositoryV1<F_ENUMSTATART>
    {
        public F_ENUMSTATARTRepository(ISageContext context)
            : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ENUMSTATART";
        }

        public override F_ENUMSTATART GetObjectFromDataRow(DataRow dataRow)
        {
            F_ENUMSTATART result = new F_ENUMSTATART();
            // IsInitializing brackets the four assignments and is false on the returned object.
            result.IsInitializing = true;
            // SA_Champ unboxes to short?, so the column must hold short values.
            result.SA_Champ = (dataRow["SA_Champ"] == System.DBNull.Value ? (short?)null : (short?)dataRow["SA_Champ"]);
            // SA_Enumere is cast straight to string with no DBNull check, so a DBNull cell throws
            // InvalidCastException here.
            result.SA_Enumere = (string)dataRow["SA_Enumere"];
            result.cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value ? (string)null : (string)dataRow["cbCreateur"]);
            result.cbModification = (dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]);
            result.IsInitializing = false;

            return result;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ENUMSTATART item)
        {
            SqlParameter result = new SqlParameter();
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // The switch uses the raw fieldName, so only these four exact spellings produce a
            // parameter.
            switch (fieldName)
            {
                case "SA_Champ":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.SA_Champ.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.SA_Champ; }
                    break;

                case "SA_Enumere":
                    result.SqlDbType = SqlDbType.VarChar;
                    // SA_Enumere is assigned directly with no DBNull substitution, matching how it
                    // is read.
                    result.Value = item.SA_Enumere;
                    break;

                case "cbCreateur":
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { result.Value = System.DBNull.Value; } else { result.Value = item.cbCreateur; }
                    break;

                case "cbModification":
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.cbModification; }
                    break;

                default:
                    // Any other field name yields null.
                    return null;
            }

            return result;
        }

    }
}
