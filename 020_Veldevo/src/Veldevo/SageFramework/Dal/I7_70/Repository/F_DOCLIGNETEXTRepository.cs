/*
 * Maps rows of the F_DOCLIGNETEXT table to Dto.F_DOCLIGNETEXT objects and back, by overriding
 * three members of Common.SageRepositoryV1: the table name, a row-to-object builder and a
 * per-field SqlParameter builder. Both methods use the same four column names, DT_No, DT_Text,
 * cbCreateur and cbModification, so a column added to the table must be added to each method and
 * to the DTO.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// F_DOCLIGNETEXT sql repository
    /// </summary>
    internal class F_DOCLIGNETEXTRepository : Common.SageRepositoryV1<Dto.F_DOCLIGNETEXT>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="context">Database context</param>
        public F_DOCLIGNETEXTRepository(Dal.Interface.ISageContext context) : base(context) { }

        /// <summary>
        /// Get the database table name
        /// </summary>
        /// <returns>Table name</returns>
        public override string GetTableName()
        {
            // A fixed literal; the column names in the two methods below belong to this same
            // table.
            return "F_DOCLIGNETEXT";
        }

        /// <summary>
        /// Create an instance of object from a database row
        /// </summary>
        /// <param name="dataRow">Database datarow</param>
        /// <returns>return a class instance filled with data from the database datarow</returns>
        public override Dto.F_DOCLIGNETEXT GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // Each column is read by name, so a row without one of them throws. A DBNull cell
            // becomes null. Any other value is unboxed straight to the property type, so a cell
            // holding another boxed type, such as a short in DT_No, throws InvalidCastException.
            // IsInitializing is listed first in the initializer, so it is already true while the
            // four column properties are set.
            Dto.F_DOCLIGNETEXT t = new Dto.F_DOCLIGNETEXT
            { 
                    IsInitializing = true,
                    DT_No = (dataRow["DT_No"] == System.DBNull.Value) ? default : (System.Int32?)dataRow["DT_No"],
                    DT_Text = (dataRow["DT_Text"] == System.DBNull.Value) ? default : (System.String)dataRow["DT_Text"],
                    cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value) ? default : (System.String)dataRow["cbCreateur"],
                    cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? default : (System.DateTime?)dataRow["cbModification"]
            };
            // Cleared only after every column has been assigned, so the returned object no longer
            // has the flag set.
            t.IsInitializing = false;
            return t;
        }

        /// <summary>
        /// Return the Sql parameter for fieldName
        /// </summary>
        /// <param name="fieldName">Fieldname</param>
        /// <param name="item">Instance of object</param>
        /// <returns>return a sql parameter instance for the fieldname</returns>
        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, Dto.F_DOCLIGNETEXT item)
        {
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
            // The parameter name runs fieldName through Common.TextHelper.RemoveDiacritics, but
            // the switch below matches the unchanged fieldName, exactly and case-sensitively.
            parameter.ParameterName = string.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            { 
                case "DT_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    // A missing value becomes DBNull.Value rather than null, and the break inside
                    // the if leaves the switch before the assignment below. For example, an item
                    // whose DT_No is null yields an Int parameter holding DBNull.Value.
                    if (item.DT_No.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DT_No;
                    break;
                case "DT_Text":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DT_Text == null)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DT_Text;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbModification;
                    break;
                // An unknown field name returns null without reading item, so callers must check
                // the result. For a known name, a null item throws NullReferenceException.
                default:
                    return null;
            }
            return parameter;
        }
    }
}
