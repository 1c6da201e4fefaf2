/*
 * Maps rows of the F_ARTGAMME table to F_ARTGAMME objects and back into SqlParameter values, using
 * the same two-way pattern as its sibling repositories. Only AR_Ref is read as a required value.
 * Every other column passes through a DBNull/null check in each direction, and GetSqlParameter
 * picks the SQL type by matching the exact column name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_ARTGAMMERepository : SageRepositoryV1<F_ARTGAMME>
    {
        public F_ARTGAMMERepository(ISageContext context): base (context)
        {
        }
        #region Public Common methods
		public override string GetTableName()
		{
			return "F_ARTGAMME";
		}
		public override F_ARTGAMME GetObjectFromDataRow(DataRow dataRow)
		{
            // AR_Ref is cast directly, so a DBNull in it throws; every column after it tolerates
            // DBNull.
            F_ARTGAMME item = new F_ARTGAMME()
            {
                IsInitializing = true,
                AR_Ref = (String)dataRow["AR_Ref"],
            };
            // AG_No is unboxed as Int32, unlike the Int16 columns, so it depends on the column
            // arriving as int.
            item.AG_No = (dataRow["AG_No"] != System.DBNull.Value) ? (Int32?)dataRow["AG_No"] : null;
            item.EG_Enumere = (dataRow["EG_Enumere"] != System.DBNull.Value) ? (String)dataRow["EG_Enumere"] : null;
            item.AG_Type = (dataRow["AG_Type"] != System.DBNull.Value) ? (Int16?)dataRow["AG_Type"] : null;
            item.cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (String)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] != System.DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            item.IsInitializing = false;
			return item;
		}
		public override SqlParameter GetSqlParameter(string fieldName, F_ARTGAMME item)
		{
			System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
			// The parameter name is built from the field name, while the switch below still
			// compares against the unmodified fieldName.
			param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName) 
			{
			case "AR_Ref":
				param.SqlDbType = System.Data.SqlDbType.VarChar;
				param.Value = item.AR_Ref;
			break;
			case "AG_No":
				param.SqlDbType = System.Data.SqlDbType.Int;
                // The object cast on DBNull.Value lets the conditional compile; a present value is
                // boxed as int.
                param.Value = (item.AG_No.HasValue)  ? item.AG_No : (object) System.DBNull.Value;
			break;
			case "EG_Enumere":
				param.SqlDbType = System.Data.SqlDbType.VarChar;
				param.Value =(item.EG_Enumere != null)  ? item.EG_Enumere : (object) System.DBNull.Value;
			break;
			case "AG_Type":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.AG_Type.HasValue) ? item.AG_Type : (object) System.DBNull.Value;
			break;
			case "cbCreateur":
				param.SqlDbType = System.Data.SqlDbType.Char;
				param.Value =(item.cbCreateur != null)  ? item.cbCreateur : (object) System.DBNull.Value;
			break;
			case "cbModification":
				param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                param.Value = (item.cbModification.HasValue) ? item.cbModification : (object) System.DBNull.Value;
			break;
			default:
				// Unknown field names return null.
				return null;
			}
			return param;
		}
		#endregion
    }
}
