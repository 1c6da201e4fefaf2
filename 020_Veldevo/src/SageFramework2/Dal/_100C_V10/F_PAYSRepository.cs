/*
 * Maps rows of the F_PAYS table to F_PAYS objects and builds typed SQL parameters from F_PAYS
 * objects, by overriding three members of SageRepository<F_PAYS>. GetObjectFromDataRow turns each
 * database NULL into a C# null. GetSqlParameter does the reverse, turning null into DBNull.Value
 * one column at a time. Both methods cover the same thirteen column names.
 */
namespace SageFramework2.Dal._100C_V10
{
    using Veldevo.SageFramework.Dal.Interface;
    using SageFramework2.Dal.Repositories;
    using SageFramework2.Tools;
    using System.Data;
    using System.Data.SqlClient;

    internal class F_PAYSRepository : SageRepository<F_PAYS>
    {
        public F_PAYSRepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_PAYS";
        }

        /// <summary>
        /// Reads every column by name, so a DataRow missing any of the thirteen columns makes the
        /// DataRow indexer throw. A DBNull cell becomes null, and any other cell is unboxed
        /// straight to the property type.
        /// </summary>
        protected override F_PAYS GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign in source order, so IsInitializing is already true when
            // every column property below is set.
            F_PAYS item = new F_PAYS()
            {
                IsInitializing = true,
                PA_Intitule = dataRow["PA_Intitule"] != System.DBNull.Value ? (string)dataRow["PA_Intitule"] : null,
                PA_Code = dataRow["PA_Code"] != System.DBNull.Value ? (string)dataRow["PA_Code"] : null,
                PA_CodeEdi = dataRow["PA_CodeEdi"] != System.DBNull.Value ? (string)dataRow["PA_CodeEdi"] : null,
                PA_Assurance = dataRow["PA_Assurance"] != System.DBNull.Value ? (decimal?)dataRow["PA_Assurance"] : null,
                PA_Transport = dataRow["PA_Transport"] != System.DBNull.Value ? (decimal?)dataRow["PA_Transport"] : null,
                PA_CodeISO2 = dataRow["PA_CodeISO2"] != System.DBNull.Value ? (string)dataRow["PA_CodeISO2"] : null,
                PA_SEPA = dataRow["PA_SEPA"] != System.DBNull.Value ? (short?)dataRow["PA_SEPA"] : null,
                PA_No = dataRow["PA_No"] != System.DBNull.Value ? (int?)dataRow["PA_No"] : null,
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null,
                cbCreation = dataRow["cbCreation"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbCreation"] : null,
                cbCreationUser = dataRow["cbCreationUser"] != System.DBNull.Value ? (System.Guid?)dataRow["cbCreationUser"] : null,
                PA_Localisation = dataRow["PA_Localisation"] != System.DBNull.Value ? (short?)dataRow["PA_Localisation"] : null
            };

            // The flag is cleared only after all properties are loaded, so it is true for the
            // whole load and false on the returned object.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Returns a parameter with type and value for one column name, or null when the name is
        /// not one of the mapped columns. The match is exact and case-sensitive, so "pa_code" gets
        /// null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_PAYS item)
        {
            // The name is built before the switch and does not depend on whether the field is
            // mapped. It is "@" followed by the field name with diacritics removed by StringTool.
            SqlParameter parameter = new SqlParameter()
            {
                ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}"
            };

            switch (fieldName)
            {
                case "PA_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = (item.PA_Intitule == null ? System.DBNull.Value : (object)item.PA_Intitule);
                    break;

                case "PA_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = (item.PA_Code == null ? System.DBNull.Value : (object)item.PA_Code);
                    break;

                case "PA_CodeEdi":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = (item.PA_CodeEdi == null ? System.DBNull.Value : (object)item.PA_CodeEdi);
                    break;

                case "PA_Assurance":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    // A nullable with a value boxes as the plain decimal. With no value it is sent
                    // as DBNull.Value, so the database gets NULL and not the default 0.
                    parameter.Value = (item.PA_Assurance.HasValue ? (object)item.PA_Assurance : System.DBNull.Value);
                    break;

                case "PA_Transport":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    parameter.Value = (item.PA_Transport.HasValue ? (object)item.PA_Transport : System.DBNull.Value);
                    break;

                case "PA_CodeISO2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = (item.PA_CodeISO2 == null ? System.DBNull.Value : (object)item.PA_CodeISO2);
                    break;

                case "PA_SEPA":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = (item.PA_SEPA.HasValue ? (object)item.PA_SEPA : System.DBNull.Value);
                    break;

                case "PA_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = (item.PA_No.HasValue ? (object)item.PA_No : System.DBNull.Value);
                    break;

                case "cbCreateur":
                    // cbCreateur is the only string column sent as fixed-length Char; the other
                    // string columns use VarChar. No Size is set on any parameter.
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = (item.cbCreateur == null ? System.DBNull.Value : (object)item.cbCreateur);
                    break;

                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    parameter.Value = (item.cbModification.HasValue ? (object)item.cbModification : System.DBNull.Value);
                    break;

                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    parameter.Value = (item.cbCreation.HasValue ? (object)item.cbCreation : System.DBNull.Value);
                    break;

                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    parameter.Value = (item.cbCreationUser.HasValue ? (object)item.cbCreationUser : System.DBNull.Value);
                    break;

                case "PA_Localisation":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = (item.PA_Localisation.HasValue ? (object)item.PA_Localisation : System.DBNull.Value);
                    break;

                // An unknown field returns null straight away, and the parameter built above is
                // dropped.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
