/*
 * Answers yes/no stock questions for a document line and gives its movement direction and weight
 * factors, all from a document's type and origin (Provenance), an article's stock-tracking mode
 * and the values read through ICacheHelper. Each method is a pure lookup with no state of its own.
 * For the six internal document types, the answer depends on the stock movement kind that the
 * cache returns for that type at call time, so results follow the cache's current settings.
 * Several methods share the same sign rule: for invoices, a return invoice or credit note reverses
 * the meaning of the entered quantity.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
	/// <summary>
	/// Static decision tables shared by the document line logic; every member only reads its
	/// arguments and the cache helper.
	/// </summary>
	internal static class DocumentLigneStaticFunctionHelper
	{
		#region Methods

		/// <summary>
		/// Only Fabrication counts as a bill of materials; every other TypeNomenclature value gives
		/// false.
		/// </summary>
		internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
		{
			return typeNomenclature == TypeNomenclature.Fabrication;
		}

		/// <summary>
		/// Location stock is never handled when the cache reports GestionEmplacement as off,
		/// whatever the document. Otherwise the document type decides. The explicit false group and
		/// the default both return false, so a new type only takes part if it is added to a true
		/// group.
		/// </summary>
		internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
		{
			if (!helper.GestionEmplacement)
				return false;

			switch (typeDocument)
			{
				// A sales delivery preparation handles locations only for articles tracked neither
				// by serial nor by lot; serial and lot articles return false here.
				case TypeDocument.PreparationDeLivraisonVente:
					return typeSuiviStock != TypeSuiviStock.Serialise && typeSuiviStock != TypeSuiviStock.ParLot;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// An internal document handles locations only when its configured movement is
					// a stock entry or a stock exit; Aucun gives false.
					var info = helper.GetDocumentInterneInfo(typeDocument).TypeMouvementStockDocInterne;
					return info == TypeMouvementStockDocInterne.EntreeStock || info == TypeMouvementStockDocInterne.SortieStock;

				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.FactureVente:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.FactureAchat:
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
				case TypeDocument.VirementDeDepotDepotStock:
				case TypeDocument.OrdreDeFabricationStock:
				case TypeDocument.BonDeFabricationStock:
				case TypeDocument.SaisieDuRealise:
					return true;

				case TypeDocument.BonAvoirVente:
				case TypeDocument.DemandeAchat:
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.DepreciationDeStock:
				case TypeDocument.PreparationDeFabricationStock:
					return false;

				default:
					return false;
			}
		}

		/// <summary>
		/// True only when the enum's underlying value lies between Serialise and ParLot inclusive,
		/// and Aucun is excluded explicitly even if it falls in that range. Which other modes pass
		/// therefore depends on the declared order of TypeSuiviStock.
		/// </summary>
		internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
		{
			return typeSuiviStock != TypeSuiviStock.Aucun && typeSuiviStock >= TypeSuiviStock.Serialise && typeSuiviStock <= TypeSuiviStock.ParLot;
		}

		/// <summary>
		/// Checks only the FIFO and LIFO modes; serial, lot and Aucun all give false.
		/// </summary>
		internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
		{
			return article.TypeSuiviStock == TypeSuiviStock.FIFO || article.TypeSuiviStock == TypeSuiviStock.LIFO;
		}

		internal static bool EstArticleEnSuiviStockLotSerie(Article article)
		{
			return article.TypeSuiviStock == TypeSuiviStock.ParLot || article.TypeSuiviStock == TypeSuiviStock.Serialise;
		}

		/// <summary>
		/// Decides whether a line needs a sufficient-stock check. The quantity's sign matters
		/// because it tells an exit from an entry for each document type.
		/// </summary>
		internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
		{
			// A zero quantity moves nothing, so no check is needed whatever the document.
			if (quantite == decimal.Zero)
				return false;

			var signeNeg = quantite < decimal.Zero;
			// This flag is true when the preferences do NOT allow negative stock, which is when a
			// check matters.
			var autorisationStockNeg = !helper.GetPreferences().GestionStockNegatifAutorisee;

			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.DemandeAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
					return false;

				case TypeDocument.BonAvoirAchat:
					return false;

				case TypeDocument.BonDeRetourAchat:
					// Example: a purchase return of 3 with negative stock forbidden gives true; a
					// quantity of -3 gives false, because the sign is reversed.
					return !signeNeg && autorisationStockNeg;

				case TypeDocument.BonDeLivraisonVente:
					return !signeNeg && autorisationStockNeg;

				case TypeDocument.MouvementDeSortieStock:
					return !signeNeg && autorisationStockNeg;

				// Transfers and manufacturing documents are always checked, even when the
				// preferences allow negative stock.
				case TypeDocument.VirementDeDepotDepotStock:
				case TypeDocument.PreparationDeFabricationStock:
				case TypeDocument.OrdreDeFabricationStock:
				case TypeDocument.BonDeFabricationStock:
					return true;

				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
						case ProvenanceDocument.FactureAvoir:
							return false;
						case ProvenanceDocument.Normale:
							// Only a normal sales invoice with a positive quantity is checked;
							// return and credit invoices are not.
							return !signeNeg && autorisationStockNeg;
						default:
							return false;
					}

				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
							// A purchase return invoice ignores the sign and is checked whenever
							// negative stock is forbidden.
							return autorisationStockNeg;
						case ProvenanceDocument.Normale:
							// Purchase documents use the opposite sign to sales. Example: a
							// purchase delivery of -2 is checked, while +2 is not.
							return signeNeg && autorisationStockNeg;
						case ProvenanceDocument.FactureAvoir:
							return false;
						default:
							return false;
					}

				case TypeDocument.BonDeLivraisonAchat:
					return signeNeg && autorisationStockNeg;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Internal documents are checked only for stock exits, and this ignores both
					// the sign and the negative-stock preference.
					switch (helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.SortieStock:
							return true;
						case TypeMouvementStockDocInterne.EntreeStock:
						case TypeMouvementStockDocInterne.Aucun:
						default:
							return false;
					}

				default:
					return false;
			}
		}

		/// <summary>
		/// Tells whether a negative quantity may be entered on the line. Types that are not listed,
		/// and origins or movement kinds that are not listed, give false.
		/// </summary>
		internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.DevisVente:
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
					return false;

				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonAvoirAchat:
					return true;

				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
							return false;
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.FactureAvoir:
							// Normal and credit-note invoices accept negative quantities, but
							// return invoices do not.
							return true;
						default:
							return false;
					}

				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
							return false;
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.FactureAvoir:
							return true;
						default:
							return false;
					}

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// The result is the reverse of the stock logic: an internal document that
					// moves stock rejects negative quantities, while one with movement Aucun
					// accepts them.
					switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
						case TypeMouvementStockDocInterne.SortieStock:
							return false;
						case TypeMouvementStockDocInterne.Aucun:
							return true;
						default:
							return false;
					}

				default:
					return false;
			}
		}

		/// <summary>
		/// Wider than DoitGererStockEmplacement. For example, BonDeCommandeVente, BonAvoirAchat and
		/// PreparationDeFabricationStock are stock documents here, and no location setting is
		/// consulted.
		/// </summary>
		internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.FactureVente:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.FactureAchat:
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
				case TypeDocument.VirementDeDepotDepotStock:
				case TypeDocument.PreparationDeFabricationStock:
				case TypeDocument.OrdreDeFabricationStock:
				case TypeDocument.BonDeFabricationStock:
				case TypeDocument.SaisieDuRealise:
					return true;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					var info = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					return info == TypeMouvementStockDocInterne.EntreeStock || info == TypeMouvementStockDocInterne.SortieStock;
				default:
					return false;
			}
		}

		/// <summary>
		/// The true set of types and origins here is the same as in
		/// EstTypeDocumentNecessitantNumLotSerie. Keep the two in step when you change either one.
		/// </summary>
		internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
				case TypeDocument.VirementDeDepotDepotStock:
				case TypeDocument.BonDeFabricationStock:
					return true;

				case TypeDocument.FactureVente:
				case TypeDocument.FactureAchat:
					return document.Provenance == ProvenanceDocument.Normale || document.Provenance == ProvenanceDocument.FactureDeRetour;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					var info = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					return info == TypeMouvementStockDocInterne.EntreeStock || info == TypeMouvementStockDocInterne.SortieStock;

				default:
					return false;
			}
		}

		/// <summary>
		/// Same table as EstDocumentAGestionStockFIFOLIFO, plus SaisieDuRealise.
		/// </summary>
		internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, ICacheHelper helper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
				case TypeDocument.VirementDeDepotDepotStock:
				case TypeDocument.BonDeFabricationStock:
				case TypeDocument.SaisieDuRealise:
					return true;

				case TypeDocument.FactureVente:
				case TypeDocument.FactureAchat:
					// Invoices take part only as normal or return invoices; a credit note
					// (FactureAvoir) gives false.
					return document.Provenance == ProvenanceDocument.Normale
						|| document.Provenance == ProvenanceDocument.FactureDeRetour;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					var info = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					return info == TypeMouvementStockDocInterne.SortieStock
						|| info == TypeMouvementStockDocInterne.EntreeStock;

				default:
					return false;
			}
		}

		/// <summary>
		/// Types that appear neither here nor in EstTypeDocumentInterdisantNumLotSerie, such as
		/// BonDeCommandeVente, give false in both, so lot or serial numbers are neither required
		/// nor forbidden on them.
		/// </summary>
		internal static bool EstTypeDocumentNecessitantNumLotSerie(Document document, ICacheHelper cacheHelper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.MouvementEntreeStock:
				case TypeDocument.MouvementDeSortieStock:
				case TypeDocument.VirementDeDepotDepotStock:
				case TypeDocument.BonDeFabricationStock:
					return true;

				case TypeDocument.FactureVente:
				case TypeDocument.FactureAchat:
					return document.Provenance == ProvenanceDocument.Normale
						|| document.Provenance == ProvenanceDocument.FactureDeRetour;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					var info = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					return info == TypeMouvementStockDocInterne.SortieStock
						|| info == TypeMouvementStockDocInterne.EntreeStock;

				default:
					return false;
			}
		}

		/// <summary>
		/// Tells whether the line brings lot or serial stock in, by combining the document type
		/// with the quantity's sign. The sign rules match GetTypeMouvementStock. Example: a sales
		/// delivery with -2 gives true (an entry) and with +2 gives false.
		/// </summary>
		internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeLivraisonAchat:
					return quantite > decimal.Zero;

				case TypeDocument.BonDeLivraisonVente:
					return quantite < decimal.Zero;

				case TypeDocument.BonDeRetourVente:
					return quantite > decimal.Zero;

				// A stock entry movement counts as an entry whatever the quantity's sign, and so
				// does an internal document set to EntreeStock.
				case TypeDocument.MouvementEntreeStock:
					return true;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					if (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock)
						return true;
					return false;

				case TypeDocument.FactureAchat:
					// A purchase invoice counts only when it is normal and the quantity is
					// positive; its return invoice is not treated as an entry here.
					return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;

				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale: return quantite < decimal.Zero;
						// A sales return invoice brings stock in on a positive quantity, which is
						// the opposite of a normal sales invoice.
						case ProvenanceDocument.FactureDeRetour: return quantite > decimal.Zero;
						default: return false;
					}
				default:
					return false;
			}
		}

		/// <summary>
		/// Unlike the other internal-document checks, any movement kind except entry or exit, Aucun
		/// included, forbids the numbers here and so returns true.
		/// </summary>
		internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.DevisVente:
				case TypeDocument.BonAvoirVente:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.DepreciationDeStock:
				case TypeDocument.PreparationDeFabricationStock:
				case TypeDocument.OrdreDeFabricationStock:
					return true;

				case TypeDocument.FactureVente:
				case TypeDocument.FactureAchat:
					// Among invoices, only credit notes forbid lot or serial numbers.
					return document.Provenance == ProvenanceDocument.FactureAvoir;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
						case TypeMouvementStockDocInterne.SortieStock:
							return false;
						default:
							return true;
					}

				default:
					return false;
			}
		}

		/// <summary>
		/// Example: a quantity of 5 on a sales or purchase invoice with origin FactureDeRetour or
		/// FactureAvoir returns -5. Every other document returns 5 unchanged.
		/// </summary>
		internal static decimal GetQuantiteEffective(decimal quantite, Document document)
		{
			var qte = quantite;
			if ((document.TypeDocument == DataModel.TypeDocument.FactureVente || document.TypeDocument == DataModel.TypeDocument.FactureAchat) && (document.Provenance == ProvenanceDocument.FactureDeRetour || document.Provenance == ProvenanceDocument.FactureAvoir))
				qte = -qte;

			return qte;
		}

		/// <summary>
		/// Works out the stock movement from the document and the sign of the entered quantity; a
		/// negative entry flips entry and exit. Articles that fail EstArticleASuiviStock get Aucun
		/// before the document is looked at.
		/// </summary>
		internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive,ICacheHelper cacheHelper)
		{
			if (!EstArticleASuiviStock(article.TypeSuiviStock))
				return TypeMouvement.Aucun;

			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.MouvementEntreeStock:
					// Example: a purchase delivery with a positive quantity gives EntreeQuantite,
					// and with a negative one gives SortieQuantite.
					return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.MouvementDeSortieStock:
				case TypeDocument.SaisieDuRealise:
					return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
							return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
						case ProvenanceDocument.Normale:
							return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
						default:
							return TypeMouvement.Aucun;
					}
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
							return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
						case ProvenanceDocument.FactureAvoir:
							// Purchase credit invoices and purchase credit notes produce value
							// movements (Francs) rather than quantity movements, so the quantity
							// in stock is not changed by the direction returned here.
							return quantiteSaisiePositive ? TypeMouvement.SortieFrancs : TypeMouvement.EntreeFrancs;
						case ProvenanceDocument.Normale:
							return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
						default:
							return TypeMouvement.Aucun;
					}

				case TypeDocument.BonAvoirAchat:
					return quantiteSaisiePositive ? TypeMouvement.SortieFrancs : TypeMouvement.EntreeFrancs;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
						case TypeMouvementStockDocInterne.SortieStock:
							return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
						default:
							return TypeMouvement.Aucun;
					}

				default:
					return TypeMouvement.Aucun;
			}
		}

		internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
		{
			// Sign factor: return and credit invoice origins make the factor negative, following
			// the same rule as GetQuantiteEffective.
			int sens = 1;
			if (provenance == ProvenanceDocument.FactureDeRetour || provenance == ProvenanceDocument.FactureAvoir)
				sens = -1;

			decimal multiplicateurPoids = 1;
			// A unit that is not listed keeps the factor at 1, so its weights are treated as
			// grams.
			switch (unitePoids)
			{
				case UnitePoids.Tonne:
					multiplicateurPoids = 1000000;
					break;
				case UnitePoids.Quintal:
					multiplicateurPoids = 100000;
					break;
				case UnitePoids.Kilogramme:
					multiplicateurPoids = 1000;
					break;
				case UnitePoids.Gramme:
					multiplicateurPoids = 1;
					break;
				case UnitePoids.Milligramme:
					multiplicateurPoids = 0.001M;
					break;
			}
			// Returns a multiplier, not a weight. Example: Kilogramme with FactureAvoir gives
			// -1000; Milligramme with Normale gives 0.001.
			return sens * multiplicateurPoids;
		}

		/// <summary>
		/// Turns a weight in grams into the folder's unit, using the inverse of the
		/// ConvertToGrammes factors but with no sign. Example: 2500 with Kilogramme gives 2.5. An
		/// unlisted unit leaves the value unchanged.
		/// </summary>
		internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
		{
			decimal multiplicateurPoids = 1;
			switch (unitePoidsDossier)
			{
				case UnitePoids.Tonne:
					multiplicateurPoids = 0.000001M;
					break;
				case UnitePoids.Quintal:
					multiplicateurPoids = 0.00001M;
					break;
				case UnitePoids.Kilogramme:
					multiplicateurPoids = 0.001M;
					break;
				case UnitePoids.Gramme:
					multiplicateurPoids = 1;
					break;
				case UnitePoids.Milligramme:
					multiplicateurPoids = 1000;
					break;
			}
			// The weight must not be null: reading Value on an empty decimal? throws
			// InvalidOperationException.
			return poidsNetFDocLigne.Value * multiplicateurPoids;
		}

		/// <summary>
		/// Shipping costs can come from the shipping mode only on sales documents up to delivery,
		/// and on normal sales invoices; returns, credit notes and all other types give false.
		/// </summary>
		internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
		{
			switch (typeDocument)
			{
				case TypeDocument.DevisVente:
				case TypeDocument.BonDeCommandeVente:
				case TypeDocument.PreparationDeLivraisonVente:
				case TypeDocument.BonDeLivraisonVente:
					return true;
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonAvoirVente:
					return false;
				case TypeDocument.FactureVente:
					if (provenanceDocument != ProvenanceDocument.Normale)
						return false;

					return true;
				default: return false;
			}
		}

		#endregion Methods
	}
}
