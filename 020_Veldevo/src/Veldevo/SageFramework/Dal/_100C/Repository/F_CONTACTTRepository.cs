/*
 * Converts between rows of the F_CONTACTT table and F_CONTACTT objects for the generic
 * SageRepositoryV1 base. GetObjectFromDataRow reads every column of one DataRow into a new object.
 * Only CT_Num is read without a DBNull check. GetSqlParameter builds one typed, named SqlParameter
 * for a single field and uses DBNull.Value for null members. GetTableName gives the base the table
 * name, and the constructor only forwards the context.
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
	/// <summary>
	/// Adds no state of its own. It supplies only the table name, the row-to-object mapping and the
	/// field-to-parameter mapping.
	/// </summary>
	internal class F_CONTACTTRepository : SageRepositoryV1<F_CONTACTT> 
	{ 
	#region Constructors

	public F_CONTACTTRepository( ISageContext context ) : base( context ) { }
	
	#endregion

	#region Override methods
	/// <summary>
	/// Returns the fixed table name. Changing it points every base-class operation that uses it at
	/// a different table.
	/// </summary>
	public override string GetTableName()
	{
		return "F_CONTACTT";
	}

	public override F_CONTACTT GetObjectFromDataRow( DataRow dataRow )
	{
		// IsInitializing is true only while this initializer runs and is reset before returning.
		// Each unboxing cast needs the exact stored type: N_Service, CT_Civilite and N_Contact
		// must be Int16 and CT_No must be Int32, or the cast throws. A DBNull in CT_Num also
		// throws, because it is cast straight to string.
		var item = new F_CONTACTT { 	IsInitializing = true, CT_Num = (string)dataRow["CT_Num"], CT_Nom = dataRow["CT_Nom"] != DBNull.Value ? (string)dataRow["CT_Nom"] : null, CT_Prenom = dataRow["CT_Prenom"] != DBNull.Value ? (string)dataRow["CT_Prenom"] : null, N_Service = dataRow["N_Service"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Service"], CT_Fonction = dataRow["CT_Fonction"] != DBNull.Value ? (string)dataRow["CT_Fonction"] : null, CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string)dataRow["CT_Telephone"] : null, CT_TelPortable = dataRow["CT_TelPortable"] != DBNull.Value ? (string)dataRow["CT_TelPortable"] : null, CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string)dataRow["CT_Telecopie"] : null, CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string)dataRow["CT_EMail"] : null, CT_Civilite = dataRow["CT_Civilite"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Civilite"], N_Contact = dataRow["N_Contact"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Contact"], CT_No = dataRow["CT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CT_No"], cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
		item.IsInitializing = false;
		return item;
	}

	public override SqlParameter GetSqlParameter( string fieldName, F_CONTACTT item )
	{
		SqlParameter sqlParameter = new SqlParameter();
		// The parameter name is "@" plus RemoveDiacritics(fieldName), but the case labels below
		// match fieldName exactly as given. A caller must therefore pass the column name in its
		// exact spelling and case.
		sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
		switch( fieldName )
		{
		case "CT_Num":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			// CT_Num is assigned without the DBNull.Value substitution used for the other fields.
			sqlParameter.Value = item.CT_Num;
			break;
		case "CT_Nom":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			// A null Value would leave the parameter unsupplied in SqlClient, so null is sent as
			// DBNull.Value to write SQL NULL. The other nullable fields repeat this.
			if( item.CT_Nom == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_Nom; 
            }
			break;
		case "CT_Prenom":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.CT_Prenom == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_Prenom; 
            }
			break;
		case "N_Service":
			sqlParameter.SqlDbType = SqlDbType.SmallInt;
			if( item.N_Service == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.N_Service; 
            }
			break;
		case "CT_Fonction":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.CT_Fonction == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_Fonction; 
            }
			break;
		case "CT_Telephone":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			// No Size is set on the VarChar parameters, so SqlClient takes the length from the
			// string value itself.
			if( item.CT_Telephone == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_Telephone; 
            }
			break;
		case "CT_TelPortable":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.CT_TelPortable == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_TelPortable; 
            }
			break;
		case "CT_Telecopie":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.CT_Telecopie == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_Telecopie; 
            }
			break;
		case "CT_EMail":
			sqlParameter.SqlDbType = SqlDbType.VarChar;
			if( item.CT_EMail == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_EMail; 
            }
			break;
		case "CT_Civilite":
			sqlParameter.SqlDbType = SqlDbType.SmallInt;
			if( item.CT_Civilite == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_Civilite; 
            }
			break;
		case "N_Contact":
			sqlParameter.SqlDbType = SqlDbType.SmallInt;
			if( item.N_Contact == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.N_Contact; 
            }
			break;
		case "CT_No":
			sqlParameter.SqlDbType = SqlDbType.Int;
			if( item.CT_No == null ) 
            { 
                sqlParameter.Value = DBNull.Value; 
            }
			else
			{ 
                sqlParameter.Value = item.CT_No; 
            }
			break;
		case "cbCreateur":
			// cbCreateur is sent as fixed-length Char, unlike the VarChar text fields, with its
			// length taken from the value.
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
			// smalldatetime keeps minutes only and covers 1900-01-01 to 2079-06-06. A DateTime
			// outside that range fails when sent.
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
			// Returns null for any name not listed above rather than an empty parameter or an
			// exception.
			return null;
		}
	return sqlParameter;
	}
	
	#endregion
}
}
