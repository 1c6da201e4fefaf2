/*
 * Maps the F_ENUMGAMME table to F_ENUMGAMME entities and back for the generic SageRepository base.
 * GetObjectFromDataRow reads six columns from a DataRow, and GetSqlParameter builds a typed
 * parameter for any of the same six field names. All six are nullable, so DBNull in the row
 * becomes null on the entity, and null on the entity is sent as DBNull.Value.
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
    internal class F_ENUMGAMMERepository : SageRepository<F_ENUMGAMME>
    {
        public F_ENUMGAMMERepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_ENUMGAMME";
        }

        /// <summary>
        /// The row must contain all six columns even when they hold DBNull; a column name the row
        /// lacks makes the indexer throw ArgumentException.
        /// </summary>
        protected override F_ENUMGAMME GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true only while the properties below are assigned.
            F_ENUMGAMME retour = new F_ENUMGAMME { IsInitializing = true };

            // EG_Champ and EG_Ligne must be smallint columns, since unboxing to short fails for
            // any other boxed type, such as an Int32 holding 5.
            retour.EG_Champ       = dataRow["EG_Champ"]       == DBNull.Value ? (short?)null    : (short)dataRow["EG_Champ"];
            retour.EG_Ligne       = dataRow["EG_Ligne"]       == DBNull.Value ? (short?)null    : (short)dataRow["EG_Ligne"];
            retour.EG_Enumere     = dataRow["EG_Enumere"]     == DBNull.Value ? null            : (string)dataRow["EG_Enumere"];
            // EG_BorneSup is unboxed as decimal. DBNull gives null rather than 0, so an absent
            // bound stays distinguishable from zero.
            retour.EG_BorneSup    = dataRow["EG_BorneSup"]    == DBNull.Value ? (decimal?)null    : (decimal)dataRow["EG_BorneSup"];
            retour.cbCreateur     = dataRow["cbCreateur"]     == DBNull.Value ? null            : (string)dataRow["cbCreateur"];
            retour.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

            retour.IsInitializing = false;

            return retour;
        }

        /// <summary>
        /// Matching on fieldName is exact. "EG_Champ" gives a SmallInt parameter named "@" plus the
        /// helper's output. An unknown name returns null and discards the object built first.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ENUMGAMME item)
        {
            var retour = new SqlParameter
            {
                ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName))
            };

            switch (fieldName)
            {
                case "EG_Champ":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    // HasValue picks between the boxed short and DBNull.Value, since a null Value
                    // would leave the parameter unsupplied.
                    if (item.EG_Champ.HasValue) retour.Value = item.EG_Champ; else retour.Value = DBNull.Value;
                    break;

                case "EG_Ligne":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.EG_Ligne.HasValue) retour.Value = item.EG_Ligne; else retour.Value = DBNull.Value;
                    break;

                case "EG_Enumere":
                    retour.SqlDbType     = SqlDbType.VarChar;
                    if (item.EG_Enumere != null) retour.Value = item.EG_Enumere; else retour.Value = DBNull.Value;
                    break;

                case "EG_BorneSup":
                    retour.SqlDbType     = SqlDbType.Decimal;
                    if (item.EG_BorneSup.HasValue) retour.Value = item.EG_BorneSup; else retour.Value = DBNull.Value;
                    break;

                case "cbCreateur":
                    retour.SqlDbType     = SqlDbType.Char;
                    if (item.cbCreateur != null) retour.Value = item.cbCreateur; else retour.Value = DBNull.Value;
                    break;

                case "cbModification":
                    retour.SqlDbType     = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue) retour.Value = item.cbModification; else retour.Value = DBNull.Value;
                    break;

                // Fields not listed here, including any entity property without a case, yield no
                // parameter.
                default:
                    return null;
            }

            return retour;
        }
    }
}
