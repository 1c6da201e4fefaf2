/*
 * Classifies document lines for stock handling and converts weights, using only the document type,
 * provenance, article tracking mode, entered quantity and helper settings. Most methods switch on
 * TypeDocument, and some also look at Provenance or at the sign of the quantity. The six
 * DocumentInterne types have no fixed behaviour: each method reads their
 * TypeMouvementStockDocInterne from ICacheHelper.GetDocumentInterneInfo, so the answer for them
 * follows the cached configuration. No state is kept between calls. The predicates must stay
 * consistent with each other, because GetTypeMouvementStock, GetQuantiteEffective and the weight
 * factors apply the same sign conventions for return and credit invoices.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
	/// <summary>
	/// Stateless: every method depends only on its arguments and, where one is passed, on the
	/// ICacheHelper it receives.
	/// </summary>
	internal static class DocumentLigneStaticFunctionHelper
	{

		#region methods - internal - métier

		/// <summary>
		/// True only for Fabrication; any other value falls to the default and yields false.
		/// </summary>
		internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
		{
			switch (typeNomenclature)
			{
				case TypeNomenclature.Fabrication:
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Decides whether a line must be tied to a storage location. The helper's
		/// GestionEmplacement setting gates everything, then the document type decides, and
		/// internal documents are resolved through their configured movement.
		/// </summary>
		internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, 
			TypeSuiviStock typeSuiviStock, 
			ICacheHelper helper)
		{
			// With location management off, no document needs a location, and the cache is never
			// queried for internal document settings.
			if (!helper.GestionEmplacement)
			{
				return false;
			}

			switch (typeDocument)
			{
				// A sales delivery preparation skips locations for serial and lot articles but
				// requires them for every other tracking mode, Aucun included.
				case TypeDocument.PreparationDeLivraisonVente:
					if (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot)
						return false;
					else
						return true;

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

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Only internal documents configured as stock entries or exits touch stock, so
					// only those need a location.
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(typeDocument).TypeMouvementStockDocInterne;
					return typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock
						|| typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock;

				// Unlisted types such as DevisVente or BonDeCommandeVente return false.
				default:
					return false;
			}
		}

		/// <summary>
		/// Aucun and unlisted values mean the article is not stock-tracked. GetTypeMouvementStock
		/// relies on this to return Aucun before looking at the document.
		/// </summary>
		internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
		{
			switch (typeSuiviStock)
			{
				case TypeSuiviStock.Aucun:
					return false;

				case TypeSuiviStock.CMUP:
				case TypeSuiviStock.Serialise:
				case TypeSuiviStock.FIFO:
				case TypeSuiviStock.LIFO:
				case TypeSuiviStock.ParLot:
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// The article must not be null, since its TypeSuiviStock is read directly.
		/// </summary>
		internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
		{
			return article.TypeSuiviStock == TypeSuiviStock.FIFO ||
				article.TypeSuiviStock == TypeSuiviStock.LIFO;
		}

		/// <summary>
		/// Lot and serial are the same pair that DoitGererStockEmplacement excludes from locations
		/// on delivery preparations.
		/// </summary>
		internal static bool EstArticleEnSuiviStockLotSerie(Article article)
		{
			return article.TypeSuiviStock == TypeSuiviStock.ParLot ||
				article.TypeSuiviStock == TypeSuiviStock.Serialise;
		}

		/// <summary>
		/// Tells whether a line must be checked against available stock. A zero quantity never
		/// needs a check. Otherwise the result depends on the document type, the provenance, the
		/// sign of the quantity and the negative-stock preference.
		/// </summary>
		internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
		{
			if (quantite == 0)
				return false;

			bool quantiteNegative = quantite < 0;
			// The local holds the negation of the GestionStockNegatifAutorisee preference, so it
			// is true when that preference is off. The sign-dependent cases below require it.
			// Transfers, manufacturing documents and internal exits check regardless of it.
			bool gestionStockNegatifAutorisee = !helper.GetPreferences().GestionStockNegatifAutorisee;

			// Outgoing documents check positive quantities, and incoming ones
			// (BonDeLivraisonAchat, normal FactureAchat) check negative ones, because a negative
			// receipt takes stock out. For example, BonDeLivraisonAchat with -3 and the preference
			// off gives true, and with +3 it gives false.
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

				// A supplier return with a positive quantity takes goods out of stock, so it is
				// checked.
				case TypeDocument.BonDeRetourAchat:
					return !quantiteNegative && gestionStockNegatifAutorisee; // vérification avec un bon de retour d'achat

				case TypeDocument.BonDeLivraisonVente:
					return !quantiteNegative && gestionStockNegatifAutorisee;

				case TypeDocument.MouvementDeSortieStock:
					return !quantiteNegative && gestionStockNegatifAutorisee;

				// These documents are checked for any non-zero quantity, whatever its sign or the
				// preference.
				case TypeDocument.VirementDeDepotDepotStock: //cas des transferts internes entre dépôts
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
							return !quantiteNegative && gestionStockNegatifAutorisee;

						default:
							return false;
					}

				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						// A purchase return invoice is checked for either sign whenever the
						// preference is off.
						case ProvenanceDocument.FactureDeRetour:
							return gestionStockNegatifAutorisee;

						case ProvenanceDocument.Normale:
							return quantiteNegative && gestionStockNegatifAutorisee;

						case ProvenanceDocument.FactureAvoir:
							return false;

						default:
							return false;
					}

				case TypeDocument.BonDeLivraisonAchat:
					return quantiteNegative && gestionStockNegatifAutorisee;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Internal documents are checked only when configured as stock exits,
					// independent of the sign and the preference.
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.SortieStock:
							return true;

						default:
							return false;
					}

				default:
					return false;
			}
		}

		/// <summary>
		/// Whether a line may carry a negative quantity. Deliveries, credit notes and normal or
		/// credit invoices accept one. Orders, returns, explicit stock movements and return
		/// invoices refuse one, as do unlisted types.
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
					// Internal documents allow negatives only when they move no stock (Aucun);
					// entry or exit documents refuse them.
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.Aucun:
							return true;

						default:
							return false;
					}

				default:
					return false;
			}
		}

		internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
		{
			// Quotes, BonAvoirVente, DemandeAchat and DepreciationDeStock are not listed, so they
			// fall to the default false.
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
					// As elsewhere, only entry or exit internal documents are stock-managed.
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
						case TypeMouvementStockDocInterne.SortieStock:
							return true;

						default:
							return false;
					}

				default:
					return false;
			}
		}

		/// <summary>
		/// SaisieDuRealise is absent here but present in EstDocumentAGestionStockNumeroLotSerie, so
		/// FIFO/LIFO and lot/serial handling differ for receipts.
		/// </summary>
		internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
		{
			// Deliveries, returns, stock movements, transfers and manufacturing completion
			// qualify. Orders, preparations and OrdreDeFabricationStock do not.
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

				// Invoices qualify unless they are credit invoices, which GetTypeMouvementStock
				// maps to value-only movements (purchases) or to no movement (sales).
				case TypeDocument.FactureVente:
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.FactureDeRetour:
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
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
						case TypeMouvementStockDocInterne.SortieStock:
							return true;

						default:
							return false;
					}

				default:
					return false;
			}
		}

		internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, ICacheHelper helper)
		{
			// A document type added to only one of this list and the FIFO/LIFO list makes the two
			// tracking modes behave differently for it.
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
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.FactureDeRetour:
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
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
						case TypeMouvementStockDocInterne.SortieStock:
							return true;

						default:
							return false;
					}

				default:
					return false;
			}
		}

		internal static bool EstTypeDocumentNecessitantNumLotSerie(Document document, ICacheHelper cacheHelper)
		{
			// Case for case, this list matches EstDocumentAGestionStockFIFOLIFO, so
			// SaisieDuRealise returns false here, although EstDocumentAGestionStockNumeroLotSerie
			// accepts it.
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
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.FactureDeRetour:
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
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
						case TypeMouvementStockDocInterne.SortieStock:
							return true;

						default:
							return false;
					}
				default:
					return false;
			}
		}

		/// <summary>
		/// Tells whether the quantity brings lot or serial goods into stock; for most types the
		/// sign decides. For example, BonDeLivraisonAchat with +5 gives true, and
		/// BonDeLivraisonVente with -5 gives true because a negative delivery brings goods back.
		/// Zero is never an entry on sign-tested types, and BonDeRetourAchat is unlisted, so it
		/// gives false.
		/// </summary>
		internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeLivraisonAchat:
					return quantite > 0;

				case TypeDocument.BonDeLivraisonVente:
					return quantite < 0;
				
				case TypeDocument.BonDeRetourVente:
					return quantite > 0;

				// A stock entry counts for any quantity, including zero or negative.
				case TypeDocument.MouvementEntreeStock:
					return true;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							return true;

						default:
							return false;
					}

				// Only normal purchase invoices with a positive quantity count; return and credit
				// purchase invoices never do.
				case TypeDocument.FactureAchat:
					return document.Provenance == ProvenanceDocument.Normale && quantite > 0;

				// A normal sales invoice enters stock only with a negative quantity, and a return
				// invoice only with a positive one, matching the directions in
				// GetTypeMouvementStock.
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							return quantite < 0;

						case ProvenanceDocument.FactureDeRetour:
							return quantite > 0;

						default:
							return false;
					}

				default:
					return false;
			}
		}

		internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
		{
			// True where lot or serial numbers are forbidden: quotes, credit notes, purchase
			// preparations and orders, depreciation and pre-completion manufacturing documents.
			// Unlisted types such as BonDeCommandeVente return false, which is not the same as
			// requiring a number.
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
					// Among invoices only credit invoices forbid numbers. Normale and
					// FactureDeRetour, which EstTypeDocumentNecessitantNumLotSerie accepts, return
					// false here.
					return document.Provenance == ProvenanceDocument.FactureAvoir;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					// The polarity is the reverse of the other predicates: internal documents
					// without a stock movement forbid numbers, while entry or exit ones allow
					// them.
					switch (typeMouvementStockDocInterne)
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
		/// Return and credit invoices are entered with the opposite sign, so the quantity is
		/// negated to give the one to control. For example, 5 on a FactureVente of provenance
		/// FactureAvoir gives -5, while 5 on a BonDeLivraisonVente stays 5.
		/// </summary>
		internal static decimal GetQuantiteEffective(decimal quantite, Document document)
		{
			decimal quantiteAContrôler = quantite;

			switch (document.TypeDocument)
			{
				case TypeDocument.FactureVente:
				case TypeDocument.FactureAchat:
					// Other provenances leave the value unchanged, because this inner switch has
					// no default branch.
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
						case ProvenanceDocument.FactureAvoir:
							quantiteAContrôler = -quantiteAContrôler;
							break;
					}
					break;
			}

			return quantiteAContrôler;
		}

		/// <summary>
		/// Maps a line to a movement kind. Untracked articles return Aucun first. Otherwise the
		/// document type gives a default direction, and quantiteSaisiePositive being false reverses
		/// it.
		/// </summary>
		internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
		{
			if (!EstArticleASuiviStock(article.TypeSuiviStock))
			{
				return TypeMouvement.Aucun;
			}

			switch (document.TypeDocument)
			{
				// Inbound documents: a positive quantity enters stock and a negative one takes it
				// out.
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.MouvementEntreeStock:
					if (!quantiteSaisiePositive)
						return TypeMouvement.SortieQuantite;
					else
						return TypeMouvement.EntreeQuantite;

				// Outbound documents, SaisieDuRealise included: a positive quantity exits. For
				// example, BonDeLivraisonVente with quantiteSaisiePositive false gives
				// EntreeQuantite.
				case TypeDocument.BonDeLivraisonVente:
				case TypeDocument.BonDeRetourAchat:
				case TypeDocument.MouvementDeSortieStock:
				case TypeDocument.SaisieDuRealise:
					if (!quantiteSaisiePositive)
						return TypeMouvement.EntreeQuantite;
					else
						return TypeMouvement.SortieQuantite;

				case TypeDocument.FactureVente:
					// Sales return invoices behave as inbound and normal ones as outbound.
					// FactureAvoir hits the default, so sales credit invoices produce no movement.
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
							if (!quantiteSaisiePositive)
								return TypeMouvement.SortieQuantite;
							else
								return TypeMouvement.EntreeQuantite;

						case ProvenanceDocument.Normale:
							if (!quantiteSaisiePositive)
								return TypeMouvement.EntreeQuantite;
							else
								return TypeMouvement.SortieQuantite;

						default:
							return TypeMouvement.Aucun;
					}

				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureDeRetour:
							if (!quantiteSaisiePositive)
								return TypeMouvement.EntreeQuantite;
							else
								return TypeMouvement.SortieQuantite;

						// Purchase credit invoices move value (Francs), not quantities, in the
						// reverse direction of a normal purchase invoice.
						case ProvenanceDocument.FactureAvoir:
							if (!quantiteSaisiePositive)
								return TypeMouvement.EntreeFrancs;
							else
								return TypeMouvement.SortieFrancs;

						case ProvenanceDocument.Normale:
							if (!quantiteSaisiePositive)
								return TypeMouvement.SortieQuantite;
							else
								return TypeMouvement.EntreeQuantite;

						default:
							return TypeMouvement.Aucun;
					}

				// BonAvoirAchat behaves like a purchase credit invoice. BonAvoirVente has no case
				// and returns Aucun.
				case TypeDocument.BonAvoirAchat:
					if (!quantiteSaisiePositive)
						return TypeMouvement.EntreeFrancs;
					else
						return TypeMouvement.SortieFrancs;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					// Internal documents follow their configured movement; Aucun or any other
					// value produces no movement.
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							if (!quantiteSaisiePositive)
								return TypeMouvement.SortieQuantite;
							else
								return TypeMouvement.EntreeQuantite;

						case TypeMouvementStockDocInterne.SortieStock:
							if (!quantiteSaisiePositive)
								return TypeMouvement.EntreeQuantite;
							else
								return TypeMouvement.SortieQuantite;

						default:
							return TypeMouvement.Aucun;
					}

				default:
					return TypeMouvement.Aucun;
			}
		}

		/// <summary>
		/// Returns a signed factor to grams rather than a converted weight. For example, Kilogramme
		/// on a FactureAvoir gives -1000, and Milligramme on a normal document gives 0.001.
		/// </summary>
		internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
		{
			int positif = 1;
			// Return and credit provenances count negatively, the same sign rule
			// GetQuantiteEffective applies to invoice quantities.
			if (provenance == ProvenanceDocument.FactureDeRetour || provenance == ProvenanceDocument.FactureAvoir)
			{
				positif = -1;
			}

			decimal ratio = 1;

			// Any unit not listed keeps the ratio at 1, so it is treated as grams.
			switch (unitePoids)
			{
				case UnitePoids.Tonne:
					ratio = 1000000;
					break;

				case UnitePoids.Quintal:
					ratio = 100000;
					break;

				case UnitePoids.Kilogramme:
					ratio = 1000;
					break;

				case UnitePoids.Gramme:
					ratio = 1;
					break;

				case UnitePoids.Milligramme:
					ratio = (decimal)0.001;
					break;
			}

			return (decimal)positif * ratio;
		}

		/// <summary>
		/// Converts a gram weight to the folder's unit with the inverse of ConvertToGrammes's
		/// ratios, without the sign. For example, 2500 with Kilogramme gives 2.5, and an unlisted
		/// unit leaves the weight unchanged.
		/// </summary>
		internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
		{
			decimal ratio = 1;

			switch (unitePoidsDossier)
			{
				case UnitePoids.Tonne:
					ratio = (decimal)0.000001;
					break;

				case UnitePoids.Quintal:
					ratio = (decimal)0.00001;
					break;

				case UnitePoids.Kilogramme:
					ratio = (decimal)0.001;
					break;

				case UnitePoids.Gramme:
					ratio = 1;
					break;

				case UnitePoids.Milligramme:
					ratio = 1000;
					break;
			}

			// Reading Value on a null weight throws InvalidOperationException, so callers must
			// supply a weight.
			return poidsNetFDocLigne.Value * ratio;
		}

		/// <summary>
		/// Only sales documents up to invoicing qualify: quotes, orders, delivery preparations,
		/// deliveries and normal sales invoices. Returns, credit notes and every purchase or stock
		/// document return false.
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
					// Return and credit sales invoices cannot take shipping costs from the
					// shipping mode.
					if (provenanceDocument == ProvenanceDocument.Normale)
						return true;
					else
						return false;

				default:
					return false;
			}
		}

		#endregion

	}

}
