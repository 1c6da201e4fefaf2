/*
 * Maps rows of the F_ABOLIGNE table to F_ABOLIGNE objects and back, for the generic repository
 * base class it derives from. Reading goes through GetObjectFromDataRow, which copies each named
 * column out of a DataRow into a new object and turns DBNull into null. Writing works one column
 * at a time: GetSqlParameter takes a field name and the item, and builds a typed SqlParameter
 * holding that field's value, or DBNull when the value is null. Both methods cover the same
 * columns with matching types, so a column added to or removed from one must be changed in the
 * other too.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	
	/// <summary>
	/// Table-specific repository that supplies the table name, the row-to-object mapping and the
	/// per-field parameter mapping, and takes everything else from SageRepositoryV1 of F_ABOLIGNE.
	/// </summary>
	internal class F_ABOLIGNERepository : SageRepositoryV1<F_ABOLIGNE>
	{
		/// <summary>
		/// Adds no state of its own and passes the context unchanged to the base constructor.
		/// </summary>
		public F_ABOLIGNERepository(ISageContext context) : base(context)
		{

		}
		/// <summary>
		/// Returns the same constant on every call, so the table name is fixed for this repository
		/// whatever context it was built with.
		/// </summary>
		public override string GetTableName()
		{
			return "F_ABOLIGNE";
		}
		/// <summary>
		/// Builds one object from one row by reading each column by name. The DataRow indexer
		/// throws if a named column is absent, so the row's table must contain every column listed
		/// here. Each cast unboxes, so a column's runtime type must be exactly the type cast to
		/// (int, short, decimal, DateTime or string), or an InvalidCastException follows.
		/// </summary>
		public override F_ABOLIGNE GetObjectFromDataRow (DataRow dataRow)
		{
			// IsInitializing is set before any column is copied and cleared only after the last
			// one, so it stays true for every property assignment in between.
			F_ABOLIGNE item = new F_ABOLIGNE {IsInitializing = true};
			// AB_No is the only column cast straight to a non-nullable int. A DBNull there throws
			// InvalidCastException instead of giving null.
			item.AB_No = (int)dataRow["AB_No"];
			// Nullable numeric columns all follow this pattern: DBNull becomes null, and any other
			// value is unboxed. For example, a cell holding 3 gives AL_Ligne = 3, and a NULL cell
			// gives AL_Ligne = null rather than 0.
			item.AL_Ligne = dataRow["AL_Ligne"] == DBNull.Value ? (int?)null : (int?)dataRow["AL_Ligne"];
			// String columns test the other way round (not DBNull), with the same effect: text is
			// copied as it is and DBNull becomes null. An empty string stays empty and is not
			// turned into null.
			item.AL_Ref = dataRow["AL_Ref"] != DBNull.Value ? (string)dataRow["AL_Ref"] : null;
			item.AL_TRemPied = dataRow["AL_TRemPied"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TRemPied"];
			item.AL_TRemExep = dataRow["AL_TRemExep"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TRemExep"];
			item.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
			item.AL_Design = dataRow["AL_Design"] != DBNull.Value ? (string)dataRow["AL_Design"] : null;
			// Columns read here as decimal? are written back as SqlDbType.Decimal in
			// GetSqlParameter. Likewise, short? pairs with SmallInt and int? with Int, so a type
			// change to any column has to be made in both methods.
			item.AL_Qte = dataRow["AL_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Qte"];
			item.AL_PoidsNet = dataRow["AL_PoidsNet"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PoidsNet"];
			item.AL_PoidsBrut = dataRow["AL_PoidsBrut"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PoidsBrut"];
			item.AL_Remise01REM_Valeur = dataRow["AL_Remise01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise01REM_Valeur"];
			item.AL_Remise01REM_Type = dataRow["AL_Remise01REM_Type"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_Remise01REM_Type"];
			item.AL_Remise02REM_Valeur = dataRow["AL_Remise02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise02REM_Valeur"];
			item.AL_Remise02REM_Type = dataRow["AL_Remise02REM_Type"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_Remise02REM_Type"];
			item.AL_Remise03REM_Valeur = dataRow["AL_Remise03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise03REM_Valeur"];
			item.AL_Remise03REM_Type = dataRow["AL_Remise03REM_Type"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_Remise03REM_Type"];
			item.AL_PrixUnitaire = dataRow["AL_PrixUnitaire"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PrixUnitaire"];
			item.AL_Taxe1 = dataRow["AL_Taxe1"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe1"];
			item.AL_TypeTaux1 = dataRow["AL_TypeTaux1"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TypeTaux1"];
			item.AL_TypeTaxe1 = dataRow["AL_TypeTaxe1"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TypeTaxe1"];
			item.AL_Taxe2 = dataRow["AL_Taxe2"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe2"];
			item.AL_TypeTaux2 = dataRow["AL_TypeTaux2"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TypeTaux2"];
			item.AL_TypeTaxe2 = dataRow["AL_TypeTaxe2"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TypeTaxe2"];
			// CO_No, AG_No1, AG_No2, DT_No and DE_No are nullable ints like AL_Ligne, so a missing
			// value in the row stays distinguishable from 0.
			item.CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"];
			item.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"];
			item.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"];
			item.DT_No = dataRow["DT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DT_No"];
			item.AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string)dataRow["AF_RefFourniss"] : null;
			item.EU_Enumere = dataRow["EU_Enumere"] != DBNull.Value ? (string)dataRow["EU_Enumere"] : null;
			item.EU_Qte = dataRow["EU_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EU_Qte"];
			item.AL_TTC = dataRow["AL_TTC"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TTC"];
			item.DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"];
			item.AL_PUDevise = dataRow["AL_PUDevise"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PUDevise"];
			item.AL_PUTTC = dataRow["AL_PUTTC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PUTTC"];
			item.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
			item.AL_Taxe3 = dataRow["AL_Taxe3"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe3"];
			item.AL_TypeTaux3 = dataRow["AL_TypeTaux3"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TypeTaux3"];
			item.AL_TypeTaxe3 = dataRow["AL_TypeTaxe3"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_TypeTaxe3"];
			item.AL_Period = dataRow["AL_Period"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_Period"];
			// AL_Debut, AL_Fin and cbModification are the only DateTime columns. All three go back
			// out as SmallDateTime parameters.
			item.AL_Debut = dataRow["AL_Debut"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["AL_Debut"];
			item.AL_Fin = dataRow["AL_Fin"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["AL_Fin"];
			item.AL_GestAnnee = dataRow["AL_GestAnnee"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_GestAnnee"];
			item.AL_Prorata = dataRow["AL_Prorata"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_Prorata"];
			item.AL_Reconduction = dataRow["AL_Reconduction"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_Reconduction"];
			item.AL_PrixRU = dataRow["AL_PrixRU"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PrixRU"];
			item.AL_CMUP = dataRow["AL_CMUP"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_CMUP"];
			item.AL_Valorise = dataRow["AL_Valorise"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_Valorise"];
			item.AR_RefCompose = dataRow["AR_RefCompose"] != DBNull.Value ? (string)dataRow["AR_RefCompose"] : null;
			item.AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (string)dataRow["AC_RefClient"] : null;
			item.AL_MontantHT = dataRow["AL_MontantHT"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_MontantHT"];
			item.AL_MontantTTC = dataRow["AL_MontantTTC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_MontantTTC"];
			item.AL_FactPoids = dataRow["AL_FactPoids"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_FactPoids"];
			item.AL_Escompte = dataRow["AL_Escompte"] == DBNull.Value ? (short?) null : (short?)dataRow["AL_Escompte"];
			item.RP_Code = dataRow["RP_Code"] != DBNull.Value ? (string)dataRow["RP_Code"] : null;
			item.AL_QteRessource = dataRow["AL_QteRessource"] == DBNull.Value ? (int?)null : (int?)dataRow["AL_QteRessource"];
			item.AL_No = dataRow["AL_No"] == DBNull.Value ? (int?)null : (int?)dataRow["AL_No"];
			item.AL_CodeTaxe1 = dataRow["AL_CodeTaxe1"] != DBNull.Value ? (string)dataRow["AL_CodeTaxe1"] : null;
			item.AL_CodeTaxe2 = dataRow["AL_CodeTaxe2"] != DBNull.Value ? (string)dataRow["AL_CodeTaxe2"] : null;
			item.AL_CodeTaxe3 = dataRow["AL_CodeTaxe3"] != DBNull.Value ? (string)dataRow["AL_CodeTaxe3"] : null;
			// cbCreateur is read as a plain string like the other text columns, but on write it is
			// typed Char rather than VarChar.
			item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
			item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
			// Cleared only now that every column has been assigned, so the object leaves this
			// method with the flag false.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Builds one parameter for one field of the item, which callers request by exact column
		/// name. The switch compares strings ordinally and case-sensitively, so "al_qte", or any
		/// name not listed, falls to the default branch and gets null rather than an exception.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_ABOLIGNE item)
		{
			SqlParameter param = new SqlParameter();
			// The parameter name is "@" followed by whatever TextHelper.RemoveDiacritics returns
			// for the field name. The switch below still matches on the unmodified fieldName.
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			switch (fieldName) {
				// AB_No is a non-nullable int, so it is always sent as a value and never as
				// DBNull.
				case "AB_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = item.AB_No; 
					break;
				// Nullable fields send DBNull.Value when they have no value. Otherwise the
				// (object) cast boxes the int?, and boxing a nullable that has a value boxes the
				// underlying int, so AL_Ligne = 3 goes out as a boxed 3 with type Int.
				case "AL_Ligne":
					param.SqlDbType = SqlDbType.Int;
					param.Value = !item.AL_Ligne.HasValue ? DBNull.Value : (object)item.AL_Ligne; 
					break;
				// String fields use ?? so that a null reference becomes DBNull.Value; the (Object)
				// cast gives both operands a common type. An empty string is sent as an empty
				// string, not as NULL.
				case "AL_Ref":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AL_Ref ?? (Object)DBNull.Value; 
					break;
				case "AL_TRemPied":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TRemPied.HasValue ? DBNull.Value : (object)item.AL_TRemPied; 
					break;
				case "AL_TRemExep":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TRemExep.HasValue ? DBNull.Value : (object)item.AL_TRemExep; 
					break;
				case "AR_Ref":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AR_Ref ?? (Object)DBNull.Value; 
					break;
				case "AL_Design":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AL_Design ?? (Object)DBNull.Value; 
					break;
				// Each case sets the SqlDbType that matches the cast used for the same column in
				// GetObjectFromDataRow; here decimal? pairs with Decimal.
				case "AL_Qte":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_Qte.HasValue ? DBNull.Value : (object)item.AL_Qte; 
					break;
				case "AL_PoidsNet":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_PoidsNet.HasValue ? DBNull.Value : (object)item.AL_PoidsNet; 
					break;
				case "AL_PoidsBrut":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_PoidsBrut.HasValue ? DBNull.Value : (object)item.AL_PoidsBrut; 
					break;
				case "AL_Remise01REM_Valeur":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_Remise01REM_Valeur.HasValue ? DBNull.Value : (object)item.AL_Remise01REM_Valeur; 
					break;
				case "AL_Remise01REM_Type":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_Remise01REM_Type.HasValue ? DBNull.Value : (object)item.AL_Remise01REM_Type; 
					break;
				case "AL_Remise02REM_Valeur":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_Remise02REM_Valeur.HasValue ? DBNull.Value : (object)item.AL_Remise02REM_Valeur; 
					break;
				case "AL_Remise02REM_Type":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_Remise02REM_Type.HasValue ? DBNull.Value : (object)item.AL_Remise02REM_Type; 
					break;
				case "AL_Remise03REM_Valeur":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_Remise03REM_Valeur.HasValue ? DBNull.Value : (object)item.AL_Remise03REM_Valeur; 
					break;
				case "AL_Remise03REM_Type":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_Remise03REM_Type.HasValue ? DBNull.Value : (object)item.AL_Remise03REM_Type; 
					break;
				case "AL_PrixUnitaire":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_PrixUnitaire.HasValue ? DBNull.Value : (object)item.AL_PrixUnitaire; 
					break;
				case "AL_Taxe1":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_Taxe1.HasValue ? DBNull.Value : (object)item.AL_Taxe1; 
					break;
				case "AL_TypeTaux1":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TypeTaux1.HasValue ? DBNull.Value : (object)item.AL_TypeTaux1; 
					break;
				case "AL_TypeTaxe1":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TypeTaxe1.HasValue ? DBNull.Value : (object)item.AL_TypeTaxe1; 
					break;
				case "AL_Taxe2":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_Taxe2.HasValue ? DBNull.Value : (object)item.AL_Taxe2; 
					break;
				case "AL_TypeTaux2":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TypeTaux2.HasValue ? DBNull.Value : (object)item.AL_TypeTaux2; 
					break;
				case "AL_TypeTaxe2":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TypeTaxe2.HasValue ? DBNull.Value : (object)item.AL_TypeTaxe2; 
					break;
				// An unset CO_No is written as NULL, not 0, keeping the null/zero distinction the
				// reader preserves.
				case "CO_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = !item.CO_No.HasValue ? DBNull.Value : (object)item.CO_No; 
					break;
				case "AG_No1":
					param.SqlDbType = SqlDbType.Int;
					param.Value = !item.AG_No1.HasValue ? DBNull.Value : (object)item.AG_No1; 
					break;
				case "AG_No2":
					param.SqlDbType = SqlDbType.Int;
					param.Value = !item.AG_No2.HasValue ? DBNull.Value : (object)item.AG_No2; 
					break;
				case "DT_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = !item.DT_No.HasValue ? DBNull.Value : (object)item.DT_No; 
					break;
				case "AF_RefFourniss":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AF_RefFourniss ?? (Object)DBNull.Value; 
					break;
				case "EU_Enumere":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.EU_Enumere ?? (Object)DBNull.Value; 
					break;
				case "EU_Qte":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.EU_Qte.HasValue ? DBNull.Value : (object)item.EU_Qte; 
					break;
				case "AL_TTC":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TTC.HasValue ? DBNull.Value : (object)item.AL_TTC; 
					break;
				case "DE_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = !item.DE_No.HasValue ? DBNull.Value : (object)item.DE_No; 
					break;
				case "AL_PUDevise":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_PUDevise.HasValue ? DBNull.Value : (object)item.AL_PUDevise; 
					break;
				case "AL_PUTTC":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_PUTTC.HasValue ? DBNull.Value : (object)item.AL_PUTTC; 
					break;
				case "CA_Num":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CA_Num ?? (Object)DBNull.Value; 
					break;
				case "AL_Taxe3":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_Taxe3.HasValue ? DBNull.Value : (object)item.AL_Taxe3; 
					break;
				case "AL_TypeTaux3":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TypeTaux3.HasValue ? DBNull.Value : (object)item.AL_TypeTaux3; 
					break;
				case "AL_TypeTaxe3":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_TypeTaxe3.HasValue ? DBNull.Value : (object)item.AL_TypeTaxe3; 
					break;
				case "AL_Period":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_Period.HasValue ? DBNull.Value : (object)item.AL_Period; 
					break;
				// SmallDateTime has a narrower range than DateTime and keeps only whole minutes. A
				// DateTime outside that range cannot be stored through this parameter, and any
				// seconds are not kept.
				case "AL_Debut":
					param.SqlDbType = SqlDbType.SmallDateTime;
					param.Value = !item.AL_Debut.HasValue ? DBNull.Value : (object)item.AL_Debut; 
					break;
				case "AL_Fin":
					param.SqlDbType = SqlDbType.SmallDateTime;
					param.Value = !item.AL_Fin.HasValue ? DBNull.Value : (object)item.AL_Fin; 
					break;
				case "AL_GestAnnee":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_GestAnnee.HasValue ? DBNull.Value : (object)item.AL_GestAnnee; 
					break;
				case "AL_Prorata":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_Prorata.HasValue ? DBNull.Value : (object)item.AL_Prorata; 
					break;
				case "AL_Reconduction":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_Reconduction.HasValue ? DBNull.Value : (object)item.AL_Reconduction; 
					break;
				case "AL_PrixRU":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_PrixRU.HasValue ? DBNull.Value : (object)item.AL_PrixRU; 
					break;
				case "AL_CMUP":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_CMUP.HasValue ? DBNull.Value : (object)item.AL_CMUP; 
					break;
				case "AL_Valorise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_Valorise.HasValue ? DBNull.Value : (object)item.AL_Valorise; 
					break;
				case "AR_RefCompose":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AR_RefCompose ?? (Object)DBNull.Value; 
					break;
				case "AC_RefClient":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AC_RefClient ?? (Object)DBNull.Value; 
					break;
				case "AL_MontantHT":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_MontantHT.HasValue ? DBNull.Value : (object)item.AL_MontantHT; 
					break;
				case "AL_MontantTTC":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = !item.AL_MontantTTC.HasValue ? DBNull.Value : (object)item.AL_MontantTTC; 
					break;
				case "AL_FactPoids":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_FactPoids.HasValue ? DBNull.Value : (object)item.AL_FactPoids; 
					break;
				case "AL_Escompte":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = !item.AL_Escompte.HasValue ? DBNull.Value : (object)item.AL_Escompte; 
					break;
				case "RP_Code":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.RP_Code ?? (Object)DBNull.Value; 
					break;
				// AL_QteRessource is typed Int, unlike the other quantity-like fields handled as
				// Decimal, matching its int? cast in GetObjectFromDataRow.
				case "AL_QteRessource":
					param.SqlDbType = SqlDbType.Int;
					param.Value = !item.AL_QteRessource.HasValue ? DBNull.Value : (object)item.AL_QteRessource; 
					break;
				case "AL_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = !item.AL_No.HasValue ? DBNull.Value : (object)item.AL_No; 
					break;
				case "AL_CodeTaxe1":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AL_CodeTaxe1 ?? (Object)DBNull.Value; 
					break;
				case "AL_CodeTaxe2":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AL_CodeTaxe2 ?? (Object)DBNull.Value; 
					break;
				case "AL_CodeTaxe3":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AL_CodeTaxe3 ?? (Object)DBNull.Value; 
					break;
				// cbCreateur is the only string field typed Char instead of VarChar. Its null
				// handling is the same ?? pattern as the other strings.
				case "cbCreateur":
					param.SqlDbType = SqlDbType.Char;
					param.Value = item.cbCreateur ?? (Object)DBNull.Value; 
					break;
				// Last case. Together, the cases cover exactly the columns read in
				// GetObjectFromDataRow, in the same order.
				case "cbModification":
					param.SqlDbType = SqlDbType.SmallDateTime;
					param.Value = !item.cbModification.HasValue ? DBNull.Value : (object)item.cbModification; 
					break;
				// Any other name, including one that differs only in letter case, returns null
				// before param is used. A caller that receives null has no parameter for that
				// field.
				default:
					return null;
			}

			// Reached only through a matched case, so any parameter returned here has its name,
			// SqlDbType and value all set.
			return param;
		}
	}
}
