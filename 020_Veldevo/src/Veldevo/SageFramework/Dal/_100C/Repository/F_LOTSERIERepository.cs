/*
 * Reads rows of the F_LOTSERIE table into F_LOTSERIE objects and builds one typed SqlParameter per
 * named field for writes, through overrides of a generic repository base. Of the fifteen members
 * handled, only AR_Ref and DE_No are treated as required: they are cast straight from the row and
 * sent without a DBNull check. Every other member round-trips NULL as a C# null. Both methods key
 * on the same literal column names, so adding or renaming a column means changing the row mapping
 * and the switch together.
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
    internal class F_LOTSERIERepository : SageRepositoryV1<F_LOTSERIE>
    {
        public F_LOTSERIERepository(ISageContext context) : base(context)
        {
        }

		public override string GetTableName()
		{
			return "F_LOTSERIE";
		}

		public override F_LOTSERIE GetObjectFromDataRow(DataRow dataRow)
		{
		    F_LOTSERIE item = new F_LOTSERIE {IsInitializing = true};
		    item.AR_Ref = (string)dataRow["AR_Ref"];
		    // Strings use the inverted test, != DBNull.Value, but give the same result: a NULL
		    // LS_NoSerie becomes null and any other value is cast to string.
		    item.LS_NoSerie = dataRow["LS_NoSerie"] != DBNull.Value ? (string)dataRow["LS_NoSerie"] : null;
		    item.LS_Peremption = dataRow["LS_Peremption"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["LS_Peremption"];
		    item.LS_Fabrication = dataRow["LS_Fabrication"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["LS_Fabrication"];
		    item.LS_Qte = dataRow["LS_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["LS_Qte"];
		    item.LS_QteRestant = dataRow["LS_QteRestant"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["LS_QteRestant"];
		    item.LS_QteRes = dataRow["LS_QteRes"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["LS_QteRes"];
		    item.LS_LotEpuise = dataRow["LS_LotEpuise"] == DBNull.Value ? (short?)null : (short?)dataRow["LS_LotEpuise"];
		    item.DE_No = (int)dataRow["DE_No"];
		    item.DL_NoIn = dataRow["DL_NoIn"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_NoIn"];
		    item.DL_NoOut = dataRow["DL_NoOut"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_NoOut"];
		    item.LS_MvtStock = dataRow["LS_MvtStock"] == DBNull.Value ? (short?)null : (short?)dataRow["LS_MvtStock"];
		    item.LS_Complement = dataRow["LS_Complement"] != DBNull.Value ? (string)dataRow["LS_Complement"] : null;
		    item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
		    item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
		    // The flag is cleared only after the last column is copied, so a column assignment
		    // added after this line would run with IsInitializing already false.
		    item.IsInitializing = false;
		    return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_LOTSERIE item)
		{
		    SqlParameter parameter = new SqlParameter {
		        ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
		    };

		    switch (fieldName)
		    {
				case "AR_Ref":
					parameter.SqlDbType = SqlDbType.VarChar;
			        // AR_Ref is assigned as is; a null AR_Ref is not swapped for DBNull the way
			        // the optional strings below are.
			        parameter.Value = item.AR_Ref;
					break;
				case "LS_NoSerie":
					parameter.SqlDbType = SqlDbType.VarChar;
			        // The 'as object' on DBNull.Value gives both branches of the conditional a
			        // common type. Without it, string and DBNull have no conversion between them
			        // and the line does not compile.
			        parameter.Value = item.LS_NoSerie != null ? item.LS_NoSerie : DBNull.Value as object;
					break;
				case "LS_Peremption":
					parameter.SqlDbType = SqlDbType.DateTime;
			        parameter.Value = item.LS_Peremption != null ? item.LS_Peremption : DBNull.Value as object;
					break;
				case "LS_Fabrication":
					parameter.SqlDbType = SqlDbType.DateTime;
			        parameter.Value = item.LS_Fabrication != null ? item.LS_Fabrication : DBNull.Value as object;
					break;
				case "LS_Qte":
					parameter.SqlDbType = SqlDbType.Decimal;
			        parameter.Value = item.LS_Qte != null ? item.LS_Qte : DBNull.Value as object;
					break;
				case "LS_QteRestant":
					parameter.SqlDbType = SqlDbType.Decimal;
			        parameter.Value = item.LS_QteRestant != null ? item.LS_QteRestant : DBNull.Value as object;
					break;
				case "LS_QteRes":
					parameter.SqlDbType = SqlDbType.Decimal;
			        parameter.Value = item.LS_QteRes != null ? item.LS_QteRes : DBNull.Value as object;
					break;
				case "LS_LotEpuise":
					parameter.SqlDbType = SqlDbType.SmallInt;
			        parameter.Value = item.LS_LotEpuise != null ? item.LS_LotEpuise : DBNull.Value as object;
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
				case "LS_MvtStock":
					parameter.SqlDbType = SqlDbType.SmallInt;
			        parameter.Value = item.LS_MvtStock != null ? item.LS_MvtStock : DBNull.Value as object;
					break;
				case "LS_Complement":
					parameter.SqlDbType = SqlDbType.VarChar;
			        parameter.Value = item.LS_Complement != null ? item.LS_Complement : DBNull.Value as object;
					break;
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char, unlike the VarChar used for the
					// other strings here.
					parameter.SqlDbType = SqlDbType.Char;
			        parameter.Value = item.cbCreateur != null ? item.cbCreateur : DBNull.Value as object;
					break;
				case "cbModification":
					// SmallDateTime keeps only whole minutes, unlike the DateTime used for
					// LS_Peremption and LS_Fabrication. For example, 10:15:45 rounds up to 10:16
					// and 10:15:20 rounds down to 10:15.
					parameter.SqlDbType = SqlDbType.SmallDateTime;
			        parameter.Value = item.cbModification != null ? item.cbModification : DBNull.Value as object;
					break;
		        // An unmatched fieldName yields null rather than an exception.
		        default:
		            return null;
		    }

		    return parameter;
		}
	}
}
