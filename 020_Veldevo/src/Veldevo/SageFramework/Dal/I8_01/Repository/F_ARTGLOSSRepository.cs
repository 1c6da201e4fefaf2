/*
 * Maps rows of the F_ARTGLOSS table to F_ARTGLOSS objects and back into SqlParameter values.
 * AR_Ref and GL_No are treated as required, and AGL_Num and the two cb columns as nullable. Column
 * names are matched as exact strings in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_ARTGLOSSRepository : SageRepositoryV1<F_ARTGLOSS>
    {
        public F_ARTGLOSSRepository(ISageContext context): base (context)
        {
        }
        #region Public Common methods
		public override string GetTableName()
		{
			return "F_ARTGLOSS";
		}
		public override F_ARTGLOSS GetObjectFromDataRow(DataRow dataRow)
		{
            // Both required columns are cast without a DBNull check, so a DBNull in AR_Ref or
            // GL_No throws InvalidCastException. GL_No must arrive as a boxed Int32.
            F_ARTGLOSS item = new F_ARTGLOSS()
            {
                IsInitializing = true,
                AR_Ref = (String)dataRow["AR_Ref"],
                GL_No = (Int32)dataRow["GL_No"],
            };
            item.AGL_Num = (dataRow["AGL_Num"] != System.DBNull.Value) ? (Int16?)dataRow["AGL_Num"] : null;
            item.cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (String)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] != System.DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            item.IsInitializing = false;
			return item;
		}
		public override SqlParameter GetSqlParameter(string fieldName, F_ARTGLOSS item)
		{
			System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
			// As in the sibling repositories, the name gets an "@" prefix, so "GL_No" becomes
			// "@GL_No".
			param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName) 
			{
			case "AR_Ref":
				param.SqlDbType = System.Data.SqlDbType.VarChar;
				param.Value = item.AR_Ref;
			break;
			case "GL_No":
				param.SqlDbType = System.Data.SqlDbType.Int;
				// GL_No is a non-nullable int, so it is boxed directly and can never be sent as
				// DBNull.
				param.Value = item.GL_No;
			break;
			case "AGL_Num":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                // AGL_Num is sent as SmallInt to match its Int16 property.
                param.Value = (item.AGL_Num.HasValue) ? item.AGL_Num : (object) System.DBNull.Value;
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
				// Any other field name returns null instead of a parameter.
				return null;
			}
			return param;
		}
		#endregion
    }
}
