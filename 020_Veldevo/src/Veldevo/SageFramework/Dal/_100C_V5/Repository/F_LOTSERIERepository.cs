/*
 * Maps F_LOTSERIE rows to Dto.F_LOTSERIE objects and maps the object's fields back to typed SQL
 * parameters, as overrides of SageRepositoryV1. GetObjectFromDataRow reads all seventeen columns
 * from a DataRow. GetSqlParameter builds one parameter for one named column. The two methods list
 * the same columns with matching CLR and SQL types, so they must be changed together.
 */
namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	using System;
	using Veldevo.SageFramework.Dal.Interface;
	using Veldevo.SageFramework.Dal.Common;
	using Dto = Veldevo.SageFramework.Dal._100C_V5.Dto;
	using System.Data;
	using System.Data.SqlClient;

	internal class F_LOTSERIERepository : SageRepositoryV1<Dto.F_LOTSERIE>
	{
		public F_LOTSERIERepository (ISageContext context) : base (context)
		{
		}

		public override string GetTableName ()
		{
			return "F_LOTSERIE";
		}

		/// <summary>
		/// Every column named below must be present in the row's table, or the DataRow indexer
		/// throws ArgumentException.
		/// </summary>
		public override Dto.F_LOTSERIE GetObjectFromDataRow (DataRow dataRow)
		{
			var item = new Dto.F_LOTSERIE ();
			// All properties are assigned between raising this flag and lowering it just before
			// the return.
			item.IsInitializing = true;
			// AR_Ref and DE_No are cast without a DBNull test, so a NULL in either throws
			// InvalidCastException; the other columns become null in the DTO.
			item.AR_Ref = (string)dataRow ["AR_Ref"];
			item.LS_NoSerie = dataRow ["LS_NoSerie"] != System.DBNull.Value ? (string)dataRow ["LS_NoSerie"] : null;
			item.LS_Peremption = dataRow ["LS_Peremption"] != System.DBNull.Value ? (System.DateTime?)dataRow ["LS_Peremption"] : null;
			item.LS_Fabrication = dataRow ["LS_Fabrication"] != System.DBNull.Value ? (System.DateTime?)dataRow ["LS_Fabrication"] : null;
			// Decimal? unboxing succeeds only when the row holds a boxed decimal, so the three
			// quantity columns must come back as decimal or numeric.
			item.LS_Qte = dataRow ["LS_Qte"] != System.DBNull.Value ? (System.Decimal?)dataRow ["LS_Qte"] : null;
			item.LS_QteRestant = dataRow ["LS_QteRestant"] != System.DBNull.Value ? (System.Decimal?)dataRow ["LS_QteRestant"] : null;
			item.LS_QteRes = dataRow ["LS_QteRes"] != System.DBNull.Value ? (System.Decimal?)dataRow ["LS_QteRes"] : null;
			item.LS_LotEpuise = dataRow ["LS_LotEpuise"] != System.DBNull.Value ? (System.Int16?)dataRow ["LS_LotEpuise"] : null;
			// DE_No is a plain int even though it sits among nullable columns, so its cast fails
			// on NULL.
			item.DE_No = (int)dataRow ["DE_No"];
			item.DL_NoIn = dataRow ["DL_NoIn"] != System.DBNull.Value ? (int?)dataRow ["DL_NoIn"] : null;
			item.DL_NoOut = dataRow ["DL_NoOut"] != System.DBNull.Value ? (int?)dataRow ["DL_NoOut"] : null;
			item.LS_MvtStock = dataRow ["LS_MvtStock"] != System.DBNull.Value ? (System.Int16?)dataRow ["LS_MvtStock"] : null;
			item.LS_Complement = dataRow ["LS_Complement"] != System.DBNull.Value ? (string)dataRow ["LS_Complement"] : null;
			item.cbCreateur = dataRow ["cbCreateur"] != System.DBNull.Value ? (string)dataRow ["cbCreateur"] : null;
			item.cbModification = dataRow ["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow ["cbModification"] : null;
			item.cbCreation = dataRow ["cbCreation"] != System.DBNull.Value ? (System.DateTime?)dataRow ["cbCreation"] : null;
			item.cbCreationUser = dataRow ["cbCreationUser"] != System.DBNull.Value ? (System.Guid?)dataRow ["cbCreationUser"] : null;
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter (string fieldName, Dto.F_LOTSERIE item)
		{
			SqlParameter sqlParameter = new SqlParameter ();
			// The name uses RemoveDiacritics(fieldName), but the switch compares the raw
			// fieldName, so "DE_No" must be spelled exactly, case included.
			sqlParameter.ParameterName = string.Format ("@{0}", Common.TextHelper.RemoveDiacritics (fieldName));

			switch (fieldName) {
			case "AR_Ref":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				// AR_Ref gets no null test, matching its direct cast when reading.
				sqlParameter.Value = item.AR_Ref;
				break;
			case "LS_NoSerie":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				// A null property becomes DBNull.Value because a SqlParameter with a null Value is
				// not sent as SQL NULL.
				if (item.LS_NoSerie == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_NoSerie;
				break;
			case "LS_Peremption":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				if (item.LS_Peremption == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_Peremption;
				break;
			case "LS_Fabrication":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				if (item.LS_Fabrication == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_Fabrication;
				break;
			case "LS_Qte":
				// A non-null decimal? is boxed as decimal to match SqlDbType.Decimal.
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.LS_Qte == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_Qte;
				break;
			case "LS_QteRestant":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.LS_QteRestant == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_QteRestant;
				break;
			case "LS_QteRes":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.LS_QteRes == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_QteRes;
				break;
			case "LS_LotEpuise":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.LS_LotEpuise == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_LotEpuise;
				break;
			case "DE_No":
				sqlParameter.SqlDbType = SqlDbType.Int;
				// DE_No is an int property, so it is always sent as a value and never as DBNull.
				sqlParameter.Value = item.DE_No;
				break;
			case "DL_NoIn":
				sqlParameter.SqlDbType = SqlDbType.Int;
				if (item.DL_NoIn == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.DL_NoIn;
				break;
			case "DL_NoOut":
				sqlParameter.SqlDbType = SqlDbType.Int;
				if (item.DL_NoOut == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.DL_NoOut;
				break;
			case "LS_MvtStock":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.LS_MvtStock == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_MvtStock;
				break;
			case "LS_Complement":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LS_Complement == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LS_Complement;
				break;
			case "cbCreateur":
				// cbCreateur goes out as fixed-length Char, unlike the VarChar text fields.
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
				// A field name outside these seventeen cases returns null, and the parameter built
				// so far is discarded.
				return null;
			}

			return sqlParameter;
		}
	}
}
