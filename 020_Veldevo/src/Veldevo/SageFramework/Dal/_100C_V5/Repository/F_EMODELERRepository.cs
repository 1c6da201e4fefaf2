/*
 * Maps rows of the F_EMODELER table to F_EMODELER objects, and object fields back to SQL
 * parameters, for the SageRepositoryV1 base class. GetTableName supplies the table name.
 * GetObjectFromDataRow turns one DataRow into an object. GetSqlParameter builds one typed
 * parameter for a column name the caller asks for. Both mapping methods list the same sixteen
 * columns, so a column added to one and not the other would either be left unset or come back as a
 * null parameter.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_EMODELERRepository : SageRepositoryV1<F_EMODELER>
	{
        /// <summary>
        /// The context is only passed on to the base constructor; this class declares no fields of
        /// its own.
        /// </summary>
        public F_EMODELERRepository(ISageContext context) : base(context) { }

		public override string GetTableName()
		{
			// The literal string is the table name, so it must match the database table exactly.
			return "F_EMODELER";
		}

		/// <summary>
		/// Each column is read by name, so a row that lacks any of the sixteen listed columns makes
		/// the DataRow indexer throw ArgumentException.
		/// </summary>
		public override F_EMODELER GetObjectFromDataRow(DataRow dataRow)
		{
			// Each nullable column turns DBNull into null and otherwise unboxes directly, so the
			// stored type must match exactly: a boxed Int16 in ER_NbJour unboxes to Int16?, but a
			// boxed Int32 there throws InvalidCastException. MR_No is cast to a non-nullable
			// Int32, so a DBNull in that column throws instead of giving null. IsInitializing is
			// true while the whole initializer runs.
			var item = new F_EMODELER
			{
				IsInitializing = true,
				MR_No = (Int32)dataRow["MR_No"],
				N_Reglement = (dataRow["N_Reglement"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["N_Reglement"],
				ER_Condition = (dataRow["ER_Condition"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_Condition"],
				ER_NbJour = (dataRow["ER_NbJour"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_NbJour"],
				ER_JourTb01 = (dataRow["ER_JourTb01"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_JourTb01"],
				ER_JourTb02 = (dataRow["ER_JourTb02"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_JourTb02"],
				ER_JourTb03 = (dataRow["ER_JourTb03"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_JourTb03"],
				ER_JourTb04 = (dataRow["ER_JourTb04"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_JourTb04"],
				ER_JourTb05 = (dataRow["ER_JourTb05"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_JourTb05"],
				ER_JourTb06 = (dataRow["ER_JourTb06"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_JourTb06"],
				ER_TRepart = (dataRow["ER_TRepart"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["ER_TRepart"],
				ER_VRepart = (dataRow["ER_VRepart"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["ER_VRepart"],
				cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : (String)null,
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
				cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
				cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
			};
			// IsInitializing is cleared only after every property has been assigned, so the
			// returned object always has it set to false.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Returns null for any column name not handled below, so callers must check the result
		/// before adding it to a command.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_EMODELER item)
		{
			var parameter = new SqlParameter();
			// The parameter name is built from fieldName after it passes through
			// TextHelper.RemoveDiacritics. The switch below matches the raw fieldName exactly and
			// is case-sensitive.
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				// MR_No is a non-nullable Int32 on the object, so it is written with no DBNull
				// check. An MR_No of 5 gives parameter @MR_No as Int with value 5.
				case "MR_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.MR_No;
					break;
				// A null value becomes DBNull.Value, which ADO.NET sends as SQL NULL; a plain null
				// Value would leave the parameter without any value. For example, a null
				// N_Reglement gives @N_Reglement as SmallInt holding DBNull.Value.
				case "N_Reglement":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Reglement == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_Reglement;
					break;
				case "ER_Condition":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_Condition == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_Condition;
					break;
				case "ER_NbJour":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_NbJour == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_NbJour;
					break;
				case "ER_JourTb01":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_JourTb01 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_JourTb01;
					break;
				case "ER_JourTb02":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_JourTb02 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_JourTb02;
					break;
				case "ER_JourTb03":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_JourTb03 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_JourTb03;
					break;
				case "ER_JourTb04":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_JourTb04 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_JourTb04;
					break;
				case "ER_JourTb05":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_JourTb05 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_JourTb05;
					break;
				case "ER_JourTb06":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_JourTb06 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_JourTb06;
					break;
				case "ER_TRepart":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.ER_TRepart == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_TRepart;
					break;
				case "ER_VRepart":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.ER_VRepart == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ER_VRepart;
					break;
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char and follows the same null-to-DBNull
					// rule as the other columns.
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
					// An unknown name, or one that differs only in case, ends here; the parameter
					// built above is dropped and null is returned.
					return null;
			}
			return parameter;
		}
	}
}
