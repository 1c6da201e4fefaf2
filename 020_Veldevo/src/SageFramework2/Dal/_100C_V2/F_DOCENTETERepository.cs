/*
 * Maps rows of the F_DOCENTETE table to F_DOCENTETE objects and back, on top of the generic
 * SageRepository base, which receives the context and declares the three protected overrides.
 * GetTableName supplies the table name, GetObjectFromDataRow turns one DataRow into a fully
 * populated object, and GetSqlParameter turns one named field of an object into a typed
 * SqlParameter. Both directions translate nulls the same way: DBNull becomes a null property on
 * read, and a null or valueless property becomes DBNull.Value on write. The two mapping methods
 * name the same columns, so a column added to one must be added to the other for a round trip to
 * keep it.
 */
#pragma warning disable 1591

namespace SageFramework2.Dal._100C_V2
{
	using System;
	using System.Data.SqlClient;
	using System.Data;
	using SageFramework2.Dal.Repositories;
	using Veldevo.SageFramework.Dal.Interface;
	using SageFramework2.Tools;
	
	// F_DOCENTETE
	internal class F_DOCENTETERepository : SageRepository<F_DOCENTETE>
	{
		#region Constructors
		/// <summary>
		/// Hands the context straight to the base constructor and does nothing else, since this
		/// class has nothing of its own to initialise.
		/// </summary>
		public F_DOCENTETERepository(ISageContext context) : base(context) {}
		#endregion

		#region Member Methods

		/// <summary>
		/// Returns the table name as a fixed literal, with no schema prefix or quoting added here.
		/// Whatever the base class does with it, it receives exactly this string.
		/// </summary>
		protected override string GetTableName()
		{
			return "F_DOCENTETE";
		}
		
