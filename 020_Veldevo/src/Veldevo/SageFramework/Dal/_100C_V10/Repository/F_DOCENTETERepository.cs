/*
 * Converts rows of the F_DOCENTETE table into Dto.F_DOCENTETE objects, and converts single
 * properties of such an object back into typed SqlParameter instances, for the generic
 * SageRepositoryV1 base class. On the read path, GetObjectFromDataRow pulls every column by name
 * out of a DataRow, maps DBNull to null, and unboxes other values straight into the nullable
 * property type. On the write path, GetSqlParameter is called once per column name and returns a
 * parameter whose SqlDbType matches the CLR type used when reading. The two methods list the
 * columns in the same order, and a column added or retyped in one must be changed in the other to
 * keep reads and writes symmetric. GetTableName supplies the fixed table name, and the class keeps
 * no state of its own beyond what it passes to the base constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;


namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
	/// <summary>
	/// Description of Class : F_DOCENTETERepository
	/// </summary>
	internal class F_DOCENTETERepository : SageRepositoryV1<Dto.F_DOCENTETE>
	{
		/// <summary>
		/// Holds no fields of its own: the ISageContext goes straight to the SageRepositoryV1
		/// constructor, so the three overrides below depend only on their arguments and can be
		/// called in any order.
		/// </summary>
		public F_DOCENTETERepository(ISageContext context) : base(context)
		{
		}

		#region Public Functions


		/// <summary>
		/// Builds one detached object from one row. Each column is read by name, DBNull becomes
		/// null, and any other value is unboxed with an explicit cast. Two preconditions follow
		/// from this. The row's table must contain every column named below, or the DataRow indexer
		/// throws ArgumentException. Each stored value must have exactly the CLR type of its cast,
		/// because unboxing does not convert: a boxed int cast to Int16? throws
		/// InvalidCastException even when the number fits.
		/// </summary>
		public override Dto.F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
		{
			// A new instance is created on every call, so objects returned for different rows
			// never share state and nothing carries over from an earlier call.
			var currentObject = new Dto.F_DOCENTETE();
			// The flag is raised before the first property is assigned and stays raised until the
			// last one. Any new column assignment must go between this line and the reset near the
			// end of the method so that it also runs while the flag is true.
			currentObject.IsInitializing = true;

			// The same pattern repeats for every column. DBNull.Value gives null. Any other value
			// is unboxed to the target type. For example, a row holding a boxed short 3 yields
			// DO_Domaine = 3, and a stored 0 stays 0, which is distinct from null.
			currentObject.DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (Int16?) dataRow["DO_Domaine"] : null;
			currentObject.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (Int16?) dataRow["DO_Type"] : null;
			// String columns are cast, not converted. An empty string in the row stays an empty
			// string on the object; only DBNull becomes null. Trailing spaces, if the provider
			// returns any, are kept as they are.
			currentObject.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string) dataRow["DO_Piece"] : null;
			// DateTime columns arrive as boxed DateTime and are unboxed to DateTime?. No time zone
			// or kind adjustment happens here, so the value is exactly what the row held.
			currentObject.DO_Date = dataRow["DO_Date"] != DBNull.Value ? (DateTime?) dataRow["DO_Date"] : null;
			currentObject.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string) dataRow["DO_Ref"] : null;
			currentObject.DO_Tiers = dataRow["DO_Tiers"] != DBNull.Value ? (string) dataRow["DO_Tiers"] : null;
			// This is the first Int32? column. The cast width must match what the row holds: if
			// the column came back as a boxed short, this line would throw InvalidCastException.
			// Keep these casts in step with SqlDbType.Int in GetSqlParameter.
			currentObject.CO_No = dataRow["CO_No"] != DBNull.Value ? (Int32?) dataRow["CO_No"] : null;
			currentObject.DO_Period = dataRow["DO_Period"] != DBNull.Value ? (Int16?) dataRow["DO_Period"] : null;
			currentObject.DO_Devise = dataRow["DO_Devise"] != DBNull.Value ? (Int16?) dataRow["DO_Devise"] : null;
			// Decimal columns are unboxed to Decimal? unchanged. No rounding or scaling is applied
			// on read, so a stored 1.2345 reaches the object as 1.2345.
			currentObject.DO_Cours = dataRow["DO_Cours"] != DBNull.Value ? (Decimal?) dataRow["DO_Cours"] : null;
			currentObject.DE_No = dataRow["DE_No"] != DBNull.Value ? (Int32?) dataRow["DE_No"] : null;
			currentObject.LI_No = dataRow["LI_No"] != DBNull.Value ? (Int32?) dataRow["LI_No"] : null;
			// CT_NumPayeur is handled like the other string columns. A payer value of null on the
			// object means the column was DBNull, never that the column was missing, because a
			// missing column throws earlier at the indexer.
			currentObject.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string) dataRow["CT_NumPayeur"] : null;
			currentObject.DO_Expedit = dataRow["DO_Expedit"] != DBNull.Value ? (Int16?) dataRow["DO_Expedit"] : null;
			currentObject.DO_NbFacture = dataRow["DO_NbFacture"] != DBNull.Value ? (Int16?) dataRow["DO_NbFacture"] : null;
			currentObject.DO_BLFact = dataRow["DO_BLFact"] != DBNull.Value ? (Int16?) dataRow["DO_BLFact"] : null;
			currentObject.DO_TxEscompte = dataRow["DO_TxEscompte"] != DBNull.Value ? (Decimal?) dataRow["DO_TxEscompte"] : null;
			currentObject.DO_Reliquat = dataRow["DO_Reliquat"] != DBNull.Value ? (Int16?) dataRow["DO_Reliquat"] : null;
			currentObject.DO_Imprim = dataRow["DO_Imprim"] != DBNull.Value ? (Int16?) dataRow["DO_Imprim"] : null;
			// CA_Num is read as a plain string. Nothing here checks that it refers to an existing
			// row in another table; the value is copied as stored.
			currentObject.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string) dataRow["CA_Num"] : null;
			currentObject.DO_Coord01 = dataRow["DO_Coord01"] != DBNull.Value ? (string) dataRow["DO_Coord01"] : null;
			currentObject.DO_Coord02 = dataRow["DO_Coord02"] != DBNull.Value ? (string) dataRow["DO_Coord02"] : null;
			// Although this expression is spread over several lines, it is the same DBNull test
			// and string cast as its neighbours. Only the layout differs, not the behaviour.
			currentObject.DO_Coord03 = dataRow["DO_Coord03"] !=
			                           DBNull.Value
				? (string) dataRow["DO_Coord03"]
				: null;
			currentObject.DO_Coord04 = dataRow["DO_Coord04"] != DBNull.Value ? (string) dataRow["DO_Coord04"] : null;
			// DO_Souche is read as Int16?, like most flag-like and code columns here. A stored
			// value outside the short range cannot occur, because the unbox would already have
			// failed for any non-short value.
			currentObject.DO_Souche = dataRow["DO_Souche"] != DBNull.Value ? (Int16?) dataRow["DO_Souche"] : null;
			// DO_DateLivr follows the DateTime? pattern. A null here means only that the column
			// was DBNull; no default date is substituted.
			currentObject.DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (DateTime?) dataRow["DO_DateLivr"] : null;
			currentObject.DO_Condition = dataRow["DO_Condition"] != DBNull.Value ? (Int16?) dataRow["DO_Condition"] : null;
			currentObject.DO_Tarif = dataRow["DO_Tarif"] != DBNull.Value ? (Int16?) dataRow["DO_Tarif"] : null;
			currentObject.DO_Colisage = dataRow["DO_Colisage"] != DBNull.Value ? (Int16?) dataRow["DO_Colisage"] : null;
			currentObject.DO_TypeColis = dataRow["DO_TypeColis"] != DBNull.Value ? (Int16?) dataRow["DO_TypeColis"] : null;
			currentObject.DO_Transaction = dataRow["DO_Transaction"] != DBNull.Value ? (Int16?) dataRow["DO_Transaction"] : null;
			currentObject.DO_Langue = dataRow["DO_Langue"] != DBNull.Value ? (Int16?) dataRow["DO_Langue"] : null;
			// DO_Ecart is a Decimal? like the other monetary and rate columns. A stored zero
			// yields 0m, not null, so callers can tell "no value" apart from "zero".
			currentObject.DO_Ecart = dataRow["DO_Ecart"] != DBNull.Value ? (Decimal?) dataRow["DO_Ecart"] : null;
			currentObject.DO_Regime = dataRow["DO_Regime"] != DBNull.Value ? (Int16?) dataRow["DO_Regime"] : null;
			// N_CatCompta is the one column here without the DO_ prefix whose type is Int16?. Its
			// cast must match SqlDbType.SmallInt on the write side.
			currentObject.N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (Int16?) dataRow["N_CatCompta"] : null;
			currentObject.DO_Ventile = dataRow["DO_Ventile"] != DBNull.Value ? (Int16?) dataRow["DO_Ventile"] : null;
			currentObject.AB_No = dataRow["AB_No"] != DBNull.Value ? (Int32?) dataRow["AB_No"] : null;
			// The subscription and period date pairs on this and the next three lines are each
			// read on their own. Nothing here checks that a start date precedes its end date, or
			// that both dates of a pair are set together.
			currentObject.DO_DebutAbo = dataRow["DO_DebutAbo"] != DBNull.Value ? (DateTime?) dataRow["DO_DebutAbo"] : null;
			currentObject.DO_FinAbo = dataRow["DO_FinAbo"] != DBNull.Value ? (DateTime?) dataRow["DO_FinAbo"] : null;
			currentObject.DO_DebutPeriod = dataRow["DO_DebutPeriod"] != DBNull.Value ? (DateTime?) dataRow["DO_DebutPeriod"] : null;
			currentObject.DO_FinPeriod = dataRow["DO_FinPeriod"] != DBNull.Value ? (DateTime?) dataRow["DO_FinPeriod"] : null;
			// CG_Num is a string column. Like every string here, it is written back with VarChar
			// and no explicit size.
			currentObject.CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string) dataRow["CG_Num"] : null;
			currentObject.DO_Statut = dataRow["DO_Statut"] != DBNull.Value ? (Int16?) dataRow["DO_Statut"] : null;
			// DO_Heure is read as a string, but GetSqlParameter writes it as SqlDbType.Char rather
			// than VarChar. Any change to its handling has to account for both sides.
			currentObject.DO_Heure = dataRow["DO_Heure"] != DBNull.Value ? (string) dataRow["DO_Heure"] : null;
			// CA_No and CO_NoCaissier on this and the next line are Int32? reads. They are
			// distinct from the string column CA_Num above: the two CA_ columns have different
			// names and different CLR types.
			currentObject.CA_No = dataRow["CA_No"] != DBNull.Value ? (Int32?) dataRow["CA_No"] : null;
			currentObject.CO_NoCaissier = dataRow["CO_NoCaissier"] != DBNull.Value ? (Int32?) dataRow["CO_NoCaissier"] : null;
			currentObject.DO_Transfere = dataRow["DO_Transfere"] != DBNull.Value ? (Int16?) dataRow["DO_Transfere"] : null;
			currentObject.DO_Cloture = dataRow["DO_Cloture"] != DBNull.Value ? (Int16?) dataRow["DO_Cloture"] : null;
			currentObject.DO_NoWeb = dataRow["DO_NoWeb"] != DBNull.Value ? (string) dataRow["DO_NoWeb"] : null;
			currentObject.DO_Attente = dataRow["DO_Attente"] != DBNull.Value ? (Int16?) dataRow["DO_Attente"] : null;
			currentObject.DO_Provenance = dataRow["DO_Provenance"] != DBNull.Value ? (Int16?) dataRow["DO_Provenance"] : null;
			// CA_NumIFRS is handled like CA_Num as a nullable string. Both are copied
			// independently, and neither is derived from the other.
			currentObject.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string) dataRow["CA_NumIFRS"] : null;
			currentObject.MR_No = dataRow["MR_No"] != DBNull.Value ? (Int32?) dataRow["MR_No"] : null;
			currentObject.DO_TypeFrais = dataRow["DO_TypeFrais"] != DBNull.Value ? (Int16?) dataRow["DO_TypeFrais"] : null;
			// DO_ValFrais holds a Decimal?, while the neighbouring DO_TypeFrais and
			// DO_TypeLigneFrais are Int16?. Mixing the two casts up would throw
			// InvalidCastException at runtime, not at compile time.
			currentObject.DO_ValFrais = dataRow["DO_ValFrais"] != DBNull.Value ? (Decimal?) dataRow["DO_ValFrais"] : null;
			currentObject.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != DBNull.Value ? (Int16?) dataRow["DO_TypeLigneFrais"] : null;
			currentObject.DO_TypeFranco = dataRow["DO_TypeFranco"] != DBNull.Value ? (Int16?) dataRow["DO_TypeFranco"] : null;
			// DO_ValFranco follows the same Decimal? read as DO_ValFrais. The franco type columns
			// on either side of it stay Int16?.
			currentObject.DO_ValFranco = dataRow["DO_ValFranco"] != DBNull.Value ? (Decimal?) dataRow["DO_ValFranco"] : null;
			currentObject.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != DBNull.Value ? (Int16?) dataRow["DO_TypeLigneFranco"] : null;
			// The three tax groups on this line and the following lines each contribute one
			// Decimal? amount and two Int16? codes. The groups are read independently, and no
			// total or relation between them is computed here.
			currentObject.DO_Taxe1 = dataRow["DO_Taxe1"] != DBNull.Value ? (Decimal?) dataRow["DO_Taxe1"] : null;
			currentObject.DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != DBNull.Value ? (Int16?) dataRow["DO_TypeTaux1"] : null;
			currentObject.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != DBNull.Value ? (Int16?) dataRow["DO_TypeTaxe1"] : null;
			currentObject.DO_Taxe2 = dataRow["DO_Taxe2"] != DBNull.Value ? (Decimal?) dataRow["DO_Taxe2"] : null;
			currentObject.DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != DBNull.Value ? (Int16?) dataRow["DO_TypeTaux2"] : null;
			currentObject.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != DBNull.Value ? (Int16?) dataRow["DO_TypeTaxe2"] : null;
			currentObject.DO_Taxe3 = dataRow["DO_Taxe3"] != DBNull.Value ? (Decimal?) dataRow["DO_Taxe3"] : null;
			currentObject.DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != DBNull.Value ? (Int16?) dataRow["DO_TypeTaux3"] : null;
			currentObject.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != DBNull.Value ? (Int16?) dataRow["DO_TypeTaxe3"] : null;
			// DO_MajCpta is read as a bare Int16?. Its meaning is not interpreted in this class;
			// the value is simply carried to the object.
			currentObject.DO_MajCpta = dataRow["DO_MajCpta"] != DBNull.Value ? (Int16?) dataRow["DO_MajCpta"] : null;
			currentObject.DO_Motif = dataRow["DO_Motif"] != DBNull.Value ? (string) dataRow["DO_Motif"] : null;
			currentObject.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string) dataRow["CT_NumCentrale"] : null;
			currentObject.DO_Contact = dataRow["DO_Contact"] != DBNull.Value ? (string) dataRow["DO_Contact"] : null;
			// DO_FactureElec and DO_TypeTransac follow the Int16? pattern. A DBNull in either
			// gives null rather than 0.
			currentObject.DO_FactureElec = dataRow["DO_FactureElec"] != DBNull.Value ? (Int16?) dataRow["DO_FactureElec"] : null;
			currentObject.DO_TypeTransac = dataRow["DO_TypeTransac"] != DBNull.Value ? (Int16?) dataRow["DO_TypeTransac"] : null;
			// Line wrapping aside, this is the standard DateTime? read. The same holds for
			// DO_DateExpedition just below.
			currentObject.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != DBNull.Value
				? (DateTime?) dataRow["DO_DateLivrRealisee"]
				: null;
			currentObject.DO_DateExpedition = dataRow["DO_DateExpedition"] != DBNull.Value
				? (DateTime?) dataRow["DO_DateExpedition"]
				: null;
			// DO_FactureFrs and DO_PieceOrig on the next line are nullable strings copied
			// verbatim. An empty string is preserved and is not turned into null.
			currentObject.DO_FactureFrs = dataRow["DO_FactureFrs"] != DBNull.Value ? (string) dataRow["DO_FactureFrs"] : null;
			currentObject.DO_PieceOrig = dataRow["DO_PieceOrig"] != DBNull.Value ? (string) dataRow["DO_PieceOrig"] : null;
			// Guid columns must come back as boxed Guid. If the row held the identifier as a
			// string, the unbox to Guid? would throw InvalidCastException instead of parsing it.
			currentObject.DO_GUID = dataRow["DO_GUID"] != DBNull.Value ? (Guid?) dataRow["DO_GUID"] : null;
			currentObject.DO_EStatut = dataRow["DO_EStatut"] != DBNull.Value ? (Int16?) dataRow["DO_EStatut"] : null;
			currentObject.DO_DemandeRegul = dataRow["DO_DemandeRegul"] != DBNull.Value ? (Int16?) dataRow["DO_DemandeRegul"] : null;
			currentObject.ET_No = dataRow["ET_No"] != DBNull.Value ? (Int32?) dataRow["ET_No"] : null;
			currentObject.DO_Valide = dataRow["DO_Valide"] != DBNull.Value ? (Int16?) dataRow["DO_Valide"] : null;
			currentObject.DO_Coffre = dataRow["DO_Coffre"] != DBNull.Value ? (Int16?) dataRow["DO_Coffre"] : null;
			// The three DO_CodeTaxe string columns are read next to each other but independently
			// of the numeric tax fields above. Nothing here links a code to its amount.
			currentObject.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string) dataRow["DO_CodeTaxe1"] : null;
			currentObject.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string) dataRow["DO_CodeTaxe2"] : null;
			currentObject.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string) dataRow["DO_CodeTaxe3"] : null;
			// The document totals on this line and further down (TotalHT, TotalHTNet, TotalTTC,
			// NetAPayer, MontantRegle) are taken as stored. None of them is recomputed from
			// amounts or taxes, so inconsistent stored totals pass through unchanged.
			currentObject.DO_TotalHT = dataRow["DO_TotalHT"] != DBNull.Value ? (Decimal?) dataRow["DO_TotalHT"] : null;
			currentObject.DO_StatutBAP = dataRow["DO_StatutBAP"] != DBNull.Value ? (Int16?) dataRow["DO_StatutBAP"] : null;
			// cbCreateur is read as a string but written back as SqlDbType.Char, the same
			// asymmetry as DO_Heure. Any change should keep these two columns aligned with each
			// other.
			currentObject.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
			// cbModification and cbCreation further down are ordinary DateTime? reads. This method
			// does not stamp or refresh them; it only copies what the row holds.
			currentObject.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null;
			currentObject.DO_Escompte = dataRow["DO_Escompte"] != DBNull.Value ? (Int16?) dataRow["DO_Escompte"] : null;
			currentObject.DO_DocType = dataRow["DO_DocType"] != DBNull.Value ? (Int16?) dataRow["DO_DocType"] : null;
			currentObject.DO_TypeCalcul = dataRow["DO_TypeCalcul"] != DBNull.Value ? (Int16?) dataRow["DO_TypeCalcul"] : null;
			// DO_FactureFile and cbCreationUser are, like DO_GUID, unboxed to Guid?. Both require
			// a uniqueidentifier-typed value in the row.
			currentObject.DO_FactureFile = dataRow["DO_FactureFile"] != DBNull.Value ? (Guid?) dataRow["DO_FactureFile"] : null;
			currentObject.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?) dataRow["cbCreation"] : null;
			currentObject.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?) dataRow["cbCreationUser"] : null;
			currentObject.DO_TotalHTNet = dataRow["DO_TotalHTNet"] != DBNull.Value ? (Decimal?) dataRow["DO_TotalHTNet"] : null;
			currentObject.DO_TotalTTC = dataRow["DO_TotalTTC"] != DBNull.Value ? (Decimal?) dataRow["DO_TotalTTC"] : null;
			currentObject.DO_NetAPayer = dataRow["DO_NetAPayer"] != DBNull.Value ? (Decimal?) dataRow["DO_NetAPayer"] : null;
			currentObject.DO_MontantRegle = dataRow["DO_MontantRegle"] != DBNull.Value ? (Decimal?) dataRow["DO_MontantRegle"] : null;
			// DO_RefPaiement is another Guid? column, while DO_AdressePaiement on the next line is
			// a string. Each cast matches the SqlDbType used for that name in GetSqlParameter.
			currentObject.DO_RefPaiement = dataRow["DO_RefPaiement"] != DBNull.Value ? (Guid?) dataRow["DO_RefPaiement"] : null;
			currentObject.DO_AdressePaiement = dataRow["DO_AdressePaiement"] != DBNull.Value ? (string) dataRow["DO_AdressePaiement"] : null;
			currentObject.DO_PaiementLigne = dataRow["DO_PaiementLigne"] != DBNull.Value ? (Int16?) dataRow["DO_PaiementLigne"] : null;
			currentObject.DO_MotifDevis = dataRow["DO_MotifDevis"] != DBNull.Value ? (Int16?) dataRow["DO_MotifDevis"] : null;
			currentObject.DO_Conversion = dataRow["DO_Conversion"] != DBNull.Value ? (Int16?) dataRow["DO_Conversion"] : null;
			currentObject.DO_TVADebit = dataRow["DO_TVADebit"] != DBNull.Value ? (Int16?) dataRow["DO_TVADebit"] : null;
			// EB_No, CFAR_No and FAC_No are Int32? reads, paired with SqlDbType.Int on the write
			// side. A stored 0 arrives as 0, not as null.
			currentObject.EB_No = dataRow["EB_No"] != DBNull.Value ? (Int32?) dataRow["EB_No"] : null;
			currentObject.DO_RefExterne = dataRow["DO_RefExterne"] != DBNull.Value ? (string) dataRow["DO_RefExterne"] : null;
			currentObject.CFAR_No = dataRow["CFAR_No"] != DBNull.Value ? (Int32?) dataRow["CFAR_No"] : null;
			currentObject.FAC_No = dataRow["FAC_No"] != DBNull.Value ? (Int32?) dataRow["FAC_No"] : null;
			currentObject.DO_Exclure = dataRow["DO_Exclure"] != DBNull.Value ? (Int16?) dataRow["DO_Exclure"] : null;
			// This is the last column read. Any column appended to the table mapping should be
			// added after it and before the flag reset below, with a matching case in
			// GetSqlParameter.
			currentObject.DO_CodeService = dataRow["DO_CodeService"] != DBNull.Value ? (string) dataRow["DO_CodeService"] : null;

			// The flag is lowered only after every assignment has succeeded. If a cast or column
			// lookup throws first, the method exits before this line and the partly filled object
			// is never returned to the caller.
			currentObject.IsInitializing = false;
			return currentObject;
		}

		/// <summary>
		/// Returns a constant that does not depend on the context or on any argument, so every
		/// instance reports the same table.
		/// </summary>
		public override string GetTableName()
		{
			return "F_DOCENTETE";
		}

		/// <summary>
		/// Produces one parameter for one column of one object. The parameter name is derived from
		/// fieldName, the switch picks the SqlDbType, and a null property becomes DBNull.Value. An
		/// unrecognised fieldName yields null instead of an exception, so callers must handle a
		/// null return.
		/// </summary>
		public override SqlParameter GetSqlParameter(String fieldName, Dto.F_DOCENTETE item)
		{
			// A fresh SqlParameter is built on each call. A SqlParameter can belong to only one
			// parameter collection at a time, so returning new instances lets each command receive
			// its own.
			var newParameter = new SqlParameter();
			// The name is "@" followed by fieldName passed through RemoveDiacritics, whereas the
			// case labels below match fieldName exactly as given. SQL text that refers to this
			// parameter has to use the same transformed name.
			newParameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
			// A C# string switch compares with ordinal, case-sensitive equality. For example,
			// "do_domaine" matches no case, reaches default and returns null, even though the
			// column exists under "DO_Domaine".
			switch ( fieldName )
			{
				// Each case follows the same two steps: it sets SqlDbType first, then sets Value
				// from the matching property. Int16? properties map to SmallInt, mirroring the
				// Int16? casts in GetObjectFromDataRow.
				case "DO_Domaine":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					// A null property is sent as DBNull.Value because ADO.NET sends SQL NULL only
					// for DBNull. A SqlParameter whose Value is left null is treated as having no
					// value supplied.
					if ( item.DO_Domaine is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						// Assigning a non-null Nullable<short> to the object-typed Value boxes the
						// underlying short. For example, DO_Domaine = 0 is sent as 0, not as NULL,
						// because only a null property takes the DBNull branch.
						newParameter.Value = item.DO_Domaine;
					}
					break;
				case "DO_Type":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Type is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Type;
					}
					break;
				case "DO_Piece":
					// String properties go out as VarChar with no Size set here. An empty string
					// is not null, so "" is sent as an empty string rather than NULL.
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Piece is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Piece;
					}
					break;
				case "DO_Date":
					// DateTime? properties map to SqlDbType.DateTime, matching the DateTime? casts
					// on the read side. The value is passed through without any conversion.
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.DO_Date is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Date;
					}
					break;
				case "DO_Ref":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Ref is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Ref;
					}
					break;
				case "DO_Tiers":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Tiers is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Tiers;
					}
					break;
				case "CO_No":
					// Int32? properties map to SqlDbType.Int. Keep this in step with the (Int32?)
					// cast for CO_No when reading, or values written here will fail to unbox when
					// read back.
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.CO_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CO_No;
					}
					break;
				case "DO_Period":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Period is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Period;
					}
					break;
				case "DO_Devise":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Devise is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Devise;
					}
					break;
				case "DO_Cours":
					// Decimal? properties map to SqlDbType.Decimal. Only the type and value are
					// set here; Precision and Scale are left at their defaults.
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_Cours is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Cours;
					}
					break;
				case "DE_No":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.DE_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DE_No;
					}
					break;
				case "LI_No":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.LI_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.LI_No;
					}
					break;
				case "CT_NumPayeur":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.CT_NumPayeur is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CT_NumPayeur;
					}
					break;
				case "DO_Expedit":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Expedit is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Expedit;
					}
					break;
				case "DO_NbFacture":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_NbFacture is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_NbFacture;
					}
					break;
				case "DO_BLFact":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_BLFact is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_BLFact;
					}
					break;
				case "DO_TxEscompte":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_TxEscompte is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TxEscompte;
					}
					break;
				case "DO_Reliquat":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Reliquat is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Reliquat;
					}
					break;
				case "DO_Imprim":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Imprim is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Imprim;
					}
					break;
				case "CA_Num":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.CA_Num is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CA_Num;
					}
					break;
				case "DO_Coord01":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Coord01 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Coord01;
					}
					break;
				case "DO_Coord02":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Coord02 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Coord02;
					}
					break;
				case "DO_Coord03":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Coord03 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Coord03;
					}
					break;
				case "DO_Coord04":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Coord04 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Coord04;
					}
					break;
				case "DO_Souche":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Souche is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Souche;
					}
					break;
				case "DO_DateLivr":
					// DO_DateLivr follows the DateTime case pattern. A null delivery date on the
					// object becomes DBNull.Value, not a default date.
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.DO_DateLivr is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_DateLivr;
					}
					break;
				case "DO_Condition":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Condition is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Condition;
					}
					break;
				case "DO_Tarif":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Tarif is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Tarif;
					}
					break;
				case "DO_Colisage":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Colisage is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Colisage;
					}
					break;
				case "DO_TypeColis":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeColis is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeColis;
					}
					break;
				case "DO_Transaction":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Transaction is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Transaction;
					}
					break;
				case "DO_Langue":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Langue is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Langue;
					}
					break;
				case "DO_Ecart":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_Ecart is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Ecart;
					}
					break;
				case "DO_Regime":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Regime is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Regime;
					}
					break;
				case "N_CatCompta":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.N_CatCompta is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.N_CatCompta;
					}
					break;
				case "DO_Ventile":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Ventile is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Ventile;
					}
					break;
				case "AB_No":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.AB_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.AB_No;
					}
					break;
				case "DO_DebutAbo":
					// The four subscription and period dates on this case and the next three are
					// each written on their own. Nothing here checks start against end, which
					// mirrors the read side.
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.DO_DebutAbo is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_DebutAbo;
					}
					break;
				case "DO_FinAbo":
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.DO_FinAbo is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_FinAbo;
					}
					break;
				case "DO_DebutPeriod":
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.DO_DebutPeriod is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_DebutPeriod;
					}
					break;
				case "DO_FinPeriod":
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.DO_FinPeriod is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_FinPeriod;
					}
					break;
				case "CG_Num":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.CG_Num is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CG_Num;
					}
					break;
				case "DO_Statut":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Statut is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Statut;
					}
					break;
				case "DO_Heure":
					// DO_Heure is the first string written as Char rather than VarChar. Callers
					// that compare or pad this value should expect fixed-length character
					// semantics for it.
					newParameter.SqlDbType = SqlDbType.Char;
					if ( item.DO_Heure is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Heure;
					}
					break;
				case "CA_No":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.CA_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CA_No;
					}
					break;
				case "CO_NoCaissier":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.CO_NoCaissier is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CO_NoCaissier;
					}
					break;
				case "DO_Transfere":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Transfere is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Transfere;
					}
					break;
				case "DO_Cloture":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Cloture is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Cloture;
					}
					break;
				case "DO_NoWeb":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_NoWeb is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_NoWeb;
					}
					break;
				case "DO_Attente":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Attente is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Attente;
					}
					break;
				case "DO_Provenance":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Provenance is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Provenance;
					}
					break;
				case "CA_NumIFRS":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.CA_NumIFRS is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CA_NumIFRS;
					}
					break;
				case "MR_No":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.MR_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.MR_No;
					}
					break;
				case "DO_TypeFrais":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeFrais is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeFrais;
					}
					break;
				case "DO_ValFrais":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_ValFrais is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_ValFrais;
					}
					break;
				case "DO_TypeLigneFrais":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeLigneFrais is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeLigneFrais;
					}
					break;
				case "DO_TypeFranco":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeFranco is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeFranco;
					}
					break;
				case "DO_ValFranco":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_ValFranco is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_ValFranco;
					}
					break;
				case "DO_TypeLigneFranco":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeLigneFranco is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeLigneFranco;
					}
					break;
				case "DO_Taxe1":
					// Each tax group writes its Decimal amount and its two SmallInt codes through
					// separate cases. A caller updating one tax therefore has to request all three
					// names to send the full group.
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_Taxe1 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Taxe1;
					}
					break;
				case "DO_TypeTaux1":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeTaux1 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeTaux1;
					}
					break;
				case "DO_TypeTaxe1":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeTaxe1 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeTaxe1;
					}
					break;
				case "DO_Taxe2":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_Taxe2 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Taxe2;
					}
					break;
				case "DO_TypeTaux2":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeTaux2 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeTaux2;
					}
					break;
				case "DO_TypeTaxe2":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeTaxe2 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeTaxe2;
					}
					break;
				case "DO_Taxe3":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_Taxe3 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Taxe3;
					}
					break;
				case "DO_TypeTaux3":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeTaux3 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeTaux3;
					}
					break;
				case "DO_TypeTaxe3":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeTaxe3 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeTaxe3;
					}
					break;
				case "DO_MajCpta":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_MajCpta is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_MajCpta;
					}
					break;
				case "DO_Motif":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Motif is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Motif;
					}
					break;
				case "CT_NumCentrale":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.CT_NumCentrale is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CT_NumCentrale;
					}
					break;
				case "DO_Contact":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_Contact is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Contact;
					}
					break;
				case "DO_FactureElec":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_FactureElec is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_FactureElec;
					}
					break;
				case "DO_TypeTransac":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeTransac is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeTransac;
					}
					break;
				case "DO_DateLivrRealisee":
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.DO_DateLivrRealisee is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_DateLivrRealisee;
					}
					break;
				case "DO_DateExpedition":
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.DO_DateExpedition is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_DateExpedition;
					}
					break;
				case "DO_FactureFrs":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_FactureFrs is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_FactureFrs;
					}
					break;
				case "DO_PieceOrig":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_PieceOrig is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_PieceOrig;
					}
					break;
				case "DO_GUID":
					// Guid? properties map to UniqueIdentifier. A non-null Guid is boxed as a
					// Guid, matching the (Guid?) unbox used when the row is read back.
					newParameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if ( item.DO_GUID is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_GUID;
					}
					break;
				case "DO_EStatut":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_EStatut is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_EStatut;
					}
					break;
				case "DO_DemandeRegul":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_DemandeRegul is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_DemandeRegul;
					}
					break;
				case "ET_No":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.ET_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.ET_No;
					}
					break;
				case "DO_Valide":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Valide is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Valide;
					}
					break;
				case "DO_Coffre":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Coffre is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Coffre;
					}
					break;
				case "DO_CodeTaxe1":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_CodeTaxe1 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_CodeTaxe1;
					}
					break;
				case "DO_CodeTaxe2":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_CodeTaxe2 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_CodeTaxe2;
					}
					break;
				case "DO_CodeTaxe3":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_CodeTaxe3 is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_CodeTaxe3;
					}
					break;
				case "DO_TotalHT":
					// Totals are written exactly as the object holds them. This method never
					// recomputes TotalHT, TotalTTC or NetAPayer, so callers must set consistent
					// values before asking for these parameters.
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_TotalHT is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TotalHT;
					}
					break;
				case "DO_StatutBAP":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_StatutBAP is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_StatutBAP;
					}
					break;
				case "cbCreateur":
					// cbCreateur, like DO_Heure, is sent as Char rather than VarChar. These are
					// the two string columns with this type in the switch.
					newParameter.SqlDbType = SqlDbType.Char;
					if ( item.cbCreateur is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.cbCreateur;
					}
					break;
				case "cbModification":
					// cbModification is written from the object's value like any other DateTime.
					// It is not stamped with the current time here; whatever the caller set is
					// sent.
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.cbModification is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.cbModification;
					}
					break;
				case "DO_Escompte":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Escompte is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Escompte;
					}
					break;
				case "DO_DocType":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_DocType is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_DocType;
					}
					break;
				case "DO_TypeCalcul":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TypeCalcul is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TypeCalcul;
					}
					break;
				case "DO_FactureFile":
					newParameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if ( item.DO_FactureFile is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_FactureFile;
					}
					break;
				case "cbCreation":
					newParameter.SqlDbType = SqlDbType.DateTime;
					if ( item.cbCreation is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.cbCreation;
					}
					break;
				case "cbCreationUser":
					// cbCreationUser is a Guid?, like DO_FactureFile above it, and maps to
					// UniqueIdentifier. A null property becomes DBNull.Value.
					newParameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if ( item.cbCreationUser is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.cbCreationUser;
					}
					break;
				case "DO_TotalHTNet":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_TotalHTNet is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TotalHTNet;
					}
					break;
				case "DO_TotalTTC":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_TotalTTC is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TotalTTC;
					}
					break;
				case "DO_NetAPayer":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_NetAPayer is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_NetAPayer;
					}
					break;
				case "DO_MontantRegle":
					newParameter.SqlDbType = SqlDbType.Decimal;
					if ( item.DO_MontantRegle is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_MontantRegle;
					}
					break;
				case "DO_RefPaiement":
					// DO_RefPaiement uses UniqueIdentifier, while the neighbouring
					// DO_AdressePaiement uses VarChar. Each follows the cast its column gets in
					// GetObjectFromDataRow.
					newParameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if ( item.DO_RefPaiement is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_RefPaiement;
					}
					break;
				case "DO_AdressePaiement":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_AdressePaiement is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_AdressePaiement;
					}
					break;
				case "DO_PaiementLigne":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_PaiementLigne is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_PaiementLigne;
					}
					break;
				case "DO_MotifDevis":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_MotifDevis is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_MotifDevis;
					}
					break;
				case "DO_Conversion":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Conversion is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Conversion;
					}
					break;
				case "DO_TVADebit":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_TVADebit is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_TVADebit;
					}
					break;
				case "EB_No":
					// EB_No, CFAR_No and FAC_No go out as Int with the usual null-to-DBNull rule.
					// A value of 0 is sent as 0.
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.EB_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.EB_No;
					}
					break;
				case "DO_RefExterne":
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_RefExterne is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_RefExterne;
					}
					break;
				case "CFAR_No":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.CFAR_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.CFAR_No;
					}
					break;
				case "FAC_No":
					newParameter.SqlDbType = SqlDbType.Int;
					if ( item.FAC_No is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.FAC_No;
					}
					break;
				case "DO_Exclure":
					newParameter.SqlDbType = SqlDbType.SmallInt;
					if ( item.DO_Exclure is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_Exclure;
					}
					break;
				case "DO_CodeService":
					// DO_CodeService is the last named case, matching the last column read in
					// GetObjectFromDataRow. A new column needs a case added here as well as a read
					// above.
					newParameter.SqlDbType = SqlDbType.VarChar;
					if ( item.DO_CodeService is null )
					{
						newParameter.Value = DBNull.Value;
					}
					else
					{
						newParameter.Value = item.DO_CodeService;
					}
					break;
				// Any fieldName without a case, including a null or empty one, reaches this
				// branch. The parameter built above is discarded and not returned.
				default:
					// Returning null instead of throwing lets callers skip names this class does
					// not map. It also means a misspelt column name produces no parameter rather
					// than an error, so callers should test for null.
					return null;
			}
			// This point is reached only after a matching case has set both SqlDbType and Value,
			// so a returned parameter is never left without a type.
			return newParameter;
		}
		#endregion

	}
}
