/*
 * Applies the same mapping pattern to the F_ARTCOMPTA table. GetTableName names the table,
 * GetObjectFromDataRow turns one DataRow into one F_ARTCOMPTA, and GetSqlParameter turns one named
 * property into one typed parameter. The 18 columns read by the first mapping are exactly the 18
 * cases of the second. Except for AR_Ref, every column is nullable on both sides: DBNull becomes
 * null on read, and null becomes DBNull on write.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using System;
using System.Data;
using System.Data.SqlClient;


namespace Veldevo.SageFramework.Dal._100C.Repository
{
	/// <summary>
	/// ARTICLE COMPTABILITE
	/// </summary>
	internal class F_ARTCOMPTARepository : SageRepositoryV1<F_ARTCOMPTA>
	{
		/// <summary>
		/// Stores nothing itself; the context is handed to SageRepositoryV1.
		/// </summary>
		public F_ARTCOMPTARepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// Nom de la table
		/// </summary>
		/// <returns></returns>
		public override string GetTableName()
		{
			// Both mapping methods look up columns by name in this table's rows, so the table name
			// and the column set must agree.
			return "F_ARTCOMPTA";
		}

		/// <summary>
		/// Retourne un objet à partir d'un enregistrement
		/// </summary>
		/// <param name="dataRow"></param>
		/// <returns></returns>
		public override F_ARTCOMPTA GetObjectFromDataRow(DataRow dataRow)
		{
			// The flag is set before any column, so it stays true for the whole initializer. The
			// three Date fields unbox to DateTime?, and the Type, Champ and TypeFacture fields
			// unbox to short?, so stored types must match exactly or InvalidCastException is
			// thrown. A missing column name throws ArgumentException. AR_Ref is cast with no
			// DBNull test and throws on NULL.
			F_ARTCOMPTA item = new F_ARTCOMPTA { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"], ACP_Type = dataRow["ACP_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["ACP_Type"], ACP_Champ = dataRow["ACP_Champ"] == DBNull.Value ? (short?)null : (short?)dataRow["ACP_Champ"], ACP_ComptaCPT_CompteG = dataRow["ACP_ComptaCPT_CompteG"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_CompteG"] : null, ACP_ComptaCPT_CompteA = dataRow["ACP_ComptaCPT_CompteA"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_CompteA"] : null, ACP_ComptaCPT_Taxe1 = dataRow["ACP_ComptaCPT_Taxe1"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_Taxe1"] : null, ACP_ComptaCPT_Taxe2 = dataRow["ACP_ComptaCPT_Taxe2"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_Taxe2"] : null, ACP_ComptaCPT_Taxe3 = dataRow["ACP_ComptaCPT_Taxe3"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_Taxe3"] : null, ACP_ComptaCPT_Date1 = dataRow["ACP_ComptaCPT_Date1"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["ACP_ComptaCPT_Date1"], ACP_ComptaCPT_Date2 = dataRow["ACP_ComptaCPT_Date2"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["ACP_ComptaCPT_Date2"], ACP_ComptaCPT_Date3 = dataRow["ACP_ComptaCPT_Date3"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["ACP_ComptaCPT_Date3"], ACP_ComptaCPT_TaxeAnc1 = dataRow["ACP_ComptaCPT_TaxeAnc1"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_TaxeAnc1"] : null, ACP_ComptaCPT_TaxeAnc2 = dataRow["ACP_ComptaCPT_TaxeAnc2"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_TaxeAnc2"] : null, ACP_ComptaCPT_TaxeAnc3 = dataRow["ACP_ComptaCPT_TaxeAnc3"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_TaxeAnc3"] : null, ACP_TypeFacture = dataRow["ACP_TypeFacture"] == DBNull.Value ? (short?)null : (short?)dataRow["ACP_TypeFacture"], cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
			// Turned off once all 18 properties are set, before the object is returned.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Retourne un SqlParameter à partir d'une propriété de l'objet
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="item"></param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_ARTCOMPTA item)
		{
			// One new parameter is built per call.
			SqlParameter sqlPara = new SqlParameter();
			// The placeholder is "@" plus the field name after RemoveDiacritics, so the query text
			// must use the same transformed name.
			sqlPara.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			// Case-sensitive match on the exact property name; anything else ends in the default
			// branch.
			switch (fieldName)
			{
				case "AR_Ref":
					// AR_Ref is the only case that sets Value directly, without turning null into
					// DBNull.Value.
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					sqlPara.Value = item.AR_Ref;
					break;
				case "ACP_Type":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					// Example: ACP_Type = null yields a SmallInt parameter with Value
					// DBNull.Value, and ACP_Type = 2 yields Value 2. Every later case follows this
					// pattern with its own SQL type.
					if ((item.ACP_Type == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_Type;
					break;
				case "ACP_Champ":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.ACP_Champ == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_Champ;
					break;
				case "ACP_ComptaCPT_CompteG":
					// The account and tax text fields are all sent as VarChar.
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.ACP_ComptaCPT_CompteG == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_CompteG;
					break;
				case "ACP_ComptaCPT_CompteA":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.ACP_ComptaCPT_CompteA == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_CompteA;
					break;
				case "ACP_ComptaCPT_Taxe1":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.ACP_ComptaCPT_Taxe1 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_Taxe1;
					break;
				case "ACP_ComptaCPT_Taxe2":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.ACP_ComptaCPT_Taxe2 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_Taxe2;
					break;
				case "ACP_ComptaCPT_Taxe3":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.ACP_ComptaCPT_Taxe3 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_Taxe3;
					break;
				case "ACP_ComptaCPT_Date1":
					// The three Date fields use DateTime, while cbModification below uses
					// SmallDateTime, with its minute precision.
					sqlPara.SqlDbType = System.Data.SqlDbType.DateTime;
					if ((item.ACP_ComptaCPT_Date1 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_Date1;
					break;
				case "ACP_ComptaCPT_Date2":
					sqlPara.SqlDbType = System.Data.SqlDbType.DateTime;
					if ((item.ACP_ComptaCPT_Date2 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_Date2;
					break;
				case "ACP_ComptaCPT_Date3":
					sqlPara.SqlDbType = System.Data.SqlDbType.DateTime;
					if ((item.ACP_ComptaCPT_Date3 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_Date3;
					break;
				// TaxeAnc1 to 3 mirror Taxe1 to 3 in SQL type and null handling.
				case "ACP_ComptaCPT_TaxeAnc1":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.ACP_ComptaCPT_TaxeAnc1 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_TaxeAnc1;
					break;
				case "ACP_ComptaCPT_TaxeAnc2":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.ACP_ComptaCPT_TaxeAnc2 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_TaxeAnc2;
					break;
				case "ACP_ComptaCPT_TaxeAnc3":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.ACP_ComptaCPT_TaxeAnc3 == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_ComptaCPT_TaxeAnc3;
					break;
				case "ACP_TypeFacture":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.ACP_TypeFacture == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.ACP_TypeFacture;
					break;
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char rather than VarChar.
					sqlPara.SqlDbType = System.Data.SqlDbType.Char;
					if ((item.cbCreateur == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.cbCreateur;
					break;
				case "cbModification":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					if ((item.cbModification == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.cbModification;
					break;
					

				// An unknown name gives null, not an exception, so the caller has to skip or
				// reject it.
				default:
					return null;
			}

			// Only reached after a matching case has filled in both the type and the value.
			return sqlPara;
		}
	}
}
