/*
 * Converts between rows of the F_ARTCLIENT table and F_ARTCLIENT objects for the generic
 * SageRepositoryV1 base. GetTableName gives the table name. GetObjectFromDataRow reads a loaded
 * DataRow into a new object, and GetSqlParameter turns one named field of an object into a typed
 * SqlParameter. Reading maps DBNull to null and writing maps null back to DBNull.Value, for every
 * column except AR_Ref. Both methods cover the same 22 columns, so a column added to the table
 * needs a line in each. Without both lines the column is never loaded, or its field gets a null
 * parameter instead of a value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	/// Everything beyond the table name and the two conversions is inherited from
	/// SageRepositoryV1&lt;F_ARTCLIENT&gt;.
	/// </summary>
	internal class F_ARTCLIENTRepository: SageRepositoryV1<F_ARTCLIENT>
	{
	    /// <summary>
	    /// Passes the context straight to the base class; this class keeps no state of its own.
	    /// </summary>
	    public F_ARTCLIENTRepository(ISageContext context)
	        : base(context) { }
	
	        
	    #region Conversion Methode
	    /// <summary>
	    /// Returns the bare table name, with no schema prefix or brackets.
	    /// </summary>
	    public override string GetTableName()
	    {
	        return "F_ARTCLIENT";
	    }

	    /// <summary>
	    /// Builds the object column by column. Each non-string cast unboxes, so the DataTable
	    /// column type must match exactly: a smallint column arrives as Int16 and unboxes to short,
	    /// but an Int32 value there would throw InvalidCastException. Every column named here must
	    /// exist in the row, or the DataRow indexer throws ArgumentException. AR_Ref is cast
	    /// without a DBNull check, so a DBNull there throws instead of giving null.
	    /// </summary>
	    public override F_ARTCLIENT GetObjectFromDataRow(DataRow dataRow)
	    {
	        // IsInitializing = true is listed first because object initializer assignments run in
	        // written order, so the flag is already set while each column value is assigned.
	        F_ARTCLIENT obj = new F_ARTCLIENT()
	        {
	            IsInitializing = true,
	
	        	AR_Ref = (string)dataRow["AR_Ref"],
	        	AC_Categorie = (dataRow["AC_Categorie"] == DBNull.Value ? (short?)null : (short)dataRow["AC_Categorie"]),
	        	AC_PrixVen = (dataRow["AC_PrixVen"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["AC_PrixVen"]),
	        	AC_Coef = (dataRow["AC_Coef"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["AC_Coef"]),
	        	AC_PrixTTC = (dataRow["AC_PrixTTC"] == DBNull.Value ? (short?)null : (short)dataRow["AC_PrixTTC"]),
	        	AC_Arrondi = (dataRow["AC_Arrondi"] == DBNull.Value ? (short?)null : (short)dataRow["AC_Arrondi"]),
	        	AC_QteMont = (dataRow["AC_QteMont"] == DBNull.Value ? (short?)null : (short)dataRow["AC_QteMont"]),
	        	EG_Champ = (dataRow["EG_Champ"] == DBNull.Value ? (short?)null : (short)dataRow["EG_Champ"]),
	        	AC_PrixDev = (dataRow["AC_PrixDev"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["AC_PrixDev"]),
	        	AC_Devise = (dataRow["AC_Devise"] == DBNull.Value ? (short?)null : (short)dataRow["AC_Devise"]),
	        	CT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (string)dataRow["CT_Num"],
	        	AC_Remise = (dataRow["AC_Remise"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["AC_Remise"]),
	        	AC_Calcul = (dataRow["AC_Calcul"] == DBNull.Value ? (short?)null : (short)dataRow["AC_Calcul"]),
	        	AC_TypeRem = (dataRow["AC_TypeRem"] == DBNull.Value ? (short?)null : (short)dataRow["AC_TypeRem"]),
	        	AC_RefClient = dataRow["AC_RefClient"] == DBNull.Value ? null : (string)dataRow["AC_RefClient"],
	        	AC_CoefNouv = (dataRow["AC_CoefNouv"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["AC_CoefNouv"]),
	        	AC_PrixVenNouv = (dataRow["AC_PrixVenNouv"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["AC_PrixVenNouv"]),
	        	AC_PrixDevNouv = (dataRow["AC_PrixDevNouv"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["AC_PrixDevNouv"]),
	        	AC_RemiseNouv = (dataRow["AC_RemiseNouv"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["AC_RemiseNouv"]),
	        	AC_DateApplication = (dataRow["AC_DateApplication"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["AC_DateApplication"]),
	        	cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
	        	cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"])
	        };
	        // The flag is cleared only after the initializer has assigned all 22 properties.
	        obj.IsInitializing = false;
	        return obj;
	    }
	 
	    public override SqlParameter GetSqlParameter(string fieldName, F_ARTCLIENT item)
	    {
	        SqlParameter param = new SqlParameter();
	        // The name has diacritics removed, while the switch below compares the unchanged
	        // fieldName. For these plain column names the two agree, e.g. "CT_Num" becomes
	        // "@CT_Num".
	        param.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
	
	        // String switch matching is ordinal and case-sensitive, so "ar_ref" falls through to
	        // default and yields null.
	        switch (fieldName)
	        {
	            // AR_Ref is the only case assigned without the null-to-DBNull step, so a null
	            // AR_Ref leaves Value null rather than DBNull.Value.
	            case "AR_Ref":
	                param.SqlDbType = SqlDbType.VarChar;
	                param.Value = item.AR_Ref;
	                break;
	            case "AC_Categorie":
	                param.SqlDbType = SqlDbType.SmallInt;
	                // SqlClient treats a parameter whose Value is null as not supplied, so
	                // nullable fields send DBNull.Value to write an SQL NULL.
	                if (item.AC_Categorie == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_Categorie;
	                break;
	            case "AC_PrixVen":
	                param.SqlDbType = SqlDbType.Decimal;
	                if (item.AC_PrixVen == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_PrixVen;
	                break;
	            case "AC_Coef":
	                param.SqlDbType = SqlDbType.Decimal;
	                if (item.AC_Coef == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_Coef;
	                break;
	            case "AC_PrixTTC":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.AC_PrixTTC == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_PrixTTC;
	                break;
	            case "AC_Arrondi":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.AC_Arrondi == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_Arrondi;
	                break;
	            case "AC_QteMont":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.AC_QteMont == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_QteMont;
	                break;
	            case "EG_Champ":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.EG_Champ == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.EG_Champ;
	                break;
	            case "AC_PrixDev":
	                param.SqlDbType = SqlDbType.Decimal;
	                if (item.AC_PrixDev == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_PrixDev;
	                break;
	            case "AC_Devise":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.AC_Devise == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_Devise;
	                break;
	            case "CT_Num":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.CT_Num == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.CT_Num;
	                break;
	            case "AC_Remise":
	                param.SqlDbType = SqlDbType.Decimal;
	                if (item.AC_Remise == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_Remise;
	                break;
	            case "AC_Calcul":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.AC_Calcul == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_Calcul;
	                break;
	            case "AC_TypeRem":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.AC_TypeRem == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_TypeRem;
	                break;
	            case "AC_RefClient":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.AC_RefClient == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_RefClient;
	                break;
	            case "AC_CoefNouv":
	                param.SqlDbType = SqlDbType.Decimal;
	                if (item.AC_CoefNouv == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_CoefNouv;
	                break;
	            case "AC_PrixVenNouv":
	                param.SqlDbType = SqlDbType.Decimal;
	                if (item.AC_PrixVenNouv == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_PrixVenNouv;
	                break;
	            case "AC_PrixDevNouv":
	                param.SqlDbType = SqlDbType.Decimal;
	                if (item.AC_PrixDevNouv == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_PrixDevNouv;
	                break;
	            case "AC_RemiseNouv":
	                param.SqlDbType = SqlDbType.Decimal;
	                if (item.AC_RemiseNouv == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_RemiseNouv;
	                break;
	            case "AC_DateApplication":
	                // SmallDateTime keeps whole minutes only and spans years 1900 to 2079, so
	                // seconds are lost and a value outside that span is rejected when the command
	                // runs.
	                param.SqlDbType = SqlDbType.SmallDateTime;
	                if (item.AC_DateApplication == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.AC_DateApplication;
	                break;
	            case "cbCreateur":
	                // cbCreateur goes out as fixed-length Char, unlike the VarChar text fields, so
	                // SQL Server pads a shorter value with spaces to the column length.
	                param.SqlDbType = SqlDbType.Char;
	                if (item.cbCreateur == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.cbCreateur;
	                break;
	            case "cbModification":
	                param.SqlDbType = SqlDbType.SmallDateTime;
	                if (item.cbModification == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.cbModification;
	                break;
	            // For an unknown field the parameter built so far, with only its name set, is
	            // discarded and the caller gets null.
	            default:
	                return null;
	        }
	        return param;
	    }
	    #endregion Conversion Methode
	}
}
