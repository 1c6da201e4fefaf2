/*
 * Maps the P_CONDLIVR table, whose rows carry two text columns and cbIndice, between DataRow and
 * P_CONDLIVR objects, and builds one SqlParameter per named field. Reading and writing mirror each
 * other: DBNull becomes null on the way in, and null becomes DBNull on the way out.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_CONDLIVRRepository : Common.SageRepositoryV1<P_CONDLIVR>
    {
        #region Constructors

        public P_CONDLIVRRepository(Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        public override string GetTableName()
        {
            return "P_CONDLIVR";
        }

        /// <summary>
        /// Both C_ columns are cast straight to string, so a column that comes back with a non-text
        /// type throws InvalidCastException.
        /// </summary>
        public override P_CONDLIVR GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            var dto = new P_CONDLIVR
            {
                IsInitializing = true,
                C_Intitule = dataRow["C_Intitule"] != System.DBNull.Value ? (string)dataRow["C_Intitule"] : null,
                C_Mode = dataRow["C_Mode"] != System.DBNull.Value ? (string)dataRow["C_Mode"] : null,
                cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null,
            };
            dto.IsInitializing = false;
            return dto;
        }

        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_CONDLIVR item)
        {
            var parameter = new System.Data.SqlClient.SqlParameter();
            parameter.ParameterName = string.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                // Text fields go out as VarChar with no Size set, so the provider takes the length
                // from the value. DBNull is used instead of null because a SqlParameter whose
                // Value is null counts as not supplied.
                case "C_Intitule": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.C_Intitule == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.C_Intitule; } break;
                case "C_Mode": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.C_Mode == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.C_Mode; } break;
                case "cbIndice": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.cbIndice.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbIndice; } break;
                default: return null;
            }
            return parameter;
        }

        #endregion
    }
}
