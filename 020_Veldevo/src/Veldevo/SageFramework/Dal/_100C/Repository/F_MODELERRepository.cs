/*
 * Maps four columns of the F_MODELER table to F_MODELER objects and back to typed SqlParameters
 * for a generic repository base. MR_No is the only member read and written with no null handling.
 * MR_Intitule, cbCreateur and cbModification carry NULL as C# null in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal._100C.Dto;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_MODELERRepository : SageRepositoryV1<F_MODELER>
    {
        public F_MODELERRepository(ISageContext context) : base(context)
        {
        }

		public override string GetTableName()
		{
			return "F_MODELER";
		}

		public override F_MODELER GetObjectFromDataRow(DataRow dataRow)
		{
		    F_MODELER item = new F_MODELER {IsInitializing = true};
		    // MR_No is cast straight to int, so a NULL in that column throws InvalidCastException
		    // instead of giving a value.
		    item.MR_No = (int)dataRow["MR_No"];
		    item.MR_Intitule = dataRow["MR_Intitule"] != DBNull.Value ? (string)dataRow["MR_Intitule"] : null;
		    item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
		    item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
		    item.IsInitializing = false;
		    return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_MODELER item)
		{
		    SqlParameter parameter = new SqlParameter {
		        ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
		    };

		    switch (fieldName)
		    {
				case "MR_No":
					parameter.SqlDbType = SqlDbType.Int;
			        // MR_No is written with no DBNull substitution, matching the direct cast used
			        // when reading it.
			        parameter.Value = item.MR_No;
					break;
				case "MR_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
			        parameter.Value = item.MR_Intitule != null ? item.MR_Intitule : DBNull.Value as object;
					break;
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
			        parameter.Value = item.cbCreateur != null ? item.cbCreateur : DBNull.Value as object;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
			        parameter.Value = item.cbModification != null ? item.cbModification : DBNull.Value as object;
					break;
		        // Any other fieldName returns null, and the parameter built above is dropped.
		        default:
		            return null;
		    }

		    return parameter;
		}
	}
}
