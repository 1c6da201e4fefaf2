/*
 * Converts between rows of the F_LOTFIFO table and F_LOTFIFO objects for a generic repository
 * base. GetObjectFromDataRow reads one DataRow column by column into a new object and turns DBNull
 * into null for the nullable members. GetSqlParameter works the other way for a single named
 * field: it turns null back into DBNull and gives the parameter an explicit SqlDbType. The column
 * names in both methods must stay in step with the table and with each other. A row lookup on a
 * missing column throws, while a name the switch does not match yields no parameter.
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
    internal class F_LOTFIFORepository : SageRepositoryV1<F_LOTFIFO>
    {
        public F_LOTFIFORepository(ISageContext context) : base(context)
        {
        }

		public override string GetTableName()
		{
			return "F_LOTFIFO";
		}

		public override F_LOTFIFO GetObjectFromDataRow(DataRow dataRow)
		{
		    // IsInitializing is set in the initializer, before any column is copied, and is
		    // cleared only after the last assignment, so every setter below runs with it raised.
		    // If a cast throws midway, the partly filled object is never returned.
		    F_LOTFIFO item = new F_LOTFIFO {IsInitializing = true};
		    // AR_Ref and DE_No are read with a direct cast and no DBNull check, so a NULL in
		    // either column throws InvalidCastException instead of giving null.
		    item.AR_Ref = (string)dataRow["AR_Ref"];
		    // For nullable columns DBNull becomes null; otherwise the boxed value is unboxed,
		    // which needs an exact type match. A boxed int 7 gives AG_No1 = 7, but a boxed long
		    // would throw InvalidCastException.
		    item.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"];
		    item.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"];
		    item.LF_Qte = dataRow["LF_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["LF_Qte"];
		    item.LF_QteRestant = dataRow["LF_QteRestant"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["LF_QteRestant"];
		    item.LF_LotEpuise = dataRow["LF_LotEpuise"] == DBNull.Value ? (short?)null : (short?)dataRow["LF_LotEpuise"];
		    item.DE_No = (int)dataRow["DE_No"];
		    item.DL_NoIn = dataRow["DL_NoIn"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_NoIn"];
		    item.DL_NoOut = dataRow["DL_NoOut"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_NoOut"];
		    item.LF_MvtStock = dataRow["LF_MvtStock"] == DBNull.Value ? (short?)null : (short?)dataRow["LF_MvtStock"];
		    item.LF_DateBL = dataRow["LF_DateBL"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["LF_DateBL"];
		    item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
		    item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
		    item.IsInitializing = false;
		    return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_LOTFIFO item)
		{
		    // The name is '@' plus fieldName run through TextHelper.RemoveDiacritics, but the
		    // switch below compares the unaltered fieldName, case-sensitively.
		    SqlParameter parameter = new SqlParameter {
		        ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
		    };

		    switch (fieldName)
		    {
				case "AR_Ref":
					parameter.SqlDbType = SqlDbType.VarChar;
			        parameter.Value = item.AR_Ref;
					break;
				case "AG_No1":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.AG_No1 != null ? item.AG_No1 : DBNull.Value as object;
					break;
				case "AG_No2":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.AG_No2 != null ? item.AG_No2 : DBNull.Value as object;
					break;
				case "LF_Qte":
					parameter.SqlDbType = SqlDbType.Decimal;
			        parameter.Value = item.LF_Qte != null ? item.LF_Qte : DBNull.Value as object;
					break;
				case "LF_QteRestant":
					parameter.SqlDbType = SqlDbType.Decimal;
			        parameter.Value = item.LF_QteRestant != null ? item.LF_QteRestant : DBNull.Value as object;
					break;
				case "LF_LotEpuise":
					parameter.SqlDbType = SqlDbType.SmallInt;
			        parameter.Value = item.LF_LotEpuise != null ? item.LF_LotEpuise : DBNull.Value as object;
					break;
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.DE_No;
					break;
				case "DL_NoIn":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.DL_NoIn != null ? item.DL_NoIn : DBNull.Value as object;
					break;
				case "DL_NoOut":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.DL_NoOut != null ? item.DL_NoOut : DBNull.Value as object;
					break;
				case "LF_MvtStock":
					parameter.SqlDbType = SqlDbType.SmallInt;
			        parameter.Value = item.LF_MvtStock != null ? item.LF_MvtStock : DBNull.Value as object;
					break;
				case "LF_DateBL":
					parameter.SqlDbType = SqlDbType.DateTime;
			        parameter.Value = item.LF_DateBL != null ? item.LF_DateBL : DBNull.Value as object;
					break;
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
			        parameter.Value = item.cbCreateur != null ? item.cbCreateur : DBNull.Value as object;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
			        parameter.Value = item.cbModification != null ? item.cbModification : DBNull.Value as object;
					break;
		        // Any other name, including a case variant such as "ar_ref", returns null and
		        // discards the parameter built above, so callers must test for null.
		        default:
		            return null;
		    }

		    return parameter;
		}
	}
}
