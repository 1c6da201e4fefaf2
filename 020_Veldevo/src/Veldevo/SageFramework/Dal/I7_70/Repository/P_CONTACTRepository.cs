/*
 * Connects the P_CONTACT table to Common.SageRepositoryV1. GetTableName names the table,
 * GetObjectFromDataRow builds a P_CONTACT from C_Intitule and cbIndice, and GetSqlParameter turns
 * one of those fields into a typed parameter.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_CONTACTRepository : Common.SageRepositoryV1<P_CONTACT>
    {
        #region Constructors

        public P_CONTACTRepository(Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        public override string GetTableName()
        {
            return "P_CONTACT";
        }

        public override P_CONTACT GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // The object is built in one initializer with IsInitializing set first, so every
            // column assignment happens while the flag is true. A column missing from the row
            // throws before the object exists.
            var dto = new P_CONTACT
            {
                IsInitializing = true,
                C_Intitule = dataRow["C_Intitule"] != System.DBNull.Value ? (string)dataRow["C_Intitule"] : null,
                cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null,
            };
            dto.IsInitializing = false;
            return dto;
        }

        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_CONTACT item)
        {
            var parameter = new System.Data.SqlClient.SqlParameter();
            parameter.ParameterName = string.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "C_Intitule": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.C_Intitule == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.C_Intitule; } break;
                // cbIndice goes out as SmallInt. HasValue, not a null check, decides between
                // sending DBNull and sending the number.
                case "cbIndice": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.cbIndice.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbIndice; } break;
                default: return null;
            }
            return parameter;
        }

        #endregion
    }
}
