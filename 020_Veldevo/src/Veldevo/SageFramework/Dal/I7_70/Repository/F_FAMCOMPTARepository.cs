/*
 * Reads F_FAMCOMPTA rows into F_FAMCOMPTA objects and turns a named property of such an object
 * back into a typed SqlParameter, giving SageRepositoryV1 the table name and both mappings.
 * FA_CodeFamille is the only column read and written without DBNull handling. The short columns
 * FCP_Type, FCP_Champ and FCP_TypeFacture, the FCP_ComptaCPT strings and dates, and cbCreateur and
 * cbModification all map DBNull to null and back. GetObjectFromDataRow reads all seventeen columns
 * in one pass, while GetSqlParameter serves a single column per call.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_FAMCOMPTARepository : SageRepositoryV1<F_FAMCOMPTA>
    {
        public F_FAMCOMPTARepository(ISageContext context) : base(context) { }
        public override string GetTableName() { return "F_FAMCOMPTA"; }
        public override F_FAMCOMPTA GetObjectFromDataRow(DataRow dataRow)
        {
            F_FAMCOMPTA obj = new F_FAMCOMPTA() { IsInitializing = true };
            // Plain cast with no DBNull check: a row whose FA_CodeFamille is DBNull throws
            // InvalidCastException instead of yielding a null code.
            obj.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
            // The short? unboxing requires the column to arrive as Int16; the same applies to
            // FCP_Champ here and FCP_TypeFacture below.
            obj.FCP_Type = dataRow["FCP_Type"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FCP_Type"];
            obj.FCP_Champ = dataRow["FCP_Champ"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FCP_Champ"];
            // Each FCP_ComptaCPT string column, here and in the TaxeAnc rows further down, follows
            // the same rule: DBNull gives null, and any other value is kept as stored.
            obj.FCP_ComptaCPT_CompteG = dataRow["FCP_ComptaCPT_CompteG"] == System.DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_CompteG"];
            obj.FCP_ComptaCPT_CompteA = dataRow["FCP_ComptaCPT_CompteA"] == System.DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_CompteA"];
            obj.FCP_ComptaCPT_Taxe1 = dataRow["FCP_ComptaCPT_Taxe1"] == System.DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_Taxe1"];
            obj.FCP_ComptaCPT_Taxe2 = dataRow["FCP_ComptaCPT_Taxe2"] == System.DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_Taxe2"];
            obj.FCP_ComptaCPT_Taxe3 = dataRow["FCP_ComptaCPT_Taxe3"] == System.DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_Taxe3"];
            // The three date columns must hold boxed DateTime values; DBNull leaves the property
            // null.
            obj.FCP_ComptaCPT_Date1 = dataRow["FCP_ComptaCPT_Date1"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["FCP_ComptaCPT_Date1"];
            obj.FCP_ComptaCPT_Date2 = dataRow["FCP_ComptaCPT_Date2"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["FCP_ComptaCPT_Date2"];
            obj.FCP_ComptaCPT_Date3 = dataRow["FCP_ComptaCPT_Date3"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["FCP_ComptaCPT_Date3"];
            obj.FCP_ComptaCPT_TaxeAnc1 = dataRow["FCP_ComptaCPT_TaxeAnc1"] == System.DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc1"];
            obj.FCP_ComptaCPT_TaxeAnc2 = dataRow["FCP_ComptaCPT_TaxeAnc2"] == System.DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc2"];
            obj.FCP_ComptaCPT_TaxeAnc3 = dataRow["FCP_ComptaCPT_TaxeAnc3"] == System.DBNull.Value ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc3"];
            obj.FCP_TypeFacture = dataRow["FCP_TypeFacture"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FCP_TypeFacture"];
            obj.cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? null : (string)dataRow["cbCreateur"];
            obj.cbModification = dataRow["cbModification"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            // The flag is cleared only after the seventeenth assignment, so every property above
            // is set while IsInitializing is true.
            obj.IsInitializing = false;
            return obj;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_FAMCOMPTA item)
        {
            SqlParameter parameter = new SqlParameter();
            // An "@" prefix is added after TextHelper.RemoveDiacritics; the SqlParameter is
            // created and named even when the switch later throws it away.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "FA_CodeFamille":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // FA_CodeFamille is passed through unchanged, so a null code leaves Value null
                    // instead of DBNull.Value. Every other case in this switch substitutes
                    // DBNull.Value for null.
                    parameter.Value = item.FA_CodeFamille;
                    break;
                case "FCP_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        // Comparing a short? with null tests HasValue. A value of 2 takes the else
                        // branch and stores a boxed short 2; no value gives DBNull.Value. The
                        // later cases repeat this if/else shape, which gives the same result as
                        // the ?? form used in the other repositories.
                        if (item.FCP_Type == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_Type;
                    }
                    break;
                case "FCP_Champ":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.FCP_Champ == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_Champ;
                    }
                    break;
                case "FCP_ComptaCPT_CompteG":
                    // No Size is set on the VarChar parameters, so SqlClient derives the length
                    // from the string that is assigned.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    {
                        if (item.FCP_ComptaCPT_CompteG == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_CompteG;
                    }
                    break;
                case "FCP_ComptaCPT_CompteA":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    {
                        if (item.FCP_ComptaCPT_CompteA == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_CompteA;
                    }
                    break;
                case "FCP_ComptaCPT_Taxe1":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    {
                        if (item.FCP_ComptaCPT_Taxe1 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_Taxe1;
                    }
                    break;
                case "FCP_ComptaCPT_Taxe2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    {
                        if (item.FCP_ComptaCPT_Taxe2 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_Taxe2;
                    }
                    break;
                case "FCP_ComptaCPT_Taxe3":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    {
                        if (item.FCP_ComptaCPT_Taxe3 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_Taxe3;
                    }
                    break;
                case "FCP_ComptaCPT_Date1":
                    // The three FCP_ComptaCPT_Date columns and cbModification are typed
                    // SmallDateTime. SQL Server keeps that type only to the minute and within a
                    // narrower range than DateTime.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    {
                        if (item.FCP_ComptaCPT_Date1 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_Date1;
                    }
                    break;
                case "FCP_ComptaCPT_Date2":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    {
                        if (item.FCP_ComptaCPT_Date2 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_Date2;
                    }
                    break;
                case "FCP_ComptaCPT_Date3":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    {
                        if (item.FCP_ComptaCPT_Date3 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_Date3;
                    }
                    break;
                case "FCP_ComptaCPT_TaxeAnc1":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    {
                        if (item.FCP_ComptaCPT_TaxeAnc1 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_TaxeAnc1;
                    }
                    break;
                case "FCP_ComptaCPT_TaxeAnc2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    {
                        if (item.FCP_ComptaCPT_TaxeAnc2 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_TaxeAnc2;
                    }
                    break;
                case "FCP_ComptaCPT_TaxeAnc3":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    {
                        if (item.FCP_ComptaCPT_TaxeAnc3 == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_ComptaCPT_TaxeAnc3;
                    }
                    break;
                // FCP_TypeFacture is the third SmallInt column, and it is handled exactly like
                // FCP_Type and FCP_Champ.
                case "FCP_TypeFacture":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.FCP_TypeFacture == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FCP_TypeFacture;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is typed Char, a fixed-length type, unlike the VarChar strings
                    // above.
                    parameter.SqlDbType = SqlDbType.Char;
                    {
                        if (item.cbCreateur == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    {
                        if (item.cbModification == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.cbModification;
                    }
                    break;
                // The field name must match one of the seventeen cases exactly, and the comparison
                // is case-sensitive. Anything else, such as "fcp_type", makes the method return
                // null, so callers must check the result.
                default: parameter = null; break;
            }
            return parameter;
        }
    }
}
