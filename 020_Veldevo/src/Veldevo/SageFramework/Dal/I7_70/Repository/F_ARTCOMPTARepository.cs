/*
 * Converts between rows of the F_ARTCOMPTA table and F_ARTCOMPTA objects for SageRepositoryV1.
 * GetObjectFromDataRow reads the 17 columns of a DataRow into a new object, with DBNull becoming
 * null everywhere but AR_Ref. GetSqlParameter builds the SqlParameter for one named field, sending
 * null as DBNull.Value everywhere but AR_Ref. The column list in the reader and in the switch must
 * stay the same. A field known to only one method is either never loaded or gets no parameter.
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
	/// Only the table name and the two conversions are defined here; the rest comes from
	/// SageRepositoryV1&lt;F_ARTCOMPTA&gt;.
	/// </summary>
	internal class F_ARTCOMPTARepository: SageRepositoryV1<F_ARTCOMPTA>
	{
	    public F_ARTCOMPTARepository(ISageContext context)
	        : base(context) { }
	
	        
	    #region Conversion Methode
	    public override string GetTableName()
	    {
	        return "F_ARTCOMPTA";
	    }

	    /// <summary>
	    /// The three ACP_ComptaCPT_Date columns unbox to DateTime and the short columns to short.
	    /// Their DataTable types must therefore be exactly DateTime and Int16, or the casts throw
	    /// InvalidCastException. A missing column name makes the indexer throw ArgumentException
	    /// before any object is returned, and a DBNull in AR_Ref makes its cast throw.
	    /// </summary>
	    public override F_ARTCOMPTA GetObjectFromDataRow(DataRow dataRow)
	    {
	        // Setting IsInitializing first means it is already true when the other 16 assignments
	        // run in the listed order.
	        F_ARTCOMPTA obj = new F_ARTCOMPTA()
	        {
	            IsInitializing = true,
	
	        	AR_Ref = (string)dataRow["AR_Ref"],
	        	ACP_Type = (dataRow["ACP_Type"] == DBNull.Value ? (short?)null : (short)dataRow["ACP_Type"]),
	        	ACP_Champ = (dataRow["ACP_Champ"] == DBNull.Value ? (short?)null : (short)dataRow["ACP_Champ"]),
	        	ACP_ComptaCPT_CompteG = dataRow["ACP_ComptaCPT_CompteG"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_CompteG"],
	        	ACP_ComptaCPT_CompteA = dataRow["ACP_ComptaCPT_CompteA"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_CompteA"],
	        	ACP_ComptaCPT_Taxe1 = dataRow["ACP_ComptaCPT_Taxe1"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_Taxe1"],
	        	ACP_ComptaCPT_Taxe2 = dataRow["ACP_ComptaCPT_Taxe2"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_Taxe2"],
	        	ACP_ComptaCPT_Taxe3 = dataRow["ACP_ComptaCPT_Taxe3"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_Taxe3"],
	        	ACP_ComptaCPT_Date1 = (dataRow["ACP_ComptaCPT_Date1"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["ACP_ComptaCPT_Date1"]),
	        	ACP_ComptaCPT_Date2 = (dataRow["ACP_ComptaCPT_Date2"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["ACP_ComptaCPT_Date2"]),
	        	ACP_ComptaCPT_Date3 = (dataRow["ACP_ComptaCPT_Date3"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["ACP_ComptaCPT_Date3"]),
	        	ACP_ComptaCPT_TaxeAnc1 = dataRow["ACP_ComptaCPT_TaxeAnc1"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_TaxeAnc1"],
	        	ACP_ComptaCPT_TaxeAnc2 = dataRow["ACP_ComptaCPT_TaxeAnc2"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_TaxeAnc2"],
	        	ACP_ComptaCPT_TaxeAnc3 = dataRow["ACP_ComptaCPT_TaxeAnc3"] == DBNull.Value ? null : (string)dataRow["ACP_ComptaCPT_TaxeAnc3"],
	        	ACP_TypeFacture = (dataRow["ACP_TypeFacture"] == DBNull.Value ? (short?)null : (short)dataRow["ACP_TypeFacture"]),
	        	cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
	        	cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"])
	        };
	        // Cleared only after all 17 values are in place.
	        obj.IsInitializing = false;
	        return obj;
	    }
	 
	    public override SqlParameter GetSqlParameter(string fieldName, F_ARTCOMPTA item)
	    {
	        SqlParameter param = new SqlParameter();
	        // Diacritics are stripped only from the parameter name; the switch still matches the
	        // raw fieldName.
	        param.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
	
	        // Matching is ordinal and case-sensitive, so "acp_type" is not found and the method
	        // returns null.
	        switch (fieldName)
	        {
	            // AR_Ref skips the DBNull substitution, so a null reference passes through as a
	            // null Value.
	            case "AR_Ref":
	                param.SqlDbType = SqlDbType.VarChar;
	                param.Value = item.AR_Ref;
	                break;
	            case "ACP_Type":
	                param.SqlDbType = SqlDbType.SmallInt;
	                // Each nullable field maps null to DBNull.Value, because SqlClient treats a
	                // parameter with a null Value as not supplied.
	                if (item.ACP_Type == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_Type;
	                break;
	            case "ACP_Champ":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.ACP_Champ == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_Champ;
	                break;
	            case "ACP_ComptaCPT_CompteG":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.ACP_ComptaCPT_CompteG == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_CompteG;
	                break;
	            case "ACP_ComptaCPT_CompteA":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.ACP_ComptaCPT_CompteA == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_CompteA;
	                break;
	            case "ACP_ComptaCPT_Taxe1":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.ACP_ComptaCPT_Taxe1 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_Taxe1;
	                break;
	            case "ACP_ComptaCPT_Taxe2":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.ACP_ComptaCPT_Taxe2 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_Taxe2;
	                break;
	            case "ACP_ComptaCPT_Taxe3":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.ACP_ComptaCPT_Taxe3 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_Taxe3;
	                break;
	            case "ACP_ComptaCPT_Date1":
	                // The date fields go out as SmallDateTime, which keeps whole minutes within
	                // years 1900 to 2079. Seconds are dropped, and values outside that span are
	                // rejected by the server.
	                param.SqlDbType = SqlDbType.SmallDateTime;
	                if (item.ACP_ComptaCPT_Date1 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_Date1;
	                break;
	            case "ACP_ComptaCPT_Date2":
	                param.SqlDbType = SqlDbType.SmallDateTime;
	                if (item.ACP_ComptaCPT_Date2 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_Date2;
	                break;
	            case "ACP_ComptaCPT_Date3":
	                param.SqlDbType = SqlDbType.SmallDateTime;
	                if (item.ACP_ComptaCPT_Date3 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_Date3;
	                break;
	            case "ACP_ComptaCPT_TaxeAnc1":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.ACP_ComptaCPT_TaxeAnc1 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_TaxeAnc1;
	                break;
	            case "ACP_ComptaCPT_TaxeAnc2":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.ACP_ComptaCPT_TaxeAnc2 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_TaxeAnc2;
	                break;
	            case "ACP_ComptaCPT_TaxeAnc3":
	                param.SqlDbType = SqlDbType.VarChar;
	                if (item.ACP_ComptaCPT_TaxeAnc3 == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_ComptaCPT_TaxeAnc3;
	                break;
	            case "ACP_TypeFacture":
	                param.SqlDbType = SqlDbType.SmallInt;
	                if (item.ACP_TypeFacture == null)
	                    param.Value = DBNull.Value;
	                else
	                    param.Value = item.ACP_TypeFacture;
	                break;
	            case "cbCreateur":
	                // Fixed-length Char, so the server pads a shorter cbCreateur with spaces.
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
	            // The parameter created above is dropped here and the caller gets null.
	            default:
	                return null;
	        }
	        return param;
	    }
	    #endregion Conversion Methode
	}
}
