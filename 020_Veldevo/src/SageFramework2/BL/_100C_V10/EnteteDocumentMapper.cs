/*
 * Reads document headers (F_DOCENTETE rows) from the Sage database into Document business objects,
 * and looks them up by the pair of type code and piece number. Lookups either build criteria on
 * business property names, which the dictionary from CompleteStandardFieldDico pairs with columns,
 * or send parameterized WHERE clauses through a fresh repository. MapToBusinessObject picks a
 * Document subclass from the type code, then copies each column and replaces nulls with defaults.
 * Writing isn't supported: MapToDbObject throws, so only the read and lookup paths work.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V10;

namespace SageFramework2.BL._100C_V10
{
	internal class EnteteDocumentMapper : AbstractMapper<Document, F_DOCENTETE, F_DOCENTETERepository>, IEnteteDocumentMapper
	{
		/// <summary>
		/// Registers GestionCommerciale as the only application type with the base mapper.
		/// </summary>
		public EnteteDocumentMapper(IHelperHolder helperHolder) : base(helperHolder, new[] { TypeApplicationSage.GestionCommerciale })
		{
		}

		public Document GetByBusinessKey(TypeDocument typeDocument, string numeroDocument)
		{
			// The criteria name Document properties, not columns; both of them appear in the
			// dictionary below, paired with DO_Type and DO_Piece.
			var criteriaTypeDoc = new CriteriaComparison(nameof(Document.TypeDocument), ComparisonOperator.Equals, typeDocument);
			var criteriaNumDoc = new CriteriaComparison(nameof(Document.NumeroDocument), ComparisonOperator.Equals, numeroDocument);
			var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDoc, criteriaNumDoc });
			// Returns the first matching header, or null when no row matches.
			return GetByCriteria(criteria).FirstOrDefault();
		}

		public int GetCbMarq(TypeDocument typeDocument, string numeroDocument)
		{
			// A null or empty number throws before any query runs, so no lookup is made with a
			// blank piece number.
			if (string.IsNullOrEmpty(numeroDocument))
			{
				throw new ArgumentNullException(nameof(numeroDocument));
			}

			var repository = GetNewRepository();
			// Column names come from nameof and values travel as SqlParameters, so the number is
			// never spliced into the SQL text.
			var where = $"{nameof(F_DOCENTETE.DO_Piece)} = @DoPiece AND {nameof(F_DOCENTETE.DO_Type)} = @DoType";
			var parameters = new List<SqlParameter>
			{
				new SqlParameter("@DoPiece", numeroDocument),
				new SqlParameter("@DoType", typeDocument),
			};

			var dbDocument = repository.GetByWhere(where, parameters).FirstOrDefault();
			// Gives 0 when no row matches, otherwise the first row's cbMarq.
			return dbDocument?.cbMarq ?? 0;
		}

		/// <summary>
		/// Pairs each Document property name with the F_DOCENTETE column it stands for;
		/// Dictionary.Add throws on a duplicate key, so each property can be listed only once.
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add(nameof(Document.Contact), nameof(F_DOCENTETE.DO_Contact));
			dicoToComplete.Add(nameof(Document.CoursDevise), nameof(F_DOCENTETE.DO_Cours));
			dicoToComplete.Add(nameof(Document.Createur), nameof(F_DOCENTETE.cbCreateur));
			dicoToComplete.Add(nameof(Document.Date), nameof(F_DOCENTETE.DO_Date));
			dicoToComplete.Add(nameof(Document.DateExpedition), nameof(F_DOCENTETE.DO_DateExpedition));
			dicoToComplete.Add(nameof(Document.DateLivraison), nameof(F_DOCENTETE.DO_DateLivr));
			dicoToComplete.Add(nameof(Document.DateLivraisonRealisee), nameof(F_DOCENTETE.DO_DateLivrRealisee));
			dicoToComplete.Add(nameof(Document.DateModification), nameof(F_DOCENTETE.cbModification));
			dicoToComplete.Add(nameof(Document.Domaine), nameof(F_DOCENTETE.DO_Domaine));
			dicoToComplete.Add(nameof(Document.Donnee1), nameof(F_DOCENTETE.DO_Coord01));
			dicoToComplete.Add(nameof(Document.Donnee2), nameof(F_DOCENTETE.DO_Coord02));
			dicoToComplete.Add(nameof(Document.Donnee3), nameof(F_DOCENTETE.DO_Coord03));
			dicoToComplete.Add(nameof(Document.Donnee4), nameof(F_DOCENTETE.DO_Coord04));
			dicoToComplete.Add(nameof(Document.EstCloture), nameof(F_DOCENTETE.DO_Cloture));
			dicoToComplete.Add(nameof(Document.EstImprime), nameof(F_DOCENTETE.DO_Imprim));
			dicoToComplete.Add(nameof(Document.EstReliquat), nameof(F_DOCENTETE.DO_Reliquat));
			dicoToComplete.Add(nameof(Document.EstTransfere), nameof(F_DOCENTETE.DO_Transfere));
			dicoToComplete.Add(nameof(Document.EstValide), nameof(F_DOCENTETE.DO_Valide));
			dicoToComplete.Add(nameof(Document.ExpeditionCodeTaxe1), nameof(F_DOCENTETE.DO_CodeTaxe1));
			dicoToComplete.Add(nameof(Document.ExpeditionCodeTaxe2), nameof(F_DOCENTETE.DO_CodeTaxe2));
			dicoToComplete.Add(nameof(Document.ExpeditionCodeTaxe3), nameof(F_DOCENTETE.DO_CodeTaxe3));
			dicoToComplete.Add(nameof(Document.ExpeditionTaux1), nameof(F_DOCENTETE.DO_Taxe1));
			dicoToComplete.Add(nameof(Document.ExpeditionTaux2), nameof(F_DOCENTETE.DO_Taxe2));
			dicoToComplete.Add(nameof(Document.ExpeditionTaux3), nameof(F_DOCENTETE.DO_Taxe3));
			dicoToComplete.Add(nameof(Document.FraisExpedition), nameof(F_DOCENTETE.DO_ValFrais));
			dicoToComplete.Add(nameof(Document.FrancoDePort), nameof(F_DOCENTETE.DO_ValFranco));
			dicoToComplete.Add(nameof(Document.IdAdresseLivraison), nameof(F_DOCENTETE.LI_No));
			dicoToComplete.Add(nameof(Document.IdCategorieComptable), nameof(F_DOCENTETE.N_CatCompta));
			dicoToComplete.Add(nameof(Document.IdCategorieTarifaire), nameof(F_DOCENTETE.DO_Tarif));
			dicoToComplete.Add(nameof(Document.IdCollaborateur), nameof(F_DOCENTETE.CO_No));
			dicoToComplete.Add(nameof(Document.IdConditionLivraison), nameof(F_DOCENTETE.DO_Condition));
			dicoToComplete.Add(nameof(Document.IdDepot), nameof(F_DOCENTETE.DE_No));
			dicoToComplete.Add(nameof(Document.IdDevise), nameof(F_DOCENTETE.DO_Devise));
			dicoToComplete.Add(nameof(Document.IdModeExpedition), nameof(F_DOCENTETE.DO_Expedit));
			dicoToComplete.Add(nameof(Document.IdModeleReglement), nameof(F_DOCENTETE.MR_No));
			dicoToComplete.Add(nameof(Document.IdSouche), nameof(F_DOCENTETE.DO_Souche));
			dicoToComplete.Add(nameof(Document.Langue), nameof(F_DOCENTETE.DO_Langue));
			dicoToComplete.Add(nameof(Document.MontantHT), nameof(F_DOCENTETE.DO_TotalHT));
			dicoToComplete.Add(nameof(Document.NbColis), nameof(F_DOCENTETE.DO_Colisage));
			dicoToComplete.Add(nameof(Document.NbFactures), nameof(F_DOCENTETE.DO_NbFacture));
			dicoToComplete.Add(nameof(Document.NumeroCentraleAchat), nameof(F_DOCENTETE.CT_NumCentrale));
			dicoToComplete.Add(nameof(Document.NumeroDocument), nameof(F_DOCENTETE.DO_Piece));
			dicoToComplete.Add(nameof(Document.NumeroTiers), nameof(F_DOCENTETE.DO_Tiers));
			dicoToComplete.Add(nameof(Document.NumeroTiersPayeur), nameof(F_DOCENTETE.CT_NumPayeur));
			dicoToComplete.Add(nameof(Document.Provenance), nameof(F_DOCENTETE.DO_Provenance));
			dicoToComplete.Add(nameof(Document.SectionAnalytique), nameof(F_DOCENTETE.CA_Num));
			dicoToComplete.Add(nameof(Document.Statut), nameof(F_DOCENTETE.DO_Statut));
			dicoToComplete.Add(nameof(Document.TauxEscompte), nameof(F_DOCENTETE.DO_TxEscompte));
			dicoToComplete.Add(nameof(Document.TypeDocument), nameof(F_DOCENTETE.DO_Type));
			dicoToComplete.Add(nameof(Document.TypeFraisExpedition), nameof(F_DOCENTETE.DO_TypeFrais));
			dicoToComplete.Add(nameof(Document.TypeFrancoPort), nameof(F_DOCENTETE.DO_TypeFranco));
			dicoToComplete.Add(nameof(Document.TypePrixFraisExpedition), nameof(F_DOCENTETE.DO_TypeLigneFrais));
			dicoToComplete.Add(nameof(Document.TypePrixFrancoPort), nameof(F_DOCENTETE.DO_TypeLigneFranco));
			dicoToComplete.Add(nameof(Document.IdAbonnement), nameof(F_DOCENTETE.AB_No));
		}

		protected override F_DOCENTETE CreateAndInitializeNewDbInstanceForInsert()
		{
			// A new entity from the parameterless constructor; no column is filled in here.
			return new F_DOCENTETE();
		}

		protected override F_DOCENTETE GetDbObjectWithoutFreeFieldsForUpdate(Document blObject)
		{
			// Finds the stored row for the same type and number as the business object being
			// updated.
			var where = $"{nameof(F_DOCENTETE.DO_Type)} = @DOType AND {nameof(F_DOCENTETE.DO_Piece)} = @DOPiece";
			var parameters = new List<SqlParameter>
			{
				new SqlParameter("@DOType", blObject.TypeDocument),
				new SqlParameter("@DOPiece", blObject.NumeroDocument),
			};

			// On récupère l'objet concerné par la modif dans Sage
			return GetNewRepository().GetByWhere(where, parameters).FirstOrDefault();
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			return HelperHolder.InfoLibreHelper.GetInfoLibreEnteteDocument();
		}

		/// <summary>
		/// Each call builds a new repository on the mapper's Context, so no repository is kept
		/// between queries.
		/// </summary>
		protected override F_DOCENTETERepository GetNewRepository()
		{
			return new F_DOCENTETERepository(Context);
		}

		protected override void ManageCreationData(F_DOCENTETE dbObject, Guid? guidCreateur)
		{
			// Stamps cbCreateur with the mapper's own Createur value; the guidCreateur argument
			// isn't read.
			dbObject.cbCreateur = Createur;
		}

		/// <summary>
		/// The type code decides the subclass; the shared properties are then copied the same way
		/// for all of them, with nulls replaced by zero, false or a minimum date.
		/// </summary>
		protected override Document MapToBusinessObject(F_DOCENTETE dbObject)
		{
			Document result = null;

			// A null DO_Type falls to 0, so such a row maps as a sales document of type 0.
			var typeDoc = dbObject.DO_Type ?? 0;
			// Codes: 0-7 sales, 10-17 purchase, 23 depot to depot, 20-22 and 24-26 stock, 40-46 internal;
			// every other code throws.
			switch (typeDoc)
			{
				// Doc achat
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
					// The raw code is cast unchanged, e.g. DO_Type 12 gives a DocumentAchat whose
					// TypeDocument is 12.
					result = new DocumentAchat((TypeDocument) typeDoc);
					break;

				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
					result = new DocumentVente((TypeDocument) typeDoc);
					break;

				case 23:
					// This subclass is built without the type code; it sets code 23 itself.
					result = new DocumentDepotDepot();
					break;

				case 20:
				case 21:
				case 22:
				case 24:
				case 25:
				case 26:
					result = new DocumentStock((TypeDocument) typeDoc);
					break;

				case 40:
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 46:
					result = new DocumentInterne((TypeDocument) typeDoc);
					break;

				default:
					// Codes outside the listed ranges, e.g. 8, 18 or 30, end here with an
					// Exception naming the code and VersionSage.
					throw new Exception($"Le type de document [{typeDoc}] n'est pas supporté n'est pas supporté dans la version {VersionSage} de Sage !");
			}

			// For depot-to-depot transfers the origin depot is DE_No and the destination depot is
			// held in DO_Tiers.
			if (result is DocumentDepotDepot resultDD)
			{
				// A null DE_No gives depot 0.
				resultDD.IdDepotOrigine = dbObject.DE_No.GetValueOrDefault();
				// Convert.ToInt32 on a string: "3" gives depot 3, null gives 0, and non-numeric
				// text throws FormatException.
				resultDD.IdDepotDestination = Convert.ToInt32(dbObject.DO_Tiers);
			}

			// Every branch that gets here has assigned result, so it is never null at this point.
			result.NumeroDocument = dbObject.DO_Piece;
			// Null dates become MinDateValue rather than staying empty.
			result.Date = dbObject.DO_Date ?? MinDateValue;
			result.Reference = dbObject.DO_Ref;
			result.NumeroTiers = dbObject.DO_Tiers;
			result.NumeroTiersPayeur = dbObject.CT_NumPayeur;
			// Null codes become 0 before the enum cast; the cast doesn't check that the value is a
			// defined member.
			result.Statut = (StatutDocument) (dbObject.DO_Statut ?? 0);
			result.Provenance = (ProvenanceDocument) (dbObject.DO_Provenance ?? 0);
			result.DateLivraison = dbObject.DO_DateLivr ?? MinDateValue;
			result.DateLivraisonRealisee = dbObject.DO_DateLivrRealisee ?? MinDateValue;
			result.DateExpedition = dbObject.DO_DateExpedition ?? MinDateValue;
			result.SectionAnalytique = dbObject.CA_Num;
			result.Contact = dbObject.DO_Contact;
			result.NbFactures = dbObject.DO_NbFacture ?? 0;
			result.NbColis = dbObject.DO_Colisage ?? 0;
			result.TauxEscompte = dbObject.DO_TxEscompte.GetValueOrDefault();
			result.Langue = (LangueSage) (dbObject.DO_Langue ?? 0);
			result.Donnee1 = dbObject.DO_Coord01;
			result.Donnee2 = dbObject.DO_Coord02;
			result.Donnee3 = dbObject.DO_Coord03;
			result.Donnee4 = dbObject.DO_Coord04;
			// Only a stored 1 reads as true; 0, null or any other value reads as false.
			result.EstImprime = dbObject.DO_Imprim == 1;
			result.EstTransfere = dbObject.DO_Transfere == 1;
			result.EstCloture = dbObject.DO_Cloture == 1;
			result.EstValide = dbObject.DO_Valide == 1;
			result.EstReliquat = dbObject.DO_Reliquat == 1;
			// The stored value is shifted up by one: 0 or null gives IdSouche 1, 2 gives 3.
			result.IdSouche = (short) ((dbObject.DO_Souche ?? 0) + 1);
			result.IdCollaborateur = dbObject.CO_No.GetValueOrDefault();
			result.IdDepot = dbObject.DE_No.GetValueOrDefault();
			result.IdAdresseLivraison = dbObject.LI_No.GetValueOrDefault();
			result.IdModeExpedition = dbObject.DO_Expedit ?? 0;
			result.IdConditionLivraison = dbObject.DO_Condition ?? 0;
			result.IdCategorieComptable = dbObject.N_CatCompta ?? 0;
			result.IdCategorieTarifaire = dbObject.DO_Tarif ?? 0;
			result.IdModeleReglement = dbObject.MR_No.GetValueOrDefault();
			result.IdDevise = dbObject.DO_Devise ?? 0;
			result.CoursDevise = dbObject.DO_Cours.GetValueOrDefault();

			result.TypeFraisExpedition = (TypeFraisModeExpedition) (dbObject.DO_TypeFrais ?? 0);
			result.FraisExpedition = dbObject.DO_ValFrais.GetValueOrDefault();
			result.TypePrixFraisExpedition = (TypePrix) (dbObject.DO_TypeLigneFrais ?? 0);
			result.TypeFrancoPort = (TypeFrancoModeExpedition) (dbObject.DO_TypeFranco ?? 0);
			result.FrancoDePort = dbObject.DO_ValFranco.GetValueOrDefault();
			result.TypePrixFrancoPort = (TypePrix) (dbObject.DO_TypeLigneFranco ?? 0);
			result.ExpeditionCodeTaxe1 = dbObject.DO_CodeTaxe1;
			result.ExpeditionTaux1 = dbObject.DO_Taxe1.GetValueOrDefault();
			result.ExpeditionCodeTaxe2 = dbObject.DO_CodeTaxe2;
			result.ExpeditionTaux2 = dbObject.DO_Taxe2.GetValueOrDefault();
			result.ExpeditionCodeTaxe3 = dbObject.DO_CodeTaxe3;
			result.ExpeditionTaux3 = dbObject.DO_Taxe3.GetValueOrDefault();
			result.NumeroCentraleAchat = dbObject.CT_NumCentrale;
			result.MontantHT = dbObject.DO_TotalHT.GetValueOrDefault();
			// A new list is built on each call and filled from the row's own free fields.
			result.InfosLibres = new ListInfoLibre();
			dbObject.GetInfoLibres().ForEach(o => result.InfosLibres.Add(o));

			result.Createur = dbObject.cbCreateur;
			// A null cbModification uses its own fallback, ModificationMinDateValue, not
			// MinDateValue.
			result.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
			result.DateCreation = dbObject.cbCreation ?? MinDateValue;
			// The creator's name is looked up from cbCreationUser by the base mapper.
			result.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);

			result.TotalHTNet = dbObject.DO_TotalHTNet.GetValueOrDefault();
			result.TotalTTC = dbObject.DO_TotalTTC.GetValueOrDefault();
			result.NetAPayer = dbObject.DO_NetAPayer.GetValueOrDefault();
			result.MontantRegle = dbObject.DO_MontantRegle.GetValueOrDefault();
			result.IdMotifDevisPerdu = dbObject.DO_MotifDevis ?? 0;
			// Only a stored 1 sets debit-based VAT payment.
			result.PaiementTvaDebit = dbObject.DO_TVADebit == 1;

			result.IdAbonnement = dbObject.AB_No.GetValueOrDefault();
			return result;
		}

		/// <summary>
		/// Business objects are never written back through this mapper; every call throws
		/// NotImplementedException.
		/// </summary>
		protected override void MapToDbObject(Document blObject, F_DOCENTETE dbObject, bool useSageProcess = true)
		{
			throw new NotImplementedException($"Les classes {nameof(EnteteDocumentMapper)} du projet {nameof(SageFramework2)} n'implémentent pas l'ajout dans la base Sage! Cela est fait via le {nameof(SageFramework)} (1) !");
		}
	}
}
