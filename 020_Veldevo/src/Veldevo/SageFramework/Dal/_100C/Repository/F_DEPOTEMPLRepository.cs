/*
 * Lets SageRepositoryV1 read and write the F_DEPOTEMPL table as F_DEPOTEMPL objects.
 * GetObjectFromDataRow converts one DataRow into an object, mapping DBNull to null for every
 * column except DE_No. GetSqlParameter produces the typed SqlParameter for one field name at a
 * time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Common.Extensions;


namespace Veldevo.SageFramework.Dal._100C.Repository
{
	internal class F_DEPOTEMPLRepository : SageRepositoryV1<F_DEPOTEMPL> 
	{ 
	#region Constructors

	public F_DEPOTEMPLRepository( ISageContext context ) : base( context ) { }
	
	#endregion

	#region Override methods
	public override string GetTableName()
	{
		return "F_DEPOTEMPL";
	}

	public override F_DEPOTEMPL GetObjectFromDataRow( DataRow dataRow )
	{
		// DE_No is unboxed straight to int, so a DBNull or any type other than Int32 in that
		// column throws InvalidCastException. DP_Zone and DP_Type must be Int16 for their short?
		// casts. IsInitializing stays true only while the initializer assigns the columns.
		var item = new F_DEPOTEMPL { 	IsInitializing = true, DE_No = (int)dataRow["DE_No"], DP_No = dataRow["DP_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DP_No"], DP_Code = dataRow["DP_Code"] != DBNull.Value ? (string)dataRow["DP_Code"] : null, DP_Intitule = dataRow["DP_Intitule"] != DBNull.Value ? (string)dataRow["DP_Intitule"] : null, DP_Zone = dataRow["DP_Zone"] == DBNull.Value ? (short?)null : (short?)dataRow["DP_Zone"], DP_Type = dataRow["DP_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DP_Type"], cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
		item.IsInitializing = false;
		return item;
	}

	public override SqlParameter GetSqlParameter( string fieldName, F_DEPOTEMPL item )
	{
		SqlParameter sqlParameter = new SqlParameter();
		// Case labels match fieldName exactly and case-sensitively. Only the parameter name itself
		// passes through RemoveDiacritics.
		sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
		switch( fieldName )
		{
		case "DE_No":
			sqlParameter.SqlDbType = SqlDbType.Int;
			// DE_No is a non-nullable int here, so it is sent as-is with no DBNull branch.
			sqlParameter.Value = item.DE_No;
			break;
		case "DP_No":
			sqlParameter.SqlDbType = SqlDbType.Int;
			// Null becomes DBNull.Value, because SqlClient would treat a null Value as a missing
			// parameter rather than SQL NULL.
			if( item.DP_No == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.DP_No; 
            }
			break;
		case "DP_Code":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.DP_Code == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.DP_Code; 
            }
			break;
		case "DP_Intitule":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.DP_Intitule == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.DP_Intitule; 
            }
			break;
		case "DP_Zone":
			sqlParameter.SqlDbType = SqlDbType.SmallInt;
			if( item.DP_Zone == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.DP_Zone; 
            }
			break;
		case "DP_Type":
			sqlParameter.SqlDbType = SqlDbType.SmallInt;
			if( item.DP_Type == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.DP_Type; 
            }
			break;
		case "cbCreateur":
			sqlParameter.SqlDbType = SqlDbType.Char;
			if( item.cbCreateur == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.cbCreateur; 
            }
			break;
		case "cbModification":
			// A DateTime outside smalldatetime's 1900-01-01 to 2079-06-06 range is rejected, and
			// seconds are not kept.
			sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
			if( item.cbModification == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.cbModification; 
            }
			break;
		default:
			// An unknown field name gives null, so callers must check for it.
			return null;
		}
	return sqlParameter;
	}
	
	#endregion
}
}
