/*
 * Converts rows of the F_CONDITION table into F_CONDITION objects and turns single fields of those
 * objects back into typed SQL parameters. GetTableName names the table, GetObjectFromDataRow reads
 * one DataRow, and GetSqlParameter builds one parameter for a given field name. Nullable columns
 * become C# null when read and go back out as DBNull.Value when written, so a value that is read
 * and then written keeps its null state. AR_Ref is the only column handled with no null check on
 * either side.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Its members are protected overrides of the generic SageRepository, and the constructor only
    /// passes the context to the base class.
    /// </summary>
    internal class F_CONDITIONRepository
            : Repositories.SageRepository<F_CONDITION>
    {
        public F_CONDITIONRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context) {}

        protected override string GetTableName()
        {
            return "F_CONDITION";
        }

        /// <summary>
        /// Every column is looked up by name, so if the row's table lacks any of the nine columns
        /// the DataRow indexer throws ArgumentException. The casts unbox directly, so each stored
        /// type must match exactly: CO_No must be an int, EC_Quantite a decimal and CO_Principal a
        /// short.
        /// </summary>
        protected override F_CONDITION GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order listed, so IsInitializing is already
            // true while the other properties are set. A DBNull in AR_Ref fails the plain string
            // cast with InvalidCastException.
            F_CONDITION item = new F_CONDITION()
            {
                IsInitializing = true,
                AR_Ref = (string) dataRow["AR_Ref"],
                CO_No = (dataRow["CO_No"] == System.DBNull.Value) ? (int?) null : (int?) dataRow["CO_No"],
                EC_Enumere = (dataRow["EC_Enumere"] != System.DBNull.Value) ? (string) dataRow["EC_Enumere"] : null,
                EC_Quantite = (dataRow["EC_Quantite"] == System.DBNull.Value) ? (decimal?) null : (decimal?) dataRow["EC_Quantite"],
                CO_Ref = (dataRow["CO_Ref"] != System.DBNull.Value) ? (string) dataRow["CO_Ref"] : null,
                CO_CodeBarre = (dataRow["CO_CodeBarre"] != System.DBNull.Value) ? (string) dataRow["CO_CodeBarre"] : null,
                CO_Principal = (dataRow["CO_Principal"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["CO_Principal"],
                cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (string) dataRow["cbCreateur"] : null,
                cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?) null : (System.DateTime?) dataRow["cbModification"]
            };
            // This is cleared only after all nine properties are assigned, so the returned object
            // is no longer initializing.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Each call creates a new parameter named '@' followed by the field name as returned by
        /// RemoveDiacritics. The switch then sets SqlDbType to match the type read in
        /// GetObjectFromDataRow.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_CONDITION item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                // There is no DBNull substitution here, so a null AR_Ref reaches the parameter as
                // plain null, not DBNull.Value.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                break;
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    // Example: a row with DBNull in CO_No gives item.CO_No null, and this branch
                    // writes it back as DBNull.Value. CO_No 7 goes out boxed as int 7.
                    if (! item.CO_No.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CO_No;
                    }
                break;
                case "EC_Enumere":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Enumere == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.EC_Enumere;
                    }
                break;
                case "EC_Quantite":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (! item.EC_Quantite.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.EC_Quantite;
                    }
                break;
                case "CO_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Ref == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CO_Ref;
                    }
                break;
                case "CO_CodeBarre":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodeBarre == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CO_CodeBarre;
                    }
                break;
                case "CO_Principal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.CO_Principal.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CO_Principal;
                    }
                break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                break;
                case "cbModification":
                    // smalldatetime keeps only whole minutes and has a narrower range than
                    // DateTime. Seconds in cbModification are therefore not kept, and SQL Server
                    // rejects values outside that range.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (! item.cbModification.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                break;
                // String switches compare ordinally and case-sensitively, so 'co_no', like any
                // unknown name, gets null instead of a parameter, and callers must check for it.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
