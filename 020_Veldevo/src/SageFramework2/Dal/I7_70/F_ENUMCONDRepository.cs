/*
 * Maps the F_ENUMCOND table to F_ENUMCOND entities and back for the generic SageRepository base.
 * GetObjectFromDataRow reads five columns from a DataRow, and GetSqlParameter builds a typed
 * parameter for the same five field names. Every column is nullable on the entity, so DBNull and
 * null are swapped in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    internal class F_ENUMCONDRepository : SageRepository<F_ENUMCOND>
    {
        public F_ENUMCONDRepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_ENUMCOND";
        }

        /// <summary>
        /// Every column, EC_Champ included, goes through a DBNull check, so a row of all nulls
        /// yields an entity whose properties are all null.
        /// </summary>
        protected override F_ENUMCOND GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag stays set for the whole copy and is cleared just before the entity is
            // returned.
            F_ENUMCOND retour = new F_ENUMCOND { IsInitializing = true };

            retour.EC_Champ       = dataRow["EC_Champ"]       == DBNull.Value ? (short?)null    : (short)dataRow["EC_Champ"];
            retour.EC_Enumere     = dataRow["EC_Enumere"]     == DBNull.Value ? null            : (string)dataRow["EC_Enumere"];
            // EC_Quantite must come back as System.Decimal; any other boxed numeric type makes the
            // unboxing cast throw.
            retour.EC_Quantite    = dataRow["EC_Quantite"]    == DBNull.Value ? (decimal?)null    : (decimal)dataRow["EC_Quantite"];
            retour.cbCreateur     = dataRow["cbCreateur"]     == DBNull.Value ? null            : (string)dataRow["cbCreateur"];
            retour.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

            retour.IsInitializing = false;

            return retour;
        }

        /// <summary>
        /// The parameter name is "@" plus the TextHelperCommon output for the field name, for
        /// example for "EC_Champ". Names outside the five cases return null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ENUMCOND item)
        {
            var retour = new SqlParameter
            {
                ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName))
            };

            switch (fieldName)
            {
                case "EC_Champ":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    // A missing value is sent as DBNull.Value, because a null Value would leave
                    // the parameter unsupplied.
                    if (item.EC_Champ.HasValue) retour.Value = item.EC_Champ; else retour.Value = DBNull.Value;
                    break;

                case "EC_Enumere":
                    // EC_Enumere is sent as VarChar, while cbCreateur below is Char. An empty
                    // string is not null and is sent unchanged.
                    retour.SqlDbType     = SqlDbType.VarChar;
                    if (item.EC_Enumere != null) retour.Value = item.EC_Enumere; else retour.Value = DBNull.Value;
                    break;

                case "EC_Quantite":
                    retour.SqlDbType     = SqlDbType.Decimal;
                    if (item.EC_Quantite.HasValue) retour.Value = item.EC_Quantite; else retour.Value = DBNull.Value;
                    break;

                case "cbCreateur":
                    retour.SqlDbType     = SqlDbType.Char;
                    if (item.cbCreateur != null) retour.Value = item.cbCreateur; else retour.Value = DBNull.Value;
                    break;

                case "cbModification":
                    retour.SqlDbType     = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue) retour.Value = item.cbModification; else retour.Value = DBNull.Value;
                    break;

                default:
                    return null;
            }

            return retour;
        }
    }
}
