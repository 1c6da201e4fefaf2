/*
 * Maps rows of the F_ENUMLIBRECIAL table to F_ENUMLIBRECIAL objects, and fields back to SQL
 * parameters, for SageRepositoryV1. GetObjectFromDataRow and GetSqlParameter both cover the same
 * seven nullable columns. Null and DBNull are converted into each other in both directions.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_ENUMLIBRECIALRepository : SageRepositoryV1<F_ENUMLIBRECIAL>
	{
        public F_ENUMLIBRECIALRepository(ISageContext context) : base(context) { }

		public override string GetTableName()
		{
			return "F_ENUMLIBRECIAL";
		}

		/// <summary>
		/// Each of the seven columns is read by name; a missing column or a mismatched stored type
		/// throws, while DBNull simply gives null.
		/// </summary>
		public override F_ENUMLIBRECIAL GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is true only while these assignments run, and it is reset before the
			// object is returned.
			var item = new F_ENUMLIBRECIAL
			{
				IsInitializing = true,
				N_Info = (dataRow["N_Info"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["N_Info"],
				N_File = (dataRow["N_File"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["N_File"],
				EL_Intitule = (dataRow["EL_Intitule"] != DBNull.Value) ? (String)dataRow["EL_Intitule"] : (String)null,
				cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : (String)null,
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
				cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
				cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
			};
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Returns null for a column name the switch does not list.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_ENUMLIBRECIAL item)
		{
			var parameter = new SqlParameter();
			// The switch compares the raw fieldName case-sensitively; only the parameter name goes
			// through TextHelper.RemoveDiacritics. For example, "N_File" gives "@N_File".
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "N_Info":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Info == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_Info;
					break;
				case "N_File":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_File == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_File;
					break;
				// EL_Intitule is sent as VarChar, and a null value becomes DBNull.Value.
				case "EL_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EL_Intitule == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EL_Intitule;
					break;
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbModification;
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreation;
					break;
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreationUser;
					break;
				default:
					// Names not matched above end here; the parameter already built is discarded
					// and null is returned.
					return null;
			}
			return parameter;
		}
	}
}
