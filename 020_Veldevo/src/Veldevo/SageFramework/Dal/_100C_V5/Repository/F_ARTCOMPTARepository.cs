/*
 * Converts between rows of the F_ARTCOMPTA table and F_ARTCOMPTA objects. A DataRow is turned into
 * a fully populated object, and one named column of an object is turned into a SqlParameter ready
 * for an update. Both directions walk the same column list with the same types: short to SmallInt,
 * string to VarChar or Char, DateTime to DateTime and Guid to UniqueIdentifier. The read casts and
 * the write cases must therefore be changed together whenever a column is added or retyped. The
 * only state involved is the context passed through to SageRepositoryV1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	/// <summary>
	/// Using F_ARTCOMPTA as the type argument ties both overrides to that object type.
	/// </summary>
	internal class F_ARTCOMPTARepository : SageRepositoryV1<F_ARTCOMPTA>
	{
        #region Constructeur
		/// <summary>
		/// The constructor only forwards the context to the base class.
		/// </summary>
		public F_ARTCOMPTARepository(ISageContext context) : base(context)
		{
		}
        #endregion

		/// <summary>
		/// The fixed table name for this repository, returned as a literal.
		/// </summary>
		public override string GetTableName() { return "F_ARTCOMPTA"; }
		/// <summary>
		///	Transformation d'un datarow en objet F_ARTCOMPTA
		/// </summary>
		/// <param name="dataRow">DataRow à transposer</param>
		/// <exception cref="InvalidCastException">Invalid Type for field</exception>
		public override F_ARTCOMPTA GetObjectFromDataRow(DataRow dataRow)
		{
			// A NULL cell becomes a null property through the DBNull test on each nullable column.
			// AR_Ref is cast without that test, so a DBNull there raises InvalidCastException. The
			// Taxe, TaxeAnc and Date columns are each read on their own, so any subset of them may
			// be null. The casts unbox the stored value as is: a DateTime cell reads into
			// DateTime?, while a string cell under a DateTime column would throw.
			var obj = new F_ARTCOMPTA { IsInitializing = true , AR_Ref=  (string)dataRow["AR_Ref"]
					, ACP_Type = dataRow["ACP_Type"] != DBNull.Value ? (short?)dataRow["ACP_Type"] : default(short?)
			        , ACP_Champ = dataRow["ACP_Champ"] != DBNull.Value ? (short?)dataRow["ACP_Champ"] : default(short?)
			        , ACP_ComptaCPT_CompteG = dataRow["ACP_ComptaCPT_CompteG"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_CompteG"] : default(string)
			        , ACP_ComptaCPT_CompteA = dataRow["ACP_ComptaCPT_CompteA"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_CompteA"] : default(string)
			        , ACP_ComptaCPT_Taxe1 = dataRow["ACP_ComptaCPT_Taxe1"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_Taxe1"] : default(string)
			        , ACP_ComptaCPT_Taxe2 = dataRow["ACP_ComptaCPT_Taxe2"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_Taxe2"] : default(string)
			        , ACP_ComptaCPT_Taxe3 = dataRow["ACP_ComptaCPT_Taxe3"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_Taxe3"] : default(string)
			        , ACP_ComptaCPT_Date1 = dataRow["ACP_ComptaCPT_Date1"] != DBNull.Value ? (DateTime?)dataRow["ACP_ComptaCPT_Date1"] : default(DateTime?)
			        , ACP_ComptaCPT_Date2 = dataRow["ACP_ComptaCPT_Date2"] != DBNull.Value ? (DateTime?)dataRow["ACP_ComptaCPT_Date2"] : default(DateTime?)
			        , ACP_ComptaCPT_Date3 = dataRow["ACP_ComptaCPT_Date3"] != DBNull.Value ? (DateTime?)dataRow["ACP_ComptaCPT_Date3"] : default(DateTime?)
			        , ACP_ComptaCPT_TaxeAnc1 = dataRow["ACP_ComptaCPT_TaxeAnc1"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_TaxeAnc1"] : default(string)
			        , ACP_ComptaCPT_TaxeAnc2 = dataRow["ACP_ComptaCPT_TaxeAnc2"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_TaxeAnc2"] : default(string)
			        , ACP_ComptaCPT_TaxeAnc3 = dataRow["ACP_ComptaCPT_TaxeAnc3"] != DBNull.Value ? (string)dataRow["ACP_ComptaCPT_TaxeAnc3"] : default(string)
			        , ACP_TypeFacture = dataRow["ACP_TypeFacture"] != DBNull.Value ? (short?)dataRow["ACP_TypeFacture"] : default(short?)
			        , cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : default(string)
			        , cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?)
			        , cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : default(DateTime?)
			        , cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : default(Guid?)
			};
			// The flag set in the initializer stays true until every column has been assigned, and
			// is cleared here just before the object is returned.
			obj.IsInitializing = false;
			return obj;
		}
		/// <summary>
		///	Création d'un Paramètre SQL en fonction d'un champ (FieldName)
		/// </summary>
		/// <param name="fieldName">Champ (FieldName)</param>
		/// <param name="item">Objet à mettre à jour</param>
		/// <returns>Paramètre Sql préparé pour un update</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_ARTCOMPTA item)
		{
			var p = new SqlParameter();
			// The parameter name is "@" plus the RemoveDiacritics result for the field name, while
			// the switch tests the raw fieldName.
			p.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			// Each case sets both SqlDbType and Value; the match is exact and case-sensitive.
			switch (fieldName)
			{
				case "AR_Ref":
					p.SqlDbType = SqlDbType.VarChar;
					// AR_Ref is copied without a null branch, in line with its unguarded read
					// above.
					p.Value = item.AR_Ref;
					break;
				case "ACP_Type":
					p.SqlDbType = SqlDbType.SmallInt;
					// A short? with no value becomes DBNull.Value so that SQL NULL is sent; a null
					// Value would make SqlClient treat the parameter as not supplied.
					if (!item.ACP_Type.HasValue) p.Value = DBNull.Value;
					else p.Value = item.ACP_Type;
					break;
				case "ACP_Champ":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.ACP_Champ.HasValue) p.Value = DBNull.Value;
					else p.Value = item.ACP_Champ;
					break;
				case "ACP_ComptaCPT_CompteG":
					p.SqlDbType = SqlDbType.VarChar;
					// Reference-type columns test for a null reference; an empty string is kept
					// and not replaced by NULL.
					if (item.ACP_ComptaCPT_CompteG == null) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_CompteG;
					break;
				case "ACP_ComptaCPT_CompteA":
					p.SqlDbType = SqlDbType.VarChar;
					if (item.ACP_ComptaCPT_CompteA == null) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_CompteA;
					break;
				case "ACP_ComptaCPT_Taxe1":
					p.SqlDbType = SqlDbType.VarChar;
					if (item.ACP_ComptaCPT_Taxe1 == null) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_Taxe1;
					break;
				case "ACP_ComptaCPT_Taxe2":
					p.SqlDbType = SqlDbType.VarChar;
					if (item.ACP_ComptaCPT_Taxe2 == null) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_Taxe2;
					break;
				case "ACP_ComptaCPT_Taxe3":
					p.SqlDbType = SqlDbType.VarChar;
					if (item.ACP_ComptaCPT_Taxe3 == null) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_Taxe3;
					break;
				case "ACP_ComptaCPT_Date1":
					// Date1, Date2 and Date3 each map to SqlDbType.DateTime and become NULL
					// independently.
					p.SqlDbType = SqlDbType.DateTime;
					if (!item.ACP_ComptaCPT_Date1.HasValue) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_Date1;
					break;
				case "ACP_ComptaCPT_Date2":
					p.SqlDbType = SqlDbType.DateTime;
					if (!item.ACP_ComptaCPT_Date2.HasValue) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_Date2;
					break;
				case "ACP_ComptaCPT_Date3":
					p.SqlDbType = SqlDbType.DateTime;
					if (!item.ACP_ComptaCPT_Date3.HasValue) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_Date3;
					break;
				case "ACP_ComptaCPT_TaxeAnc1":
					p.SqlDbType = SqlDbType.VarChar;
					if (item.ACP_ComptaCPT_TaxeAnc1 == null) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_TaxeAnc1;
					break;
				case "ACP_ComptaCPT_TaxeAnc2":
					p.SqlDbType = SqlDbType.VarChar;
					if (item.ACP_ComptaCPT_TaxeAnc2 == null) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_TaxeAnc2;
					break;
				case "ACP_ComptaCPT_TaxeAnc3":
					p.SqlDbType = SqlDbType.VarChar;
					if (item.ACP_ComptaCPT_TaxeAnc3 == null) p.Value = DBNull.Value;
					else p.Value = item.ACP_ComptaCPT_TaxeAnc3;
					break;
				case "ACP_TypeFacture":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.ACP_TypeFacture.HasValue) p.Value = DBNull.Value;
					else p.Value = item.ACP_TypeFacture;
					break;
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char, unlike the VarChar used for the
					// other string columns here.
					p.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) p.Value = DBNull.Value;
					else p.Value = item.cbCreateur;
					break;
				case "cbModification":
					p.SqlDbType = SqlDbType.DateTime;
					if (!item.cbModification.HasValue) p.Value = DBNull.Value;
					else p.Value = item.cbModification;
					break;
				case "cbCreation":
					p.SqlDbType = SqlDbType.DateTime;
					if (!item.cbCreation.HasValue) p.Value = DBNull.Value;
					else p.Value = item.cbCreation;
					break;
				case "cbCreationUser":
					// Guid? becomes UniqueIdentifier when it has a value, and DBNull otherwise.
					p.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue) p.Value = DBNull.Value;
					else p.Value = item.cbCreationUser;
					break;
				default:
					// An unknown field name returns null instead of throwing, so a caller building
					// an update has to skip or reject a null parameter.
					return null;
			}
			return p;
		}
	}
}
