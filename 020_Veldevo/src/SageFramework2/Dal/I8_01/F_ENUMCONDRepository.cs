/*
 * Converts between rows of the F_ENUMCOND table and F_ENUMCOND objects by overriding three hooks
 * of the SageRepository base: the table name, row-to-object mapping, and field-to-parameter
 * building. Reading casts each column after a DBNull check while the object's IsInitializing flag
 * is held true. Writing builds one typed SqlParameter per requested field name, turning absent
 * values into DBNull and answering unknown names with null.
 */
namespace SageFramework2.Dal.I8_01
{
    using Dal.Repositories;
    using Veldevo.SageFramework.Dal.Interface;
    using Veldevo.SageFramework.Common.Helper;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    internal class F_ENUMCONDRepository : SageRepository<F_ENUMCOND>
    {
        public F_ENUMCONDRepository(ISageContext context) : base(context)
        {
        }
        
        protected override string GetTableName()
        {
            return "F_ENUMCOND";
        }
        
        protected override F_ENUMCOND GetObjectFromDataRow(DataRow dataRow)
        {
            // Initializer assignments run in listed order, so IsInitializing is true before any
            // column property is set. Each column maps DBNull to null and otherwise unboxes
            // directly, so the stored type must match exactly: a smallint EC_Champ unboxes to
            // short, but an int value would throw InvalidCastException.
            F_ENUMCOND data = new F_ENUMCOND
            {
                IsInitializing = true,
                EC_Champ = (dataRow["EC_Champ"] != System.DBNull.Value) ? ((Nullable<short>)(dataRow["EC_Champ"])) : null,
                EC_Enumere = (dataRow["EC_Enumere"] != System.DBNull.Value) ? ((string)(dataRow["EC_Enumere"])) : null,
                EC_Quantite = (dataRow["EC_Quantite"] != System.DBNull.Value) ? ((Nullable<decimal>)(dataRow["EC_Quantite"])) : null,
                EC_EdiCode = (dataRow["EC_EdiCode"] != System.DBNull.Value) ? ((string)(dataRow["EC_EdiCode"])) : null,
                cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? ((string)(dataRow["cbCreateur"])) : null,
                cbModification = (dataRow["cbModification"] != System.DBNull.Value) ? ((Nullable<System.DateTime>)(dataRow["cbModification"])) : null
            };
            // Cleared only after every column has been assigned, so the object leaves this method
            // out of its initializing state.
            data.IsInitializing = false;
            return data;
        }
        
        protected override SqlParameter GetSqlParameter(string fieldName, F_ENUMCOND item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is "@" plus the field name with diacritics removed, so "EC_Champ" gives
            // "@EC_Champ"; SQL text built elsewhere must use the same names.
            parameter.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));
            // Matching is exact and case-sensitive, so "ec_champ" falls to the default branch.
            switch (fieldName)
            {
                case "EC_Champ":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // An empty nullable is replaced by DBNull.Value so the column is written as
                    // SQL NULL instead of the parameter being left without a value.
                    if (item.EC_Champ.HasValue)
                        parameter.Value = item.EC_Champ;
                    else
                        parameter.Value = System.DBNull.Value;
                    break;
                case "EC_Enumere":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if ((item.EC_Enumere != null))
                        parameter.Value = item.EC_Enumere;
                    else
                        parameter.Value = System.DBNull.Value;
                    break;
                case "EC_Quantite":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.EC_Quantite.HasValue)
                        parameter.Value = item.EC_Quantite;
                    else
                        parameter.Value = System.DBNull.Value;
                    break;
                case "EC_EdiCode":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if ((item.EC_EdiCode != null))
                        parameter.Value = item.EC_EdiCode;
                    else
                        parameter.Value = System.DBNull.Value;
                    break;
                case "cbCreateur":
                    // Unlike the other text fields, cbCreateur is sent as fixed-length Char.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if ((item.cbCreateur != null))
                        parameter.Value = item.cbCreateur;
                    else
                        parameter.Value = System.DBNull.Value;
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue)
                        parameter.Value = item.cbModification;
                    else
                        parameter.Value = System.DBNull.Value;
                    break;
                default:
                    // Unknown field names produce null rather than a parameter, so any caller has
                    // to skip or reject a null result.
                    return null;
            }
            return parameter;
        }
    }
}
