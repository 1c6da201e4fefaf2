/*
 * Maps table rows to F_JMOUV objects and back for SageRepository<F_JMOUV>. GetTableName supplies
 * the table constant, GetObjectFromDataRow builds an item from a DataRow, and GetSqlParameter
 * turns one field of an item into a typed SqlParameter. Column names come from Const, and both
 * mapping methods cover the same six columns.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I8_01
{
    internal class F_JMOUVRepository : SageRepository<F_JMOUV>
    {
        public F_JMOUVRepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return Const.DB_TABLE_F_JMOUV;
        }

        protected override F_JMOUV GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned before the other properties, because object initializers
            // run in order. JO_Num and JM_Date are cast without a DBNull check, so those columns
            // must hold values or the cast throws InvalidCastException.
            F_JMOUV item = new F_JMOUV
            {
                IsInitializing = true,
                JO_Num = (string)dataRow[Const.DB_FIELD_JO_NUM],
                JM_Date = (System.DateTime)dataRow[Const.DB_FIELD_JM_DATE],
                JM_Cloture = dataRow[Const.DB_FIELD_JM_CLOTURE] == System.DBNull.Value ? null : (System.Nullable<short>)dataRow[Const.DB_FIELD_JM_CLOTURE],
                JM_Impression = dataRow[Const.DB_FIELD_JM_IMPRESSION] == System.DBNull.Value ? null : (System.Nullable<short>)dataRow[Const.DB_FIELD_JM_IMPRESSION],
                cbCreateur = dataRow[Const.DB_FIELD_CB_CREATEUR] != System.DBNull.Value ? (string)dataRow[Const.DB_FIELD_CB_CREATEUR] : null,
                cbModification = dataRow[Const.DB_FIELD_CB_MODIFICATION] == System.DBNull.Value ? null : (System.Nullable<System.DateTime>)dataRow[Const.DB_FIELD_CB_MODIFICATION]
            };

            // This is cleared only after all columns are copied, so later assignments run with
            // IsInitializing false.
            item.IsInitializing = false;

            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_JMOUV item)
        {
            SqlParameter param = new SqlParameter();

            // The name is built as "@" followed by the result of
            // StringTool.RemoveDiacritics(fieldName).
            param.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case Const.DB_FIELD_JO_NUM:
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_Num;
                    break;

                case Const.DB_FIELD_JM_DATE:
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    param.Value = item.JM_Date;
                    break;

                case Const.DB_FIELD_JM_CLOTURE:
                    param.SqlDbType = SqlDbType.SmallInt;
                    // The (object) cast gives the conditional a single type, since DBNull and
                    // short? have none in common. A null value becomes DBNull.Value so SQL
                    // receives NULL.
                    param.Value = item.JM_Cloture == null ? System.DBNull.Value : (object)item.JM_Cloture;
                    break;

                case Const.DB_FIELD_JM_IMPRESSION:
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.JM_Impression == null ? System.DBNull.Value : (object)item.JM_Impression;
                    break;
                case Const.DB_FIELD_CB_CREATEUR:
                    param.SqlDbType = SqlDbType.Char;
                    param.Value = item.cbCreateur == null ? System.DBNull.Value : (object)item.cbCreateur;
                    break;

                case Const.DB_FIELD_CB_MODIFICATION:
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    param.Value = item.cbModification == null ? System.DBNull.Value : (object)item.cbModification;
                    break;

                // Any field name outside the six columns yields null rather than a parameter, so
                // callers must check the result.
                default: return null;
            }

            return param;
        }
    }
}
