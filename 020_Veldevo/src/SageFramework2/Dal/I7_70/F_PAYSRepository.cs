/*
 * Maps rows of the F_PAYS table to F_PAYS entities and back, as a SageRepository<F_PAYS> that
 * hands its ISageContext to the base constructor. GetTableName names the table.
 * GetObjectFromDataRow turns one DataRow into an entity, reading a DBNull column as null.
 * GetSqlParameter builds one typed SqlParameter for a named field of an entity and turns null back
 * into DBNull.Value. Both conversions cover the same nine columns, so a column added to one of
 * them needs a matching entry in the other.
 */
namespace SageFramework2.Dal.I7_70
{
    using Veldevo.SageFramework.Dal.Interface;
    using SageFramework2.Tools;
    using SageFramework2.Dal.Repositories;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// The class overrides only the table name and the two conversions. The base class supplies
    /// everything else.
    /// </summary>
    internal class F_PAYSRepository: SageRepository<F_PAYS>
    {
        public F_PAYSRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The table name is returned as a fixed literal, with no schema prefix.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_PAYS";
        }

        /// <summary>
        /// Every column in this table is nullable here. A DBNull cell becomes null, and any other
        /// cell is unboxed to the property's type.
        /// </summary>
        protected override F_PAYS GetObjectFromDataRow(DataRow dataRow)
        {
            // The casts unbox, so each column must arrive as exactly that CLR type: smallint as
            // short and decimal as decimal. Any other numeric type throws InvalidCastException.
            // IsInitializing stays true while the initializer assigns the properties.
            var newItem = new F_PAYS
            {
                IsInitializing = true,
                PA_Intitule = (dataRow["PA_Intitule"] != DBNull.Value)?(string)dataRow["PA_Intitule"]:null,
                PA_Code = (dataRow["PA_Code"] != DBNull.Value)?(string)dataRow["PA_Code"]:null,
                PA_CodeEdi = (dataRow["PA_CodeEdi"] != DBNull.Value)?(string)dataRow["PA_CodeEdi"]:null,
                PA_Assurance = (dataRow["PA_Assurance"] != DBNull.Value)?(decimal?)dataRow["PA_Assurance"]:null,
                PA_Transport = (dataRow["PA_Transport"] != DBNull.Value)?(decimal?)dataRow["PA_Transport"]:null,
                PA_CodeISO2 = (dataRow["PA_CodeISO2"] != DBNull.Value)?(string)dataRow["PA_CodeISO2"]:null,
                PA_SEPA = (dataRow["PA_SEPA"] != DBNull.Value)?(short?)dataRow["PA_SEPA"]:null,
                cbCreateur = (dataRow["cbCreateur"] != DBNull.Value)?(string)dataRow["cbCreateur"]:null,
                cbModification = (dataRow["cbModification"] != DBNull.Value)?(DateTime?)dataRow["cbModification"]:null,
            };

            // The flag is cleared only after every property has been set, so the entity stops
            // reporting itself as being built only once it is complete.
            newItem.IsInitializing = false;
            return newItem;
        }

        /// <summary>
        /// Returns a parameter for one column of the item, or null when fieldName matches no case.
        /// The match is exact and case-sensitive.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_PAYS item)
        {
            // The name is "@" followed by fieldName after StringTool.RemoveDiacritics. It is set
            // before the switch, so an unknown field throws this object away.
            var sqlParameter = new SqlParameter { ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}" };

            switch (fieldName)
            {
                case "PA_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // The (object) casts give both branches of the conditional a common type. A
                    // null string becomes DBNull.Value because a null Value would not be sent as
                    // SQL NULL.
                    sqlParameter.Value = item.PA_Intitule == null? (object)DBNull.Value: (object)item.PA_Intitule;
                    break;
                case "PA_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.PA_Code == null? (object)DBNull.Value: (object)item.PA_Code;
                    break;
                case "PA_CodeEdi":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.PA_CodeEdi == null? (object)DBNull.Value: (object)item.PA_CodeEdi;
                    break;
                case "PA_Assurance":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    // A nullable decimal that has a value boxes as a plain decimal.
                    sqlParameter.Value = (!item.PA_Assurance.HasValue)? (object)DBNull.Value:  (object)item.PA_Assurance;
                    break;
                case "PA_Transport":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = (!item.PA_Transport.HasValue)? (object)DBNull.Value:  (object)item.PA_Transport;
                    break;
                case "PA_CodeISO2":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.PA_CodeISO2 == null? (object)DBNull.Value: (object)item.PA_CodeISO2;
                    break;
                case "PA_SEPA":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.PA_SEPA.HasValue)? (object)DBNull.Value:  (object)item.PA_SEPA;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length char rather than varchar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null? (object)DBNull.Value: (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime keeps whole minutes only, so seconds in cbModification are
                    // rounded when the parameter is sent.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    sqlParameter.Value = (!item.cbModification.HasValue)? (object)DBNull.Value:  (object)item.cbModification;
                    break;
                // An unmapped field name yields null rather than an exception, so callers must
                // check the result.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
