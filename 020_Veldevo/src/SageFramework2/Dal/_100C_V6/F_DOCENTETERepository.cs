/*
 * Converts rows of the F_DOCENTETE table into F_DOCENTETE objects, and turns single fields of such
 * an object back into SqlParameter instances for SQL commands. GetTableName gives the table name
 * that SageRepository works against. GetObjectFromDataRow reads every column of a DataRow by name,
 * turning DBNull into null. GetSqlParameter does the reverse for one named field: it picks a
 * SqlDbType and turns null into DBNull.Value. Both methods key on the same literal column names,
 * so a column added to or renamed in the table must be changed in both mappings and in the
 * F_DOCENTETE model. The methods are protected overrides, so they are reached through
 * SageRepository and are not called by outside code.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V6   
{
	///<summary>
    /// Classe F_DOCENTETERepository
    /// </summary>
    internal class F_DOCENTETERepository : SageRepository<F_DOCENTETE>
    {
		#region Constructeurs

		/// <summary>
		/// Hands the context to SageRepository unchanged; this class adds no setup of its own.
		/// </summary>
		public F_DOCENTETERepository(ISageContext context) : base(context) { }

		#endregion

		#region Methods

		/// <summary>
		/// Supplies the table name to the base repository. Queries built from it and column names
		/// used below must refer to the same table.
		/// </summary>
		protected override string	GetTableName()
		{
			// A fixed literal with no schema prefix, returned unchanged on every call.
			return "F_DOCENTETE";
		}
		
		/// <summary>
		/// Builds one F_DOCENTETE from a row by copying each column into the property of the same
		/// name. The row must contain every column read below: the DataRow indexer throws
		/// ArgumentException for a name missing from the row's table, so a SELECT that omits a
		/// column fails here rather than leaving the property null.
		/// </summary>
		protected override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is true from this point until every column has been copied, and false
			// once the object is returned.
			var newObject = new F_DOCENTETE { IsInitializing = true };
			
			// Each line reads the column twice: once to test for DBNull, once to cast. The cast is
			// an unboxing cast, so the boxed value must be exactly a short. For example, a stored
			// 3 becomes (Int16?)3 and DBNull becomes null, but a column that arrives as int would
			// throw InvalidCastException.
			newObject.DO_Domaine = dataRow["DO_Domaine"]!=DBNull.Value ? (Int16?)dataRow["DO_Domaine"] : null;
			newObject.DO_Type = dataRow["DO_Type"]!=DBNull.Value ? (Int16?)dataRow["DO_Type"] : null;
			// String columns use a reference cast, so an empty string stays empty and only DBNull
			// yields null.
			newObject.DO_Piece = dataRow["DO_Piece"]!=DBNull.Value ? (String)dataRow["DO_Piece"] : null;
			// DateTime columns are unboxed to DateTime? the same way; any other boxed type here
			// throws InvalidCastException.
			newObject.DO_Date = dataRow["DO_Date"]!=DBNull.Value ? (DateTime?)dataRow["DO_Date"] : null;
			newObject.DO_Ref = dataRow["DO_Ref"]!=DBNull.Value ? (String)dataRow["DO_Ref"] : null;
			newObject.DO_Tiers = dataRow["DO_Tiers"]!=DBNull.Value ? (String)dataRow["DO_Tiers"] : null;
			// Integer identifiers such as CO_No are unboxed as Int32?, so these columns must
			// arrive as int, unlike the Int16? flags around them.
			newObject.CO_No = dataRow["CO_No"]!=DBNull.Value ? (Int32?)dataRow["CO_No"] : null;
			newObject.DO_Period = dataRow["DO_Period"]!=DBNull.Value ? (Int16?)dataRow["DO_Period"] : null;
			newObject.DO_Devise = dataRow["DO_Devise"]!=DBNull.Value ? (Int16?)dataRow["DO_Devise"] : null;
			// Decimal columns keep whatever scale the provider returns; no rounding happens in
			// this method.
			newObject.DO_Cours = dataRow["DO_Cours"]!=DBNull.Value ? (Decimal?)dataRow["DO_Cours"] : null;
			newObject.DE_No = dataRow["DE_No"]!=DBNull.Value ? (Int32?)dataRow["DE_No"] : null;
			newObject.LI_No = dataRow["LI_No"]!=DBNull.Value ? (Int32?)dataRow["LI_No"] : null;
			// CT_NumPayeur, like the other string columns, is not trimmed, so fixed-width padding
			// from the database would be kept.
			newObject.CT_NumPayeur = dataRow["CT_NumPayeur"]!=DBNull.Value ? (String)dataRow["CT_NumPayeur"] : null;
			newObject.DO_Expedit = dataRow["DO_Expedit"]!=DBNull.Value ? (Int16?)dataRow["DO_Expedit"] : null;
			newObject.DO_NbFacture = dataRow["DO_NbFacture"]!=DBNull.Value ? (Int16?)dataRow["DO_NbFacture"] : null;
			newObject.DO_BLFact = dataRow["DO_BLFact"]!=DBNull.Value ? (Int16?)dataRow["DO_BLFact"] : null;
			newObject.DO_TxEscompte = dataRow["DO_TxEscompte"]!=DBNull.Value ? (Decimal?)dataRow["DO_TxEscompte"] : null;
			newObject.DO_Reliquat = dataRow["DO_Reliquat"]!=DBNull.Value ? (Int16?)dataRow["DO_Reliquat"] : null;
			newObject.DO_Imprim = dataRow["DO_Imprim"]!=DBNull.Value ? (Int16?)dataRow["DO_Imprim"] : null;
			// CA_Num and the four DO_Coord columns that follow are independent string reads; a
			// null in one does not affect the others.
			newObject.CA_Num = dataRow["CA_Num"]!=DBNull.Value ? (String)dataRow["CA_Num"] : null;
			newObject.DO_Coord01 = dataRow["DO_Coord01"]!=DBNull.Value ? (String)dataRow["DO_Coord01"] : null;
			newObject.DO_Coord02 = dataRow["DO_Coord02"]!=DBNull.Value ? (String)dataRow["DO_Coord02"] : null;
			newObject.DO_Coord03 = dataRow["DO_Coord03"]!=DBNull.Value ? (String)dataRow["DO_Coord03"] : null;
			newObject.DO_Coord04 = dataRow["DO_Coord04"]!=DBNull.Value ? (String)dataRow["DO_Coord04"] : null;
			// DO_Souche is read like the other Int16 columns; its value is copied as stored, with
			// no range check.
			newObject.DO_Souche = dataRow["DO_Souche"]!=DBNull.Value ? (Int16?)dataRow["DO_Souche"] : null;
			newObject.DO_DateLivr = dataRow["DO_DateLivr"]!=DBNull.Value ? (DateTime?)dataRow["DO_DateLivr"] : null;
			newObject.DO_Condition = dataRow["DO_Condition"]!=DBNull.Value ? (Int16?)dataRow["DO_Condition"] : null;
			newObject.DO_Tarif = dataRow["DO_Tarif"]!=DBNull.Value ? (Int16?)dataRow["DO_Tarif"] : null;
			newObject.DO_Colisage = dataRow["DO_Colisage"]!=DBNull.Value ? (Int16?)dataRow["DO_Colisage"] : null;
			newObject.DO_TypeColis = dataRow["DO_TypeColis"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeColis"] : null;
			newObject.DO_Transaction = dataRow["DO_Transaction"]!=DBNull.Value ? (Int16?)dataRow["DO_Transaction"] : null;
			newObject.DO_Langue = dataRow["DO_Langue"]!=DBNull.Value ? (Int16?)dataRow["DO_Langue"] : null;
			newObject.DO_Ecart = dataRow["DO_Ecart"]!=DBNull.Value ? (Decimal?)dataRow["DO_Ecart"] : null;
			newObject.DO_Regime = dataRow["DO_Regime"]!=DBNull.Value ? (Int16?)dataRow["DO_Regime"] : null;
			newObject.N_CatCompta = dataRow["N_CatCompta"]!=DBNull.Value ? (Int16?)dataRow["N_CatCompta"] : null;
			newObject.DO_Ventile = dataRow["DO_Ventile"]!=DBNull.Value ? (Int16?)dataRow["DO_Ventile"] : null;
			// AB_No is another Int32? column, so it follows the int rule noted at CO_No rather
			// than the short rule.
			newObject.AB_No = dataRow["AB_No"]!=DBNull.Value ? (Int32?)dataRow["AB_No"] : null;
			newObject.DO_DebutAbo = dataRow["DO_DebutAbo"]!=DBNull.Value ? (DateTime?)dataRow["DO_DebutAbo"] : null;
			newObject.DO_FinAbo = dataRow["DO_FinAbo"]!=DBNull.Value ? (DateTime?)dataRow["DO_FinAbo"] : null;
			newObject.DO_DebutPeriod = dataRow["DO_DebutPeriod"]!=DBNull.Value ? (DateTime?)dataRow["DO_DebutPeriod"] : null;
			newObject.DO_FinPeriod = dataRow["DO_FinPeriod"]!=DBNull.Value ? (DateTime?)dataRow["DO_FinPeriod"] : null;
			newObject.CG_Num = dataRow["CG_Num"]!=DBNull.Value ? (String)dataRow["CG_Num"] : null;
			newObject.DO_Statut = dataRow["DO_Statut"]!=DBNull.Value ? (Int16?)dataRow["DO_Statut"] : null;
			// DO_Heure is read as a String here, while GetSqlParameter sends it as Char, so the
			// same property travels as text in both directions.
			newObject.DO_Heure = dataRow["DO_Heure"]!=DBNull.Value ? (String)dataRow["DO_Heure"] : null;
			newObject.CA_No = dataRow["CA_No"]!=DBNull.Value ? (Int32?)dataRow["CA_No"] : null;
			newObject.CO_NoCaissier = dataRow["CO_NoCaissier"]!=DBNull.Value ? (Int32?)dataRow["CO_NoCaissier"] : null;
			newObject.DO_Transfere = dataRow["DO_Transfere"]!=DBNull.Value ? (Int16?)dataRow["DO_Transfere"] : null;
			newObject.DO_Cloture = dataRow["DO_Cloture"]!=DBNull.Value ? (Int16?)dataRow["DO_Cloture"] : null;
			newObject.DO_NoWeb = dataRow["DO_NoWeb"]!=DBNull.Value ? (String)dataRow["DO_NoWeb"] : null;
			newObject.DO_Attente = dataRow["DO_Attente"]!=DBNull.Value ? (Int16?)dataRow["DO_Attente"] : null;
			newObject.DO_Provenance = dataRow["DO_Provenance"]!=DBNull.Value ? (Int16?)dataRow["DO_Provenance"] : null;
			newObject.CA_NumIFRS = dataRow["CA_NumIFRS"]!=DBNull.Value ? (String)dataRow["CA_NumIFRS"] : null;
			newObject.MR_No = dataRow["MR_No"]!=DBNull.Value ? (Int32?)dataRow["MR_No"] : null;
			newObject.DO_TypeFrais = dataRow["DO_TypeFrais"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeFrais"] : null;
			newObject.DO_ValFrais = dataRow["DO_ValFrais"]!=DBNull.Value ? (Decimal?)dataRow["DO_ValFrais"] : null;
			newObject.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeLigneFrais"] : null;
			newObject.DO_TypeFranco = dataRow["DO_TypeFranco"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeFranco"] : null;
			newObject.DO_ValFranco = dataRow["DO_ValFranco"]!=DBNull.Value ? (Decimal?)dataRow["DO_ValFranco"] : null;
			newObject.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeLigneFranco"] : null;
			// Each DO_TaxeN, DO_TypeTauxN and DO_TypeTaxeN group is read column by column; no
			// value is derived from another.
			newObject.DO_Taxe1 = dataRow["DO_Taxe1"]!=DBNull.Value ? (Decimal?)dataRow["DO_Taxe1"] : null;
			newObject.DO_TypeTaux1 = dataRow["DO_TypeTaux1"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeTaux1"] : null;
			newObject.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeTaxe1"] : null;
			newObject.DO_Taxe2 = dataRow["DO_Taxe2"]!=DBNull.Value ? (Decimal?)dataRow["DO_Taxe2"] : null;
			newObject.DO_TypeTaux2 = dataRow["DO_TypeTaux2"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeTaux2"] : null;
			newObject.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeTaxe2"] : null;
			newObject.DO_Taxe3 = dataRow["DO_Taxe3"]!=DBNull.Value ? (Decimal?)dataRow["DO_Taxe3"] : null;
			newObject.DO_TypeTaux3 = dataRow["DO_TypeTaux3"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeTaux3"] : null;
			newObject.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeTaxe3"] : null;
			newObject.DO_MajCpta = dataRow["DO_MajCpta"]!=DBNull.Value ? (Int16?)dataRow["DO_MajCpta"] : null;
			newObject.DO_Motif = dataRow["DO_Motif"]!=DBNull.Value ? (String)dataRow["DO_Motif"] : null;
			newObject.CT_NumCentrale = dataRow["CT_NumCentrale"]!=DBNull.Value ? (String)dataRow["CT_NumCentrale"] : null;
			newObject.DO_Contact = dataRow["DO_Contact"]!=DBNull.Value ? (String)dataRow["DO_Contact"] : null;
			newObject.DO_FactureElec = dataRow["DO_FactureElec"]!=DBNull.Value ? (Int16?)dataRow["DO_FactureElec"] : null;
			newObject.DO_TypeTransac = dataRow["DO_TypeTransac"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeTransac"] : null;
			newObject.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"]!=DBNull.Value ? (DateTime?)dataRow["DO_DateLivrRealisee"] : null;
			newObject.DO_DateExpedition = dataRow["DO_DateExpedition"]!=DBNull.Value ? (DateTime?)dataRow["DO_DateExpedition"] : null;
			newObject.DO_FactureFrs = dataRow["DO_FactureFrs"]!=DBNull.Value ? (String)dataRow["DO_FactureFrs"] : null;
			newObject.DO_PieceOrig = dataRow["DO_PieceOrig"]!=DBNull.Value ? (String)dataRow["DO_PieceOrig"] : null;
			// DO_GUID is unboxed to Guid?, like DO_FactureFile, cbCreationUser and DO_RefPaiement
			// below; the column must arrive as Guid.
			newObject.DO_GUID = dataRow["DO_GUID"]!=DBNull.Value ? (Guid?)dataRow["DO_GUID"] : null;
			newObject.DO_EStatut = dataRow["DO_EStatut"]!=DBNull.Value ? (Int16?)dataRow["DO_EStatut"] : null;
			newObject.DO_DemandeRegul = dataRow["DO_DemandeRegul"]!=DBNull.Value ? (Int16?)dataRow["DO_DemandeRegul"] : null;
			newObject.ET_No = dataRow["ET_No"]!=DBNull.Value ? (Int32?)dataRow["ET_No"] : null;
			newObject.DO_Valide = dataRow["DO_Valide"]!=DBNull.Value ? (Int16?)dataRow["DO_Valide"] : null;
			newObject.DO_Coffre = dataRow["DO_Coffre"]!=DBNull.Value ? (Int16?)dataRow["DO_Coffre"] : null;
			newObject.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"]!=DBNull.Value ? (String)dataRow["DO_CodeTaxe1"] : null;
			newObject.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"]!=DBNull.Value ? (String)dataRow["DO_CodeTaxe2"] : null;
			newObject.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"]!=DBNull.Value ? (String)dataRow["DO_CodeTaxe3"] : null;
			// The total columns are copied as stored; none is recomputed from the others in this
			// method.
			newObject.DO_TotalHT = dataRow["DO_TotalHT"]!=DBNull.Value ? (Decimal?)dataRow["DO_TotalHT"] : null;
			newObject.DO_StatutBAP = dataRow["DO_StatutBAP"]!=DBNull.Value ? (Int16?)dataRow["DO_StatutBAP"] : null;
			// cbCreateur and the cbModification, cbCreation and cbCreationUser columns are read in
			// the same way as the document columns, with no special treatment.
			newObject.cbCreateur = dataRow["cbCreateur"]!=DBNull.Value ? (String)dataRow["cbCreateur"] : null;
			newObject.cbModification = dataRow["cbModification"]!=DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
			newObject.DO_Escompte = dataRow["DO_Escompte"]!=DBNull.Value ? (Int16?)dataRow["DO_Escompte"] : null;
			newObject.DO_DocType = dataRow["DO_DocType"]!=DBNull.Value ? (Int16?)dataRow["DO_DocType"] : null;
			newObject.DO_TypeCalcul = dataRow["DO_TypeCalcul"]!=DBNull.Value ? (Int16?)dataRow["DO_TypeCalcul"] : null;
			newObject.DO_FactureFile = dataRow["DO_FactureFile"]!=DBNull.Value ? (Guid?)dataRow["DO_FactureFile"] : null;
			newObject.cbCreation = dataRow["cbCreation"]!=DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
			newObject.cbCreationUser = dataRow["cbCreationUser"]!=DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
			newObject.DO_TotalHTNet = dataRow["DO_TotalHTNet"]!=DBNull.Value ? (Decimal?)dataRow["DO_TotalHTNet"] : null;
			newObject.DO_TotalTTC = dataRow["DO_TotalTTC"]!=DBNull.Value ? (Decimal?)dataRow["DO_TotalTTC"] : null;
			newObject.DO_NetAPayer = dataRow["DO_NetAPayer"]!=DBNull.Value ? (Decimal?)dataRow["DO_NetAPayer"] : null;
			newObject.DO_MontantRegle = dataRow["DO_MontantRegle"]!=DBNull.Value ? (Decimal?)dataRow["DO_MontantRegle"] : null;
			newObject.DO_RefPaiement = dataRow["DO_RefPaiement"]!=DBNull.Value ? (Guid?)dataRow["DO_RefPaiement"] : null;
			newObject.DO_AdressePaiement = dataRow["DO_AdressePaiement"]!=DBNull.Value ? (String)dataRow["DO_AdressePaiement"] : null;
			newObject.DO_PaiementLigne = dataRow["DO_PaiementLigne"]!=DBNull.Value ? (Int16?)dataRow["DO_PaiementLigne"] : null;
			newObject.DO_MotifDevis = dataRow["DO_MotifDevis"]!=DBNull.Value ? (Int16?)dataRow["DO_MotifDevis"] : null;
			// The assignments are independent of one another, because each reads only its own
			// column. Their order only has to stay between the two IsInitializing assignments.
			newObject.DO_Conversion = dataRow["DO_Conversion"]!=DBNull.Value ? (Int16?)dataRow["DO_Conversion"] : null;

			// Cleared only after the last column has been copied, so the flag is true during every
			// assignment above.
			newObject.IsInitializing = false;
		
			// A new instance is returned on each call; nothing here caches or reuses objects
			// between rows.
			return newObject;
		}
		
		/// <summary>
		/// Builds one parameter for the field named by fieldName, taking its value from item. An
		/// unknown name returns null without reading item. A known name with a null item throws
		/// NullReferenceException when the case reads the property.
		/// </summary>
		protected override SqlParameter GetSqlParameter(String fieldName, F_DOCENTETE item)
		{
			// The parameter is created before the field name is checked, so it is simply discarded
			// when the default case returns null.
			SqlParameter parameter = new SqlParameter();
			// The parameter name is "@" plus fieldName after RemoveDiacritics, while the switch
			// below compares the untransformed fieldName.
			parameter.ParameterName = "@" + fieldName.RemoveDiacritics();
			
			// A C# string switch compares ordinally and is case-sensitive. For example,
			// "do_domaine" does not match "DO_Domaine" and ends in the default case.
			switch (fieldName)
			{
				// Int16 properties are sent as SmallInt. A missing value becomes DBNull.Value
				// because ADO.NET treats a parameter whose Value is null as not supplied, not as
				// SQL NULL.
				case "DO_Domaine" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Domaine.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Domaine;
					// Assigning the Int16? to the object-typed Value boxes the underlying short
					// when HasValue is true. For example, DO_Domaine = 1 gives a boxed short 1,
					// not a Nullable wrapper.
					break;
				case "DO_Type" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Type.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Type;
					break;
				// String properties are sent as VarChar and tested with == null instead of
				// HasValue. An empty string is sent as an empty string, not as NULL.
				case "DO_Piece" :
					parameter.SqlDbType = SqlDbType.VarChar;
					// Size is never set, so SqlClient infers it from the length of each string
					// value.
					if (item.DO_Piece == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Piece;
					break;
				// Dates are sent as SqlDbType.DateTime, whose range starts in 1753, so an unset
				// DateTime such as DateTime.MinValue cannot be sent while null can.
				case "DO_Date" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_Date.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Date;
					break;
				case "DO_Ref" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Ref == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Ref;
					break;
				case "DO_Tiers" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Tiers == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Tiers;
					break;
				// Int32 properties such as CO_No are sent as Int, matching the Int32? casts used
				// when reading.
				case "CO_No" :
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.CO_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CO_No;
					break;
				case "DO_Period" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Period.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Period;
					break;
				case "DO_Devise" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Devise.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Devise;
					break;
				// Decimal parameters leave Precision and Scale unset, so SqlClient derives them
				// from the value being sent.
				case "DO_Cours" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_Cours.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Cours;
					break;
				case "DE_No" :
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DE_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DE_No;
					break;
				// LI_No follows the same Int pattern as DE_No above; each case only reads its own
				// property of item.
				case "LI_No" :
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.LI_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.LI_No;
					break;
				case "CT_NumPayeur" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumPayeur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_NumPayeur;
					break;
				case "DO_Expedit" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Expedit.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Expedit;
					break;
				case "DO_NbFacture" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_NbFacture.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_NbFacture;
					break;
				case "DO_BLFact" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_BLFact.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_BLFact;
					break;
				case "DO_TxEscompte" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_TxEscompte.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TxEscompte;
					break;
				case "DO_Reliquat" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Reliquat.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Reliquat;
					break;
				case "DO_Imprim" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Imprim.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Imprim;
					break;
				// CA_Num and the DO_Coord cases below are independent VarChar cases; any of them
				// can be NULL while the others carry text.
				case "CA_Num" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_Num == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CA_Num;
					break;
				case "DO_Coord01" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord01 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coord01;
					break;
				case "DO_Coord02" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord02 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coord02;
					break;
				case "DO_Coord03" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord03 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coord03;
					break;
				case "DO_Coord04" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord04 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coord04;
					break;
				// DO_Souche and the SmallInt cases that follow pass the value through with no
				// range or code check.
				case "DO_Souche" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Souche.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Souche;
					break;
				case "DO_DateLivr" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_DateLivr.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DateLivr;
					break;
				case "DO_Condition" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Condition.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Condition;
					break;
				case "DO_Tarif" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Tarif.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Tarif;
					break;
				case "DO_Colisage" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Colisage.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Colisage;
					break;
				case "DO_TypeColis" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeColis.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeColis;
					break;
				case "DO_Transaction" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Transaction.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Transaction;
					break;
				case "DO_Langue" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Langue.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Langue;
					break;
				case "DO_Ecart" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_Ecart.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Ecart;
					break;
				case "DO_Regime" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Regime.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Regime;
					break;
				case "N_CatCompta" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_CatCompta.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_CatCompta;
					break;
				case "DO_Ventile" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Ventile.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Ventile;
					break;
				case "AB_No" :
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.AB_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.AB_No;
					break;
				// DO_DebutAbo through DO_FinPeriod are four separate DateTime cases. Each builds
				// its parameter alone, so nothing here compares one date with another.
				case "DO_DebutAbo" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_DebutAbo.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DebutAbo;
					break;
				case "DO_FinAbo" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_FinAbo.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FinAbo;
					break;
				case "DO_DebutPeriod" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_DebutPeriod.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DebutPeriod;
					break;
				case "DO_FinPeriod" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_FinPeriod.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FinPeriod;
					break;
				// CG_Num is a VarChar case like the others; its text is passed as given, without
				// trimming or padding.
				case "CG_Num" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Num == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CG_Num;
					break;
				case "DO_Statut" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Statut.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Statut;
					break;
				// DO_Heure is one of only two string properties sent as fixed-length Char rather
				// than VarChar; cbCreateur is the other.
				case "DO_Heure" :
					// Char is chosen for this column even though the property is a String; the
					// null rule is the same as for VarChar.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.DO_Heure == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Heure;
					break;
				case "CA_No" :
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.CA_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CA_No;
					break;
				case "CO_NoCaissier" :
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.CO_NoCaissier.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CO_NoCaissier;
					break;
				case "DO_Transfere" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Transfere.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Transfere;
					break;
				case "DO_Cloture" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Cloture.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Cloture;
					break;
				case "DO_NoWeb" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_NoWeb == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_NoWeb;
					break;
				case "DO_Attente" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Attente.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Attente;
					break;
				case "DO_Provenance" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Provenance.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Provenance;
					break;
				case "CA_NumIFRS" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_NumIFRS == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CA_NumIFRS;
					break;
				case "MR_No" :
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.MR_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.MR_No;
					break;
				case "DO_TypeFrais" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeFrais.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeFrais;
					break;
				case "DO_ValFrais" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_ValFrais.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_ValFrais;
					break;
				case "DO_TypeLigneFrais" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeLigneFrais.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeLigneFrais;
					break;
				case "DO_TypeFranco" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeFranco.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeFranco;
					break;
				case "DO_ValFranco" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_ValFranco.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_ValFranco;
					break;
				case "DO_TypeLigneFranco" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeLigneFranco.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeLigneFranco;
					break;
				// Each DO_TaxeN, DO_TypeTauxN, DO_TypeTaxeN triplet is one Decimal case followed
				// by two SmallInt cases. Building @DO_Taxe1 does not read DO_TypeTaux1 or
				// DO_TypeTaxe1.
				case "DO_Taxe1" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_Taxe1.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Taxe1;
					break;
				case "DO_TypeTaux1" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeTaux1.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaux1;
					break;
				case "DO_TypeTaxe1" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeTaxe1.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaxe1;
					break;
				case "DO_Taxe2" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_Taxe2.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Taxe2;
					break;
				case "DO_TypeTaux2" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeTaux2.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaux2;
					break;
				case "DO_TypeTaxe2" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeTaxe2.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaxe2;
					break;
				case "DO_Taxe3" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_Taxe3.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Taxe3;
					break;
				case "DO_TypeTaux3" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeTaux3.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaux3;
					break;
				case "DO_TypeTaxe3" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeTaxe3.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaxe3;
					break;
				case "DO_MajCpta" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_MajCpta.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_MajCpta;
					break;
				case "DO_Motif" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Motif == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Motif;
					break;
				case "CT_NumCentrale" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumCentrale == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_NumCentrale;
					break;
				case "DO_Contact" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Contact == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Contact;
					break;
				case "DO_FactureElec" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_FactureElec.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FactureElec;
					break;
				case "DO_TypeTransac" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeTransac.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTransac;
					break;
				case "DO_DateLivrRealisee" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_DateLivrRealisee.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DateLivrRealisee;
					break;
				case "DO_DateExpedition" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_DateExpedition.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DateExpedition;
					break;
				case "DO_FactureFrs" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_FactureFrs == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FactureFrs;
					break;
				case "DO_PieceOrig" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_PieceOrig == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_PieceOrig;
					break;
				// Guid? properties are sent as UniqueIdentifier; a missing GUID becomes NULL and
				// is not replaced by a generated value.
				case "DO_GUID" :
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.DO_GUID.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_GUID;
					break;
				case "DO_EStatut" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_EStatut.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_EStatut;
					break;
				case "DO_DemandeRegul" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_DemandeRegul.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DemandeRegul;
					break;
				// ET_No is an Int case; like every other case it returns a single parameter, so
				// several fields need several calls.
				case "ET_No" :
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.ET_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ET_No;
					break;
				case "DO_Valide" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Valide.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Valide;
					break;
				case "DO_Coffre" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Coffre.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coffre;
					break;
				case "DO_CodeTaxe1" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe1 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_CodeTaxe1;
					break;
				case "DO_CodeTaxe2" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe2 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_CodeTaxe2;
					break;
				case "DO_CodeTaxe3" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe3 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_CodeTaxe3;
					break;
				// The amount fields DO_TotalHT, DO_TotalHTNet, DO_TotalTTC, DO_NetAPayer and
				// DO_MontantRegle are sent exactly as stored on item. No total is recomputed from
				// lines or taxes here.
				case "DO_TotalHT" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_TotalHT.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TotalHT;
					break;
				case "DO_StatutBAP" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_StatutBAP.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_StatutBAP;
					break;
				// cbCreateur uses Char like DO_Heure, so both fixed-length string columns share
				// the same null handling as the VarChar ones.
				case "cbCreateur" :
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreateur;
					break;
				// cbModification is built like any other DateTime field; the value comes from item
				// as given and is not stamped with the current time here.
				case "cbModification" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbModification.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbModification;
					break;
				case "DO_Escompte" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Escompte.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Escompte;
					break;
				case "DO_DocType" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_DocType.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DocType;
					break;
				case "DO_TypeCalcul" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_TypeCalcul.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeCalcul;
					break;
				// DO_FactureFile, cbCreationUser and DO_RefPaiement below follow the same
				// UniqueIdentifier pattern as DO_GUID.
				case "DO_FactureFile" :
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.DO_FactureFile.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FactureFile;
					break;
				case "cbCreation" :
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbCreation.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreation;
					break;
				case "cbCreationUser" :
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreationUser;
					break;
				case "DO_TotalHTNet" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_TotalHTNet.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TotalHTNet;
					break;
				case "DO_TotalTTC" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_TotalTTC.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TotalTTC;
					break;
				case "DO_NetAPayer" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_NetAPayer.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_NetAPayer;
					break;
				case "DO_MontantRegle" :
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DO_MontantRegle.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_MontantRegle;
					break;
				case "DO_RefPaiement" :
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.DO_RefPaiement.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_RefPaiement;
					break;
				case "DO_AdressePaiement" :
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_AdressePaiement == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_AdressePaiement;
					break;
				case "DO_PaiementLigne" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_PaiementLigne.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_PaiementLigne;
					break;
				case "DO_MotifDevis" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_MotifDevis.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_MotifDevis;
					break;
				// Last mapped field. The cases follow the same names and order as the reads in
				// GetObjectFromDataRow, so a new column needs a case here as well.
				case "DO_Conversion" :
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Conversion.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Conversion;
					break;
				// Any name not listed above ends here, including names that differ only in case.
				default:
					// Callers receive null instead of an exception for an unknown field and must
					// check for it before adding the result to a command.
					return null;
			}
			// A fresh SqlParameter is returned on each call and is not attached to any command. A
			// SqlParameter can belong to only one parameter collection, so each command needs its
			// own call.
			return parameter;
		}

		#endregion
	}
}
