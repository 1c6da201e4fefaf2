/*
 * Converts between rows of the F_ABOLIGNE table and F_ABOLIGNE objects for the generic
 * SageRepository base, which gets the table name, a row reader and a per-field parameter builder
 * through three overrides. Reading copies a DataRow column by column, turns DBNull into null, and
 * keeps the object's IsInitializing flag raised for the whole fill. Writing works one field at a
 * time: the caller passes a column name and gets back a SqlParameter named after it. That
 * parameter is typed to match the column and holds either the property value or DBNull.Value. Both
 * methods list the same columns in the same order with matching CLR and SQL types, so a column
 * added to one must be added to the other.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Declares no fields of its own, so all per-column knowledge lives in the two mapping methods
    /// below and any state sits in the base class.
    /// </summary>
    internal class F_ABOLIGNERepository : SageRepository<F_ABOLIGNE>
	{
		/// <summary>
		/// The context is handed straight to the base constructor; nothing in this class reads it.
		/// </summary>
		public F_ABOLIGNERepository(ISageContext context) : base(context) { }
		/// <summary>
		/// Returns the same literal on every call, whatever context the instance was built with.
		/// </summary>
		protected override string GetTableName() { return "F_ABOLIGNE"; }

		/// <summary>
		/// Builds one object from one row. Every column named below must exist in the row's table,
		/// because the DataRow indexer throws for an unknown name. Each non-null value must also be
		/// boxed as exactly the CLR type in its cast, because unboxing to Int32? fails on a boxed
		/// Int16 or Int64 just as unboxing to Int32 would.
		/// </summary>
		protected override F_ABOLIGNE GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is set in the object initializer, before any column is copied, and
			// cleared only after the last one, so every property assignment below runs with it
			// true. If a cast throws partway, the half-filled object is never returned.
			var item = new F_ABOLIGNE() { IsInitializing = true };

			// AB_No is the one column read without a DBNull test: a NULL here ends in an
			// InvalidCastException, so rows reaching this method are expected to carry a value in
			// it.
			item.AB_No = (Int32)dataRow["AB_No"];
			// Every other column follows one pattern: compare with DBNull.Value, cast when there
			// is a value, otherwise assign null. For a row where AL_Ligne holds 3, the property
			// becomes 3; where it is NULL, the property becomes null rather than 0.
			item.AL_Ligne = dataRow["AL_Ligne"] != DBNull.Value ? (Int32?)dataRow["AL_Ligne"] : null;
			// Only DBNull maps to null, so an empty string in a text column stays an empty string
			// on the object.
			item.AL_Ref = dataRow["AL_Ref"] != DBNull.Value ? (String)dataRow["AL_Ref"] : null;
			item.AL_TRemPied = dataRow["AL_TRemPied"] != DBNull.Value ? (Int16?)dataRow["AL_TRemPied"] : null;
			item.AL_TRemExep = dataRow["AL_TRemExep"] != DBNull.Value ? (Int16?)dataRow["AL_TRemExep"] : null;
			item.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (String)dataRow["AR_Ref"] : null;
			item.AL_Design = dataRow["AL_Design"] != DBNull.Value ? (String)dataRow["AL_Design"] : null;
			// The Decimal? casts require the row to hold System.Decimal values; a double or float
			// boxed in the row would throw here. Trace: an AL_Qte of 2.5 gives 2.5m, a NULL gives
			// null.
			item.AL_Qte = dataRow["AL_Qte"] != DBNull.Value ? (Decimal?)dataRow["AL_Qte"] : null;
			item.AL_PoidsNet = dataRow["AL_PoidsNet"] != DBNull.Value ? (Decimal?)dataRow["AL_PoidsNet"] : null;
			item.AL_PoidsBrut = dataRow["AL_PoidsBrut"] != DBNull.Value ? (Decimal?)dataRow["AL_PoidsBrut"] : null;
			// The Remise columns come in three numbered pairs, a Decimal ...REM_Valeur and an
			// Int16 ...REM_Type. Each half is null-checked on its own, so one can be null while
			// the other has a value.
			item.AL_Remise01REM_Valeur = dataRow["AL_Remise01REM_Valeur"] != DBNull.Value ? (Decimal?)dataRow["AL_Remise01REM_Valeur"] : null;
			item.AL_Remise01REM_Type = dataRow["AL_Remise01REM_Type"] != DBNull.Value ? (Int16?)dataRow["AL_Remise01REM_Type"] : null;
			item.AL_Remise02REM_Valeur = dataRow["AL_Remise02REM_Valeur"] != DBNull.Value ? (Decimal?)dataRow["AL_Remise02REM_Valeur"] : null;
			item.AL_Remise02REM_Type = dataRow["AL_Remise02REM_Type"] != DBNull.Value ? (Int16?)dataRow["AL_Remise02REM_Type"] : null;
			item.AL_Remise03REM_Valeur = dataRow["AL_Remise03REM_Valeur"] != DBNull.Value ? (Decimal?)dataRow["AL_Remise03REM_Valeur"] : null;
			item.AL_Remise03REM_Type = dataRow["AL_Remise03REM_Type"] != DBNull.Value ? (Int16?)dataRow["AL_Remise03REM_Type"] : null;
			item.AL_PrixUnitaire = dataRow["AL_PrixUnitaire"] != DBNull.Value ? (Decimal?)dataRow["AL_PrixUnitaire"] : null;
			// AL_Taxe, AL_TypeTaux and AL_TypeTaxe likewise form numbered sets; the third set is
			// read further down next to AL_Taxe3, and the matching AL_CodeTaxe strings come later
			// still.
			item.AL_Taxe1 = dataRow["AL_Taxe1"] != DBNull.Value ? (Decimal?)dataRow["AL_Taxe1"] : null;
			item.AL_TypeTaux1 = dataRow["AL_TypeTaux1"] != DBNull.Value ? (Int16?)dataRow["AL_TypeTaux1"] : null;
			item.AL_TypeTaxe1 = dataRow["AL_TypeTaxe1"] != DBNull.Value ? (Int16?)dataRow["AL_TypeTaxe1"] : null;
			item.AL_Taxe2 = dataRow["AL_Taxe2"] != DBNull.Value ? (Decimal?)dataRow["AL_Taxe2"] : null;
			item.AL_TypeTaux2 = dataRow["AL_TypeTaux2"] != DBNull.Value ? (Int16?)dataRow["AL_TypeTaux2"] : null;
			item.AL_TypeTaxe2 = dataRow["AL_TypeTaxe2"] != DBNull.Value ? (Int16?)dataRow["AL_TypeTaxe2"] : null;
			item.CO_No = dataRow["CO_No"] != DBNull.Value ? (Int32?)dataRow["CO_No"] : null;
			item.AG_No1 = dataRow["AG_No1"] != DBNull.Value ? (Int32?)dataRow["AG_No1"] : null;
			item.AG_No2 = dataRow["AG_No2"] != DBNull.Value ? (Int32?)dataRow["AG_No2"] : null;
			item.DT_No = dataRow["DT_No"] != DBNull.Value ? (Int32?)dataRow["DT_No"] : null;
			item.AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (String)dataRow["AF_RefFourniss"] : null;
			item.EU_Enumere = dataRow["EU_Enumere"] != DBNull.Value ? (String)dataRow["EU_Enumere"] : null;
			item.EU_Qte = dataRow["EU_Qte"] != DBNull.Value ? (Decimal?)dataRow["EU_Qte"] : null;
			item.AL_TTC = dataRow["AL_TTC"] != DBNull.Value ? (Int16?)dataRow["AL_TTC"] : null;
			item.DE_No = dataRow["DE_No"] != DBNull.Value ? (Int32?)dataRow["DE_No"] : null;
			item.AL_PUDevise = dataRow["AL_PUDevise"] != DBNull.Value ? (Decimal?)dataRow["AL_PUDevise"] : null;
			item.AL_PUTTC = dataRow["AL_PUTTC"] != DBNull.Value ? (Decimal?)dataRow["AL_PUTTC"] : null;
			item.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (String)dataRow["CA_Num"] : null;
			item.AL_Taxe3 = dataRow["AL_Taxe3"] != DBNull.Value ? (Decimal?)dataRow["AL_Taxe3"] : null;
			item.AL_TypeTaux3 = dataRow["AL_TypeTaux3"] != DBNull.Value ? (Int16?)dataRow["AL_TypeTaux3"] : null;
			item.AL_TypeTaxe3 = dataRow["AL_TypeTaxe3"] != DBNull.Value ? (Int16?)dataRow["AL_TypeTaxe3"] : null;
			item.AL_Period = dataRow["AL_Period"] != DBNull.Value ? (Int16?)dataRow["AL_Period"] : null;
			// AL_Debut and AL_Fin are copied as DateTime? with no change of kind or offset;
			// whatever the provider put in the row is kept as is.
			item.AL_Debut = dataRow["AL_Debut"] != DBNull.Value ? (DateTime?)dataRow["AL_Debut"] : null;
			item.AL_Fin = dataRow["AL_Fin"] != DBNull.Value ? (DateTime?)dataRow["AL_Fin"] : null;
			item.AL_GestAnnee = dataRow["AL_GestAnnee"] != DBNull.Value ? (Int16?)dataRow["AL_GestAnnee"] : null;
			item.AL_Prorata = dataRow["AL_Prorata"] != DBNull.Value ? (Int16?)dataRow["AL_Prorata"] : null;
			item.AL_Reconduction = dataRow["AL_Reconduction"] != DBNull.Value ? (Int16?)dataRow["AL_Reconduction"] : null;
			item.AL_PrixRU = dataRow["AL_PrixRU"] != DBNull.Value ? (Decimal?)dataRow["AL_PrixRU"] : null;
			item.AL_CMUP = dataRow["AL_CMUP"] != DBNull.Value ? (Decimal?)dataRow["AL_CMUP"] : null;
			item.AL_Valorise = dataRow["AL_Valorise"] != DBNull.Value ? (Int16?)dataRow["AL_Valorise"] : null;
			item.AR_RefCompose = dataRow["AR_RefCompose"] != DBNull.Value ? (String)dataRow["AR_RefCompose"] : null;
			item.AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (String)dataRow["AC_RefClient"] : null;
			item.AL_MontantHT = dataRow["AL_MontantHT"] != DBNull.Value ? (Decimal?)dataRow["AL_MontantHT"] : null;
			item.AL_MontantTTC = dataRow["AL_MontantTTC"] != DBNull.Value ? (Decimal?)dataRow["AL_MontantTTC"] : null;
			item.AL_FactPoids = dataRow["AL_FactPoids"] != DBNull.Value ? (Int16?)dataRow["AL_FactPoids"] : null;
			item.AL_Escompte = dataRow["AL_Escompte"] != DBNull.Value ? (Int16?)dataRow["AL_Escompte"] : null;
			item.RP_Code = dataRow["RP_Code"] != DBNull.Value ? (String)dataRow["RP_Code"] : null;
			item.AL_QteRessource = dataRow["AL_QteRessource"] != DBNull.Value ? (Int32?)dataRow["AL_QteRessource"] : null;
			// AL_No is nullable here and in the writer, unlike AB_No, so an object can hold a row
			// whose AL_No is NULL.
			item.AL_No = dataRow["AL_No"] != DBNull.Value ? (Int32?)dataRow["AL_No"] : null;
			item.AL_CodeTaxe1 = dataRow["AL_CodeTaxe1"] != DBNull.Value ? (String)dataRow["AL_CodeTaxe1"] : null;
			item.AL_CodeTaxe2 = dataRow["AL_CodeTaxe2"] != DBNull.Value ? (String)dataRow["AL_CodeTaxe2"] : null;
			item.AL_CodeTaxe3 = dataRow["AL_CodeTaxe3"] != DBNull.Value ? (String)dataRow["AL_CodeTaxe3"] : null;
			item.AL_NoSousTotal = dataRow["AL_NoSousTotal"] != DBNull.Value ? (Int32?)dataRow["AL_NoSousTotal"] : null;
			item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null;
			item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
			item.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
			// cbCreationUser must be boxed as a Guid, which is how SqlClient returns
			// uniqueidentifier values; any other boxed type throws on this cast.
			item.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
			item.AL_NbPeriodes = dataRow["AL_NbPeriodes"] != DBNull.Value ? (Int16?)dataRow["AL_NbPeriodes"] : null;
			item.AL_RefExterne = dataRow["AL_RefExterne"] != DBNull.Value ? (String)dataRow["AL_RefExterne"] : null;

			// Clearing the flag is the last step before returning, so callers only ever receive
			// objects with IsInitializing false.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Builds the parameter for a single field of item. The column name picks a case in the
		/// switch, and each case sets a SqlDbType that matches the reader's cast: Int32 to Int,
		/// Int16 to SmallInt, Decimal to Decimal, String to VarChar, DateTime to DateTime, Guid to
		/// UniqueIdentifier. The case then fills Value from the matching property.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_ABOLIGNE item)
		{
			// The parameter is created before the switch so its name is set in one place; on the
			// default path the object is simply dropped.
			var param = new SqlParameter();
			// The name is '@' followed by the field name after the RemoveDiacritics extension, so
			// it comes from the same string the switch tests; for AL_Qte it is '@' plus
			// RemoveDiacritics("AL_Qte").
			param.ParameterName = $"@{fieldName.RemoveDiacritics()}";

			// C# string switches compare ordinally and case-sensitively, so 'al_qte' or a name
			// with a trailing space falls to default. The cases match the columns the reader
			// copies one for one, in the same order.
			switch (fieldName)
			{
				// AB_No is passed with no null test, mirroring the reader, which treats it as
				// always present.
				case "AB_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AB_No;
                    break;
				case "AL_Ligne":
                    param.SqlDbType = SqlDbType.Int;
                    // The (Object) cast gives both branches of the conditional a common type,
                    // since DBNull and int? have none; boxing a non-null int? stores the plain
                    // int. A null property becomes DBNull.Value, which ADO.NET sends as SQL NULL,
                    // whereas a null Value would leave the parameter with no value at all.
                    param.Value = item.AL_Ligne == null
                        ? DBNull.Value
                        : (Object)item.AL_Ligne;
                    break;
				case "AL_Ref":
                    // String columns use VarChar and set no Size, so SqlClient takes the length
                    // from the value itself. An empty string is sent as an empty string, not NULL,
                    // because only null is mapped to DBNull.
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AL_Ref == null
                        ? DBNull.Value
                        : (Object)item.AL_Ref;
                    break;
				case "AL_TRemPied":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TRemPied == null
                        ? DBNull.Value
                        : (Object)item.AL_TRemPied;
                    break;
				case "AL_TRemExep":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TRemExep == null
                        ? DBNull.Value
                        : (Object)item.AL_TRemExep;
                    break;
				case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AR_Ref == null
                        ? DBNull.Value
                        : (Object)item.AR_Ref;
                    break;
				case "AL_Design":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AL_Design == null
                        ? DBNull.Value
                        : (Object)item.AL_Design;
                    break;
				case "AL_Qte":
                    // Trace: with AL_Qte = 2.5m this case yields SqlDbType.Decimal and a boxed
                    // 2.5m; with AL_Qte = null it yields DBNull.Value, so NULL and zero stay
                    // distinct in the database.
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_Qte == null
                        ? DBNull.Value
                        : (Object)item.AL_Qte;
                    break;
				case "AL_PoidsNet":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_PoidsNet == null
                        ? DBNull.Value
                        : (Object)item.AL_PoidsNet;
                    break;
				case "AL_PoidsBrut":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_PoidsBrut == null
                        ? DBNull.Value
                        : (Object)item.AL_PoidsBrut;
                    break;
				// Each numbered Remise pair is written as two separate parameters, so a caller can
				// send the Valeur without the Type or the reverse, matching the reader's
				// independent null checks.
				case "AL_Remise01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_Remise01REM_Valeur == null
                        ? DBNull.Value
                        : (Object)item.AL_Remise01REM_Valeur;
                    break;
				case "AL_Remise01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_Remise01REM_Type == null
                        ? DBNull.Value
                        : (Object)item.AL_Remise01REM_Type;
                    break;
				case "AL_Remise02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_Remise02REM_Valeur == null
                        ? DBNull.Value
                        : (Object)item.AL_Remise02REM_Valeur;
                    break;
				case "AL_Remise02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_Remise02REM_Type == null
                        ? DBNull.Value
                        : (Object)item.AL_Remise02REM_Type;
                    break;
				case "AL_Remise03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_Remise03REM_Valeur == null
                        ? DBNull.Value
                        : (Object)item.AL_Remise03REM_Valeur;
                    break;
				case "AL_Remise03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_Remise03REM_Type == null
                        ? DBNull.Value
                        : (Object)item.AL_Remise03REM_Type;
                    break;
				case "AL_PrixUnitaire":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_PrixUnitaire == null
                        ? DBNull.Value
                        : (Object)item.AL_PrixUnitaire;
                    break;
				// The numbered tax sets are split the same way, one parameter per column; a caller
				// updating one set must request each of its fields by name.
				case "AL_Taxe1":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_Taxe1 == null
                        ? DBNull.Value
                        : (Object)item.AL_Taxe1;
                    break;
				case "AL_TypeTaux1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TypeTaux1 == null
                        ? DBNull.Value
                        : (Object)item.AL_TypeTaux1;
                    break;
				case "AL_TypeTaxe1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TypeTaxe1 == null
                        ? DBNull.Value
                        : (Object)item.AL_TypeTaxe1;
                    break;
				case "AL_Taxe2":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_Taxe2 == null
                        ? DBNull.Value
                        : (Object)item.AL_Taxe2;
                    break;
				case "AL_TypeTaux2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TypeTaux2 == null
                        ? DBNull.Value
                        : (Object)item.AL_TypeTaux2;
                    break;
				case "AL_TypeTaxe2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TypeTaxe2 == null
                        ? DBNull.Value
                        : (Object)item.AL_TypeTaxe2;
                    break;
				// Integer foreign-number columns such as CO_No, AG_No1, AG_No2 and DT_No all use
				// SqlDbType.Int, matching the Int32? casts in the reader.
				case "CO_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.CO_No == null
                        ? DBNull.Value
                        : (Object)item.CO_No;
                    break;
				case "AG_No1":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AG_No1 == null
                        ? DBNull.Value
                        : (Object)item.AG_No1;
                    break;
				case "AG_No2":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AG_No2 == null
                        ? DBNull.Value
                        : (Object)item.AG_No2;
                    break;
				case "DT_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.DT_No == null
                        ? DBNull.Value
                        : (Object)item.DT_No;
                    break;
				case "AF_RefFourniss":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AF_RefFourniss == null
                        ? DBNull.Value
                        : (Object)item.AF_RefFourniss;
                    break;
				case "EU_Enumere":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EU_Enumere == null
                        ? DBNull.Value
                        : (Object)item.EU_Enumere;
                    break;
				case "EU_Qte":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.EU_Qte == null
                        ? DBNull.Value
                        : (Object)item.EU_Qte;
                    break;
				case "AL_TTC":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TTC == null
                        ? DBNull.Value
                        : (Object)item.AL_TTC;
                    break;
				case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.DE_No == null
                        ? DBNull.Value
                        : (Object)item.DE_No;
                    break;
				case "AL_PUDevise":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_PUDevise == null
                        ? DBNull.Value
                        : (Object)item.AL_PUDevise;
                    break;
				case "AL_PUTTC":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_PUTTC == null
                        ? DBNull.Value
                        : (Object)item.AL_PUTTC;
                    break;
				case "CA_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CA_Num == null
                        ? DBNull.Value
                        : (Object)item.CA_Num;
                    break;
				case "AL_Taxe3":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_Taxe3 == null
                        ? DBNull.Value
                        : (Object)item.AL_Taxe3;
                    break;
				case "AL_TypeTaux3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TypeTaux3 == null
                        ? DBNull.Value
                        : (Object)item.AL_TypeTaux3;
                    break;
				case "AL_TypeTaxe3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_TypeTaxe3 == null
                        ? DBNull.Value
                        : (Object)item.AL_TypeTaxe3;
                    break;
				case "AL_Period":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_Period == null
                        ? DBNull.Value
                        : (Object)item.AL_Period;
                    break;
				// AL_Debut and AL_Fin use SqlDbType.DateTime, matching the reader's DateTime?
				// cast. A DateTime outside the range the SQL datetime type accepts is rejected
				// when the command runs, not when the parameter is built.
				case "AL_Debut":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.AL_Debut == null
                        ? DBNull.Value
                        : (Object)item.AL_Debut;
                    break;
				case "AL_Fin":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.AL_Fin == null
                        ? DBNull.Value
                        : (Object)item.AL_Fin;
                    break;
				case "AL_GestAnnee":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_GestAnnee == null
                        ? DBNull.Value
                        : (Object)item.AL_GestAnnee;
                    break;
				case "AL_Prorata":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_Prorata == null
                        ? DBNull.Value
                        : (Object)item.AL_Prorata;
                    break;
				case "AL_Reconduction":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_Reconduction == null
                        ? DBNull.Value
                        : (Object)item.AL_Reconduction;
                    break;
				case "AL_PrixRU":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_PrixRU == null
                        ? DBNull.Value
                        : (Object)item.AL_PrixRU;
                    break;
				case "AL_CMUP":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_CMUP == null
                        ? DBNull.Value
                        : (Object)item.AL_CMUP;
                    break;
				case "AL_Valorise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_Valorise == null
                        ? DBNull.Value
                        : (Object)item.AL_Valorise;
                    break;
				case "AR_RefCompose":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AR_RefCompose == null
                        ? DBNull.Value
                        : (Object)item.AR_RefCompose;
                    break;
				case "AC_RefClient":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AC_RefClient == null
                        ? DBNull.Value
                        : (Object)item.AC_RefClient;
                    break;
				case "AL_MontantHT":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_MontantHT == null
                        ? DBNull.Value
                        : (Object)item.AL_MontantHT;
                    break;
				case "AL_MontantTTC":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.AL_MontantTTC == null
                        ? DBNull.Value
                        : (Object)item.AL_MontantTTC;
                    break;
				case "AL_FactPoids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_FactPoids == null
                        ? DBNull.Value
                        : (Object)item.AL_FactPoids;
                    break;
				case "AL_Escompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_Escompte == null
                        ? DBNull.Value
                        : (Object)item.AL_Escompte;
                    break;
				case "RP_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.RP_Code == null
                        ? DBNull.Value
                        : (Object)item.RP_Code;
                    break;
				case "AL_QteRessource":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AL_QteRessource == null
                        ? DBNull.Value
                        : (Object)item.AL_QteRessource;
                    break;
				// AL_No keeps its null test here, unlike AB_No, so a null AL_No is written as SQL
				// NULL.
				case "AL_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AL_No == null
                        ? DBNull.Value
                        : (Object)item.AL_No;
                    break;
				case "AL_CodeTaxe1":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AL_CodeTaxe1 == null
                        ? DBNull.Value
                        : (Object)item.AL_CodeTaxe1;
                    break;
				case "AL_CodeTaxe2":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AL_CodeTaxe2 == null
                        ? DBNull.Value
                        : (Object)item.AL_CodeTaxe2;
                    break;
				case "AL_CodeTaxe3":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AL_CodeTaxe3 == null
                        ? DBNull.Value
                        : (Object)item.AL_CodeTaxe3;
                    break;
				case "AL_NoSousTotal":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AL_NoSousTotal == null
                        ? DBNull.Value
                        : (Object)item.AL_NoSousTotal;
                    break;
				// cbCreateur is the one string mapped to fixed-length Char rather than VarChar;
				// its value is passed as given, with no padding or trimming done here.
				case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    param.Value = item.cbCreateur == null
                        ? DBNull.Value
                        : (Object)item.cbCreateur;
                    break;
				case "cbModification":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.cbModification == null
                        ? DBNull.Value
                        : (Object)item.cbModification;
                    break;
				case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.cbCreation == null
                        ? DBNull.Value
                        : (Object)item.cbCreation;
                    break;
				case "cbCreationUser":
                    // cbCreationUser goes out as UniqueIdentifier holding the boxed Guid, the same
                    // type the reader unboxes from the row.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.cbCreationUser == null
                        ? DBNull.Value
                        : (Object)item.cbCreationUser;
                    break;
				case "AL_NbPeriodes":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.AL_NbPeriodes == null
                        ? DBNull.Value
                        : (Object)item.AL_NbPeriodes;
                    break;
				case "AL_RefExterne":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AL_RefExterne == null
                        ? DBNull.Value
                        : (Object)item.AL_RefExterne;
                    break;
				// Any name not listed, including one that differs only in case, yields null
				// instead of a parameter. No exception is raised here, so callers receive null for
				// such names.
				default:
					return null;
			}

			// Every case reaches this line through break, so the parameter returned here always
			// has a name, a SqlDbType and a Value, with DBNull.Value standing for a null property.
			return param;
		}
	}
}
