/*
 * Maps rows of the F_CONDITION table to F_CONDITION objects, and object members back to typed SQL
 * parameters, for the generic SageRepositoryV1 base. GetObjectFromDataRow builds one object from a
 * DataRow and turns DBNull into null for every column except AR_Ref. GetSqlParameter works the
 * other way for one named field per call and sends null members as DBNull.Value. The base gets the
 * context through the constructor and the table name through GetTableName.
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
	internal class F_CONDITIONRepository : SageRepositoryV1<F_CONDITION> 
	{ 
	#region Constructors

	public F_CONDITIONRepository( ISageContext context ) : base( context ) { }
	
	#endregion

	#region Override methods
	public override string GetTableName()
	{
		return "F_CONDITION";
	}

	public override F_CONDITION GetObjectFromDataRow( DataRow dataRow )
	{
		// One initializer fills the whole object while IsInitializing is true, and the flag is set
		// back to false before the object is returned. Unboxing casts must match the column's CLR
		// type exactly, so CO_Principal must arrive as Int16. AR_Ref has no DBNull check, so a
		// DBNull there throws InvalidCastException.
		var item = new F_CONDITION { 	IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"], CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"], EC_Enumere = dataRow["EC_Enumere"] != DBNull.Value ? (string)dataRow["EC_Enumere"] : null, EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Quantite"], CO_Ref = dataRow["CO_Ref"] != DBNull.Value ? (string)dataRow["CO_Ref"] : null, CO_CodeBarre = dataRow["CO_CodeBarre"] != DBNull.Value ? (string)dataRow["CO_CodeBarre"] : null, CO_Principal = dataRow["CO_Principal"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Principal"], CO_EdiCode = dataRow["CO_EdiCode"] != DBNull.Value ? (string)dataRow["CO_EdiCode"] : null, cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
		item.IsInitializing = false;
		return item;
	}

	public override SqlParameter GetSqlParameter( string fieldName, F_CONDITION item )
	{
		SqlParameter sqlParameter = new SqlParameter();
		// The switch compares the unaltered fieldName, case-sensitively, so "co_no" matches no
		// case. Only the parameter name goes through RemoveDiacritics.
		sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
		switch( fieldName )
		{
		case "AR_Ref":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			sqlParameter.Value = item.AR_Ref;
			break;
		case "CO_No":
			sqlParameter.SqlDbType = SqlDbType.Int;
			// SqlClient treats a parameter whose Value is null as not supplied, while DBNull.Value
			// sends SQL NULL. Each nullable case below follows the same pattern.
			if( item.CO_No == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CO_No; 
            }
			break;
		case "EC_Enumere":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.EC_Enumere == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.EC_Enumere; 
            }
			break;
		case "EC_Quantite":
			// No precision or scale is set, so SqlClient infers them from the value sent: 12.50m
			// gives scale 2.
			sqlParameter.SqlDbType = SqlDbType.Decimal;
			if( item.EC_Quantite == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.EC_Quantite; 
            }
			break;
		case "CO_Ref":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.CO_Ref == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CO_Ref; 
            }
			break;
		case "CO_CodeBarre":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.CO_CodeBarre == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CO_CodeBarre; 
            }
			break;
		case "CO_Principal":
			sqlParameter.SqlDbType = SqlDbType.SmallInt;
			if( item.CO_Principal == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CO_Principal; 
            }
			break;
		case "CO_EdiCode":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.CO_EdiCode == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CO_EdiCode; 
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
			// SQL Server smalldatetime only covers 1900-01-01 to 2079-06-06 at minute precision. A
			// cbModification outside that range is rejected, and seconds are rounded away.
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
			// An unlisted field name returns null instead of throwing, so the caller gets no
			// parameter for it.
			return null;
		}
	return sqlParameter;
	}
	
	#endregion
}
}
