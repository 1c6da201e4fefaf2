/*
 * Maps rows of the F_ARTCLIENT table to F_ARTCLIENT objects, and maps the objects' properties back
 * to SQL parameters, by overriding the table-specific members of SageRepositoryV1. GetTableName
 * supplies the table name. GetObjectFromDataRow builds one object from one DataRow, and
 * GetSqlParameter builds one typed parameter for one column name. Both mapping methods cover the
 * same 22 columns. Apart from AR_Ref, every column turns DBNull into null when read and null into
 * DBNull when written, so a value keeps its nullness on the way out and back.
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
	/// ARTICLE CLIENT
	/// </summary>
	internal class F_ARTCLIENTRepository : SageRepositoryV1<F_ARTCLIENT>
	{
		/// <summary>
		/// The context goes straight to the base class; this class declares no state of its own.
		/// </summary>
		public F_ARTCLIENTRepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// Nom de la table
		/// </summary>
		/// <returns></returns>
		public override string GetTableName()
		{
			// The mapping methods below read and write columns by name, so this name must belong
			// to a table that has all of those columns.
			return "F_ARTCLIENT";
		}

		/// <summary>
		/// Retourne un objet à partir d'un enregistrement
		/// </summary>
		/// <param name="dataRow"></param>
		/// <returns></returns>
		public override F_ARTCLIENT GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is assigned first in the initializer, so it is already true while
			// every later property is set. Each column is fetched by name, so a row missing any of
			// the 22 throws ArgumentException. The casts unbox, so a stored value must be exactly
			// the target type: a short column read as (short?) works, but an int value would throw
			// InvalidCastException. AR_Ref has no DBNull test, so a NULL in that column throws as
			// well.
			F_ARTCLIENT item = new F_ARTCLIENT { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"], AC_Categorie = dataRow["AC_Categorie"] == DBNull.Value ? (short?)null : (short?)dataRow["AC_Categorie"], AC_PrixVen = dataRow["AC_PrixVen"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AC_PrixVen"], AC_Coef = dataRow["AC_Coef"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AC_Coef"], AC_PrixTTC = dataRow["AC_PrixTTC"] == DBNull.Value ? (short?)null : (short?)dataRow["AC_PrixTTC"], AC_Arrondi = dataRow["AC_Arrondi"] == DBNull.Value ? (short?)null : (short?)dataRow["AC_Arrondi"], AC_QteMont = dataRow["AC_QteMont"] == DBNull.Value ? (short?)null : (short?)dataRow["AC_QteMont"], EG_Champ = dataRow["EG_Champ"] == DBNull.Value ? (short?)null : (short?)dataRow["EG_Champ"], AC_PrixDev = dataRow["AC_PrixDev"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AC_PrixDev"], AC_Devise = dataRow["AC_Devise"] == DBNull.Value ? (short?)null : (short?)dataRow["AC_Devise"], CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : null, AC_Remise = dataRow["AC_Remise"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AC_Remise"], AC_Calcul = dataRow["AC_Calcul"] == DBNull.Value ? (short?)null : (short?)dataRow["AC_Calcul"], AC_TypeRem = dataRow["AC_TypeRem"] == DBNull.Value ? (short?)null : (short?)dataRow["AC_TypeRem"], AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (string)dataRow["AC_RefClient"] : null, AC_CoefNouv = dataRow["AC_CoefNouv"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AC_CoefNouv"], AC_PrixVenNouv = dataRow["AC_PrixVenNouv"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AC_PrixVenNouv"], AC_PrixDevNouv = dataRow["AC_PrixDevNouv"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AC_PrixDevNouv"], AC_RemiseNouv = dataRow["AC_RemiseNouv"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AC_RemiseNouv"], AC_DateApplication = dataRow["AC_DateApplication"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["AC_DateApplication"], cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
			// Reset only after every property is in place, so only the assignments inside the
			// initializer run while the flag is true.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Retourne un SqlParameter à partir d'une propriété de l'objet
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="item"></param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_ARTCLIENT item)
		{
			// A new parameter is built on each call, so no instance is shared between calls.
			SqlParameter sqlPara = new SqlParameter();
			// The name is fieldName after TextHelper.RemoveDiacritics, prefixed with "@", so the
			// query text must use that same name as its placeholder for the column.
			sqlPara.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			// Matching is by exact, case-sensitive string, so "ar_ref" falls to the default
			// branch. Each case sets both the SQL type and the value.
			switch (fieldName)
			{
				// AR_Ref is passed as is, with no null-to-DBNull step, in line with the reader,
				// which also casts it without a DBNull test.
				case "AR_Ref":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					sqlPara.Value = item.AR_Ref;
					break;
				case "AC_Categorie":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					// A null property becomes DBNull.Value, which ADO.NET sends as SQL NULL, and
					// every nullable case below does the same. Example: AC_Categorie = null gives
					// a SmallInt parameter whose Value is DBNull.Value, while AC_Categorie = 3
					// gives Value 3.
					if ((item.AC_Categorie == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_Categorie;
					break;
				case "AC_PrixVen":
					sqlPara.SqlDbType = System.Data.SqlDbType.Decimal;
					if ((item.AC_PrixVen == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_PrixVen;
					break;
				case "AC_Coef":
					sqlPara.SqlDbType = System.Data.SqlDbType.Decimal;
					if ((item.AC_Coef == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_Coef;
					break;
				case "AC_PrixTTC":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.AC_PrixTTC == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_PrixTTC;
					break;
				case "AC_Arrondi":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.AC_Arrondi == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_Arrondi;
					break;
				case "AC_QteMont":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.AC_QteMont == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_QteMont;
					break;
				case "EG_Champ":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.EG_Champ == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.EG_Champ;
					break;
				case "AC_PrixDev":
					sqlPara.SqlDbType = System.Data.SqlDbType.Decimal;
					if ((item.AC_PrixDev == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_PrixDev;
					break;
				case "AC_Devise":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.AC_Devise == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_Devise;
					break;
				case "CT_Num":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.CT_Num == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.CT_Num;
					break;
				case "AC_Remise":
					sqlPara.SqlDbType = System.Data.SqlDbType.Decimal;
					if ((item.AC_Remise == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_Remise;
					break;
				case "AC_Calcul":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.AC_Calcul == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_Calcul;
					break;
				case "AC_TypeRem":
					sqlPara.SqlDbType = System.Data.SqlDbType.SmallInt;
					if ((item.AC_TypeRem == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_TypeRem;
					break;
				case "AC_RefClient":
					sqlPara.SqlDbType = System.Data.SqlDbType.VarChar;
					if ((item.AC_RefClient == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_RefClient;
					break;
				case "AC_CoefNouv":
					sqlPara.SqlDbType = System.Data.SqlDbType.Decimal;
					if ((item.AC_CoefNouv == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_CoefNouv;
					break;
				case "AC_PrixVenNouv":
					sqlPara.SqlDbType = System.Data.SqlDbType.Decimal;
					if ((item.AC_PrixVenNouv == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_PrixVenNouv;
					break;
				case "AC_PrixDevNouv":
					sqlPara.SqlDbType = System.Data.SqlDbType.Decimal;
					if ((item.AC_PrixDevNouv == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_PrixDevNouv;
					break;
				case "AC_RemiseNouv":
					sqlPara.SqlDbType = System.Data.SqlDbType.Decimal;
					if ((item.AC_RemiseNouv == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_RemiseNouv;
					break;
				case "AC_DateApplication":
					// AC_DateApplication is sent as DateTime, whereas cbModification below uses
					// SmallDateTime, which has a narrower range and only minute precision.
					sqlPara.SqlDbType = System.Data.SqlDbType.DateTime;
					if ((item.AC_DateApplication == null))
						sqlPara.Value = System.DBNull.Value;
					else
						sqlPara.Value = item.AC_DateApplication;
					break;
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char, unlike the VarChar text columns
					// above.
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
					

				// Any name not listed above returns null instead of a parameter, so a caller must
				// check for null before adding the result to a command.
				default:
					return null;
			}

			// Reached only through a matching case's break, so the parameter always has a type and
			// a value here.
			return sqlPara;
		}
	}
}
