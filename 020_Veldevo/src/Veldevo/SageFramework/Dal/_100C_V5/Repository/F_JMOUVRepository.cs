/*
 * Reads F_JMOUV rows into F_JMOUV objects and builds one typed SqlParameter per named field for
 * the generic SageRepositoryV1 base. Of its eight columns only JO_Num and JM_Date are read without
 * a DBNull check; the rest map between DBNull and null in both directions.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    internal class F_JMOUVRepository : SageRepositoryV1<F_JMOUV>
    {
        public F_JMOUVRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_JMOUV";
        }

        /// <summary>
        /// JO_Num and JM_Date are cast straight from the row, so a DBNull in either throws
        /// InvalidCastException. JM_Cloture and JM_Impression unbox to short?, which needs a
        /// smallint value in the row: DBNull gives null and a stored 1 gives 1, but a value boxed
        /// as int would throw.
        /// </summary>
        public override F_JMOUV GetObjectFromDataRow(DataRow dataRow)
        {
            var retour = new F_JMOUV
            {
                IsInitializing = true,
                JO_Num = (string) dataRow["JO_Num"],
                JM_Date = (System.DateTime) dataRow["JM_Date"],
                JM_Cloture = (short?) (dataRow["JM_Cloture"] == System.DBNull.Value ? null : dataRow["JM_Cloture"]),
                JM_Impression = (short?) (dataRow["JM_Impression"] == System.DBNull.Value ? null : dataRow["JM_Impression"]),
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string) dataRow["cbCreateur"] : null,
                cbModification = (System.DateTime?) (dataRow["cbModification"] == System.DBNull.Value ? null : dataRow["cbModification"]),
                cbCreation = (System.DateTime?) (dataRow["cbCreation"] == System.DBNull.Value ? null : dataRow["cbCreation"]),
                cbCreationUser = (System.Guid?) (dataRow["cbCreationUser"] == System.DBNull.Value ? null : dataRow["cbCreationUser"])
            };
            // The flag stays raised across the whole initializer and drops only once every column
            // has been copied.
            retour.IsInitializing = false;

            return retour;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_JMOUV item)
        {
            var param = new SqlParameter();
            // The name is @ plus the field name with diacritics removed. It is set before
            // matching, so unknown fields also get one before null is returned.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                case "JO_Num"         :
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    param.Value     = item.JO_Num;
                    break;
                case "JM_Date"        :
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    // JM_Date is sent as it is, with no DBNull check, mirroring the direct cast in
                    // GetObjectFromDataRow.
                    param.Value     = item.JM_Date;
                    break;
                case "JM_Cloture"     :
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // SmallInt matches the short? property; a short? with no value becomes
                    // DBNull.Value.
                    if (!item.JM_Cloture.HasValue) param.Value = System.DBNull.Value; else param.Value = item.JM_Cloture;
                    break;
                case "JM_Impression"  :
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.JM_Impression.HasValue) param.Value = System.DBNull.Value; else param.Value = item.JM_Impression;
                    break;
                case "cbCreateur"     :
                    param.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) param.Value = System.DBNull.Value; else param.Value = item.cbCreateur;
                    break;
                case "cbModification" :
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (!item.cbModification.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbModification;
                    break;
                case "cbCreation"     :
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbCreation;
                    break;
                case "cbCreationUser" :
                    param.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue) param.Value = System.DBNull.Value; else param.Value = item.cbCreationUser;
                    break;
                default:
                    // Names outside these eight cases, including ones that differ only in letter
                    // case, give null instead of an exception.
                    return null;
            }
            return param;
        }
    }
}
