/*
 * Maps the P_BANQUESTRUCT table to P_BANQUESTRUCT objects and back, on top of the generic
 * SageRepositoryV1 base. GetTableName names the table, GetObjectFromDataRow turns one fetched row
 * into a DTO, and GetSqlParameter builds one typed parameter for one named field of a DTO. Each of
 * the eleven columns is a nullable smallint, so reading and writing follow the same rule: database
 * NULL becomes a null short? and a null short? becomes DBNull.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// The repository keeps no state of its own beyond what the base constructor receives from the
    /// context.
    /// </summary>
    internal class P_BANQUESTRUCTRepository : Common.SageRepositoryV1<P_BANQUESTRUCT>
    {
        public P_BANQUESTRUCTRepository(Interface.ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The returned name must match the database table exactly, since it is the only table
        /// identifier this class supplies.
        /// </summary>
        public override string GetTableName()
        {
            return "P_BANQUESTRUCT";
        }

        /// <summary>
        /// Every column is unboxed straight to short?, so each of these columns must exist in the
        /// row and hold an Int16 or DBNull; a missing column or any other stored type, such as an
        /// int, throws instead of converting.
        /// </summary>
        public override P_BANQUESTRUCT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true while the object initializer assigns the properties, so every
            // column value is set under that flag.
            var retval = new P_BANQUESTRUCT
            {
                IsInitializing = true,
                B_Edi = dataRow["B_Edi"] == System.DBNull.Value ? null : (short?)dataRow["B_Edi"],
                B_LBanque = dataRow["B_LBanque"] == System.DBNull.Value ? null : (short?)dataRow["B_LBanque"],
                B_TBanque = dataRow["B_TBanque"] == System.DBNull.Value ? null : (short?)dataRow["B_TBanque"],
                B_LGuichet = dataRow["B_LGuichet"] == System.DBNull.Value ? null : (short?)dataRow["B_LGuichet"],
                B_TGuichet = dataRow["B_TGuichet"] == System.DBNull.Value ? null : (short?)dataRow["B_TGuichet"],
                B_LCompte = dataRow["B_LCompte"] == System.DBNull.Value ? null : (short?)dataRow["B_LCompte"],
                B_TCompte = dataRow["B_TCompte"] == System.DBNull.Value ? null : (short?)dataRow["B_TCompte"],
                B_LCle = dataRow["B_LCle"] == System.DBNull.Value ? null : (short?)dataRow["B_LCle"],
                B_TCle = dataRow["B_TCle"] == System.DBNull.Value ? null : (short?)dataRow["B_TCle"],
                B_Controle = dataRow["B_Controle"] == System.DBNull.Value ? null : (short?)dataRow["B_Controle"],
                cbIndice = dataRow["cbIndice"] == System.DBNull.Value ? null : (short?)dataRow["cbIndice"],
            };

            // The flag is cleared only after all eleven properties hold their row values, and only
            // then is the object returned.
            retval.IsInitializing = false;
            return retval;
        }

        /// <summary>
        /// Returns a SmallInt parameter for a known field, or null for any other name, so callers
        /// must check the result before adding it to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_BANQUESTRUCT item)
        {
            var sqlParameter = new SqlParameter();
            // The name is built from fieldName with RemoveDiacritics applied, so the SQL text must
            // use the same form; for example "B_LCle" yields "@B_LCle".
            sqlParameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // Matching is an exact, case-sensitive string comparison, so "b_edi" falls through to
            // default and yields null.
            switch (fieldName)
            {
                case "B_Edi":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // A null property is sent as DBNull.Value because ADO.NET reads a null Value
                    // as a parameter with no value, not as SQL NULL; for example B_Edi = 5 sends
                    // 5, and B_Edi = null sends NULL.
                    if (item.B_Edi == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_Edi;                         
                    break;
                case "B_LBanque":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_LBanque == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_LBanque;                         
                    break;
                case "B_TBanque":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_TBanque == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_TBanque;                         
                    break;
                case "B_LGuichet":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_LGuichet == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_LGuichet;                         
                    break;
                case "B_TGuichet":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_TGuichet == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_TGuichet;                         
                    break;
                case "B_LCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_LCompte == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_LCompte;                         
                    break;
                case "B_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_TCompte == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_TCompte;                         
                    break;
                case "B_LCle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_LCle == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_LCle;                         
                    break;
                case "B_TCle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_TCle == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_TCle;                         
                    break;
                case "B_Controle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.B_Controle == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.B_Controle;                         
                    break;
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                    sqlParameter.Value = item.cbIndice;                         
                    break;
 
                // Unknown field names return null even though the parameter name was already set
                // above.
                default:
                   return null;
            }
            return sqlParameter; 
        }

    }
}
