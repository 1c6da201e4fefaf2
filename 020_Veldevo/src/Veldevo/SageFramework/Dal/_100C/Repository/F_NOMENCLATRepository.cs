/*
 * Converts between rows of the F_NOMENCLAT table and F_NOMENCLAT objects for a generic repository
 * base. A DataRow is read column by column into a new object, and a single named field is turned
 * into a typed SqlParameter. Only the two strings AR_Ref and NO_RefDet are handled as required,
 * with direct casts on read and no DBNull substitution on write. DE_No is nullable in this
 * mapping, and sixteen fields in all pass through both methods under the same literal names.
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
    internal class F_NOMENCLATRepository : SageRepositoryV1<F_NOMENCLAT>
    {
        public F_NOMENCLATRepository(ISageContext context) : base(context)
        {
        }

		public override string GetTableName()
		{
			return "F_NOMENCLAT";
		}

		public override F_NOMENCLAT GetObjectFromDataRow(DataRow dataRow)
		{
		    // The initializer raises IsInitializing before the first column is read, and the flag
		    // is lowered only once all sixteen members are set.
		    F_NOMENCLAT item = new F_NOMENCLAT {IsInitializing = true};
		    // AR_Ref and NO_RefDet are cast straight to string, so a NULL in either column throws
		    // InvalidCastException instead of giving null.
		    item.AR_Ref = (string)dataRow["AR_Ref"];
		    item.NO_RefDet = (string)dataRow["NO_RefDet"];
		    item.NO_Qte = dataRow["NO_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["NO_Qte"];
		    item.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"];
		    item.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"];
		    // A smallint column arrives boxed as short, and only that type unboxes to short?. For
		    // example, a boxed short 2 gives NO_Type = 2.
		    item.NO_Type = dataRow["NO_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["NO_Type"];
		    item.NO_Repartition = dataRow["NO_Repartition"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["NO_Repartition"];
		    item.NO_Operation = dataRow["NO_Operation"] != DBNull.Value ? (string)dataRow["NO_Operation"] : null;
		    item.NO_Commentaire = dataRow["NO_Commentaire"] != DBNull.Value ? (string)dataRow["NO_Commentaire"] : null;
		    // DE_No is read as int? with a DBNull check, so a row with no DE_No gives null rather
		    // than throwing.
		    item.DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"];
		    item.NO_Ordre = dataRow["NO_Ordre"] == DBNull.Value ? (short?)null : (short?)dataRow["NO_Ordre"];
		    item.AG_No1Comp = dataRow["AG_No1Comp"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1Comp"];
		    item.AG_No2Comp = dataRow["AG_No2Comp"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2Comp"];
		    item.NO_SousTraitance = dataRow["NO_SousTraitance"] == DBNull.Value ? (short?)null : (short?)dataRow["NO_SousTraitance"];
		    item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
		    item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
		    item.IsInitializing = false;
		    return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_NOMENCLAT item)
		{
		    SqlParameter parameter = new SqlParameter {
		        ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
		    };

		    switch (fieldName)
		    {
				case "AR_Ref":
					parameter.SqlDbType = SqlDbType.VarChar;
			        parameter.Value = item.AR_Ref;
					break;
				case "NO_RefDet":
					parameter.SqlDbType = SqlDbType.VarChar;
			        // NO_RefDet, like AR_Ref above, is assigned with no DBNull substitution.
			        parameter.Value = item.NO_RefDet;
					break;
				case "NO_Qte":
					parameter.SqlDbType = SqlDbType.Decimal;
			        parameter.Value = item.NO_Qte != null ? item.NO_Qte : DBNull.Value as object;
					break;
				case "AG_No1":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.AG_No1 != null ? item.AG_No1 : DBNull.Value as object;
					break;
				case "AG_No2":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.AG_No2 != null ? item.AG_No2 : DBNull.Value as object;
					break;
				case "NO_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
			        // A non-null short? is boxed as a plain short and sent as SmallInt, so NO_Type
			        // 2 becomes SmallInt 2; null becomes DBNull.
			        parameter.Value = item.NO_Type != null ? item.NO_Type : DBNull.Value as object;
					break;
				case "NO_Repartition":
					parameter.SqlDbType = SqlDbType.Decimal;
			        parameter.Value = item.NO_Repartition != null ? item.NO_Repartition : DBNull.Value as object;
					break;
				case "NO_Operation":
					parameter.SqlDbType = SqlDbType.VarChar;
			        parameter.Value = item.NO_Operation != null ? item.NO_Operation : DBNull.Value as object;
					break;
				case "NO_Commentaire":
					parameter.SqlDbType = SqlDbType.VarChar;
			        parameter.Value = item.NO_Commentaire != null ? item.NO_Commentaire : DBNull.Value as object;
					break;
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
			        // DE_No is optional here: a null DE_No is sent as DBNull, so the column is
			        // written as SQL NULL.
			        parameter.Value = item.DE_No != null ? item.DE_No : DBNull.Value as object;
					break;
				case "NO_Ordre":
					parameter.SqlDbType = SqlDbType.SmallInt;
			        parameter.Value = item.NO_Ordre != null ? item.NO_Ordre : DBNull.Value as object;
					break;
				case "AG_No1Comp":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.AG_No1Comp != null ? item.AG_No1Comp : DBNull.Value as object;
					break;
				case "AG_No2Comp":
					parameter.SqlDbType = SqlDbType.Int;
			        parameter.Value = item.AG_No2Comp != null ? item.AG_No2Comp : DBNull.Value as object;
					break;
				case "NO_SousTraitance":
					parameter.SqlDbType = SqlDbType.SmallInt;
			        parameter.Value = item.NO_SousTraitance != null ? item.NO_SousTraitance : DBNull.Value as object;
					break;
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
			        parameter.Value = item.cbCreateur != null ? item.cbCreateur : DBNull.Value as object;
					break;
				case "cbModification":
					// cbModification travels as SmallDateTime with minute precision, and it is the
					// only date field in this mapping.
					parameter.SqlDbType = SqlDbType.SmallDateTime;
			        parameter.Value = item.cbModification != null ? item.cbModification : DBNull.Value as object;
					break;
		        // Any unmatched fieldName returns null instead of throwing, and the caller has to
		        // test for it.
		        default:
		            return null;
		    }

		    return parameter;
		}
	}
}
