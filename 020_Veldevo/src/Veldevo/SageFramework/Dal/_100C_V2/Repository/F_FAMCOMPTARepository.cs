/*
 * Maps the F_FAMCOMPTA table for the SageRepositoryV1 base class: GetTableName names the table,
 * GetObjectFromDataRow builds an F_FAMCOMPTA from a result row, and GetSqlParameter creates one
 * typed parameter for a named field. FA_CodeFamille is handled as a column that always has a
 * value, with no DBNull check when read and no conversion to DBNull when written. Every other
 * column, from the account and tax codes to the three dates and cbModification, is nullable in
 * both directions. The base class decides which field names are requested and how the parameters
 * are used in SQL.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    internal class F_FAMCOMPTARepository : SageRepositoryV1<F_FAMCOMPTA>
    {
        public F_FAMCOMPTARepository(ISageContext context) : base(context) { }
        public override string GetTableName()
        {
            return "F_FAMCOMPTA";
        }

        public override F_FAMCOMPTA GetObjectFromDataRow(DataRow dataRow)
        {
            // Because object initializers run top to bottom, IsInitializing is set to true before
            // any column is copied and stays true until the assignment after the initializer.
            var item = new F_FAMCOMPTA
            {
                IsInitializing = true,
                FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
                FCP_Type = dataRow["FCP_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["FCP_Type"],
                FCP_Champ = dataRow["FCP_Champ"] == DBNull.Value ? (short?)null : (short?)dataRow["FCP_Champ"],
                FCP_ComptaCPT_CompteG = dataRow["FCP_ComptaCPT_CompteG"] == DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_CompteG"],
                FCP_ComptaCPT_CompteA = dataRow["FCP_ComptaCPT_CompteA"] == DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_CompteA"],
                FCP_ComptaCPT_Taxe1 = dataRow["FCP_ComptaCPT_Taxe1"] == DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_Taxe1"],
                FCP_ComptaCPT_Taxe2 = dataRow["FCP_ComptaCPT_Taxe2"] == DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_Taxe2"],
                FCP_ComptaCPT_Taxe3 = dataRow["FCP_ComptaCPT_Taxe3"] == DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_Taxe3"],
                FCP_ComptaCPT_Date1 = dataRow["FCP_ComptaCPT_Date1"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["FCP_ComptaCPT_Date1"],
                FCP_ComptaCPT_Date2 = dataRow["FCP_ComptaCPT_Date2"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["FCP_ComptaCPT_Date2"],
                FCP_ComptaCPT_Date3 = dataRow["FCP_ComptaCPT_Date3"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["FCP_ComptaCPT_Date3"],
                FCP_ComptaCPT_TaxeAnc1 = dataRow["FCP_ComptaCPT_TaxeAnc1"] == DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc1"],
                FCP_ComptaCPT_TaxeAnc2 = dataRow["FCP_ComptaCPT_TaxeAnc2"] == DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc2"],
                FCP_ComptaCPT_TaxeAnc3 = dataRow["FCP_ComptaCPT_TaxeAnc3"] == DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc3"],
                FCP_TypeFacture = dataRow["FCP_TypeFacture"] == DBNull.Value ? (short?)null : (short?)dataRow["FCP_TypeFacture"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
            };
            // The flag is reset only here, after every property has been assigned.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns a parameter for one field of the item, or null when the name is not one of its
        /// eighteen properties.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_FAMCOMPTA item)
        {
            var sqlParameter = new SqlParameter();
            // The name is "@" followed by the accent-stripped field name, so "FCP_Champ" gives
            // "@FCP_Champ".
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Matching uses nameof of each property, so a misspelt or differently cased field name
            // falls through to the default branch.
            switch (fieldName)
            {
                case nameof(item.FA_CodeFamille):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // The value is assigned as is, so a null FA_CodeFamille leaves the parameter
                    // value null rather than DBNull, unlike every other field here.
                    sqlParameter.Value = item.FA_CodeFamille;
                    break;
                case nameof(item.FCP_Type):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Only the type and value are set; size is left to SqlParameter's default, and
                    // a missing value is sent as DBNull.
                    sqlParameter.Value = item.FCP_Type.HasValue ? (object)item.FCP_Type : DBNull.Value;
                    break;
                case nameof(item.FCP_Champ):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.FCP_Champ.HasValue ? (object)item.FCP_Champ : DBNull.Value;
                    break;
                case nameof(item.FCP_ComptaCPT_CompteG):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // Account and tax code strings are VarChar; a null code becomes DBNull, while
                    // an empty string is sent as an empty string.
                    sqlParameter.Value = item.FCP_ComptaCPT_CompteG == null ? DBNull.Value : (object)item.FCP_ComptaCPT_CompteG;
                    break;
                case nameof(item.FCP_ComptaCPT_CompteA):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FCP_ComptaCPT_CompteA == null ? DBNull.Value : (object)item.FCP_ComptaCPT_CompteA;
                    break;
                case nameof(item.FCP_ComptaCPT_Taxe1):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FCP_ComptaCPT_Taxe1 == null ? DBNull.Value : (object)item.FCP_ComptaCPT_Taxe1;
                    break;
                case nameof(item.FCP_ComptaCPT_Taxe2):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FCP_ComptaCPT_Taxe2 == null ? DBNull.Value : (object)item.FCP_ComptaCPT_Taxe2;
                    break;
                case nameof(item.FCP_ComptaCPT_Taxe3):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FCP_ComptaCPT_Taxe3 == null ? DBNull.Value : (object)item.FCP_ComptaCPT_Taxe3;
                    break;
                case nameof(item.FCP_ComptaCPT_Date1):
                    // The three date fields use DateTime, whose SQL Server range begins in 1753,
                    // while cbModification further down uses SmallDateTime, limited to 1900 to
                    // 2079 at minute precision.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.FCP_ComptaCPT_Date1.HasValue ? (object)item.FCP_ComptaCPT_Date1 : DBNull.Value;
                    break;
                case nameof(item.FCP_ComptaCPT_Date2):
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.FCP_ComptaCPT_Date2.HasValue ? (object)item.FCP_ComptaCPT_Date2 : DBNull.Value;
                    break;
                case nameof(item.FCP_ComptaCPT_Date3):
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.FCP_ComptaCPT_Date3.HasValue ? (object)item.FCP_ComptaCPT_Date3 : DBNull.Value;
                    break;
                case nameof(item.FCP_ComptaCPT_TaxeAnc1):
                    // The TaxeAnc fields follow the same VarChar and DBNull handling as the Taxe
                    // fields.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FCP_ComptaCPT_TaxeAnc1 == null ? DBNull.Value : (object)item.FCP_ComptaCPT_TaxeAnc1;
                    break;
                case nameof(item.FCP_ComptaCPT_TaxeAnc2):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FCP_ComptaCPT_TaxeAnc2 == null ? DBNull.Value : (object)item.FCP_ComptaCPT_TaxeAnc2;
                    break;
                case nameof(item.FCP_ComptaCPT_TaxeAnc3):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FCP_ComptaCPT_TaxeAnc3 == null ? DBNull.Value : (object)item.FCP_ComptaCPT_TaxeAnc3;
                    break;
                case nameof(item.FCP_TypeFacture):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.FCP_TypeFacture.HasValue ? (object)item.FCP_TypeFacture : DBNull.Value;
                    break;
                case nameof(item.cbCreateur):
                    // cbCreateur is sent as fixed-length Char, not VarChar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case nameof(item.cbModification):
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    sqlParameter.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                // Returning null leaves it to the caller to skip field names this table does not
                // map.
                default: return null;
            }
            // Reached only after one of the cases has set both SqlDbType and Value.
            return sqlParameter;
        }
    }

}
