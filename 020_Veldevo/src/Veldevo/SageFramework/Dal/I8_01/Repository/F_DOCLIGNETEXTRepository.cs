/*
 * Maps rows of the F_DOCLIGNETEXT table to F_DOCLIGNETEXT objects and objects back to SQL
 * parameters for the SageRepositoryV1 base it extends. The three overrides give the base the table
 * name, a row-to-object mapping and an object-to-parameter mapping, and both mappings cover the
 * same four columns.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_DOCLIGNETEXTRepository :
        SageRepositoryV1<F_DOCLIGNETEXT>
    {
        public F_DOCLIGNETEXTRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_DOCLIGNETEXT";
        }

        /// <summary>
        /// Each column is read by name and unboxed straight into its nullable type, so DBNull
        /// becomes null. A stored type that differs from the cast, such as a long where int? is
        /// expected, throws InvalidCastException, and a missing column throws from the DataRow
        /// indexer.
        /// </summary>
        public override F_DOCLIGNETEXT GetObjectFromDataRow(DataRow dataRow)
        {
            // Every property is assigned while IsInitializing is true, and the flag is cleared
            // only after the last one.
            var item = new F_DOCLIGNETEXT { IsInitializing = true };
            item.DT_No = (dataRow["DT_No"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["DT_No"];
            item.DT_Text = (dataRow["DT_Text"] == System.DBNull.Value) ? (string)null : (string)dataRow["DT_Text"];
            item.cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value) ? (string)null : (string)dataRow["cbCreateur"];
            item.cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"];

            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNETEXT item)
        {
            var parameter = new SqlParameter();
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // The switch compares the unmodified fieldName ordinally and case-sensitively, so
            // "dt_no" falls to default.
            switch (fieldName)
            {
                case "DT_No":
                    {
                        parameter.SqlDbType = SqlDbType.Int;
                        if (item.DT_No == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (int?)item.DT_No;
                        break;
                    }
                case "DT_Text":
                    {
                        parameter.SqlDbType = SqlDbType.VarChar;
                        if (item.DT_Text == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (string)item.DT_Text;
                        break;
                    }
                case "cbCreateur":
                    {
                        parameter.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (string)item.cbCreateur;
                        break;
                    }
                case "cbModification":
                    {
                        parameter.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.cbModification == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (System.DateTime?)item.cbModification;
                        break;
                    }
                default:
                    // Names outside the four mapped columns yield null rather than an exception.
                    return null;
            }
            return parameter;
        }
    }
}
