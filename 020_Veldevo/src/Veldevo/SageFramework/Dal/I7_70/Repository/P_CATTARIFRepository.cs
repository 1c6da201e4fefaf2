/*
 * Maps rows of the P_CATTARIF table to P_CATTARIF objects, and fields of those objects to SQL
 * parameters. The overrides give Common.SageRepositoryV1 the table name, a row reader that turns
 * DBNull into null, and a per-field builder that turns null back into DBNull. A value that is read
 * and then written therefore keeps its null state.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_CATTARIFRepository : Common.SageRepositoryV1<P_CATTARIF>
    {
        #region Constructors

        public P_CATTARIFRepository(Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        public override string GetTableName()
        {
            return "P_CATTARIF";
        }

        /// <summary>
        /// Every listed column must exist in the row. CT_PrixTTC and cbIndice must come back boxed
        /// as Int16, because unboxing to short? throws on any other numeric type, such as a boxed
        /// int.
        /// </summary>
        public override P_CATTARIF GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            var dto = new P_CATTARIF
            {
                IsInitializing = true,
                CT_Intitule = dataRow["CT_Intitule"] != System.DBNull.Value ? (string)dataRow["CT_Intitule"] : null,
                CT_PrixTTC = dataRow["CT_PrixTTC"] != System.DBNull.Value ? (System.Int16?)dataRow["CT_PrixTTC"] : null,
                cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null,
            };
            // IsInitializing is true only while the initializer assigns the columns, and it is
            // lowered before the object is returned.
            dto.IsInitializing = false;
            return dto;
        }

        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_CATTARIF item)
        {
            var parameter = new System.Data.SqlClient.SqlParameter();
            parameter.ParameterName = string.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "CT_Intitule": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.CT_Intitule == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.CT_Intitule; } break;
                case "CT_PrixTTC": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.CT_PrixTTC.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.CT_PrixTTC; } break;
                case "cbIndice": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.cbIndice.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbIndice; } break;
                default: return null;
            }
            return parameter;
        }

        #endregion
    }
}
