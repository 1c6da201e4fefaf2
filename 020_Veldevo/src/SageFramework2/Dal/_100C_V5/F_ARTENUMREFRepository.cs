/*
 * Converts rows of the F_ARTENUMREF table to F_ARTENUMREF entities and back for the generic
 * SageRepository base. GetTableName names the table, GetObjectFromDataRow builds one entity from
 * one DataRow, and GetSqlParameter turns one named field of an entity into a typed SqlParameter.
 * Both directions cover the same thirteen columns. Every column that is checked for DBNull on read
 * is written back as DBNull.Value when its property is null, so NULLs survive a read followed by a
 * write. AR_Ref has no null handling in either direction.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Only the three table-specific hooks are overridden; everything else is inherited from
    /// SageRepository&lt;F_ARTENUMREF&gt;.
    /// </summary>
    internal class F_ARTENUMREFRepository : SageRepository<F_ARTENUMREF>
    {
        #region construteur

        /// <summary>
        /// The context goes straight to the base class, and this class keeps no fields of its own.
        /// </summary>
        public F_ARTENUMREFRepository(ISageContext context) : base(context) { }

        #endregion


        #region methodes privées

        protected override string GetTableName()
        {
            // This string must name the same table whose columns are read and written below.
            return "F_ARTENUMREF";
        }

        protected override F_ARTENUMREF GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // The flag stays true while columns are copied in and is cleared just before return.
            // If a cast throws part way through, the exception propagates and the half-filled
            // entity is never returned.
            F_ARTENUMREF entity = new F_ARTENUMREF() { IsInitializing = true };
            // AR_Ref is cast without a DBNull check, so a NULL in this column throws
            // InvalidCastException instead of yielding null.
            entity.AR_Ref = (string)dataRow["AR_Ref"];
            // The unboxing cast needs the stored value to be a boxed int exactly; a boxed short or
            // long would throw. For example, DBNull gives AG_No1 = null and a stored 5 gives
            // AG_No1 = 5.
            entity.AG_No1 = dataRow["AG_No1"] != DBNull.Value ? (int?)dataRow["AG_No1"] : null;
            entity.AG_No2 = dataRow["AG_No2"] != DBNull.Value ? (int?)dataRow["AG_No2"] : null;
            entity.AE_Ref = dataRow["AE_Ref"] != DBNull.Value ? (string)dataRow["AE_Ref"] : null;
            // The stored value must be a boxed decimal, as it is for SQL decimal or numeric
            // columns; any other numeric type throws on unboxing.
            entity.AE_PrixAch = dataRow["AE_PrixAch"] != DBNull.Value ? (decimal?)dataRow["AE_PrixAch"] : null;
            entity.AE_CodeBarre = dataRow["AE_CodeBarre"] != DBNull.Value ? (string)dataRow["AE_CodeBarre"] : null;
            entity.AE_PrixAchNouv = dataRow["AE_PrixAchNouv"] != DBNull.Value ? (decimal?)dataRow["AE_PrixAchNouv"] : null;
            entity.AE_EdiCode = dataRow["AE_EdiCode"] != DBNull.Value ? (string)dataRow["AE_EdiCode"] : null;
            // This column must come back as a boxed short (SQL smallint) for the short? cast to
            // succeed.
            entity.AE_Sommeil = dataRow["AE_Sommeil"] != DBNull.Value ? (short?)dataRow["AE_Sommeil"] : null;
            entity.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            entity.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            entity.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            // This column must come back as a boxed Guid (SQL uniqueidentifier).
            entity.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            // Cleared only after every property has been set, so the entity leaves this method
            // fully populated.
            entity.IsInitializing = false;
            return entity;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTENUMREF item)
        {
            SqlParameter param = new SqlParameter();
            // The parameter name is '@' plus the result of RemoveDiacritics on fieldName. The
            // switch below still matches on the unchanged fieldName.
            param.ParameterName = String.Format("@{0}", Veldevo.SageFramework.Common.Helper.TextHelperCommon.RemoveDiacritics(fieldName));
            // String switch matching is ordinal and case-sensitive, so "ar_ref" falls to the
            // default branch and yields null.
            switch (fieldName)
            {
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    // Unlike the nullable columns below, a null AR_Ref is assigned as a plain null
                    // and is not converted to DBNull.Value.
                    param.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    param.SqlDbType = SqlDbType.Int;
                    // The explicit branch is needed because a null int? boxes to a null reference,
                    // and ADO.NET does not send that as SQL NULL. For example, AG_No1 = null gives
                    // DBNull.Value, and AG_No1 = 3 gives a boxed 3.
                    if (item.AG_No1 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AG_No1;
                    }
                    break;
                case "AG_No2":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AG_No2;
                    }
                    break;
                case "AE_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_Ref == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AE_Ref;
                    }
                    break;
                case "AE_PrixAch":
                    // Size, precision and scale are not set, so they are inferred from the value,
                    // e.g. 12.50m.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_PrixAch == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AE_PrixAch;
                    }
                    break;
                case "AE_CodeBarre":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_CodeBarre == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AE_CodeBarre;
                    }
                    break;
                case "AE_PrixAchNouv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_PrixAchNouv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AE_PrixAchNouv;
                    }
                    break;
                case "AE_EdiCode":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_EdiCode == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AE_EdiCode;
                    }
                    break;
                case "AE_Sommeil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Sommeil == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AE_Sommeil;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the VarChar text columns
                    // above.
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
                case "cbModification":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbModification;
                    }
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreation;
                    }
                    break;
                case "cbCreationUser":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreationUser;
                    }
                    break;
                default:
                    // Field names that do not match a case produce no parameter, and the
                    // SqlParameter built above is discarded.
                    return null;
            }
            return param;
        }

        #endregion
    }
}
