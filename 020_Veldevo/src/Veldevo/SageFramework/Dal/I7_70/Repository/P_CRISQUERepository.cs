/*
 * Maps the P_CRISQUE table, which holds a text column, a SmallInt column, two Decimal columns and
 * cbIndice, between DataRow and P_CRISQUE objects for Common.SageRepositoryV1. Each column read
 * checks for DBNull and casts to a nullable type. GetSqlParameter does the reverse for one named
 * field at a time and returns null for names it does not list.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_CRISQUERepository : Common.SageRepositoryV1<P_CRISQUE>
    {
        #region Constructors

        public P_CRISQUERepository(Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        public override string GetTableName()
        {
            return "P_CRISQUE";
        }

        public override P_CRISQUE GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // R_Min and R_Max are read independently, so either one can be null while the other
            // has a value. Nothing here checks that R_Min is not above R_Max.
            var dto = new P_CRISQUE
            {
                IsInitializing = true,
                R_Intitule = dataRow["R_Intitule"] != System.DBNull.Value ? (string)dataRow["R_Intitule"] : null,
                R_Type = dataRow["R_Type"] != System.DBNull.Value ? (System.Int16?)dataRow["R_Type"] : null,
                R_Min = dataRow["R_Min"] != System.DBNull.Value ? (System.Decimal?)dataRow["R_Min"] : null,
                R_Max = dataRow["R_Max"] != System.DBNull.Value ? (System.Decimal?)dataRow["R_Max"] : null,
                cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null,
            };
            dto.IsInitializing = false;
            return dto;
        }

        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_CRISQUE item)
        {
            var parameter = new System.Data.SqlClient.SqlParameter();
            parameter.ParameterName = string.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "R_Intitule": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.R_Intitule == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.R_Intitule; } break;
                case "R_Type": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.R_Type.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.R_Type; } break;
                // Decimal parameters get no Precision or Scale here, so the provider derives both
                // from the value being sent.
                case "R_Min": parameter.SqlDbType = System.Data.SqlDbType.Decimal; if(!item.R_Min.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.R_Min; } break;
                case "R_Max": parameter.SqlDbType = System.Data.SqlDbType.Decimal; if(!item.R_Max.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.R_Max; } break;
                case "cbIndice": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.cbIndice.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbIndice; } break;
                // Unknown or differently cased names fall through to null.
                default: return null;
            }
            return parameter;
        }

        #endregion
    }
}
