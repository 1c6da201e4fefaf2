/*
 * Reads and writes the P_CONDITIONNEMENT table for Common.SageRepositoryV1. Rows become
 * P_CONDITIONNEMENT objects with DBNull mapped to null, and single fields become typed
 * SqlParameters with null mapped back to DBNull.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_CONDITIONNEMENTRepository : Common.SageRepositoryV1<P_CONDITIONNEMENT>
    {
        #region Constructors

        public P_CONDITIONNEMENTRepository(Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        public override string GetTableName()
        {
            return "P_CONDITIONNEMENT";
        }

        public override P_CONDITIONNEMENT GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            var dto = new P_CONDITIONNEMENT
            {
                IsInitializing = true,
                P_Conditionnement = dataRow["P_Conditionnement"] != System.DBNull.Value ? (string)dataRow["P_Conditionnement"] : null,
                cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null,
            };
            dto.IsInitializing = false;
            return dto;
        }

        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_CONDITIONNEMENT item)
        {
            var parameter = new System.Data.SqlClient.SqlParameter();
            // The parameter name is "@" followed by the field name after it passes through
            // Common.TextHelper.RemoveDiacritics. The switch below, however, matches the raw field
            // name as given, and the match is case-sensitive.
            parameter.ParameterName = string.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "P_Conditionnement": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.P_Conditionnement == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.P_Conditionnement; } break;
                case "cbIndice": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.cbIndice.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbIndice; } break;
                // A field name that is not in the switch, including a different letter case such
                // as cbindice, yields null rather than a parameter, so callers must expect null.
                default: return null;
            }
            return parameter;
        }

        #endregion
    }
}
