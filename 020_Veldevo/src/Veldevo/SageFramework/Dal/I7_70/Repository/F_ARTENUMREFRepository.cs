/*
 * Converts between rows of the F_ARTENUMREF table and F_ARTENUMREF objects, as overrides of
 * SageRepositoryV1. GetObjectFromDataRow reads each column by name and turns DBNull into null, and
 * GetSqlParameter does the reverse for one field per call, turning null into DBNull.Value. Both
 * methods rely on the column names and CLR types written here matching the table, because a
 * missing column or a different stored type makes the reads throw.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ARTENUMREFRepository : SageRepositoryV1<F_ARTENUMREF>
    {
        public F_ARTENUMREFRepository(ISageContext context)
           : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ARTENUMREF";
        }

        /// <summary>
        /// Each nullable column is checked against DBNull.Value before an unboxing cast, so a NULL
        /// AE_PrixAch becomes a null decimal? instead of an exception. AR_Ref is cast straight to
        /// string, so a row holding NULL there throws InvalidCastException.
        /// </summary>
        public override F_ARTENUMREF GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign in the order written, so IsInitializing is already true
            // while every column property below is set.
            var item = new F_ARTENUMREF()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                AG_No1 = dataRow["AG_No1"] != DBNull.Value ? (int?)dataRow["AG_No1"] : default(int?),
                AG_No2 = dataRow["AG_No2"] != DBNull.Value ? (int?)dataRow["AG_No2"] : default(int?),
                AE_Ref = dataRow["AE_Ref"] != DBNull.Value ? (string)dataRow["AE_Ref"] : null,
                AE_PrixAch = dataRow["AE_PrixAch"] != DBNull.Value ? (decimal?)dataRow["AE_PrixAch"] : default(decimal?),
                AE_CodeBarre = dataRow["AE_CodeBarre"] != DBNull.Value ? (string)dataRow["AE_CodeBarre"] : null,
                AE_PrixAchNouv = dataRow["AE_PrixAchNouv"] != DBNull.Value ? (decimal?)dataRow["AE_PrixAchNouv"] : default(decimal?),
                AE_EdiCode = dataRow["AE_EdiCode"] != DBNull.Value ? (string)dataRow["AE_EdiCode"] : null,
                AE_Sommeil = dataRow["AE_Sommeil"] != DBNull.Value ? (short?)dataRow["AE_Sommeil"] : default(short?),
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?)
            };
            // Cleared only after all columns are copied, so the caller always receives the object
            // with the flag false.
            item.IsInitializing = false;
            return item;
        }


        /// <summary>
        /// Builds a parameter for one named field of item. The switch compares names exactly and
        /// case-sensitively, so "ar_ref" falls through to null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTENUMREF item)
        {
            var result = new SqlParameter();
            // The parameter name is '@' followed by TextHelper.RemoveDiacritics of the field name,
            // while the switch below still matches on the unmodified fieldName.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                // AR_Ref has no DBNull branch, which matches the read side, where this column is
                // treated as always present.
                case "AR_Ref":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.AR_Ref;
                    break;
                // HasValue chooses between the boxed int and DBNull.Value; ADO.NET sends SQL NULL
                // only for DBNull.Value, since a null Value counts as no value supplied.
                case "AG_No1":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No1.HasValue)
                        result.Value = item.AG_No1;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AG_No2":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No2.HasValue)
                        result.Value = item.AG_No2;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AE_Ref":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AE_Ref != null)
                        result.Value = item.AE_Ref;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AE_PrixAch":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AE_PrixAch.HasValue)
                        result.Value = item.AE_PrixAch;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AE_CodeBarre":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AE_CodeBarre != null)
                        result.Value = item.AE_CodeBarre;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AE_PrixAchNouv":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AE_PrixAchNouv.HasValue)
                        result.Value = item.AE_PrixAchNouv;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AE_EdiCode":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AE_EdiCode != null)
                        result.Value = item.AE_EdiCode;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AE_Sommeil":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AE_Sommeil.HasValue)
                        result.Value = item.AE_Sommeil;
                    else
                        result.Value = DBNull.Value;
                    break;
                // cbCreateur goes out as fixed-length Char, unlike the VarChar used for the other
                // string fields here.
                case "cbCreateur":
                    result.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur != null)
                        result.Value = item.cbCreateur;
                    else
                        result.Value = DBNull.Value;
                    break;
                // SmallDateTime keeps whole minutes and covers 1900-01-01 to 2079-06-06, so
                // 10:15:40 is stored as 10:16.
                case "cbModification":
                    result.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue)
                        result.Value = item.cbModification;
                    else
                        result.Value = DBNull.Value;
                    break;
                // An unknown name drops the parameter built above and returns null, so the caller
                // receives null instead of an exception.
                default:
                    return null;
            }

            return result;
        }
    }
}
