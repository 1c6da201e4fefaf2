/*
 * Maps rows of the F_LOTSERIE table to F_LOTSERIE objects and back for SageRepository<F_LOTSERIE>,
 * covering text, date, decimal, smallint, int and uniqueidentifier columns. GetObjectFromDataRow
 * converts DBNull to null for every column except AR_Ref and DE_No. GetSqlParameter returns one
 * typed parameter per named field. Parameter names here are built with TextHelper.RemoveDiacritics
 * from Veldevo.SageFramework.Dal.Common. The overrides share no state.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{	
	/// <summary>
	/// Declares nothing beyond the constructor and three overrides, so everything else comes from
	/// the base repository.
	/// </summary>
	internal class F_LOTSERIERepository : SageRepository<F_LOTSERIE>
	{
		/// <summary>
		/// Passes the context to the base constructor without storing it here.
		/// </summary>
		public F_LOTSERIERepository(ISageContext context) : base(context)
		{
		}

		protected override string GetTableName()
		{
			return "F_LOTSERIE";
		}

		/// <summary>
		/// Reads each column by name, so an absent column throws ArgumentException from the DataRow
		/// indexer.
		/// </summary>
		protected override F_LOTSERIE GetObjectFromDataRow(DataRow dataRow)
		{
			// AR_Ref and DE_No are cast without a DBNull check, so NULL in either throws
			// InvalidCastException. The nullable casts such as (int?) and (decimal?) unbox safely
			// only when the boxed value has exactly that underlying type, and the ternary guards
			// keep DBNull out of them. IsInitializing stays true while these assignments run.
			var newItem = new F_LOTSERIE
			{
				IsInitializing = true,
				AR_Ref = (string)dataRow["AR_Ref"],
				LS_NoSerie = dataRow["LS_NoSerie"] != DBNull.Value ? (string)dataRow["LS_NoSerie"] : null,
				LS_Peremption = dataRow["LS_Peremption"] != DBNull.Value ? (DateTime?)dataRow["LS_Peremption"] : (DateTime?)null,
				LS_Fabrication = dataRow["LS_Fabrication"] != DBNull.Value ? (DateTime?)dataRow["LS_Fabrication"] : (DateTime?)null,
				LS_Qte = dataRow["LS_Qte"] != DBNull.Value ? (decimal?)dataRow["LS_Qte"] : (decimal?)null,
				LS_QteRestant = dataRow["LS_QteRestant"] != DBNull.Value ? (decimal?)dataRow["LS_QteRestant"] : (decimal?)null,
				LS_QteRes = dataRow["LS_QteRes"] != DBNull.Value ? (decimal?)dataRow["LS_QteRes"] : (decimal?)null,
				LS_LotEpuise = dataRow["LS_LotEpuise"] != DBNull.Value ? (Int16?)dataRow["LS_LotEpuise"] : (Int16?)null,
				DE_No = (int)dataRow["DE_No"],
				DL_NoIn = dataRow["DL_NoIn"] != DBNull.Value ? (int?)dataRow["DL_NoIn"] : (int?)null,
				DL_NoOut = dataRow["DL_NoOut"] != DBNull.Value ? (int?)dataRow["DL_NoOut"] : (int?)null,
				LS_MvtStock = dataRow["LS_MvtStock"] != DBNull.Value ? (Int16?)dataRow["LS_MvtStock"] : (Int16?)null,
				LS_Complement = dataRow["LS_Complement"] != DBNull.Value ? (string)dataRow["LS_Complement"] : null,
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null,
				cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null,
				cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null
			};
			// Reset after all fields are assigned, so the returned object has the flag off.
			newItem.IsInitializing = false;
			return newItem;
		}

		protected override SqlParameter GetSqlParameter(string fieldName, F_LOTSERIE item)
		{
			// Built before the switch is taken, and dropped by the default branch.
			var param = new SqlParameter();

			// The switch below matches the raw fieldName; only the parameter name goes through
			// TextHelper.RemoveDiacritics.
			param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

			switch (fieldName)
			{
				case "AR_Ref":
					param.SqlDbType = SqlDbType.VarChar;
					// AR_Ref is sent as is; a null here is not turned into DBNull.Value.
					param.Value = item.AR_Ref;
				break;

				case "LS_NoSerie":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LS_NoSerie != null ? item.LS_NoSerie : (object)DBNull.Value;
				break;

				case "LS_Peremption":
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.LS_Peremption.HasValue ? item.LS_Peremption : (object)DBNull.Value;
				break;

				case "LS_Fabrication":
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.LS_Fabrication.HasValue ? item.LS_Fabrication : (object)DBNull.Value;
				break;

				case "LS_Qte":
					param.SqlDbType = SqlDbType.Decimal;
					// LS_Qte = 12.5m, for example, boxes as decimal 12.5 under SqlDbType.Decimal,
					// and an empty LS_Qte sends DBNull.Value.
					param.Value = item.LS_Qte.HasValue ? item.LS_Qte : (object)DBNull.Value;
				break;

				case "LS_QteRestant":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = item.LS_QteRestant.HasValue ? item.LS_QteRestant : (object)DBNull.Value;
				break;

				case "LS_QteRes":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = item.LS_QteRes.HasValue ? item.LS_QteRes : (object)DBNull.Value;
				break;

				case "LS_LotEpuise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.LS_LotEpuise.HasValue ? item.LS_LotEpuise : (object)DBNull.Value;
				break;

				case "DE_No":
					param.SqlDbType = SqlDbType.Int;
					// DE_No is a non-nullable int and needs no HasValue check.
					param.Value = item.DE_No;
				break;

				case "DL_NoIn":
					param.SqlDbType = SqlDbType.Int;
					// Nullable ints box to plain int when set, which matches SqlDbType.Int.
					param.Value = item.DL_NoIn.HasValue ? item.DL_NoIn : (object)DBNull.Value;
				break;

				case "DL_NoOut":
					param.SqlDbType = SqlDbType.Int;
					param.Value = item.DL_NoOut.HasValue ? item.DL_NoOut : (object)DBNull.Value;
				break;

				case "LS_MvtStock":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.LS_MvtStock.HasValue ? item.LS_MvtStock : (object)DBNull.Value;
				break;

				case "LS_Complement":
					param.SqlDbType = SqlDbType.VarChar;
					// Null text becomes DBNull.Value, because a SqlParameter with a null Value is
					// treated as having no value at all.
					param.Value = item.LS_Complement != null ? item.LS_Complement : (object)DBNull.Value;
				break;

				case "cbCreateur":
					// cbCreateur uses fixed-length Char, unlike the VarChar text columns.
					param.SqlDbType = SqlDbType.Char;
					param.Value = item.cbCreateur != null ? item.cbCreateur : (object)DBNull.Value;
				break;

				case "cbModification":
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.cbModification.HasValue ? item.cbModification : (object)DBNull.Value;
				break;

				case "cbCreation":
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.cbCreation.HasValue ? item.cbCreation : (object)DBNull.Value;
				break;

				case "cbCreationUser":
					param.SqlDbType = SqlDbType.UniqueIdentifier;
					param.Value = item.cbCreationUser.HasValue ? item.cbCreationUser : (object)DBNull.Value;
				break;

				default:
					// Unknown or differently cased field names end here with a null result,
					// because a string switch compares ordinally.
					return null;
			}

			return param;
		}
	}
}
