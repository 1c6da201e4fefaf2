/*
 * Maps rows of the F_DOCLIGNETEXT table to F_DOCLIGNETEXT objects and turns their fields back into
 * SQL parameters, as a SageRepositoryV1 subclass. The base class, built with the ISageContext
 * passed in, calls three overrides: GetTableName supplies the table name, GetObjectFromDataRow
 * reads a result row, and GetSqlParameter builds one typed parameter per field name. Every column
 * is nullable here, so DBNull is read as null and null is written back as DBNull.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    internal class F_DOCLIGNETEXTRepository : SageRepositoryV1<F_DOCLIGNETEXT>
    {
        public F_DOCLIGNETEXTRepository(ISageContext context) : base(context) { }
        public override string GetTableName()
        {
            return "F_DOCLIGNETEXT";
        }

        public override F_DOCLIGNETEXT GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign in the order written, so IsInitializing is already true
            // while the four columns are copied in and is cleared only after the object is
            // complete.
            var item = new F_DOCLIGNETEXT
            {
                IsInitializing = true,

                DT_No = dataRow["DT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DT_No"],
                DT_Text = dataRow["DT_Text"] == DBNull.Value ? null : (string)dataRow["DT_Text"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
            };
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNETEXT item)
        {
            var sqlParameter = new SqlParameter();
            // The parameter name is "@" plus the field name with accents stripped, so "DT_Text"
            // becomes "@DT_Text".
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                case nameof(item.DT_No):
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.DT_No.HasValue ? (object)item.DT_No : DBNull.Value;
                    break;
                case nameof(item.DT_Text):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.DT_Text == null ? DBNull.Value : (object)item.DT_Text;
                    break;
                case nameof(item.cbCreateur):
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case nameof(item.cbModification):
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    sqlParameter.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                // A field name matching none of the four properties yields null rather than a
                // parameter, so callers must handle null.
                default: return null;
            }
            return sqlParameter;
        }
    }

}
