/*
 * Maps rows of the F_DOCLIGNEEMPL table to F_DOCLIGNEEMPL objects and back to SQL parameters,
 * using a context handed to SageRepositoryV1. GetObjectFromDataRow reads each column, turning
 * DBNull into null for the nullable ones. GetSqlParameter builds one typed parameter per known
 * column name and sends null values as DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    class F_DOCLIGNEEMPLRepository : SageRepositoryV1<F_DOCLIGNEEMPL>
    {
         public F_DOCLIGNEEMPLRepository(ISageContext context): base(context)
        {
        }       
        public override string GetTableName()
        {
            return "F_DOCLIGNEEMPL";
        }
        public override F_DOCLIGNEEMPL GetObjectFromDataRow(DataRow dataRow)
         {
            // IsInitializing is set first in the initializer, so it is true while the column
            // values are assigned, and is cleared once all of them are set. DL_No and DP_No are
            // cast directly, so a DBNull in either column throws InvalidCastException.
            var item = new F_DOCLIGNEEMPL { IsInitializing = true
				, DL_No = (int)dataRow["DL_No"]
				, DP_No = (int)dataRow["DP_No"]
				, DL_Qte = dataRow["DL_Qte"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["DL_Qte"]
				, DL_QteAControler = dataRow["DL_QteAControler"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["DL_QteAControler"]
				, cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null
				, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"]
				 };
            item.IsInitializing = false;
            return item;
          }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNEEMPL item)
        {
            SqlParameter p = new SqlParameter();
            // The parameter name is built from fieldName after RemoveDiacritics, but the switch
            // below matches the unmodified fieldName.
            p.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));            
            switch (fieldName)
            {
                case "DL_No":
                    p.SqlDbType = SqlDbType.Int;
                    p.Value = item.DL_No; 
                    break;
                case "DP_No":
                    p.SqlDbType = SqlDbType.Int;
                    p.Value = item.DP_No; 
                    break;
                case "DL_Qte":
                    p.SqlDbType = SqlDbType.Decimal;
                    // A null Value on a SqlParameter is not sent as SQL NULL, so DBNull.Value is
                    // assigned explicitly; the same pattern repeats for each nullable column.
                    if(item.DL_Qte == null)
                        p.Value = DBNull.Value; 
                    else
                        p.Value = item.DL_Qte; 
                    break;

                case "DL_QteAControler":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.DL_QteAControler == null)
                        p.Value = DBNull.Value; 
                    else
                        p.Value = item.DL_QteAControler; 
                    break;

                case "cbCreateur":
                    p.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur== null)
                        p.Value = DBNull.Value; 
                    else
                        p.Value = item.cbCreateur; 
                    break;

                case "cbModification":
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if(item.cbModification == null)
                        p.Value = DBNull.Value; 
                    else
                        p.Value = item.cbModification; 
                    break;

					 // Any name not listed returns null. The match is case-sensitive, so "dl_no"
					 // also gives null.
					 default:
                    return null; 
            }
            return p;
        }
    }     
}
