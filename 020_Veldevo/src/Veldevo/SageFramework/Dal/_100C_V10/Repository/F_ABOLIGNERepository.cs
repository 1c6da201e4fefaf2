/*
 * Maps rows of the F_ABOLIGNE table to F_ABOLIGNE objects, and object fields back to SQL
 * parameters, in a repository derived from SageRepositoryV1. GetTableName supplies the table name.
 * GetObjectFromDataRow turns one DataRow into a fully populated object. GetSqlParameter builds one
 * typed SqlParameter for a single named field of an object. The two conversions mirror each other:
 * each column the row mapping reads has a case in the parameter switch with a matching SQL type,
 * and a missing value is DBNull.Value on the ADO.NET side and null in the object.
 */
#pragma warning disable 1591

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq.Expressions;
	using Veldevo.SageFramework.Dal.Common;
	using Veldevo.SageFramework.Dal.Interface;
	using Newtonsoft.Json.Linq;
	using Veldevo.SageFramework.Dal._100C_V10.Dto;

	/// <summary>
	/// Adds no fields; its only members are the constructor and three overrides, so anything else
	/// the repository does comes from SageRepositoryV1&lt;F_ABOLIGNE&gt;.
	/// </summary>
	internal class F_ABOLIGNERepository : SageRepositoryV1<F_ABOLIGNE>
	{
		/// <summary>
		/// Passes the ISageContext unchanged to the base constructor; nothing is stored or checked
		/// here, so a null context reaches the base as is.
		/// </summary>
		public F_ABOLIGNERepository(ISageContext context) : base (context)
		{
		}

		/// <summary>
		/// Nom de la table dans la base de donnée
		/// </summary>
		public override string GetTableName()
		{ 
		    // A fixed literal, returned on every call with no schema or prefix added, so renaming
		    // the table means changing this string.
		    return "F_ABOLIGNE";
		}
		
		/// <summary>
		/// Convertit un DataRow en objet F_ABOLIGNE
		/// </summary>
		/// <param name="dataRow"></param>	
		/// <returns></returns>	
		public override F_ABOLIGNE GetObjectFromDataRow(DataRow dataRow)
		{
			// Every column is read by name, so the row must contain all of these columns (the
			// DataRow indexer throws ArgumentException for a missing one), but their order in the
			// row does not matter. The casts are unboxing casts, so the stored type must match
			// exactly: a smallint column arrives as Int16 and can be read as Int16?, but not as
			// Int32?. AB_No is the one column with no DBNull test, so a NULL there throws
			// InvalidCastException; every other column maps DBNull.Value to null.
			var f_ABOLIGNE = new F_ABOLIGNE 
			{
                IsInitializing = true,
                AB_No = (Int32)dataRow["AB_No"],
                AL_Ligne = dataRow["AL_Ligne"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["AL_Ligne"],
                AL_Ref = dataRow["AL_Ref"] != DBNull.Value ? (String)dataRow["AL_Ref"] : null,
                AL_TRemPied = dataRow["AL_TRemPied"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TRemPied"],
                AL_TRemExep = dataRow["AL_TRemExep"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TRemExep"],
                AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (String)dataRow["AR_Ref"] : null,
                AL_Design = dataRow["AL_Design"] != DBNull.Value ? (String)dataRow["AL_Design"] : null,
                AL_Qte = dataRow["AL_Qte"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_Qte"],
                AL_PoidsNet = dataRow["AL_PoidsNet"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_PoidsNet"],
                AL_PoidsBrut = dataRow["AL_PoidsBrut"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_PoidsBrut"],
                AL_Remise01REM_Valeur = dataRow["AL_Remise01REM_Valeur"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_Remise01REM_Valeur"],
                AL_Remise01REM_Type = dataRow["AL_Remise01REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_Remise01REM_Type"],
                AL_Remise02REM_Valeur = dataRow["AL_Remise02REM_Valeur"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_Remise02REM_Valeur"],
                AL_Remise02REM_Type = dataRow["AL_Remise02REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_Remise02REM_Type"],
                AL_Remise03REM_Valeur = dataRow["AL_Remise03REM_Valeur"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_Remise03REM_Valeur"],
                AL_Remise03REM_Type = dataRow["AL_Remise03REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_Remise03REM_Type"],
                AL_PrixUnitaire = dataRow["AL_PrixUnitaire"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_PrixUnitaire"],
                AL_Taxe1 = dataRow["AL_Taxe1"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_Taxe1"],
                AL_TypeTaux1 = dataRow["AL_TypeTaux1"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TypeTaux1"],
                AL_TypeTaxe1 = dataRow["AL_TypeTaxe1"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TypeTaxe1"],
                AL_Taxe2 = dataRow["AL_Taxe2"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_Taxe2"],
                AL_TypeTaux2 = dataRow["AL_TypeTaux2"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TypeTaux2"],
                AL_TypeTaxe2 = dataRow["AL_TypeTaxe2"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TypeTaxe2"],
                CO_No = dataRow["CO_No"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["CO_No"],
                AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["AG_No1"],
                AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["AG_No2"],
                DT_No = dataRow["DT_No"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["DT_No"],
                AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (String)dataRow["AF_RefFourniss"] : null,
                EU_Enumere = dataRow["EU_Enumere"] != DBNull.Value ? (String)dataRow["EU_Enumere"] : null,
                EU_Qte = dataRow["EU_Qte"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["EU_Qte"],
                AL_TTC = dataRow["AL_TTC"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TTC"],
                DE_No = dataRow["DE_No"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["DE_No"],
                AL_PUDevise = dataRow["AL_PUDevise"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_PUDevise"],
                AL_PUTTC = dataRow["AL_PUTTC"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_PUTTC"],
                CA_Num = dataRow["CA_Num"] != DBNull.Value ? (String)dataRow["CA_Num"] : null,
                AL_Taxe3 = dataRow["AL_Taxe3"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_Taxe3"],
                AL_TypeTaux3 = dataRow["AL_TypeTaux3"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TypeTaux3"],
                AL_TypeTaxe3 = dataRow["AL_TypeTaxe3"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_TypeTaxe3"],
                AL_Period = dataRow["AL_Period"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_Period"],
                AL_Debut = dataRow["AL_Debut"] == DBNull.Value ? (DateTime?)null : (DateTime?) dataRow["AL_Debut"],
                AL_Fin = dataRow["AL_Fin"] == DBNull.Value ? (DateTime?)null : (DateTime?) dataRow["AL_Fin"],
                AL_GestAnnee = dataRow["AL_GestAnnee"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_GestAnnee"],
                AL_Prorata = dataRow["AL_Prorata"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_Prorata"],
                AL_Reconduction = dataRow["AL_Reconduction"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_Reconduction"],
                AL_PrixRU = dataRow["AL_PrixRU"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_PrixRU"],
                AL_CMUP = dataRow["AL_CMUP"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_CMUP"],
                AL_Valorise = dataRow["AL_Valorise"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_Valorise"],
                AR_RefCompose = dataRow["AR_RefCompose"] != DBNull.Value ? (String)dataRow["AR_RefCompose"] : null,
                AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (String)dataRow["AC_RefClient"] : null,
                AL_MontantHT = dataRow["AL_MontantHT"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_MontantHT"],
                AL_MontantTTC = dataRow["AL_MontantTTC"] == DBNull.Value ? (Decimal?)null : (Decimal?) dataRow["AL_MontantTTC"],
                AL_FactPoids = dataRow["AL_FactPoids"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_FactPoids"],
                AL_Escompte = dataRow["AL_Escompte"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_Escompte"],
                RP_Code = dataRow["RP_Code"] != DBNull.Value ? (String)dataRow["RP_Code"] : null,
                AL_QteRessource = dataRow["AL_QteRessource"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["AL_QteRessource"],
                AL_No = dataRow["AL_No"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["AL_No"],
                AL_CodeTaxe1 = dataRow["AL_CodeTaxe1"] != DBNull.Value ? (String)dataRow["AL_CodeTaxe1"] : null,
                AL_CodeTaxe2 = dataRow["AL_CodeTaxe2"] != DBNull.Value ? (String)dataRow["AL_CodeTaxe2"] : null,
                AL_CodeTaxe3 = dataRow["AL_CodeTaxe3"] != DBNull.Value ? (String)dataRow["AL_CodeTaxe3"] : null,
                AL_NoSousTotal = dataRow["AL_NoSousTotal"] == DBNull.Value ? (Int32?)null : (Int32?) dataRow["AL_NoSousTotal"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?) dataRow["cbModification"],
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?) dataRow["cbCreation"],
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?) dataRow["cbCreationUser"],
                AL_NbPeriodes = dataRow["AL_NbPeriodes"] == DBNull.Value ? (Int16?)null : (Int16?) dataRow["AL_NbPeriodes"],
                AL_RefExterne = dataRow["AL_RefExterne"] != DBNull.Value ? (String)dataRow["AL_RefExterne"] : null};
			// IsInitializing = true is the first assignment in the initializer, so it is already
			// true while every other property setter runs, and it stays true until this line. If
			// any cast above throws, the half-built object is dropped and never returned, so no
			// caller sees it with the flag still set.
			f_ABOLIGNE.IsInitializing = false;
			
			// A new object is built on every call; for example a row with AB_No 5, AL_Qte DBNull
			// and AL_Design "Maintenance" yields AB_No 5, AL_Qte null and AL_Design "Maintenance".
			return f_ABOLIGNE;
		}
		    
		/// <summary>
		/// Charge la valeur du paramètre pour la commande sql
		/// </summary>		
		/// <param name="fieldName"></param>		
		public  override SqlParameter GetSqlParameter(string fieldName, F_ABOLIGNE item)
		{
			// The parameter is created before the field name is checked; for an unknown field it
			// is simply discarded by the default branch.
			var param = new SqlParameter();
			// The name is the field name passed through TextHelper.RemoveDiacritics and prefixed
			// with @, so any command using this parameter must refer to that transformed name;
			// only the name is transformed, while the switch below still matches on the raw
			// fieldName.
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			// Matching is an exact, case-sensitive string comparison, so "al_qte" or a name with
			// surrounding spaces falls through to default. Each case sets the SqlDbType that
			// mirrors the CLR type read in GetObjectFromDataRow: Int32 to Int, Int16 to SmallInt,
			// Decimal to Decimal, String to VarChar (Char for cbCreateur), DateTime to DateTime
			// and Guid to UniqueIdentifier.
			switch (fieldName)
			{
						// AB_No is the one case with no null test, matching the row mapping that
						// reads it without a DBNull check; its value is sent as it stands.
						case "AB_No":
							param.SqlDbType = SqlDbType.Int;
							param.Value = item.AB_No;
							break;
						case "AL_Ligne":
							param.SqlDbType = SqlDbType.Int;
							// SqlClient treats a parameter whose Value is null as not supplied
							// rather than as SQL NULL, so a null field is replaced by
							// DBNull.Value; every nullable case below repeats this test.
							if (item.AL_Ligne == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   // Assigning a non-null Int32? boxes the underlying Int32, so the
							   // parameter holds a plain int; for example AL_Ligne 3 is sent as 3
							   // in an Int parameter.
							   param.Value = item.AL_Ligne;
							}
							break;
						case "AL_Ref":
							// No Size is set on the VarChar parameters, so SqlClient infers it
							// from the string's length when the command is sent; an empty string
							// is not null and is sent as an empty value, not as NULL.
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AL_Ref == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Ref;
							}
							break;
						case "AL_TRemPied":
							// SmallInt matches the Int16? property, so any value the property can
							// hold, -32768 to 32767, fits the SQL type without overflow.
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TRemPied == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TRemPied;
							}
							break;
						case "AL_TRemExep":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TRemExep == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TRemExep;
							}
							break;
						case "AR_Ref":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AR_Ref == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AR_Ref;
							}
							break;
						case "AL_Design":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AL_Design == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Design;
							}
							break;
						case "AL_Qte":
							// No Precision or Scale is set, so they are taken from the decimal
							// value itself; for example AL_Qte 2.5 is sent as a decimal with scale
							// 1, while a null quantity becomes NULL.
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_Qte == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Qte;
							}
							break;
						case "AL_PoidsNet":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_PoidsNet == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_PoidsNet;
							}
							break;
						case "AL_PoidsBrut":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_PoidsBrut == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_PoidsBrut;
							}
							break;
						// The three discounts are stored as value and type pairs, with each column
						// in its own case; each call yields exactly one parameter, so a discount's
						// value and its type take two separate calls.
						case "AL_Remise01REM_Valeur":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_Remise01REM_Valeur == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Remise01REM_Valeur;
							}
							break;
						case "AL_Remise01REM_Type":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_Remise01REM_Type == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Remise01REM_Type;
							}
							break;
						case "AL_Remise02REM_Valeur":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_Remise02REM_Valeur == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Remise02REM_Valeur;
							}
							break;
						case "AL_Remise02REM_Type":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_Remise02REM_Type == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Remise02REM_Type;
							}
							break;
						case "AL_Remise03REM_Valeur":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_Remise03REM_Valeur == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Remise03REM_Valeur;
							}
							break;
						case "AL_Remise03REM_Type":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_Remise03REM_Type == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Remise03REM_Type;
							}
							break;
						case "AL_PrixUnitaire":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_PrixUnitaire == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_PrixUnitaire;
							}
							break;
						// The three tax slots each follow the pattern Taxe, TypeTaux, TypeTaxe.
						// The third slot's cases come further down, after CA_Num, in the same
						// order as the row mapping reads them.
						case "AL_Taxe1":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_Taxe1 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Taxe1;
							}
							break;
						case "AL_TypeTaux1":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TypeTaux1 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TypeTaux1;
							}
							break;
						case "AL_TypeTaxe1":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TypeTaxe1 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TypeTaxe1;
							}
							break;
						case "AL_Taxe2":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_Taxe2 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Taxe2;
							}
							break;
						case "AL_TypeTaux2":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TypeTaux2 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TypeTaux2;
							}
							break;
						case "AL_TypeTaxe2":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TypeTaxe2 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TypeTaxe2;
							}
							break;
						// The numbered reference columns CO_No, AG_No1, AG_No2, DT_No, DE_No and
						// later AL_No are all Int with a null test, so a missing reference is sent
						// as NULL rather than 0.
						case "CO_No":
							param.SqlDbType = SqlDbType.Int;
							if (item.CO_No == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.CO_No;
							}
							break;
						case "AG_No1":
							param.SqlDbType = SqlDbType.Int;
							if (item.AG_No1 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AG_No1;
							}
							break;
						case "AG_No2":
							param.SqlDbType = SqlDbType.Int;
							if (item.AG_No2 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AG_No2;
							}
							break;
						case "DT_No":
							param.SqlDbType = SqlDbType.Int;
							if (item.DT_No == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.DT_No;
							}
							break;
						case "AF_RefFourniss":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AF_RefFourniss == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AF_RefFourniss;
							}
							break;
						case "EU_Enumere":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.EU_Enumere == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.EU_Enumere;
							}
							break;
						case "EU_Qte":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.EU_Qte == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.EU_Qte;
							}
							break;
						case "AL_TTC":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TTC == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TTC;
							}
							break;
						case "DE_No":
							param.SqlDbType = SqlDbType.Int;
							if (item.DE_No == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.DE_No;
							}
							break;
						case "AL_PUDevise":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_PUDevise == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_PUDevise;
							}
							break;
						case "AL_PUTTC":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_PUTTC == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_PUTTC;
							}
							break;
						case "CA_Num":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.CA_Num == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.CA_Num;
							}
							break;
						case "AL_Taxe3":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_Taxe3 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Taxe3;
							}
							break;
						case "AL_TypeTaux3":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TypeTaux3 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TypeTaux3;
							}
							break;
						case "AL_TypeTaxe3":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_TypeTaxe3 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_TypeTaxe3;
							}
							break;
						// AL_Period, AL_GestAnnee, AL_Prorata, AL_Reconduction and later
						// AL_NbPeriodes all use SmallInt, matching the Int16? values the row
						// mapping reads for them.
						case "AL_Period":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_Period == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Period;
							}
							break;
						case "AL_Debut":
							// SqlDbType.DateTime is the SQL datetime type, which has a narrower
							// range and coarser precision than .NET DateTime. Values outside its
							// range are rejected when the command runs, and finer time parts are
							// rounded to its step.
							param.SqlDbType = SqlDbType.DateTime;
							if (item.AL_Debut == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Debut;
							}
							break;
						case "AL_Fin":
							// AL_Fin is handled on its own, like every field here; no case
							// compares it with AL_Debut or any other field.
							param.SqlDbType = SqlDbType.DateTime;
							if (item.AL_Fin == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Fin;
							}
							break;
						case "AL_GestAnnee":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_GestAnnee == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_GestAnnee;
							}
							break;
						case "AL_Prorata":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_Prorata == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Prorata;
							}
							break;
						case "AL_Reconduction":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_Reconduction == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Reconduction;
							}
							break;
						case "AL_PrixRU":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_PrixRU == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_PrixRU;
							}
							break;
						case "AL_CMUP":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_CMUP == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_CMUP;
							}
							break;
						case "AL_Valorise":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_Valorise == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Valorise;
							}
							break;
						case "AR_RefCompose":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AR_RefCompose == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AR_RefCompose;
							}
							break;
						case "AC_RefClient":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AC_RefClient == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AC_RefClient;
							}
							break;
						// The HT and TTC amounts are separate parameters; neither is derived from
						// the other here, so each is sent exactly as stored on the item.
						case "AL_MontantHT":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_MontantHT == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_MontantHT;
							}
							break;
						case "AL_MontantTTC":
							param.SqlDbType = SqlDbType.Decimal;
							if (item.AL_MontantTTC == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_MontantTTC;
							}
							break;
						case "AL_FactPoids":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_FactPoids == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_FactPoids;
							}
							break;
						case "AL_Escompte":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_Escompte == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_Escompte;
							}
							break;
						case "RP_Code":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.RP_Code == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.RP_Code;
							}
							break;
						case "AL_QteRessource":
							param.SqlDbType = SqlDbType.Int;
							if (item.AL_QteRessource == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_QteRessource;
							}
							break;
						case "AL_No":
							param.SqlDbType = SqlDbType.Int;
							if (item.AL_No == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_No;
							}
							break;
						case "AL_CodeTaxe1":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AL_CodeTaxe1 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_CodeTaxe1;
							}
							break;
						case "AL_CodeTaxe2":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AL_CodeTaxe2 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_CodeTaxe2;
							}
							break;
						case "AL_CodeTaxe3":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AL_CodeTaxe3 == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_CodeTaxe3;
							}
							break;
						case "AL_NoSousTotal":
							param.SqlDbType = SqlDbType.Int;
							if (item.AL_NoSousTotal == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_NoSousTotal;
							}
							break;
						case "cbCreateur":
							// cbCreateur uses Char, a fixed-length type, where the other string
							// fields use VarChar; the row mapping still reads it back as a String.
							param.SqlDbType = SqlDbType.Char;
							if (item.cbCreateur == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.cbCreateur;
							}
							break;
						case "cbModification":
							// Like the other DateTime cases, this only yields a parameter when a
							// caller asks for the field by name; the method sets no timestamp of
							// its own, so the stored value is sent as is.
							param.SqlDbType = SqlDbType.DateTime;
							if (item.cbModification == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.cbModification;
							}
							break;
						case "cbCreation":
							param.SqlDbType = SqlDbType.DateTime;
							if (item.cbCreation == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.cbCreation;
							}
							break;
						case "cbCreationUser":
							// UniqueIdentifier pairs with the Guid? property; a non-null value
							// boxes to a plain Guid.
							param.SqlDbType = SqlDbType.UniqueIdentifier;
							if (item.cbCreationUser == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.cbCreationUser;
							}
							break;
						case "AL_NbPeriodes":
							param.SqlDbType = SqlDbType.SmallInt;
							if (item.AL_NbPeriodes == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_NbPeriodes;
							}
							break;
						// Last case. The switch covers the same columns, in the same order, as the
						// initializer in GetObjectFromDataRow, so a new column needs an entry in
						// both places with matching types.
						case "AL_RefExterne":
							param.SqlDbType = SqlDbType.VarChar;
							if (item.AL_RefExterne == null)
							{
							   param.Value = DBNull.Value;
							}
							else
							{
							   param.Value = item.AL_RefExterne;
							}
							break;
				// Any name outside the cases yields null instead of a parameter, so a caller
				// adding the result to a command has to test for null first.
				default:
					return null;
			}

			// Reached only through a break, so the returned parameter always has a name, a
			// SqlDbType and a Value that is either the field's value or DBNull.Value, never null.
			return param;
		}
	}
}
