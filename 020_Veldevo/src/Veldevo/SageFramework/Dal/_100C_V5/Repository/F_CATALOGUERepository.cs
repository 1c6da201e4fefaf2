/*
 * Maps rows of the F_CATALOGUE table to F_CATALOGUE objects and turns those objects back into
 * typed SQL parameters, on top of the shared SageRepositoryV1 base. GetObjectFromDataRow reads
 * each column from a DataRow and turns DBNull into null. GetSqlParameter goes the other way for
 * one named field at a time and turns null into DBNull.Value.
 */
using System;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{	
	internal class F_CATALOGUERepository : SageRepositoryV1<F_CATALOGUE>
	{
        #region Constructor
        public F_CATALOGUERepository(ISageContext context) : base(context)
		{ }
        #endregion

        #region Mapping
		public override string GetTableName() => "F_CATALOGUE";
		public override F_CATALOGUE GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is the first assignment in the initializer, so it is already true
			// while the other properties are set, and it is cleared only after every column is
			// copied. Unboxing casts such as (short?) need the stored value's type to match
			// exactly, so a CL_Stock column holding an int would throw. CL_Intitule is read
			// without a DBNull check, so this mapping expects that column never to be null.
			var result = new F_CATALOGUE()
			{
				IsInitializing = true,
				CL_No = dataRow["CL_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CL_No"],
				CL_Intitule = (string)dataRow["CL_Intitule"],
				CL_Code = dataRow["CL_Code"] == DBNull.Value ? (string)null : (string)dataRow["CL_Code"],
				CL_Stock = dataRow["CL_Stock"] == DBNull.Value ? (short?)null : (short?)dataRow["CL_Stock"],
				CL_NoParent = dataRow["CL_NoParent"] == DBNull.Value ? (int?)null : (int?)dataRow["CL_NoParent"],
				CL_Niveau = dataRow["CL_Niveau"] == DBNull.Value ? (short?)null : (short?)dataRow["CL_Niveau"],
				cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"],
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
				cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
				cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
			};
			result.IsInitializing = false;
			return result;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_CATALOGUE item)
		{
			var parameter = new SqlParameter();
			// The name is "@" plus the field name passed through RemoveDiacritics, so "CL_Stock"
			// gives "@CL_Stock". The switch below still matches the unchanged fieldName.
			parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

			// Each case sets the SQL type and sends DBNull.Value for a missing value. A parameter
			// whose Value is null counts as not supplied in SqlClient rather than as SQL NULL.
			switch (fieldName)
			{
					case "CL_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = !item.CL_No.HasValue ? (object)DBNull.Value : item.CL_No;
					break;
					case "CL_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CL_Intitule;
					break;
					case "CL_Code":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CL_Code == null ? (object)DBNull.Value : item.CL_Code;
					break;
					case "CL_Stock":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CL_Stock.HasValue ? (object)DBNull.Value : item.CL_Stock;
					break;
					case "CL_NoParent":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = !item.CL_NoParent.HasValue ? (object)DBNull.Value : item.CL_NoParent;
					break;
					case "CL_Niveau":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CL_Niveau.HasValue ? (object)DBNull.Value : item.CL_Niveau;
					break;
					case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					parameter.Value = item.cbCreateur == null ? (object)DBNull.Value : item.cbCreateur;
					break;
					case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.cbModification.HasValue ? (object)DBNull.Value : item.cbModification;
					break;
					case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.cbCreation.HasValue ? (object)DBNull.Value : item.cbCreation;
					break;
					case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = !item.cbCreationUser.HasValue ? (object)DBNull.Value : item.cbCreationUser;
					break;
				// An unknown field name gives null rather than an exception, so callers must
				// handle a missing parameter.
				default:
					return null;
			}

			return parameter;
		}

		#endregion
    }
}
