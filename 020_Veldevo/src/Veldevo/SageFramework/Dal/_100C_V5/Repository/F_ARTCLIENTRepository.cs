/*
 * Maps the F_ARTCLIENT table to and from F_ARTCLIENT objects in ADO.NET. GetObjectFromDataRow
 * reads one DataRow into a new, fully populated object. GetSqlParameter builds the typed
 * SqlParameter for one named column of an existing object. The two methods mirror each other
 * column by column: short goes to SmallInt, decimal to Decimal, DateTime to DateTime, Guid to
 * UniqueIdentifier and string to VarChar or Char. A column added or retyped in one therefore needs
 * the matching cast or case in the other. The repository keeps no state of its own; the context is
 * only handed to SageRepositoryV1.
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
	/// The type argument F_ARTCLIENT fixes the item type both overrides below read and write.
	/// </summary>
	internal class F_ARTCLIENTRepository : SageRepositoryV1<F_ARTCLIENT>
	{
        #region Constructeur
		/// <summary>
		/// Nothing is stored here; the context goes straight to the base constructor.
		/// </summary>
		public F_ARTCLIENTRepository(ISageContext context) : base(context)
		{
		}
        #endregion

		/// <summary>
		/// Returns the literal table name, with no schema prefix.
		/// </summary>
		public override string GetTableName() { return "F_ARTCLIENT"; }
		/// <summary>
		///	Transformation d'un datarow en objet F_ARTCLIENT
		/// </summary>
		/// <param name="dataRow">DataRow à transposer</param>
		/// <exception cref="InvalidCastException">Invalid Type for field</exception>
		public override F_ARTCLIENT GetObjectFromDataRow(DataRow dataRow)
		{
			// Each nullable column is tested against DBNull.Value before its cast, so a SQL NULL
			// becomes a null property. AR_Ref has no such test, so a row whose AR_Ref is DBNull
			// throws InvalidCastException. The casts unbox and do not convert: a smallint cell
			// boxed as short reads into short?, but a cell boxed as int or double under the same
			// column would throw. A column name missing from the row's table makes the DataRow
			// indexer throw ArgumentException.
			var obj = new F_ARTCLIENT { IsInitializing = true , AR_Ref=  (string)dataRow["AR_Ref"]
					, AC_Categorie = dataRow["AC_Categorie"] != DBNull.Value ? (short?)dataRow["AC_Categorie"] : default(short?)
			        , AC_PrixVen = dataRow["AC_PrixVen"] != DBNull.Value ? (decimal?)dataRow["AC_PrixVen"] : default(decimal?)
			        , AC_Coef = dataRow["AC_Coef"] != DBNull.Value ? (decimal?)dataRow["AC_Coef"] : default(decimal?)
			        , AC_PrixTTC = dataRow["AC_PrixTTC"] != DBNull.Value ? (short?)dataRow["AC_PrixTTC"] : default(short?)
			        , AC_Arrondi = dataRow["AC_Arrondi"] != DBNull.Value ? (short?)dataRow["AC_Arrondi"] : default(short?)
			        , AC_QteMont = dataRow["AC_QteMont"] != DBNull.Value ? (short?)dataRow["AC_QteMont"] : default(short?)
			        , EG_Champ = dataRow["EG_Champ"] != DBNull.Value ? (short?)dataRow["EG_Champ"] : default(short?)
			        , AC_PrixDev = dataRow["AC_PrixDev"] != DBNull.Value ? (decimal?)dataRow["AC_PrixDev"] : default(decimal?)
			        , AC_Devise = dataRow["AC_Devise"] != DBNull.Value ? (short?)dataRow["AC_Devise"] : default(short?)
			        , CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : default(string)
			        , AC_Remise = dataRow["AC_Remise"] != DBNull.Value ? (decimal?)dataRow["AC_Remise"] : default(decimal?)
			        , AC_Calcul = dataRow["AC_Calcul"] != DBNull.Value ? (short?)dataRow["AC_Calcul"] : default(short?)
			        , AC_TypeRem = dataRow["AC_TypeRem"] != DBNull.Value ? (short?)dataRow["AC_TypeRem"] : default(short?)
			        , AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (string)dataRow["AC_RefClient"] : default(string)
			        , AC_CoefNouv = dataRow["AC_CoefNouv"] != DBNull.Value ? (decimal?)dataRow["AC_CoefNouv"] : default(decimal?)
			        , AC_PrixVenNouv = dataRow["AC_PrixVenNouv"] != DBNull.Value ? (decimal?)dataRow["AC_PrixVenNouv"] : default(decimal?)
			        , AC_PrixDevNouv = dataRow["AC_PrixDevNouv"] != DBNull.Value ? (decimal?)dataRow["AC_PrixDevNouv"] : default(decimal?)
			        , AC_RemiseNouv = dataRow["AC_RemiseNouv"] != DBNull.Value ? (decimal?)dataRow["AC_RemiseNouv"] : default(decimal?)
			        , AC_DateApplication = dataRow["AC_DateApplication"] != DBNull.Value ? (DateTime?)dataRow["AC_DateApplication"] : default(DateTime?)
			        , cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : default(string)
			        , cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?)
			        , cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : default(DateTime?)
			        , cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : default(Guid?)
			};
			// IsInitializing is set to true in the initializer before any column property is
			// assigned and is cleared only here, after all of them, so the object never leaves
			// this method with the flag still set.
			obj.IsInitializing = false;
			return obj;
		}
		/// <summary>
		///	Création d'un Paramètre SQL en fonction d'un champ (FieldName)
		/// </summary>
		/// <param name="fieldName">Champ (FieldName)</param>
		/// <param name="item">Objet à mettre à jour</param>
		/// <returns>Paramètre Sql préparé pour un update</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_ARTCLIENT item)
		{
			// A new parameter is built on every call, so two calls for the same field give two
			// independent parameters.
			var p = new SqlParameter();
			// The name is "@" followed by the field name passed through
			// TextHelper.RemoveDiacritics; the switch below still tests the unaltered fieldName.
			p.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			// The string switch compares exactly and case-sensitively, so "ar_ref" or "AR_REF"
			// fall to the default branch.
			switch (fieldName)
			{
				case "AR_Ref":
					p.SqlDbType = SqlDbType.VarChar;
					// AR_Ref is the only case with no null branch: its value is assigned as is, in
					// line with its unguarded read in GetObjectFromDataRow.
					p.Value = item.AR_Ref;
					break;
				case "AC_Categorie":
					p.SqlDbType = SqlDbType.SmallInt;
					// A short? without a value is sent as DBNull.Value, which SqlClient passes as
					// SQL NULL; leaving Value as null would instead make SqlClient treat the
					// parameter as not supplied.
					if (!item.AC_Categorie.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_Categorie;
					break;
				case "AC_PrixVen":
					p.SqlDbType = SqlDbType.Decimal;
					if (!item.AC_PrixVen.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_PrixVen;
					break;
				case "AC_Coef":
					p.SqlDbType = SqlDbType.Decimal;
					if (!item.AC_Coef.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_Coef;
					break;
				case "AC_PrixTTC":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.AC_PrixTTC.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_PrixTTC;
					break;
				case "AC_Arrondi":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.AC_Arrondi.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_Arrondi;
					break;
				case "AC_QteMont":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.AC_QteMont.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_QteMont;
					break;
				case "EG_Champ":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.EG_Champ.HasValue) p.Value = DBNull.Value;
					else p.Value = item.EG_Champ;
					break;
				case "AC_PrixDev":
					p.SqlDbType = SqlDbType.Decimal;
					if (!item.AC_PrixDev.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_PrixDev;
					break;
				case "AC_Devise":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.AC_Devise.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_Devise;
					break;
				case "CT_Num":
					p.SqlDbType = SqlDbType.VarChar;
					// String columns have no HasValue, so the test is a null reference; an empty
					// string is sent as an empty string, not as NULL.
					if (item.CT_Num == null) p.Value = DBNull.Value;
					else p.Value = item.CT_Num;
					break;
				case "AC_Remise":
					p.SqlDbType = SqlDbType.Decimal;
					if (!item.AC_Remise.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_Remise;
					break;
				case "AC_Calcul":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.AC_Calcul.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_Calcul;
					break;
				case "AC_TypeRem":
					p.SqlDbType = SqlDbType.SmallInt;
					if (!item.AC_TypeRem.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_TypeRem;
					break;
				case "AC_RefClient":
					p.SqlDbType = SqlDbType.VarChar;
					if (item.AC_RefClient == null) p.Value = DBNull.Value;
					else p.Value = item.AC_RefClient;
					break;
				case "AC_CoefNouv":
					p.SqlDbType = SqlDbType.Decimal;
					if (!item.AC_CoefNouv.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_CoefNouv;
					break;
				case "AC_PrixVenNouv":
					p.SqlDbType = SqlDbType.Decimal;
					if (!item.AC_PrixVenNouv.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_PrixVenNouv;
					break;
				case "AC_PrixDevNouv":
					p.SqlDbType = SqlDbType.Decimal;
					if (!item.AC_PrixDevNouv.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_PrixDevNouv;
					break;
				case "AC_RemiseNouv":
					p.SqlDbType = SqlDbType.Decimal;
					if (!item.AC_RemiseNouv.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_RemiseNouv;
					break;
				case "AC_DateApplication":
					p.SqlDbType = SqlDbType.DateTime;
					if (!item.AC_DateApplication.HasValue) p.Value = DBNull.Value;
					else p.Value = item.AC_DateApplication;
					break;
				case "cbCreateur":
					// cbCreateur is the one string column sent as fixed-length Char; the other
					// strings here use VarChar.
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
					// A Guid? with a value is sent as UniqueIdentifier, and a missing one is sent
					// as NULL.
					p.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue) p.Value = DBNull.Value;
					else p.Value = item.cbCreationUser;
					break;
				default:
					// A field name not listed returns null rather than throwing, and the parameter
					// built so far is dropped, so callers must check for null.
					return null;
			}
			return p;
		}
	}
}
