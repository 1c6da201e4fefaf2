/*
 * Maps rows of the F_DOCLIGNETEXT table to F_DOCLIGNETEXT objects and back into SQL parameters,
 * working beneath a generic base repository that takes the table name from GetTableName. Reading
 * copies the four columns and turns DBNull into null. Writing builds one typed parameter for each
 * field name it is asked about.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_DOCLIGNETEXTRepository : SageRepositoryV1<F_DOCLIGNETEXT>
    {
        public F_DOCLIGNETEXTRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_DOCLIGNETEXT";
        }

        /// <summary>
        /// A column holding DBNull becomes null. Any other value is unboxed with a cast, so a
        /// column whose runtime type isn't exactly the cast type (for example, a long in DT_No)
        /// throws InvalidCastException. A column missing from the row makes the indexer throw.
        /// </summary>
        public override F_DOCLIGNETEXT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the columns are copied and is reset to false just
            // before the object is returned.
            var item = new F_DOCLIGNETEXT
            {
                IsInitializing = true
            };

            item.DT_No = dataRow["DT_No"] != System.DBNull.Value ? (int ?)dataRow["DT_No"] : null;
            item.DT_Text = dataRow["DT_Text"] != System.DBNull.Value ? (string)dataRow["DT_Text"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime ?)dataRow["cbModification"] : null;
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNETEXT item)
        {
            var sqlParam = new SqlParameter();
            // For example, field "DT_No" becomes parameter "@DT_No". The name passes through
            // RemoveDiacritics before the '@' prefix is added.
            sqlParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Matching is exact and case-sensitive. A field such as "dt_no", or any name not
            // listed here, falls to the default branch and gets null instead of a parameter.
            switch (fieldName)
            {
                case "DT_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.DT_No.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DT_No;
                    break;
                case "DT_Text":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DT_Text == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DT_Text;
                    break;
                case "cbCreateur":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbModification;
                    break;
                default:
                    return null;
            }

            return sqlParam;
        }
    }
}
