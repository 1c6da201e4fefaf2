/*
 * Maps F_MODELER rows to Dto.F_MODELER objects and back to typed SQL parameters for the
 * SageRepositoryV1 base class. It covers six columns: MR_No, MR_Intitule and four cb columns.
 * GetObjectFromDataRow and GetSqlParameter list the same columns.
 */
namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	using System;
	using Veldevo.SageFramework.Dal.Interface;
	using Veldevo.SageFramework.Dal.Common;
	using Dto = Veldevo.SageFramework.Dal._100C_V5.Dto;
	using System.Data;
	using System.Data.SqlClient;

	internal class F_MODELERRepository : SageRepositoryV1<Dto.F_MODELER>
	{
		public F_MODELERRepository (ISageContext context) : base (context)
		{
		}

		public override string GetTableName ()
		{
			return "F_MODELER";
		}

		public override Dto.F_MODELER GetObjectFromDataRow (DataRow dataRow)
		{
			// Every column named below must be present in the row's table, or the DataRow indexer
			// throws ArgumentException.
			var item = new Dto.F_MODELER ();
			item.IsInitializing = true;
			// MR_No is cast without a DBNull test, so a NULL key throws InvalidCastException; the
			// other five columns become null on DBNull.
			item.MR_No = (int)dataRow ["MR_No"];
			item.MR_Intitule = dataRow ["MR_Intitule"] != System.DBNull.Value ? (string)dataRow ["MR_Intitule"] : null;
			item.cbCreateur = dataRow ["cbCreateur"] != System.DBNull.Value ? (string)dataRow ["cbCreateur"] : null;
			item.cbModification = dataRow ["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow ["cbModification"] : null;
			item.cbCreation = dataRow ["cbCreation"] != System.DBNull.Value ? (System.DateTime?)dataRow ["cbCreation"] : null;
			item.cbCreationUser = dataRow ["cbCreationUser"] != System.DBNull.Value ? (System.Guid?)dataRow ["cbCreationUser"] : null;
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter (string fieldName, Dto.F_MODELER item)
		{
			SqlParameter sqlParameter = new SqlParameter ();
			sqlParameter.ParameterName = string.Format ("@{0}", Common.TextHelper.RemoveDiacritics (fieldName));

			// Matching is ordinal and case-sensitive, and the parameter name comes from
			// RemoveDiacritics(fieldName), not from the raw fieldName.
			switch (fieldName) {
			case "MR_No":
				sqlParameter.SqlDbType = SqlDbType.Int;
				sqlParameter.Value = item.MR_No;
				break;
			case "MR_Intitule":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				// A null becomes DBNull.Value, since a null Value on a SqlParameter does not send
				// SQL NULL.
				if (item.MR_Intitule == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.MR_Intitule;
				break;
			case "cbCreateur":
				sqlParameter.SqlDbType = SqlDbType.Char;
				if (item.cbCreateur == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreateur;
				break;
			case "cbModification":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				if (item.cbModification == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbModification;
				break;
			case "cbCreation":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				if (item.cbCreation == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreation;
				break;
			case "cbCreationUser":
				sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
				if (item.cbCreationUser == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreationUser;
				break;

			default:
				// Unknown field names return null instead of a parameter.
				return null;
			}

			return sqlParameter;
		}
	}
}
