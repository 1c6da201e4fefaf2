/*
 * Converts F_ENUMCOND rows into F_ENUMCOND objects, and builds a typed SqlParameter for one named
 * property at a time for the generic base repository. Every column here is nullable. DBNull
 * becomes null on the way in, and null becomes DBNull on the way out.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.I8_01.Dto;
    using Veldevo.SageFramework.Dal.Interface;

    /// <summary>
    /// Adds no fields. It only supplies the table name, the row reader and the parameter builder,
    /// and passes the context to its base.
    /// </summary>
    internal class F_ENUMCONDRepository : SageRepositoryV1<F_ENUMCOND>
    {
        public F_ENUMCONDRepository(ISageContext context)
            : base(context)
        {
        }
        public override string GetTableName()
        {
            // This literal must match the database table name exactly.
            return "F_ENUMCOND";
        }

        public override F_ENUMCOND GetObjectFromDataRow(DataRow dataRow)
        {
            // The properties are set while IsInitializing is true, and the flag is cleared just
            // before the object is returned.
            var dbObject = new F_ENUMCOND { IsInitializing = true };

                    // The cast unboxes exactly, so EC_Champ must be stored as smallint; any other
                    // integer type raises InvalidCastException.
                    dbObject.EC_Champ = dataRow["EC_Champ"] != DBNull.Value ? (short?)dataRow["EC_Champ"] : null;
                    dbObject.EC_Enumere = (dataRow["EC_Enumere"] != DBNull.Value) ? (string)dataRow["EC_Enumere"] : null;
                    // EC_Quantite needs a decimal or numeric column to unbox to decimal?.
                    dbObject.EC_Quantite = dataRow["EC_Quantite"] != DBNull.Value ? (decimal?)dataRow["EC_Quantite"] : null;
                    dbObject.EC_EdiCode = (dataRow["EC_EdiCode"] != DBNull.Value) ? (string)dataRow["EC_EdiCode"] : null;
                    dbObject.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
                    dbObject.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
                
            dbObject.IsInitializing = false;

            return dbObject;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ENUMCOND item)
        {
            var param = new SqlParameter();
            // The parameter name goes through TextHelper.RemoveDiacritics, but the case labels
            // below test the raw fieldName.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                                    case nameof(F_ENUMCOND.EC_Champ):
                        param.SqlDbType = SqlDbType.SmallInt;
                        // A null Value would count as an unsupplied parameter in SqlClient, so
                        // null is replaced by DBNull.Value. Example: EC_Champ null gives
                        // DBNull.Value; EC_Champ 2 gives 2 typed SmallInt.
                        if (item.EC_Champ == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EC_Champ;
                        }
                        break;
                    case nameof(F_ENUMCOND.EC_Enumere):
                        // EC_Enumere and EC_EdiCode go out as VarChar, while cbCreateur below goes
                        // out as fixed-length Char.
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EC_Enumere == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EC_Enumere;
                        }
                        break;
                    case nameof(F_ENUMCOND.EC_Quantite):
                        // Precision and Scale are left unset, so SqlClient infers them from the
                        // value.
                        param.SqlDbType = SqlDbType.Decimal;
                        if (item.EC_Quantite == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EC_Quantite;
                        }
                        break;
                    case nameof(F_ENUMCOND.EC_EdiCode):
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EC_EdiCode == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EC_EdiCode;
                        }
                        break;
                    case nameof(F_ENUMCOND.cbCreateur):
                        param.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbCreateur;
                        }
                        break;
                    case nameof(F_ENUMCOND.cbModification):
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.cbModification == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbModification;
                        }
                        break;
            
                // An unmatched or differently cased name returns null instead of a parameter.
                default:
                    return null;
            }

            return param;
        }
    }
}
