/*
 * Converts rows of the F_ARTGAMME table to F_ARTGAMME entities and back for the generic
 * SageRepository base. GetTableName gives the table, GetObjectFromDataRow reads eight columns into
 * an entity, and GetSqlParameter writes any one of the same eight columns as a typed SqlParameter.
 * AR_Ref is the only column read without a DBNull check and written without DBNull conversion.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Overrides only the three table-specific hooks of SageRepository&lt;F_ARTGAMME&gt;.
    /// </summary>
    internal class F_ARTGAMMERepository : SageRepository<F_ARTGAMME>
    {
        #region construteur

        /// <summary>
        /// The context is passed through to the base class.
        /// </summary>
        public F_ARTGAMMERepository(ISageContext context) : base(context) { }

        #endregion


        #region methodes privées

        protected override string GetTableName()
        {
            return "F_ARTGAMME";
        }

        protected override F_ARTGAMME GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing is true while the eight columns are copied in, and it is cleared only
            // after every assignment has succeeded.
            F_ARTGAMME entity = new F_ARTGAMME() { IsInitializing = true };
            // A NULL in AR_Ref throws InvalidCastException, because no DBNull check guards this
            // cast.
            entity.AR_Ref = (string)dataRow["AR_Ref"];
            // The stored value must be a boxed int to unbox to int?. For example, DBNull gives
            // null and 7 gives 7.
            entity.AG_No = dataRow["AG_No"] != DBNull.Value ? (int?)dataRow["AG_No"] : null;
            entity.EG_Enumere = dataRow["EG_Enumere"] != DBNull.Value ? (string)dataRow["EG_Enumere"] : null;
            // The stored value must be a boxed short (smallint); a wider integer type throws on
            // unboxing.
            entity.AG_Type = dataRow["AG_Type"] != DBNull.Value ? (short?)dataRow["AG_Type"] : null;
            entity.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            entity.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            entity.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            entity.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            // Reset only after all assignments succeed, so a failed cast never returns an entity.
            entity.IsInitializing = false;
            return entity;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTGAMME item)
        {
            SqlParameter param = new SqlParameter();
            // The parameter name is '@' plus fieldName after RemoveDiacritics, while the switch
            // matches the raw fieldName, case-sensitively.
            param.ParameterName = String.Format("@{0}", Veldevo.SageFramework.Common.Helper.TextHelperCommon.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    // A null AR_Ref is passed as a plain null, not DBNull.Value.
                    param.Value = item.AR_Ref;
                    break;
                case "AG_No":
                    param.SqlDbType = SqlDbType.Int;
                    // Without this branch a null int? would box to a null reference, which ADO.NET
                    // does not send as SQL NULL.
                    if (item.AG_No == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AG_No;
                    }
                    break;
                case "EG_Enumere":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EG_Enumere == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.EG_Enumere;
                    }
                    break;
                case "AG_Type":
                    // SmallInt matches the short? cast used when reading AG_Type.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AG_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AG_Type;
                    }
                    break;
                case "cbCreateur":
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
                    // Any other field name yields null, and the SqlParameter built above is
                    // dropped.
                    return null;
            }
            return param;
        }

        #endregion
    }
}
