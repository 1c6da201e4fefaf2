using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
	internal static class DocumentLigneStaticFunctionHelper
	{

		#region methods - internal - métier

		/// <summary>
		/// True only for the three finished-product nomenclature kinds; every other kind, including
		/// unknown values, gives false.
		/// </summary>
		internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
		{
			switch (typeNomenclature)
			{
				case TypeNomenclature.TermineNonValorise:
				case TypeNomenclature.TermineValoriseParFormule:
				case TypeNomenclature.TermineValoriseParLaMatierePrincipale:
					return true;

				default:
					return false;
			}
		}

		internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, 
			TypeSuiviStock typeSuiviStock, 
			ICacheHelper helper)
		{
			// Without the file-level location setting, no document manages locations.
			if (!helper.GestionEmplacement)
			{
				return false;
			}

			switch (typeDocument)
			{
				case TypeDocument.BonPreparationLivraison:
					// On a delivery preparation, lot- and serial-tracked articles are not given
					// storage locations.
					if (typeSuiviStock == TypeSuiviStock.SuiviSerie || typeSuiviStock == TypeSuiviStock.SuiviLot)
						return false;
					else
						return true;

				case TypeDocument.BonLivraison:
				case TypeDocument.BonRetourVente:
				case TypeDocument.Facture:
				case TypeDocument.PreparationCommandeAchat:
				case TypeDocument.BonCommandeAchat:
				case TypeDocument.BonReception:
				case TypeDocument.BonRetourAchat:
				case TypeDocument.FactureAchat:
				case TypeDocument.MouvementEntree:
				case TypeDocument.MouvementSortie:
				case TypeDocument.VirementDepot:
				case TypeDocument.OrdreFabrication:
				case TypeDocument.BonFabrication:
				case TypeDocument.Ticket:
					return true;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Internal documents manage locations only when configured to move stock in or
					// out.
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(typeDocument).TypeMouvementStockDocInterne;
					return typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock
						|| typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock;

				default:
					return false;
			}
		}

		/// <summary>
		/// Unknown tracking values fall to false, like SansGestion.
		/// </summary>
		internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
		{
			switch (typeSuiviStock)
			{
				case TypeSuiviStock.SansGestion:
					return false;

				case TypeSuiviStock.SuiviStock:
				case TypeSuiviStock.SuiviSerie:
				case TypeSuiviStock.SuiviFIFO:
				case TypeSuiviStock.SuiviLIFO:
				case TypeSuiviStock.SuiviLot:
					return true;

				default:
					return false;
			}
		}

		internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
		{
			return article.TypeSuiviStock == TypeSuiviStock.SuiviFIFO ||
				article.TypeSuiviStock == TypeSuiviStock.SuiviLIFO;
		}

		internal static bool EstArticleEnSuiviStockLotSerie(Article article)
		{
			return article.TypeSuiviStock == TypeSuiviStock.SuiviLot ||
				article.TypeSuiviStock == TypeSuiviStock.SuiviSerie;
		}

		internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
		{
			// A zero quantity moves nothing, so no check is needed whatever the document type.
			if (quantite == 0)
				return false;

			bool quantiteNegative = quantite < 0;
			// The variable holds the negation of the preference: it is true when negative stock is
			// NOT allowed, so every "&& gestionStockNegatifAutorisee" below means "only when
			// negative stock is forbidden".
			bool gestionStockNegatifAutorisee = !helper.GetPreferences().GestionStockNegatifAutorisee;

			switch (document.TypeDocument)
			{
				case TypeDocument.BonCommande:
				case TypeDocument.BonPreparationLivraison:
				case TypeDocument.BonRetourVente:
				case TypeDocument.AvoirFinancier:
				case TypeDocument.DemandeAchat:
				case TypeDocument.PreparationCommandeAchat:
				case TypeDocument.BonCommandeAchat:
					return false;

				case TypeDocument.AvoirAchat:
					return false;

				case TypeDocument.BonRetourAchat:
					return !quantiteNegative && gestionStockNegatifAutorisee; // vérification avec un bon de retour d'achat

				case TypeDocument.BonLivraison:
					return !quantiteNegative && gestionStockNegatifAutorisee;

				case TypeDocument.MouvementSortie:
					return !quantiteNegative && gestionStockNegatifAutorisee;

				case TypeDocument.VirementDepot: //cas des transferts internes entre dépôts
				case TypeDocument.PreparationFabrication:
				case TypeDocument.OrdreFabrication:
				case TypeDocument.BonFabrication:
					// Transfers and manufacturing documents are always checked, regardless of sign
					// and of the negative-stock preference.
					return true;

				case TypeDocument.Facture:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Retour:
						case ProvenanceDocument.Avoir:
							return false;

						case ProvenanceDocument.Normale:
							return !quantiteNegative && gestionStockNegatifAutorisee;

						default:
							return false;
					}

				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Retour:
							// A purchase invoice coming from a return removes stock whatever the
							// sign, so the check depends on the preference alone.
							return gestionStockNegatifAutorisee;

						case ProvenanceDocument.Normale:
							// On a normal purchase invoice a positive quantity enters stock, so
							// only a negative quantity, which removes stock, is checked for
							// sufficiency.
							return quantiteNegative && gestionStockNegatifAutorisee;

						case ProvenanceDocument.Avoir:
							return false;

						default:
							return false;
					}

				case TypeDocument.BonReception:
					// A receipt adds stock for positive quantities; only a negative entry, which
					// withdraws stock, needs the check.
					return quantiteNegative && gestionStockNegatifAutorisee;

				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						// Only an internal document configured as a stock exit is checked, and it
						// ignores both the sign and the preference.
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
		/// Tells whether a line may carry a negative quantity; for internal documents only the
		/// purely internal kind allows it.
		/// </summary>
		internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.Devis:
				case TypeDocument.BonCommande:
				case TypeDocument.BonPreparationLivraison:
				case TypeDocument.BonRetourVente:
				case TypeDocument.PreparationCommandeAchat:
				case TypeDocument.BonCommandeAchat:
				case TypeDocument.BonRetourAchat:
				case TypeDocument.MouvementEntree:
				case TypeDocument.MouvementSortie:
					return false;

				case TypeDocument.BonLivraison:
				case TypeDocument.AvoirFinancier:
				case TypeDocument.BonReception:
				case TypeDocument.AvoirAchat:
					return true;

				case TypeDocument.Facture:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Retour:
							return false;

						case ProvenanceDocument.Normale:
						case ProvenanceDocument.Avoir:
							return true;

						default:
							return false;
					}

				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Retour:
							return false;

						case ProvenanceDocument.Normale:
						case ProvenanceDocument.Avoir:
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
						case TypeMouvementStockDocInterne.Interne:
							return true;

						default:
							return false;
					}

				default:
					return false;
			}
		}

		/// <summary>
		/// Purchase credit notes count as stock documents here, though they produce only financial
		/// movements in GetTypeMouvementStock.
		/// </summary>
		internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonCommande:
				case TypeDocument.BonPreparationLivraison:
				case TypeDocument.BonLivraison:
				case TypeDocument.BonRetourVente:
				case TypeDocument.Facture:
				case TypeDocument.PreparationCommandeAchat:
				case TypeDocument.BonCommandeAchat:
				case TypeDocument.BonReception:
				case TypeDocument.BonRetourAchat:
				case TypeDocument.AvoirAchat:
				case TypeDocument.FactureAchat:
				case TypeDocument.MouvementEntree:
				case TypeDocument.MouvementSortie:
				case TypeDocument.VirementDepot:
				case TypeDocument.PreparationFabrication:
				case TypeDocument.OrdreFabrication:
				case TypeDocument.BonFabrication:
				case TypeDocument.Ticket:
					return true;
				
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

		/// <summary>
		/// Ticket is absent here but present in EstDocumentAGestionStockNumeroLotSerie, so
		/// FIFO/LIFO and lot/serial handling differ for receipts.
		/// </summary>
		internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonLivraison:
				case TypeDocument.BonRetourVente:
				case TypeDocument.BonReception:
				case TypeDocument.BonRetourAchat:
				case TypeDocument.MouvementEntree:
				case TypeDocument.MouvementSortie:
				case TypeDocument.VirementDepot:
				case TypeDocument.BonFabrication:
					return true;

				case TypeDocument.Facture:
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.Retour:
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
			switch (document.TypeDocument)
			{
				case TypeDocument.BonLivraison:
				case TypeDocument.BonRetourVente:
				case TypeDocument.BonReception:
				case TypeDocument.BonRetourAchat:
				case TypeDocument.MouvementEntree:
				case TypeDocument.MouvementSortie:
				case TypeDocument.VirementDepot:
				case TypeDocument.BonFabrication:
				case TypeDocument.Ticket:
					return true;
				case TypeDocument.Facture:
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.Retour:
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
			switch (document.TypeDocument)
			{
				case TypeDocument.BonLivraison:
				case TypeDocument.BonRetourVente:
				case TypeDocument.BonReception:
				case TypeDocument.BonRetourAchat:
				case TypeDocument.MouvementEntree:
				case TypeDocument.MouvementSortie:
				case TypeDocument.VirementDepot:
				case TypeDocument.BonFabrication:
					return true;

				case TypeDocument.Facture:
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
						case ProvenanceDocument.Retour:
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

		internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.BonReception:
					// Goods enter stock with a lot or serial only in the document's incoming
					// direction: a positive receipt or sale return, or a negative delivery that
					// reverses the exit.
					return quantite > 0;

				case TypeDocument.BonLivraison:
					return quantite < 0;
				
				case TypeDocument.BonRetourVente:
					return quantite > 0;

				case TypeDocument.MouvementEntree:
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

				case TypeDocument.FactureAchat:
					// A purchase invoice creates new lots only when it is a normal invoice with a
					// positive quantity; returns and credit notes never do.
					return document.Provenance == ProvenanceDocument.Normale && quantite > 0;

				case TypeDocument.Facture:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// On a normal sale invoice a negative quantity brings goods back; on a
							// returned invoice a positive one does.
							return quantite < 0;

						case ProvenanceDocument.Retour:
							return quantite > 0;

						default:
							return false;
					}

				default:
					return false;
			}
		}

		/// <summary>
		/// Not the complement of EstTypeDocumentNecessitantNumLotSerie: types listed in neither,
		/// such as BonCommande, fall to the default and neither require nor forbid lot numbers.
		/// </summary>
		internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.Devis:
				case TypeDocument.AvoirFinancier:
				case TypeDocument.PreparationCommandeAchat:
				case TypeDocument.BonCommandeAchat:
				case TypeDocument.AvoirAchat:
				case TypeDocument.Depreciation:
				case TypeDocument.PreparationFabrication:
				case TypeDocument.OrdreFabrication:
					return true;

				case TypeDocument.Facture:
				case TypeDocument.FactureAchat:
					// Only credit-note invoices forbid lots; normal and return invoices require
					// them.
					return document.Provenance == ProvenanceDocument.Avoir;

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
							return false;

						default:
							// Internal documents that move no stock forbid lot and serial numbers.
							return true;
					}

				default:
					return false;
			}
		}

		internal static decimal GetQuantiteEffective(decimal quantite, Document document)
		{
			// Invoices coming from a return or a credit note carry quantities with the opposite
			// sign to the stock effect, so they are negated here; e.g. 5 on a returned sale
			// invoice gives -5. Every other document keeps the entered value.
			decimal quantiteAContrôler = quantite;

			switch (document.TypeDocument)
			{
				case TypeDocument.Facture:
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Retour:
						case ProvenanceDocument.Avoir:
							quantiteAContrôler = -quantiteAContrôler;
							break;
					}
					break;
			}

			return quantiteAContrôler;
		}

		internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
		{
			// An article without stock tracking never moves stock, whatever the document.
			if (!EstArticleASuiviStock(article.TypeSuiviStock))
			{
				return TypeMouvement.SansMouvementStock;
			}

			switch (document.TypeDocument)
			{
				case TypeDocument.BonRetourVente:
				case TypeDocument.BonReception:
				case TypeDocument.MouvementEntree:
					// A negative entry reverses the document's natural direction: for these
					// incoming documents it becomes an exit.
					if (!quantiteSaisiePositive)
						return TypeMouvement.SortieStock;
					else
						return TypeMouvement.EntreeStock;

				case TypeDocument.BonLivraison:
				case TypeDocument.BonRetourAchat:
				case TypeDocument.MouvementSortie:
				case TypeDocument.Ticket:
					// Outgoing documents: a negative quantity turns the exit into an entry.
					if (!quantiteSaisiePositive)
						return TypeMouvement.EntreeStock;
					else
						return TypeMouvement.SortieStock;

				case TypeDocument.Facture:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Retour:
							// A sale invoice from a return brings goods back, so a positive
							// quantity is an entry, unlike a normal sale invoice.
							if (!quantiteSaisiePositive)
								return TypeMouvement.SortieStock;
							else
								return TypeMouvement.EntreeStock;

						case ProvenanceDocument.Normale:
							if (!quantiteSaisiePositive)
								return TypeMouvement.EntreeStock;
							else
								return TypeMouvement.SortieStock;

						default:
							return TypeMouvement.SansMouvementStock;
					}

				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Retour:
							// A purchase invoice from a return sends goods back to the supplier,
							// so a positive quantity is an exit.
							if (!quantiteSaisiePositive)
								return TypeMouvement.EntreeStock;
							else
								return TypeMouvement.SortieStock;

						case ProvenanceDocument.Avoir:
							// Purchase credit notes only produce financial movements, never
							// physical stock ones.
							if (!quantiteSaisiePositive)
								return TypeMouvement.EntreeFinanciere;
							else
								return TypeMouvement.SortieFinanciere;

						case ProvenanceDocument.Normale:
							if (!quantiteSaisiePositive)
								return TypeMouvement.SortieStock;
							else
								return TypeMouvement.EntreeStock;

						default:
							return TypeMouvement.SansMouvementStock;
					}

				case TypeDocument.AvoirAchat:
					if (!quantiteSaisiePositive)
						return TypeMouvement.EntreeFinanciere;
					else
						return TypeMouvement.SortieFinanciere;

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
							if (!quantiteSaisiePositive)
								return TypeMouvement.SortieStock;
							else
								return TypeMouvement.EntreeStock;

						case TypeMouvementStockDocInterne.SortieStock:
							if (!quantiteSaisiePositive)
								return TypeMouvement.EntreeStock;
							else
								return TypeMouvement.SortieStock;

						default:
							return TypeMouvement.SansMouvementStock;
					}

				default:
					return TypeMouvement.SansMouvementStock;
			}
		}

		internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
		{
			// Returns and credit notes get a negative factor so the weight follows the sign
			// convention used in GetQuantiteEffective.
			int positif = 1;
			if (provenance == ProvenanceDocument.Retour || provenance == ProvenanceDocument.Avoir)
			{
				positif = -1;
			}

			// Any unit not listed keeps a ratio of 1, i.e. is treated as grams.
			decimal ratio = 1;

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

			// Result is grams per unit with the sign applied; e.g. Kilogramme on a credit note
			// gives -1000.
			return (decimal)positif * ratio;
		}

		/// <summary>
		/// Inverse of ConvertToGrammes: converts a weight in grams to the file's unit; e.g. 2500 g
		/// with Kilogramme gives 2.5. Unlike that method, no sign is applied here.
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

			// The nullable weight is read through Value, so a null weight throws
			// InvalidOperationException; callers must supply a value.
			return poidsNetFDocLigne.Value * ratio;
		}

		/// <summary>
		/// Only sales documents up to delivery, plus normal invoices, take shipping costs from the
		/// shipping mode; returns and credit notes never do.
		/// </summary>
		internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
		{
			switch (typeDocument)
			{
				case TypeDocument.Devis:
				case TypeDocument.BonCommande:
				case TypeDocument.BonPreparationLivraison:
				case TypeDocument.BonLivraison:
					return true;

				case TypeDocument.BonRetourVente:
				case TypeDocument.AvoirFinancier:
					return false;

				case TypeDocument.Facture:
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
