/*
 * Converts between rows of the F_ARTGAMME table and F_ARTGAMME objects for SageRepositoryV1.
 * GetObjectFromDataRow copies the six columns while IsInitializing is true, and GetSqlParameter
 * turns one named property back into a typed parameter, with null mapped to DBNull.Value. AR_Ref
 * is the only column read and written without null handling.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ARTGAMMERepository : SageRepositoryV1<F_ARTGAMME>
    {
        public F_ARTGAMMERepository(ISageContext context)
           : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ARTGAMME";
        }

        /// <summary>
        /// AR_Ref is cast directly and fails on NULL. The remaining columns are tested against
        /// DBNull.Value first, so a NULL AG_No becomes a null int? instead of throwing.
        /// </summary>
        public override F_ARTGAMME GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new F_ARTGAMME()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                AG_No = dataRow["AG_No"] != DBNull.Value ? (int?)dataRow["AG_No"] : default(int?),
                EG_Enumere = dataRow["EG_Enumere"] != DBNull.Value ? (string)dataRow["EG_Enumere"] : null,
                AG_Type = dataRow["AG_Type"] != DBNull.Value ? (short?)dataRow["AG_Type"] : default(short?),
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?)
            };
            // Reset after the last column is assigned, so the flag was true for every property set
            // in the initializer.
            item.IsInitializing = false;
            return item;
        }


        /// <summary>
        /// Matches fieldName exactly and case-sensitively against the six column names; any other
        /// name returns null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTGAMME item)
        {
            var result = new SqlParameter();
            // The '@' prefix is joined to the RemoveDiacritics result, while the cases below
            // compare against the original fieldName.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                case "AR_Ref":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.AR_Ref;
                    break;
                // AG_No goes out as Int from the int? property, and a missing value becomes
                // DBNull.Value so the database stores NULL.
                case "AG_No":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No.HasValue)
                        result.Value = item.AG_No;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "EG_Enumere":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EG_Enumere != null)
                        result.Value = item.EG_Enumere;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AG_Type":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AG_Type.HasValue)
                        result.Value = item.AG_Type;
                    else
                        result.Value = DBNull.Value;
                    break;
                // Sent as fixed-length Char, while the other string fields here use VarChar.
                case "cbCreateur":
                    result.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur != null)
                        result.Value = item.cbCreateur;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "cbModification":
                    result.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue)
                        result.Value = item.cbModification;
                    else
                        result.Value = DBNull.Value;
                    break;
                // Discards the parameter built above and returns null.
                default:
                    return null;
            }

            return result;
        }
    }
}