		/// <summary>
		/// Builds one F_DOCENTETE from one DataRow by reading each column by name, so the row must
		/// come from a result set that contains every column read below; a missing column makes the
		/// DataRow indexer throw ArgumentException. Values are unboxed with explicit nullable
		/// casts, which require the boxed value to be exactly that type. For example, a column that
		/// returns an int where short? is expected throws InvalidCastException instead of being
		/// converted.
		/// </summary>
		protected override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow) 
		{
			// IsInitializing is set inside the object initializer, so it is already true before
			// the first column property is assigned. It stays true through every assignment below
			// until the end of the method.
			var obj = new F_DOCENTETE { IsInitializing = true };
			// Every line follows the same pattern: DBNull.Value becomes null, and anything else is
			// unboxed to the nullable type. For example, a DO_Domaine cell holding a boxed short 0
			// yields 0, not null, so zero and a missing value stay distinguishable.
			obj.DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (short?) dataRow["DO_Domaine"] : null;
			obj.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short?) dataRow["DO_Type"] : null;
			// String columns are cast with (string), which passes the text through unchanged. An
			// empty string stays empty; only DBNull becomes null.
			obj.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string) dataRow["DO_Piece"] : null;
			// DateTime columns are unboxed to DateTime? as returned by the provider. No time zone
			// conversion or truncation is applied here.
			obj.DO_Date = dataRow["DO_Date"] != DBNull.Value ? (DateTime?) dataRow["DO_Date"] : null;
			obj.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string) dataRow["DO_Ref"] : null;
			obj.DO_Tiers = dataRow["DO_Tiers"] != DBNull.Value ? (string) dataRow["DO_Tiers"] : null;
			// Integer columns such as CO_No use int?, so the provider has to return a 32-bit int.
			// A column returned as a short would fail this unboxing even though the value would
			// fit.
			obj.CO_No = dataRow["CO_No"] != DBNull.Value ? (int?) dataRow["CO_No"] : null;
			obj.DO_Period = dataRow["DO_Period"] != DBNull.Value ? (short?) dataRow["DO_Period"] : null;
			obj.DO_Devise = dataRow["DO_Devise"] != DBNull.Value ? (short?) dataRow["DO_Devise"] : null;
			// Decimal columns such as DO_Cours are unboxed directly to decimal?. No rounding or
			// conversion is applied here.
			obj.DO_Cours = dataRow["DO_Cours"] != DBNull.Value ? (decimal?) dataRow["DO_Cours"] : null;
			obj.DE_No = dataRow["DE_No"] != DBNull.Value ? (int?) dataRow["DE_No"] : null;
			obj.LI_No = dataRow["LI_No"] != DBNull.Value ? (int?) dataRow["LI_No"] : null;
			// CT_NumPayeur is mapped independently of DO_Tiers. Nothing here ties one to the
			// other, so any combination found in the row is kept as is.
			obj.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string) dataRow["CT_NumPayeur"] : null;
			obj.DO_Expedit = dataRow["DO_Expedit"] != DBNull.Value ? (short?) dataRow["DO_Expedit"] : null;
			obj.DO_NbFacture = dataRow["DO_NbFacture"] != DBNull.Value ? (short?) dataRow["DO_NbFacture"] : null;
			obj.DO_BLFact = dataRow["DO_BLFact"] != DBNull.Value ? (short?) dataRow["DO_BLFact"] : null;
			obj.DO_TxEscompte = dataRow["DO_TxEscompte"] != DBNull.Value ? (decimal?) dataRow["DO_TxEscompte"] : null;
			obj.DO_Reliquat = dataRow["DO_Reliquat"] != DBNull.Value ? (short?) dataRow["DO_Reliquat"] : null;
			obj.DO_Imprim = dataRow["DO_Imprim"] != DBNull.Value ? (short?) dataRow["DO_Imprim"] : null;
			obj.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string) dataRow["CA_Num"] : null;
			obj.DO_Coord01 = dataRow["DO_Coord01"] != DBNull.Value ? (string) dataRow["DO_Coord01"] : null;
			obj.DO_Coord02 = dataRow["DO_Coord02"] != DBNull.Value ? (string) dataRow["DO_Coord02"] : null;
			obj.DO_Coord03 = dataRow["DO_Coord03"] != DBNull.Value ? (string) dataRow["DO_Coord03"] : null;
			obj.DO_Coord04 = dataRow["DO_Coord04"] != DBNull.Value ? (string) dataRow["DO_Coord04"] : null;
			obj.DO_Souche = dataRow["DO_Souche"] != DBNull.Value ? (short?) dataRow["DO_Souche"] : null;
			obj.DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (DateTime?) dataRow["DO_DateLivr"] : null;
			obj.DO_Condition = dataRow["DO_Condition"] != DBNull.Value ? (short?) dataRow["DO_Condition"] : null;
			obj.DO_Tarif = dataRow["DO_Tarif"] != DBNull.Value ? (short?) dataRow["DO_Tarif"] : null;
			obj.DO_Colisage = dataRow["DO_Colisage"] != DBNull.Value ? (short?) dataRow["DO_Colisage"] : null;
			obj.DO_TypeColis = dataRow["DO_TypeColis"] != DBNull.Value ? (short?) dataRow["DO_TypeColis"] : null;
			obj.DO_Transaction = dataRow["DO_Transaction"] != DBNull.Value ? (short?) dataRow["DO_Transaction"] : null;
			obj.DO_Langue = dataRow["DO_Langue"] != DBNull.Value ? (short?) dataRow["DO_Langue"] : null;
			obj.DO_Ecart = dataRow["DO_Ecart"] != DBNull.Value ? (decimal?) dataRow["DO_Ecart"] : null;
			obj.DO_Regime = dataRow["DO_Regime"] != DBNull.Value ? (short?) dataRow["DO_Regime"] : null;
			obj.N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?) dataRow["N_CatCompta"] : null;
			obj.DO_Ventile = dataRow["DO_Ventile"] != DBNull.Value ? (short?) dataRow["DO_Ventile"] : null;
			obj.AB_No = dataRow["AB_No"] != DBNull.Value ? (int?) dataRow["AB_No"] : null;
			// The start and end values of each pair, such as DO_DebutAbo and DO_FinAbo, are read
			// independently. No ordering check is made, so a row whose end precedes its start is
			// loaded unchanged.
			obj.DO_DebutAbo = dataRow["DO_DebutAbo"] != DBNull.Value ? (DateTime?) dataRow["DO_DebutAbo"] : null;
			obj.DO_FinAbo = dataRow["DO_FinAbo"] != DBNull.Value ? (DateTime?) dataRow["DO_FinAbo"] : null;
			obj.DO_DebutPeriod = dataRow["DO_DebutPeriod"] != DBNull.Value ? (DateTime?) dataRow["DO_DebutPeriod"] : null;
			obj.DO_FinPeriod = dataRow["DO_FinPeriod"] != DBNull.Value ? (DateTime?) dataRow["DO_FinPeriod"] : null;
			obj.CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string) dataRow["CG_Num"] : null;
			obj.DO_Statut = dataRow["DO_Statut"] != DBNull.Value ? (short?) dataRow["DO_Statut"] : null;
			// DO_Heure is read as a string, not as a DateTime like the date columns.
			// GetSqlParameter writes it back as Char, so its text is stored exactly as held in the
			// property.
			obj.DO_Heure = dataRow["DO_Heure"] != DBNull.Value ? (string) dataRow["DO_Heure"] : null;
			obj.CA_No = dataRow["CA_No"] != DBNull.Value ? (int?) dataRow["CA_No"] : null;
			obj.CO_NoCaissier = dataRow["CO_NoCaissier"] != DBNull.Value ? (int?) dataRow["CO_NoCaissier"] : null;
			obj.DO_Transfere = dataRow["DO_Transfere"] != DBNull.Value ? (short?) dataRow["DO_Transfere"] : null;
			obj.DO_Cloture = dataRow["DO_Cloture"] != DBNull.Value ? (short?) dataRow["DO_Cloture"] : null;
			obj.DO_NoWeb = dataRow["DO_NoWeb"] != DBNull.Value ? (string) dataRow["DO_NoWeb"] : null;
			obj.DO_Attente = dataRow["DO_Attente"] != DBNull.Value ? (short?) dataRow["DO_Attente"] : null;
			obj.DO_Provenance = dataRow["DO_Provenance"] != DBNull.Value ? (short?) dataRow["DO_Provenance"] : null;
			obj.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string) dataRow["CA_NumIFRS"] : null;
			obj.MR_No = dataRow["MR_No"] != DBNull.Value ? (int?) dataRow["MR_No"] : null;
			obj.DO_TypeFrais = dataRow["DO_TypeFrais"] != DBNull.Value ? (short?) dataRow["DO_TypeFrais"] : null;
			obj.DO_ValFrais = dataRow["DO_ValFrais"] != DBNull.Value ? (decimal?) dataRow["DO_ValFrais"] : null;
			obj.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != DBNull.Value ? (short?) dataRow["DO_TypeLigneFrais"] : null;
			obj.DO_TypeFranco = dataRow["DO_TypeFranco"] != DBNull.Value ? (short?) dataRow["DO_TypeFranco"] : null;
			obj.DO_ValFranco = dataRow["DO_ValFranco"] != DBNull.Value ? (decimal?) dataRow["DO_ValFranco"] : null;
			obj.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != DBNull.Value ? (short?) dataRow["DO_TypeLigneFranco"] : null;
			obj.DO_Taxe1 = dataRow["DO_Taxe1"] != DBNull.Value ? (decimal?) dataRow["DO_Taxe1"] : null;
			obj.DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != DBNull.Value ? (short?) dataRow["DO_TypeTaux1"] : null;
			obj.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != DBNull.Value ? (short?) dataRow["DO_TypeTaxe1"] : null;
			obj.DO_Taxe2 = dataRow["DO_Taxe2"] != DBNull.Value ? (decimal?) dataRow["DO_Taxe2"] : null;
			obj.DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != DBNull.Value ? (short?) dataRow["DO_TypeTaux2"] : null;
			obj.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != DBNull.Value ? (short?) dataRow["DO_TypeTaxe2"] : null;
			obj.DO_Taxe3 = dataRow["DO_Taxe3"] != DBNull.Value ? (decimal?) dataRow["DO_Taxe3"] : null;
			obj.DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != DBNull.Value ? (short?) dataRow["DO_TypeTaux3"] : null;
			obj.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != DBNull.Value ? (short?) dataRow["DO_TypeTaxe3"] : null;
			obj.DO_MajCpta = dataRow["DO_MajCpta"] != DBNull.Value ? (short?) dataRow["DO_MajCpta"] : null;
			obj.DO_Motif = dataRow["DO_Motif"] != DBNull.Value ? (string) dataRow["DO_Motif"] : null;
			obj.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string) dataRow["CT_NumCentrale"] : null;
			obj.DO_Contact = dataRow["DO_Contact"] != DBNull.Value ? (string) dataRow["DO_Contact"] : null;
			obj.DO_FactureElec = dataRow["DO_FactureElec"] != DBNull.Value ? (short?) dataRow["DO_FactureElec"] : null;
			obj.DO_TypeTransac = dataRow["DO_TypeTransac"] != DBNull.Value ? (short?) dataRow["DO_TypeTransac"] : null;
			obj.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != DBNull.Value ? (DateTime?) dataRow["DO_DateLivrRealisee"] : null;
			obj.DO_DateExpedition = dataRow["DO_DateExpedition"] != DBNull.Value ? (DateTime?) dataRow["DO_DateExpedition"] : null;
			obj.DO_FactureFrs = dataRow["DO_FactureFrs"] != DBNull.Value ? (string) dataRow["DO_FactureFrs"] : null;
			obj.DO_PieceOrig = dataRow["DO_PieceOrig"] != DBNull.Value ? (string) dataRow["DO_PieceOrig"] : null;
			// DO_GUID is unboxed to System.Guid?, which only succeeds when the provider returns a
			// Guid value. A string held in that column would throw InvalidCastException.
			obj.DO_GUID = dataRow["DO_GUID"] != DBNull.Value ? (System.Guid?) dataRow["DO_GUID"] : null;
			obj.DO_EStatut = dataRow["DO_EStatut"] != DBNull.Value ? (short?) dataRow["DO_EStatut"] : null;
			obj.DO_DemandeRegul = dataRow["DO_DemandeRegul"] != DBNull.Value ? (short?) dataRow["DO_DemandeRegul"] : null;
			obj.ET_No = dataRow["ET_No"] != DBNull.Value ? (int?) dataRow["ET_No"] : null;
			obj.DO_Valide = dataRow["DO_Valide"] != DBNull.Value ? (short?) dataRow["DO_Valide"] : null;
			obj.DO_Coffre = dataRow["DO_Coffre"] != DBNull.Value ? (short?) dataRow["DO_Coffre"] : null;
			obj.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string) dataRow["DO_CodeTaxe1"] : null;
			obj.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string) dataRow["DO_CodeTaxe2"] : null;
			obj.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string) dataRow["DO_CodeTaxe3"] : null;
			// DO_TotalHT is read as stored, like the other decimal columns. No total is computed
			// or checked against other fields here.
			obj.DO_TotalHT = dataRow["DO_TotalHT"] != DBNull.Value ? (decimal?) dataRow["DO_TotalHT"] : null;
			obj.DO_StatutBAP = dataRow["DO_StatutBAP"] != DBNull.Value ? (short?) dataRow["DO_StatutBAP"] : null;
			// cbCreateur is read as a plain string and written back by GetSqlParameter as Char,
			// not VarChar.
			obj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
			// cbModification is read as DateTime? like the other dates. GetSqlParameter, however,
			// writes it back as SmallDateTime, which rounds to whole minutes, so seconds read here
			// do not survive a round trip.
			obj.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null;
			obj.DO_Escompte = dataRow["DO_Escompte"] != DBNull.Value ? (short?) dataRow["DO_Escompte"] : null;
			// The flag is lowered only after the last column is assigned. If any cast above
			// throws, the exception leaves the method and the partly filled object is never
			// returned.
			obj.IsInitializing = false;
			// Each call returns a new instance and nothing is cached, so two calls on the same row
			// give two separate objects.
			return obj;
		}

		/// <summary>
		/// Returns one parameter for a single column of item, chosen by exact field name. A switch
		/// on a string compares ordinally and is case-sensitive, so "do_piece" falls to the default
		/// branch. Each known name sets a SqlDbType matching the property's type: short to
		/// SmallInt, int to Int, decimal to Decimal, string to VarChar or Char, DateTime to
		/// DateTime or SmallDateTime, and Guid to UniqueIdentifier. Since every case reads a
		/// property from item, item must not be null for a known name.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item) 
		{
			// The parameter name is "@" followed by whatever StringTool.RemoveDiacritics returns
			// for fieldName, while the switch matches on the unchanged fieldName. The initial null
			// value is replaced by a real value or DBNull.Value in every case that reaches the
			// final return.
			var par = new SqlParameter(string.Format("@{0}", StringTool.RemoveDiacritics(fieldName)), null);
			switch(fieldName)
			{
				// Short columns use SmallInt. A valueless nullable becomes DBNull.Value because
				// ADO.NET treats a parameter whose Value is null as not supplied, not as SQL NULL.
				// For example, DO_Domaine = null gives SmallInt with DBNull.Value, and DO_Domaine
				// = 3 gives SmallInt with 3.
				case "DO_Domaine":
					par.SqlDbType = SqlDbType.SmallInt;
                    // In the else branch, assigning item.DO_Domaine to the object-typed Value
                    // boxes the underlying short. Boxing a Nullable<T> that has a value produces a
                    // boxed T, not a nullable wrapper.
                    if (!(item.DO_Domaine.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Domaine;
					break;
				case "DO_Type":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Type.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Type;
					break;
				// String columns test for null instead of HasValue. An empty or whitespace-only
				// string is not null, so it is sent as that text and not as NULL.
				case "DO_Piece":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Piece;
					break;
				// DateTime columns use SqlDbType.DateTime, whose range does not reach back to
				// DateTime.MinValue. An unset default date left in a non-null property is rejected
				// when the command runs rather than stored as NULL.
				case "DO_Date":
					par.SqlDbType = SqlDbType.DateTime;
                    if (!(item.DO_Date.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Date;
					break;
				case "DO_Ref":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Ref;
					break;
				case "DO_Tiers":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Tiers;
					break;
				// Int columns such as CO_No map to SqlDbType.Int. A valueless property becomes
				// DBNull.Value, while 0 is a real value and is sent as 0.
				case "CO_No":
					par.SqlDbType = SqlDbType.Int;
                    if (!(item.CO_No.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.CO_No;
					break;
				case "DO_Period":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Period.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Period;
					break;
				case "DO_Devise":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Devise.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Devise;
					break;
				// For decimal columns such as DO_Cours, only the type is set here; Precision and
				// Scale are left at their SqlParameter defaults.
				case "DO_Cours":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_Cours.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Cours;
					break;
				case "DE_No":
					par.SqlDbType = SqlDbType.Int;
                    if (!(item.DE_No.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DE_No;
					break;
				case "LI_No":
					par.SqlDbType = SqlDbType.Int;
                    if (!(item.LI_No.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.LI_No;
					break;
				case "CT_NumPayeur":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.CT_NumPayeur;
					break;
				case "DO_Expedit":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Expedit.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Expedit;
					break;
				case "DO_NbFacture":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_NbFacture.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_NbFacture;
					break;
				case "DO_BLFact":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_BLFact.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_BLFact;
					break;
				case "DO_TxEscompte":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_TxEscompte.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TxEscompte;
					break;
				case "DO_Reliquat":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Reliquat.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Reliquat;
					break;
				case "DO_Imprim":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Imprim.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Imprim;
					break;
				case "CA_Num":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.CA_Num;
					break;
				case "DO_Coord01":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Coord01;
					break;
				case "DO_Coord02":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Coord02;
					break;
				case "DO_Coord03":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Coord03;
					break;
				case "DO_Coord04":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Coord04;
					break;
				case "DO_Souche":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Souche.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Souche;
					break;
				case "DO_DateLivr":
					par.SqlDbType = SqlDbType.DateTime;
                    if (!(item.DO_DateLivr.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_DateLivr;
					break;
				case "DO_Condition":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Condition.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Condition;
					break;
				case "DO_Tarif":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Tarif.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Tarif;
					break;
				case "DO_Colisage":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Colisage.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Colisage;
					break;
				case "DO_TypeColis":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeColis.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeColis;
					break;
				case "DO_Transaction":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Transaction.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Transaction;
					break;
				case "DO_Langue":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Langue.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Langue;
					break;
				case "DO_Ecart":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_Ecart.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Ecart;
					break;
				case "DO_Regime":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Regime.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Regime;
					break;
				case "N_CatCompta":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.N_CatCompta.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.N_CatCompta;
					break;
				case "DO_Ventile":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Ventile.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Ventile;
					break;
				case "AB_No":
					par.SqlDbType = SqlDbType.Int;
                    if (!(item.AB_No.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.AB_No;
					break;
				// Start and end dates such as DO_DebutAbo and DO_FinAbo get separate parameters,
				// with no check that one precedes the other.
				case "DO_DebutAbo":
					par.SqlDbType = SqlDbType.DateTime;
                    if (!(item.DO_DebutAbo.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_DebutAbo;
					break;
				case "DO_FinAbo":
					par.SqlDbType = SqlDbType.DateTime;
                    if (!(item.DO_FinAbo.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_FinAbo;
					break;
				case "DO_DebutPeriod":
					par.SqlDbType = SqlDbType.DateTime;
                    if (!(item.DO_DebutPeriod.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_DebutPeriod;
					break;
				case "DO_FinPeriod":
					par.SqlDbType = SqlDbType.DateTime;
                    if (!(item.DO_FinPeriod.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_FinPeriod;
					break;
				case "CG_Num":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.CG_Num;
					break;
				case "DO_Statut":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Statut.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Statut;
					break;
				// DO_Heure is sent as Char rather than VarChar. It is one of two string columns in
				// this switch with that type, the other being cbCreateur.
				case "DO_Heure":
					par.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Heure;
					break;
				case "CA_No":
					par.SqlDbType = SqlDbType.Int;
                    if (!(item.CA_No.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.CA_No;
					break;
				case "CO_NoCaissier":
					par.SqlDbType = SqlDbType.Int;
                    if (!(item.CO_NoCaissier.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.CO_NoCaissier;
					break;
				case "DO_Transfere":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Transfere.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Transfere;
					break;
				case "DO_Cloture":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Cloture.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Cloture;
					break;
				case "DO_NoWeb":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_NoWeb;
					break;
				case "DO_Attente":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Attente.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Attente;
					break;
				case "DO_Provenance":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Provenance.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Provenance;
					break;
				case "CA_NumIFRS":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.CA_NumIFRS;
					break;
				case "MR_No":
					par.SqlDbType = SqlDbType.Int;
                    if (!(item.MR_No.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.MR_No;
					break;
				case "DO_TypeFrais":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeFrais.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeFrais;
					break;
				case "DO_ValFrais":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_ValFrais.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_ValFrais;
					break;
				case "DO_TypeLigneFrais":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeLigneFrais.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeLigneFrais;
					break;
				case "DO_TypeFranco":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeFranco.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeFranco;
					break;
				case "DO_ValFranco":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_ValFranco.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_ValFranco;
					break;
				case "DO_TypeLigneFranco":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeLigneFranco.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeLigneFranco;
					break;
				// DO_Taxe1 to DO_Taxe3 each get their own Decimal parameter, and their DO_TypeTaux
				// and DO_TypeTaxe companions get SmallInt. Nothing here computes one from another.
				case "DO_Taxe1":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_Taxe1.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Taxe1;
					break;
				case "DO_TypeTaux1":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeTaux1.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeTaux1;
					break;
				case "DO_TypeTaxe1":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeTaxe1.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeTaxe1;
					break;
				case "DO_Taxe2":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_Taxe2.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Taxe2;
					break;
				case "DO_TypeTaux2":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeTaux2.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeTaux2;
					break;
				case "DO_TypeTaxe2":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeTaxe2.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeTaxe2;
					break;
				case "DO_Taxe3":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_Taxe3.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Taxe3;
					break;
				case "DO_TypeTaux3":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeTaux3.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeTaux3;
					break;
				case "DO_TypeTaxe3":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeTaxe3.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeTaxe3;
					break;
				case "DO_MajCpta":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_MajCpta.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_MajCpta;
					break;
				case "DO_Motif":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Motif;
					break;
				case "CT_NumCentrale":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.CT_NumCentrale;
					break;
				case "DO_Contact":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Contact;
					break;
				case "DO_FactureElec":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_FactureElec.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_FactureElec;
					break;
				case "DO_TypeTransac":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_TypeTransac.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TypeTransac;
					break;
				case "DO_DateLivrRealisee":
					par.SqlDbType = SqlDbType.DateTime;
                    if (!(item.DO_DateLivrRealisee.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_DateLivrRealisee;
					break;
				case "DO_DateExpedition":
					par.SqlDbType = SqlDbType.DateTime;
                    if (!(item.DO_DateExpedition.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_DateExpedition;
					break;
				case "DO_FactureFrs":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_FactureFrs;
					break;
				case "DO_PieceOrig":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_PieceOrig;
					break;
				// DO_GUID maps to UniqueIdentifier. Only a valueless Guid? becomes NULL; any Guid
				// value present is sent as it is.
				case "DO_GUID":
					par.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!(item.DO_GUID.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_GUID;
					break;
				case "DO_EStatut":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_EStatut.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_EStatut;
					break;
				case "DO_DemandeRegul":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_DemandeRegul.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_DemandeRegul;
					break;
				case "ET_No":
					par.SqlDbType = SqlDbType.Int;
                    if (!(item.ET_No.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.ET_No;
					break;
				case "DO_Valide":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Valide.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Valide;
					break;
				case "DO_Coffre":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Coffre.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Coffre;
					break;
				case "DO_CodeTaxe1":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_CodeTaxe1;
					break;
				case "DO_CodeTaxe2":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_CodeTaxe2;
					break;
				case "DO_CodeTaxe3":
					par.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_CodeTaxe3;
					break;
				case "DO_TotalHT":
					par.SqlDbType = SqlDbType.Decimal;
                    if (!(item.DO_TotalHT.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_TotalHT;
					break;
				case "DO_StatutBAP":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_StatutBAP.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_StatutBAP;
					break;
				case "cbCreateur":
					par.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
						par.Value = DBNull.Value;
					else 
						par.Value = item.cbCreateur;
					break;
				// cbModification is the only column sent as SmallDateTime. That type has a
				// narrower range than DateTime and rounds to whole minutes, so a value outside its
				// range fails when the command runs.
				case "cbModification":
					par.SqlDbType = SqlDbType.SmallDateTime;
                    if (!(item.cbModification.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.cbModification;
					break;
				// This is the last named case. The cases follow the same order and name the same
				// columns as the assignments in GetObjectFromDataRow.
				case "DO_Escompte":
					par.SqlDbType = SqlDbType.SmallInt;
                    if (!(item.DO_Escompte.HasValue))
						par.Value = DBNull.Value;
					else 
						par.Value = item.DO_Escompte;
					break;
				// Any name not listed, including a correct column name in a different letter case,
				// returns null instead of throwing. A caller must check for null before adding the
				// result to a command, since SqlParameterCollection.Add throws on a null
				// parameter.
				default:
					return null;
			}
			// This line is reached only through a break, so the returned parameter always has both
			// SqlDbType and Value set for the named field.
			return par;
		}
		#endregion
	}
	#pragma warning restore 1591
}
