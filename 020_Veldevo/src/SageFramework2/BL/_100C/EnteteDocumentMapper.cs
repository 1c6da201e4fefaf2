/*
 * Reads document headers from the F_DOCENTETE table and turns each row into a business Document
 * whose concrete class is chosen by the stored type code. Lookups by business key pass criteria
 * named after Document properties such as TypeDocument and NumeroDocument. Those are the same
 * names registered as keys in CompleteStandardFieldDico, each paired with its column. The cbMarq
 * lookup and the row fetched for an update instead use parameterised WHERE clauses on a repository
 * created fresh from the shared Context. MapToBusinessObject fills every Document field, using
 * fixed defaults for nulls and for values with no column read here.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Linq;

namespace SageFramework2.BL._100C {
	class EnteteDocumentMapper : AbstractMapper<Document, F_DOCENTETE, F_DOCENTETERepository>, SageFramework.Common.Interfaces.IEnteteDocumentMapper, IDisposable {

		/// <summary>
		/// The mapper is tied to the commercial management application alone, the single entry in
		/// the array handed to the base constructor.
		/// </summary>
		public EnteteDocumentMapper(SageFramework.Common.Interfaces.IHelperHolder helperHolder) : base(helperHolder, new[] { TypeApplicationSage.GestionCommerciale }) { }

		/// <summary>
		/// Builds an AND of two equality criteria on TypeDocument and NumeroDocument, so both must
		/// hold, and returns the first match, or null when no header matches.
		/// </summary>
		public Document GetByBusinessKey(TypeDocument typeDocument, string numeroDocument) {
			var criteriaTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
			var criteriaNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
			var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDocument, criteriaNumeroDocument });
			return this.GetByCriteria(criteria, null, 0, 0).FirstOrDefault();
		}

		/// <summary>
		/// Returns the cbMarq of the header with this number and type, or 0 when no row matches. A
		/// null or an empty number throws ArgumentNullException before any query runs, so an empty
		/// string is reported as a null argument.
		/// </summary>
		public int GetCbMarq(TypeDocument typeDocument, string numeroDocument) {
			if (string.IsNullOrEmpty(numeroDocument)) {
				throw new ArgumentNullException("numeroDocument");
			}
			var documentRepository = this.GetNewRepository();
			// The number and type travel as SQL parameters rather than being spliced into the
			// text, and the parameter names added below must match these placeholders exactly.
			var whereClause2 = "DO_Piece = @DoPiece AND DO_Type = @DoType";
			var parameters = new List<SqlParameter>();
			parameters.Add(new SqlParameter("@DoPiece", numeroDocument));
			parameters.Add(new SqlParameter("@DoType", typeDocument));

			var document = documentRepository.GetByWhere(whereClause2, parameters).FirstOrDefault();
			return document?.cbMarq ?? 0;
		}

		/// <summary>
		/// Registers, for each Document property name, the F_DOCENTETE column it maps to.
		/// Dictionary.Add throws ArgumentException on a key that is already present, so a property
		/// added twice, or one the dictionary already holds, makes this method fail.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete) {
			dicoToComplete.Add("Contact", "DO_Contact");
			dicoToComplete.Add("CoursDevise", "DO_Cours");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("Date", "DO_Date");
			dicoToComplete.Add("DateExpedition", "DO_DateExpedition");
			dicoToComplete.Add("DateLivraison", "DO_DateLivr");
			dicoToComplete.Add("DateLivraisonRealisee", "DO_DateLivrRealisee");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("Domaine", "DO_Domaine");
			dicoToComplete.Add("Donnee1", "DO_Coord01");
			dicoToComplete.Add("Donnee2", "DO_Coord02");
			dicoToComplete.Add("Donnee3", "DO_Coord03");
			dicoToComplete.Add("Donnee4", "DO_Coord04");
			dicoToComplete.Add("EstCloture", "DO_Cloture");
			dicoToComplete.Add("EstImprime", "DO_Imprim");
			dicoToComplete.Add("EstReliquat", "DO_Reliquat");
			dicoToComplete.Add("EstTransfere", "DO_Transfere");
			dicoToComplete.Add("EstValide", "DO_Valide");
			dicoToComplete.Add("ExpeditionCodeTaxe1", "DO_CodeTaxe1");
			dicoToComplete.Add("ExpeditionCodeTaxe2", "DO_CodeTaxe2");
			dicoToComplete.Add("ExpeditionCodeTaxe3", "DO_CodeTaxe3");
			dicoToComplete.Add("ExpeditionTaux1", "DO_Taxe1");
			dicoToComplete.Add("ExpeditionTaux2", "DO_Taxe2");
			dicoToComplete.Add("ExpeditionTaux3", "DO_Taxe3");
			dicoToComplete.Add("FraisExpedition", "DO_ValFrais");
			dicoToComplete.Add("FrancoDePort", "DO_ValFranco");
			dicoToComplete.Add("IdAdresseLivraison", "LI_No");
			dicoToComplete.Add("IdCategorieComptable", "N_CatCompta");
			dicoToComplete.Add("IdCategorieTarifaire", "DO_Tarif");
			dicoToComplete.Add("IdCollaborateur", "CO_No");
			dicoToComplete.Add("IdConditionLivraison", "DO_Condition");
			dicoToComplete.Add("IdDepot", "DE_No");
			dicoToComplete.Add("IdDevise", "DO_Devise");
			dicoToComplete.Add("IdModeExpedition", "DO_Expedit");
			dicoToComplete.Add("IdModeleReglement", "MR_No");
			dicoToComplete.Add("IdSouche", "DO_Souche");
			dicoToComplete.Add("Langue", "DO_Langue");
			dicoToComplete.Add("MontantHT", "DO_TotalHT");
			dicoToComplete.Add("NbColis", "DO_Colisage");
			dicoToComplete.Add("NbFactures", "DO_NbFacture");
			dicoToComplete.Add("NumeroCentraleAchat", "CT_NumCentrale");
			dicoToComplete.Add("NumeroDocument", "DO_Piece");
			dicoToComplete.Add("NumeroTiers", "DO_Tiers");
			dicoToComplete.Add("NumeroTiersPayeur", "CT_NumPayeur");
			dicoToComplete.Add("Provenance", "DO_Provenance");
			dicoToComplete.Add("SectionAnalytique", "CA_Num");
			dicoToComplete.Add("Statut", "DO_Statut");
			dicoToComplete.Add("TauxEscompte", "DO_TxEscompte");
			dicoToComplete.Add("TypeDocument", "DO_Type");
			dicoToComplete.Add("TypeFraisExpedition", "DO_TypeFrais");
			dicoToComplete.Add("TypeFrancoPort", "DO_TypeFranco");
			dicoToComplete.Add("TypePrixFraisExpedition", "DO_TypeLigneFrais");
			dicoToComplete.Add("TypePrixFrancoPort", "DO_TypeLigneFranco");
			dicoToComplete.Add("IdAbonnement", "AB_No");
		}

		/// <summary>
		/// A header row for insertion starts with every field at its default value.
		/// </summary>
		protected override F_DOCENTETE CreateAndInitializeNewDbInstanceForInsert() {
			return new F_DOCENTETE();
		}

		/// <summary>
		/// Fetches the existing row by document type and number, the same pair GetByBusinessKey
		/// matches on. It returns null when no such row exists.
		/// </summary>
		protected override F_DOCENTETE GetDbObjectWithoutFreeFieldsForUpdate(Document blObject) {
			var whereClause = "DO_Type = @DOType AND DO_Piece = @DOPiece";
			var parameters = new List<SqlParameter>();
			parameters.Add(new SqlParameter("@DOType", blObject.TypeDocument));
			parameters.Add(new SqlParameter("@DOPiece", blObject.NumeroDocument));
			return this.GetNewRepository().GetByWhere(whereClause, parameters).FirstOrDefault();
		}

		/// <summary>
		/// Free-field definitions for document headers come from the shared info-libre helper held
		/// by this mapper.
		/// </summary>
		protected override List<InfoLibre> GetInfoLibreList() {
			return HelperHolder.InfoLibreHelper.GetInfoLibreEnteteDocument();
		}

		/// <summary>
		/// Each call creates a new repository bound to the mapper's Context, so repositories are
		/// never reused between calls.
		/// </summary>
		protected override F_DOCENTETERepository GetNewRepository() {
			return new F_DOCENTETERepository(this.Context);
		}

		/// <summary>
		/// Only cbCreateur is stamped here, from the mapper's Createur value, on a row about to be
		/// inserted.
		/// </summary>
		protected override void ManageCreationData(F_DOCENTETE dbObject, Guid? guidCreateur) {
			dbObject.cbCreateur = this.Createur;
		}

		protected override Document MapToBusinessObject(F_DOCENTETE dbObject) {
			Document document = null;
			// A null DO_Type becomes 0, which the switch below maps to a sales document.
			var typeDocument = dbObject.DO_Type ?? default(short);
			// The stored type code decides the concrete document class: 0-7 sales, 10-17 purchase,
			// 23 depot transfer, 20-22 and 24-26 stock, 40-46 internal. Any other code, including codes
			// between these ranges, throws.
			switch (typeDocument) {
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
					document = new DocumentAchat((TypeDocument)typeDocument);
					break;
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
					document = new DocumentVente((TypeDocument)typeDocument);
					break;
				case 23:
					var documentDepotDepot = new DocumentDepotDepot();
					// For a depot-to-depot transfer the destination depot is stored as text in
					// DO_Tiers. For example, "5" gives IdDepotDestination 5, a null DO_Tiers gives
					// 0, and a non-numeric value makes Convert.ToInt32 throw FormatException. The
					// origin depot comes from DE_No, which is also copied to IdDepot below.
					documentDepotDepot.IdDepotOrigine = dbObject.DE_No ?? default;
					documentDepotDepot.IdDepotDestination = Convert.ToInt32(dbObject.DO_Tiers);
					document = documentDepotDepot;
					break;
				case 20:
				case 21:
				case 22:
				case 24:
				case 25:
				case 26:
					document = new DocumentStock((TypeDocument)typeDocument);
					break;
				case 40:
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 46:
					document = new DocumentInterne((TypeDocument)typeDocument);
					break;
				default:
					throw new Exception(String.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", typeDocument, VersionSage));
			}

			// Fields shared by every document kind are set after the switch, on whichever subclass
			// was built.
			document.NumeroDocument = dbObject.DO_Piece;
			// Null dates become MinDateValue instead of staying null.
			document.Date = dbObject.DO_Date ?? MinDateValue;
			document.Reference = dbObject.DO_Ref;
			document.NumeroTiers = dbObject.DO_Tiers;
			document.NumeroTiersPayeur = dbObject.CT_NumPayeur;
			document.Statut = (StatutDocument)(dbObject.DO_Statut ?? default(short));
			document.Provenance = (ProvenanceDocument)(dbObject.DO_Provenance ?? default(short));
			document.DateLivraison = dbObject.DO_DateLivr ?? MinDateValue;
			document.DateLivraisonRealisee = dbObject.DO_DateLivrRealisee ?? MinDateValue;
			document.DateExpedition = dbObject.DO_DateExpedition ?? MinDateValue;
			document.SectionAnalytique = dbObject.CA_Num;
			document.Contact = dbObject.DO_Contact;
			document.NbFactures = dbObject.DO_NbFacture ?? default(byte);
			document.NbColis = dbObject.DO_Colisage ?? default(byte);
			document.TauxEscompte = dbObject.DO_TxEscompte ?? default(decimal);
			document.Langue = (LangueSage)(dbObject.DO_Langue ?? default(short));
			document.Donnee1 = dbObject.DO_Coord01;
			document.Donnee2 = dbObject.DO_Coord02;
			document.Donnee3 = dbObject.DO_Coord03;
			document.Donnee4 = dbObject.DO_Coord04;
			// Each flag is true only when the stored value is exactly 1. A value of 0, 2 or null
			// gives false.
			document.EstImprime = (dbObject.DO_Imprim ?? default(short)) == 1;
			document.EstTransfere = (dbObject.DO_Transfere ?? default(short)) == 1;
			document.EstCloture = (dbObject.DO_Cloture ?? default(short)) == 1;
			document.EstValide = (dbObject.DO_Valide ?? default(short)) == 1;
			document.EstReliquat = (dbObject.DO_Reliquat ?? default(short)) == 1;
			// IdSouche is the stored DO_Souche plus one. For example, DO_Souche 0 gives IdSouche
			// 1, and a null DO_Souche also gives 1.
			document.IdSouche = (short)((dbObject.DO_Souche ?? default(short)) + 1);
			document.IdCollaborateur = dbObject.CO_No ?? default(int);
			document.IdDepot = dbObject.DE_No ?? default(int);
			document.IdAdresseLivraison = dbObject.LI_No ?? default(int);
			document.IdModeExpedition = dbObject.DO_Expedit ?? default(short);
			document.IdConditionLivraison = dbObject.DO_Condition ?? default(short);
			document.IdCategorieComptable = dbObject.N_CatCompta ?? default(short);
			document.IdCategorieTarifaire = dbObject.DO_Tarif ?? default(short);
			document.IdModeleReglement = dbObject.MR_No ?? default(int);
			document.IdDevise = dbObject.DO_Devise ?? default(short);
			document.CoursDevise = dbObject.DO_Cours ?? default(decimal);
			document.TypeFraisExpedition = (TypeFraisModeExpedition)(dbObject.DO_TypeFrais ?? default(short));
			document.FraisExpedition = dbObject.DO_ValFrais ?? default(decimal);
			document.TypePrixFraisExpedition = (TypePrix)(dbObject.DO_TypeLigneFrais ?? default(short));
			document.TypeFrancoPort = (TypeFrancoModeExpedition)(dbObject.DO_TypeFranco ?? default(short));
			document.FrancoDePort = dbObject.DO_ValFranco ?? default(decimal);
			document.TypePrixFrancoPort = (TypePrix)(dbObject.DO_TypeLigneFranco ?? default(short));
			document.ExpeditionCodeTaxe1 = dbObject.DO_CodeTaxe1;
			document.ExpeditionTaux1 = dbObject.DO_Taxe1 ?? default(decimal);
			document.ExpeditionCodeTaxe2 = dbObject.DO_CodeTaxe2;
			document.ExpeditionTaux2 = dbObject.DO_Taxe2 ?? default(decimal);
			document.ExpeditionCodeTaxe3 = dbObject.DO_CodeTaxe3;
			document.ExpeditionTaux3 = dbObject.DO_Taxe3 ?? default(decimal);
			document.NumeroCentraleAchat = dbObject.CT_NumCentrale;
			document.MontantHT = dbObject.DO_TotalHT ?? default(decimal);
			// A new collection is created and each value returned by the row's GetInfoLibres is
			// added to it in order.
			document.InfosLibres = new ListInfoLibre();
			dbObject.GetInfoLibres().ForEach(o => document.InfosLibres.Add(o));
			document.Createur = dbObject.cbCreateur;
			// A null modification date falls back to ModificationMinDateValue, a different default
			// from the one the other dates use.
			document.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
			// The remaining fields have no column read here and get fixed values. The creation
			// date is MinDateValue, there is no creator user, totals and amounts are zero, the
			// lost-quote motif is 0 and PaiementTvaDebit is false.
			document.DateCreation = MinDateValue;
			document.UtilisateurCreateur = null;
			document.TotalHTNet = default(decimal);
			document.TotalTTC = default(decimal);
			document.NetAPayer = default(decimal);
			document.MontantRegle = default(decimal);
			document.IdMotifDevisPerdu = default(short);
			document.PaiementTvaDebit = false;
			document.IdAbonnement = dbObject.AB_No ?? default;

			return document;
		}

		protected override void MapToDbObject(Document blObject, F_DOCENTETE dbObject, bool useSageProcess = true) {
			throw new NotImplementedException("Les classes EnteteDocumentMapper du projet SageFramework2 n'implémentent pas l'ajout dans la base Sage! Cela est fait via le SageFramework (1) !");
		}
	}
}
