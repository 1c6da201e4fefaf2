/*
 * Validates and completes one subscription article line before it is saved. It covers billing
 * dates, packaging name (Conditionnement), supplier reference, amount, line reference, renewal
 * flag, the Quantite/QuantiteConditionnement pair and currency compatibility. Most methods load
 * the parent Abonnement by IdAbonnement and branch on its tiers type: Client, Fournisseur or
 * Interne. Bad input raises ArgumentException; otherwise the line object is changed in place.
 * CheckOrInitializeQuantites matches the line's Conditionnement by name, so a Conditionnement
 * filled in by CheckOrInitializeConditionnement decides which quantity rule applies.
 * CheckOrInitializeMontants multiplies by Quantite, so it depends on quantities already being
 * settled.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
	internal partial class AbonnementHelper : AbstractSageManagerable
	{


		/// <summary>
		/// Sets the billing-period fields of the line according to the subscription's tiers type
		/// and the line's Periodicite. Invalid combinations throw ArgumentException before the
		/// remaining fields are touched.
		/// </summary>
		private void CheckOrInitializeDatesFacturation(AbonnementLigneArticle abonnementLigneArticle)
		{
			// Internal subscriptions are not billed, so every period field is reset whatever the
			// caller sent: dates to MinDateValue, no prorata, periodicity Toutes and zero periods.
			if (GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement).AbonnementTypeTiers == AbonnementTypeTiers.Interne)
			{
				abonnementLigneArticle.DateDebutFacturation = MinDateValue;
				abonnementLigneArticle.DateFinFacturation = MinDateValue;
				abonnementLigneArticle.Prorata = AbonnementProrataLigne.Aucun;
				abonnementLigneArticle.Periodicite = PeriodiciteLigne.Toutes;
				abonnementLigneArticle.NbPeriodes = 0;
				abonnementLigneArticle.GestionAnnee = false;
			}
			else
			{
				// The periodicity is checked against the Sage version first, so an unsupported
				// value fails before any date rule runs.
				ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(abonnementLigneArticle);
				// With Date periodicity the period comes from explicit dates, and a value at or
				// below MinDateValue counts as missing. NbPeriodes is then forced to 0 because it
				// plays no part.
				if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Date)
				{
					if (abonnementLigneArticle.DateDebutFacturation <= MinDateValue)
					{
						throw new ArgumentException($"La date de début de période de facturation de ligne d'abonnement est requise lorsque la propriété {"Periodicite"} est définie sur {PeriodiciteLigne.Date} !");
					}
					if (abonnementLigneArticle.DateFinFacturation <= MinDateValue)
					{
						throw new ArgumentException($"La date de fin de période de facturation de ligne d'abonnement est requise lorsque la propriété {"Periodicite"} est définie sur {PeriodiciteLigne.Date} !");
					}
					// The end must be strictly later than the start. A start and end on the same
					// instant are rejected.
					if (abonnementLigneArticle.DateFinFacturation <= abonnementLigneArticle.DateDebutFacturation)
					{
						throw new ArgumentException($"La date de fin de période de facturation [{abonnementLigneArticle.DateFinFacturation}] n'est pas supérieure à la date de début de période de facturation [{abonnementLigneArticle.DateDebutFacturation}] !");
					}
					abonnementLigneArticle.NbPeriodes = 0;
				}
				else
				{
					// For any other periodicity the dates and GestionAnnee are cleared. The 0–99
					// range applies only to Mois, Semaine and Jour, so 100 months is rejected
					// while NbPeriodes for other periodicities passes unchecked.
					abonnementLigneArticle.DateDebutFacturation = MinDateValue;
					abonnementLigneArticle.DateFinFacturation = MinDateValue;
					abonnementLigneArticle.GestionAnnee = false;
					if ((abonnementLigneArticle.Periodicite == PeriodiciteLigne.Mois || abonnementLigneArticle.Periodicite == PeriodiciteLigne.Semaine || abonnementLigneArticle.Periodicite == PeriodiciteLigne.Jour) && (abonnementLigneArticle.NbPeriodes < 0 || abonnementLigneArticle.NbPeriodes > 99))
					{
						throw new ArgumentException("Le nombre de périodes d'une ligne d'abonnement doit être comprise entre 0 et 99");
					}
				}
			}
		}

		/// <summary>
		/// Checks a caller-supplied packaging name or chooses a default one, then falls back to a
		/// sales unit name. idUniteVente starts as the article's sales unit and is swapped for the
		/// supplier price's unit only in the supplier case with no packaging given. The final block
		/// uses it to fill an empty Conditionnement.
		/// </summary>
		private void CheckOrInitializeConditionnement(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete)
		{
			bool conditionnementRenseigne = !string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement);
			Article articleThrowArgumentExceptionIfNull = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
			Abonnement aboThrowArgumentExceptionIfNull = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
			int idUniteVente = articleThrowArgumentExceptionIfNull.IdUniteVente;
			switch (aboThrowArgumentExceptionIfNull.AbonnementTypeTiers)
			{
			case AbonnementTypeTiers.Fournisseur:
			{
				// Supplier price of this article for the subscription's tiers number. It may be
				// null when none exists.
				ArticleFournisseur articleFournisseur = GetArticleFournisseur(articleThrowArgumentExceptionIfNull.Reference, aboThrowArgumentExceptionIfNull.NumeroTiers);
				if (conditionnementRenseigne)
				{
					// When a supplier price exists, a supplied name must equal the name of the
					// unit on that price. The article's own sales unit is not accepted here.
					if (articleFournisseur != null)
					{
						UniteVente uniteVente2 = GetUniteVenteById(articleFournisseur.IdUnite);
						if (uniteVente2.Nom != abonnementLigneArticle.Conditionnement)
						{
							throw new ArgumentException($"Si vous précisez un conditionnement sur un abonnement de type {aboThrowArgumentExceptionIfNull.AbonnementTypeTiers} pour un article ayant un tarif fournisseur associé au fournisseur de l'abonnement, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {articleThrowArgumentExceptionIfNull.Reference} - Fournisseur : {articleFournisseur.IdFournisseur} - Conditionnement : {uniteVente2.Nom}]");
						}
					}
					else if (!articleThrowArgumentExceptionIfNull.VenteAuDebit)
					{
						// With no supplier price, an article not sold by debit must use its own
						// sales unit name. With VenteAuDebit set, any supplied name is left as is.
						UniteVente uniteVenteById2 = GetUniteVenteById(articleThrowArgumentExceptionIfNull.IdUniteVente);
						if (abonnementLigneArticle.Conditionnement != uniteVenteById2.Nom)
						{
							throw new ArgumentException($"Si vous précisez un conditionnement sur un abonnement du type {aboThrowArgumentExceptionIfNull.AbonnementTypeTiers} pour un article n'ayant pas de tarif fournisseur pour le fournisseur de l'abonnement et dont la propriété {"VenteAuDebit"} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article !");
						}
					}
				}
				else if (articleFournisseur != null)
				{
					// No name was supplied, so the unit from the supplier price becomes the
					// default the final block writes into Conditionnement.
					idUniteVente = articleFournisseur.IdUnite;
				}
				break;
			}
			case AbonnementTypeTiers.Client:
			case AbonnementTypeTiers.Interne:
			{
				// Only an ArticleStandard with IdConditionnement above 0 counts as a packaged
				// article. Any other article type goes through the sales-unit rules.
				ArticleStandard articleStandard = articleThrowArgumentExceptionIfNull as ArticleStandard;
				bool articleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
				if (conditionnementRenseigne)
				{
					if (articleAConditionnement)
					{
						// For packaged articles the name must be one of the article's packagings,
						// or its sales unit when none is principal.
						CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(abonnementLigneArticle.Conditionnement, articleStandard, aboThrowArgumentExceptionIfNull.AbonnementTypeTiers);
					}
					else if (!articleThrowArgumentExceptionIfNull.VenteAuDebit)
					{
						// Unlike the supplier branch, a missing sales unit is reported with its
						// own message before the names are compared.
						UniteVente uniteVenteById3 = GetUniteVenteById(articleThrowArgumentExceptionIfNull.IdUniteVente);
						if (uniteVenteById3 == null)
						{
							throw new ArgumentException("L'unité de vente associée à l'article " + articleThrowArgumentExceptionIfNull.Reference + " n'existe pas !");
						}
						if (uniteVenteById3.Nom != abonnementLigneArticle.Conditionnement)
						{
							throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {DomaineDocument.Vente} pour un article ayant la propriété {"VenteAuDebit"} non cochée, vous devez fournir l'unité de vente de l'article '{uniteVenteById3.Nom}'.");
						}
					}
				}
				else if (articleAConditionnement)
				{
					// With no name supplied, the principal packaging's Intitule is used when one
					// is flagged. Otherwise Conditionnement stays empty and the final block fills
					// in the sales unit.
					if (GetConditionnementArticleListByRefArticle(articleThrowArgumentExceptionIfNull.Reference).Any((ConditionnementArticle o) => o.EstPrincipal))
					{
						ConditionnementArticle conditionnementPrincipal = GetConditionnementPrincipal(articleThrowArgumentExceptionIfNull.Reference);
						if (conditionnementPrincipal != null)
						{
							abonnementLigneArticle.Conditionnement = conditionnementPrincipal.Intitule;
						}
					}
				}
				break;
			}
			}
			// Runs for every tiers type, so the line always leaves this method with a non-empty
			// Conditionnement. It is the unit looked up by idUniteVente.
			if (string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement))
			{
				UniteVente uniteVenteById4 = GetUniteVenteById(idUniteVente);
				abonnementLigneArticle.Conditionnement = uniteVenteById4.Nom;
			}
		}

		/// <summary>
		/// Accepts the name if it equals the Intitule of any of the article's packagings. Otherwise
		/// it rejects the name when a principal packaging exists. If none is principal, it accepts
		/// only the article's sales unit name. Example: packagings "Carton" and "Palette", none
		/// principal, sales unit "U": "U" passes, "Boite" throws.
		/// </summary>
		private void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, AbonnementTypeTiers abonnementTypeTiers)
		{
			IList<ConditionnementArticle> conditionnementArticleListByRefArticle = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
			if (conditionnementArticleListByRefArticle.FirstOrDefault((ConditionnementArticle o) => o.Intitule == conditionnement) == null)
			{
				if (conditionnementArticleListByRefArticle.Any((ConditionnementArticle o) => o.EstPrincipal))
				{
					throw new ArgumentException($"Le conditionnement {conditionnement} n'existe pas pour l'article {articleStandard.Reference}. Une valeur de conditionnement valide est requise dans les abonnements de type {abonnementTypeTiers} pour les articles à conditionnement. [{string.Join(" - ", conditionnementArticleListByRefArticle.Select((ConditionnementArticle o) => o.Intitule))}]");
				}
				UniteVente uniteVenteById = GetUniteVenteById(articleStandard.IdUniteVente);
				if (uniteVenteById == null)
				{
					throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference + " n'existe pas !");
				}
				if (uniteVenteById.Nom != conditionnement)
				{
					IEnumerable<string> values = conditionnementArticleListByRefArticle.Select((ConditionnementArticle o) => o.Intitule);
					throw new ArgumentException($"Si vous définissez un conditionnement sur un abonnement de type {abonnementTypeTiers} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{string.Join(" - ", values)}] soit l'unité de vente de l'article '{uniteVenteById.Nom}'.");
				}
			}
		}

		/// <summary>
		/// Stricter check through ArticleManager: the name must match a packaging Intitule, with no
		/// fallback to the sales unit.
		/// </summary>
		private void CheckConditionnementArticleAConditionnementDomaineVente(string conditionnement, ArticleStandard articleStandard)
		{
			IList<ConditionnementArticle> conditionnementArticleListByRefArticle = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(articleStandard.Reference);
			if (conditionnementArticleListByRefArticle.FirstOrDefault((ConditionnementArticle o) => o.Intitule == conditionnement) == null)
			{
				throw new ArgumentException("Un conditionnement valide est requis pour les articles à conditionnement sur les abonnements clients ! [" + string.Join(" - ", conditionnementArticleListByRefArticle.Select((ConditionnementArticle o) => o.Intitule)) + "]");
			}
		}

		/// <summary>
		/// Throws when no sales unit with this exact name can be found.
		/// </summary>
		private void CheckUniteVenteExiste(string nomUniteVente)
		{
			if (Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente) == null)
			{
				throw new ArgumentException("L'unité de vente " + nomUniteVente + " n'existe pas !");
			}
		}

		/// <summary>
		/// First packaging flagged principal for the article, or null when none is.
		/// </summary>
		private ConditionnementArticle GetConditionnementArticlePrincipal(string refArticle)
		{
			return Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle).FirstOrDefault((ConditionnementArticle o) => o.EstPrincipal);
		}

		/// <summary>
		/// Fills RefFournisseur only when it is null or empty, so a reference supplied by the
		/// caller is kept. Client and Interne lines take the principal supplier's reference for the
		/// article and its two gamme ids. Fournisseur lines use the subscription's own tiers and
		/// are skipped when NumeroTiers is blank.
		/// </summary>
		private void InitializeIfEmptyRefFournisseur(AbonnementLigneArticle abonnementligneArticle)
		{
			if (string.IsNullOrEmpty(abonnementligneArticle.RefFournisseur))
			{
				Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementligneArticle.IdAbonnement);
				ReferenceArticleHelper referenceArticleHelper = new ReferenceArticleHelper(Manager);
				switch (abonnement.AbonnementTypeTiers)
				{
				case AbonnementTypeTiers.Interne:
					abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
					break;
				case AbonnementTypeTiers.Fournisseur:
					if (!string.IsNullOrWhiteSpace(abonnement.NumeroTiers))
					{
						abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetRefArticleFournisseur(abonnementligneArticle.RefArticle, abonnement.NumeroTiers, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
					}
					break;
				case AbonnementTypeTiers.Client:
					abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
					break;
				}
			}
		}

		private void CheckOrInitializeMontants(AbonnementLigneArticle abonnementLigneArticle)
		{
			ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, "abonnementLigneArticle");
			// A zero MontantHT counts as not given and is computed as PrixUnitaire × Quantite, for
			// example 2.50 × 4 = 10.00. A non-zero amount is kept without comparison.
			if (abonnementLigneArticle.MontantHT == 0m)
			{
				abonnementLigneArticle.MontantHT = abonnementLigneArticle.PrixUnitaire * abonnementLigneArticle.Quantite;
			}
		}

		private void CheckOrInitializeReference(AbonnementLigneArticle abonnementLigne, AbonnementEntete abonnementEntete)
		{
			// An empty line reference inherits the header's reference.
			if (string.IsNullOrEmpty(abonnementLigne.Reference))
			{
				abonnementLigne.Reference = abonnementEntete.Reference;
			}
			// The limit to 17 characters applies to inherited and supplied references alike.
			abonnementLigne.Reference = TextHelper.LimitText(abonnementLigne.Reference, 17);
		}

		private void CheckOrInitializeReconduction(AbonnementLigne abonnementLigne, Veldevo.SageFramework.DataModel.Abonnement abonnement)
		{
			ThrowArgumentNullExceptionIfNull(abonnementLigne, "abonnementLigne");
			ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");
			// Only NonDefini is replaced. An explicit Oui or Non on the line wins over the
			// subscription's renewal type.
			if (abonnementLigne.Reconduction == ReconductionLigne.NonDefini)
			{
				abonnementLigne.Reconduction = GetReconductionLigne(abonnement.TypeReconduction);
			}
		}

		/// <summary>
		/// Tacite and AConfirmer renewals map to Oui. Every other renewal type maps to Non.
		/// </summary>
		private ReconductionLigne GetReconductionLigne(AbonnementReconduction abonnementReconduction)
		{
			switch (abonnementReconduction)
			{
			case AbonnementReconduction.Tacite:
			case AbonnementReconduction.AConfirmer:
				return ReconductionLigne.Oui;
			default:
				return ReconductionLigne.Non;
			}
		}

		/// <summary>
		/// Chooses the rule that links Quantite and QuantiteConditionnement. Client and Interne
		/// lines use the packaging's unit quantity, and Fournisseur lines use the supplier price's
		/// conversion. Every other case uses a 1:1 rule.
		/// </summary>
		private void CheckOrInitializeQuantites(AbonnementLigneArticle abonnementLigneArticle)
		{
			// A non-standard article, or a null result, counts as having no packaging and takes
			// the 1:1 rule.
			ArticleStandard articleStandard = GetArticle(abonnementLigneArticle.RefArticle) as ArticleStandard;
			bool articleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
			Abonnement aboThrowArgumentExceptionIfNull = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
			switch (aboThrowArgumentExceptionIfNull.AbonnementTypeTiers)
			{
			case AbonnementTypeTiers.Client:
			case AbonnementTypeTiers.Interne:
				if (articleAConditionnement)
				{
					// The packaging is matched by the line's Conditionnement name. A line that
					// ended up with the sales unit name finds no match and is treated 1:1.
					ConditionnementArticle conditionnementArticle = GetConditionnementArticleListByRefArticle(abonnementLigneArticle.RefArticle)?.FirstOrDefault((ConditionnementArticle o) => o.Intitule == abonnementLigneArticle.Conditionnement);
					if (conditionnementArticle != null)
					{
						CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(abonnementLigneArticle, conditionnementArticle);
					}
					else
					{
						CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
					}
				}
				else
				{
					CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
				}
				break;
			case AbonnementTypeTiers.Fournisseur:
			{
				// Looked up by article reference and tiers number. Without a supplier price the
				// quantities are treated 1:1.
				ArticleFournisseur articleFournisseur = GetArticleFournisseur(abonnementLigneArticle.RefArticle, aboThrowArgumentExceptionIfNull.NumeroTiers);
				if (articleFournisseur != null)
				{
					CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(abonnementLigneArticle, articleFournisseur);
				}
				else
				{
					CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
				}
				break;
			}
			}
		}

		private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(AbonnementLigneArticle abonnementLigneArticle, ArticleFournisseur articleFournisseur)
		{
			// Both quantities are rounded to the configured decimals before the "given" tests, so
			// a tiny value such as 0.001 at two decimals becomes 0 and counts as not given.
			Arrondis arrondis = ArrondiHelper.Arrondis;
			abonnementLigneArticle.Quantite = Math.Round(abonnementLigneArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
			abonnementLigneArticle.QuantiteConditionnement = Math.Round(abonnementLigneArticle.QuantiteConditionnement, (int)arrondis.NombreDecimalesQuantite);
			bool quantiteConditionnementRenseignee = abonnementLigneArticle.QuantiteConditionnement != 0m;
			bool quantiteRenseignee = abonnementLigneArticle.Quantite != 0m;
			decimal conversion = articleFournisseur.Conversion;
			if (conversion == 0m)
			{
				conversion = 1m;
			}
			decimal diviseurConversion = articleFournisseur.DiviseurConversion;
			if (diviseurConversion == 0m)
			{
				diviseurConversion = 1m;
			}
			// Conversion ratio between the supplier packaging and the stock unit. Zero factors are
			// treated as 1, so a supplier price with Conversion 12 and DiviseurConversion 0 gives
			// conversionUniteVente = 12, and 3 packages give Quantite 36.
			decimal conversionUniteVente = conversion / diviseurConversion;
			if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
			}
			if (quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				// Only the package count was given, so Quantite is derived from it. With
				// Conversion 10 and DiviseurConversion 4 the ratio is 2.5, and 3 packages give
				// 7.5.
				abonnementLigneArticle.Quantite = Math.Round(abonnementLigneArticle.QuantiteConditionnement * conversionUniteVente, (int)arrondis.NombreDecimalesQuantite);
			}
			if (!quantiteConditionnementRenseignee && quantiteRenseignee)
			{
				// Only Quantite was given, so the package count is derived from it. With conversionUniteVente = 12
				// and Quantite 30 at two decimals, this gives 2.5 packages.
				abonnementLigneArticle.QuantiteConditionnement = Math.Round(abonnementLigneArticle.Quantite / conversionUniteVente, (int)arrondis.NombreDecimalesQuantite);
			}
			// When both quantities are given, they must agree after rounding to the configured
			// quantity decimals. With conversionUniteVente = 12, QuantiteConditionnement 3 and Quantite 35, the line
			// is rejected.
			if (quantiteConditionnementRenseignee && quantiteRenseignee && Math.Round(abonnementLigneArticle.QuantiteConditionnement * conversionUniteVente, (int)arrondis.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
			{
				throw new ArgumentException($"Il existe une incohérence entre les quantités ! [{"Quantite"}: {abonnementLigneArticle.Quantite}, {"QuantiteConditionnement"} : {abonnementLigneArticle.QuantiteConditionnement}, {"Conditionnement"} : {abonnementLigneArticle.Conditionnement}, Conversion unité de vente : {conversionUniteVente}]");
			}
		}

		/// <summary>
		/// Same two-way fill-and-check as the supplier rule, with conditionnementArticle.Quantite
		/// as units per package. The inputs are not rounded first. A packaging Quantite of zero
		/// makes the division or product meaningless, and decimal division by zero throws
		/// DivideByZeroException.
		/// </summary>
		private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(AbonnementLigneArticle abonnementLigneArticle, ConditionnementArticle conditionnementArticle)
		{
			Arrondis arrondis = ArrondiHelper.Arrondis;
			bool quantiteConditionnementRenseignee = abonnementLigneArticle.QuantiteConditionnement != 0m;
			bool quantiteRenseignee = abonnementLigneArticle.Quantite != 0m;
			if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définie !");
			}
			if (!quantiteConditionnementRenseignee && quantiteRenseignee)
			{
				// Example: packages of 6 and Quantite 20 at two decimals give
				// QuantiteConditionnement 3.33.
				decimal quantiteConditionnement = Math.Round(abonnementLigneArticle.Quantite / conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
				abonnementLigneArticle.QuantiteConditionnement = quantiteConditionnement;
			}
			if (quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				decimal quantite = Math.Round(abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
				abonnementLigneArticle.Quantite = quantite;
			}
			// Example: packages of 6 with QuantiteConditionnement 3 accept Quantite 18 and reject
			// Quantite 20.
			if (quantiteConditionnementRenseignee && quantiteRenseignee && Math.Round(abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
			{
				throw new ArgumentException($"Il y a une incohérence entre les quantités et le conditionnement [Quantité : {abonnementLigneArticle.Quantite}, Quantité conditionnement : {abonnementLigneArticle.QuantiteConditionnement}, Conditionnement : {conditionnementArticle.Intitule}, Quantité de conditionnement : {conditionnementArticle.Quantite}] !");
			}
		}

		/// <summary>
		/// Fallback when no conversion applies: the two quantities must be equal. A missing one
		/// copies the other, for example 5 gives 5 and 5, while 5 and 6 are rejected.
		/// </summary>
		private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(AbonnementLigneArticle abonnementLigneArticle)
		{
			bool quantiteConditionnementRenseignee = abonnementLigneArticle.QuantiteConditionnement != 0m;
			bool quantiteRenseignee = abonnementLigneArticle.Quantite != 0m;
			if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
			}
			if (quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				abonnementLigneArticle.Quantite = abonnementLigneArticle.QuantiteConditionnement;
			}
			if (!quantiteConditionnementRenseignee && quantiteRenseignee)
			{
				abonnementLigneArticle.QuantiteConditionnement = abonnementLigneArticle.Quantite;
			}
			if (quantiteConditionnementRenseignee && quantiteRenseignee && abonnementLigneArticle.QuantiteConditionnement != abonnementLigneArticle.Quantite)
			{
				throw new ArgumentException($"Il existe une incohérence entre les quantités ! [{"Quantite"}: {abonnementLigneArticle.Quantite}, {"QuantiteConditionnement"} : {abonnementLigneArticle.QuantiteConditionnement}, {"Conditionnement"} : {abonnementLigneArticle.Conditionnement}]");
			}
		}

		/// <summary>
		/// Lighter fill with no consistency check. A zero package count takes the Quantite value
		/// and a non-zero one is left alone.
		/// </summary>
		private void CheckOrInitializeQuantiteConditionnement(AbonnementLigneArticle aboLigneArticle)
		{
			if (aboLigneArticle.QuantiteConditionnement == decimal.Zero)
			{
				aboLigneArticle.QuantiteConditionnement = aboLigneArticle.Quantite;
			}
		}

		/// <summary>
		/// Rejects a line whose price currency differs from the header's currency. Model
		/// subscriptions and headers with IdDevise 0 are not checked, and Interne subscriptions
		/// have no branch, so they pass.
		/// </summary>
		private void CheckCompatibiliteDeviseDocumentEtArticle(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete, Abonnement abonnement)
		{
			if (abonnementLigneArticle == null)
			{
				throw new ArgumentNullException("abonnementLigneArticle");
			}
			if (abonnementEntete == null)
			{
				throw new ArgumentNullException("abonnementEntete");
			}
			if (abonnement == null)
			{
				throw new ArgumentNullException("abonnement");
			}
			if (abonnement.AbonnementType != AbonnementType.Modele && abonnementEntete.IdDevise != 0)
			{
				string numeroTiers = abonnement.NumeroTiers;
				string refArticle = abonnementLigneArticle.RefArticle;
				switch (abonnement.AbonnementTypeTiers)
				{
				case AbonnementTypeTiers.Fournisseur:
				{
					ArticleFournisseur articleFournisseur = GetArticleFournisseur(refArticle, numeroTiers);
					// A supplier price without a currency (IdDevise 0) or with no supplier price
					// at all is accepted.
					if (articleFournisseur != null && articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != abonnementEntete.IdDevise)
					{
						throw new ArgumentException($"La devise de l'article '{refArticle}' pour le fournisseur '{abonnement.NumeroTiers}' [{"IdDevise"} : {articleFournisseur.IdDevise}] n'est pas compatible avec la devise de l'entête d'abonnement [{"IdDevise"} : {abonnementEntete.IdDevise}] !");
					}
					break;
				}
				case AbonnementTypeTiers.Client:
				{
					Client tiersThrowArgumentExceptionIfNull = GetTiersThrowArgumentExceptionIfNull(numeroTiers) as Client;
					// The client tariff is looked up by article, client number and the client's
					// price category.
					IF_TarifArtClient f_ARTCLIENT = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numeroTiers, tiersThrowArgumentExceptionIfNull.IdCategorieTarifaire);
					if (f_ARTCLIENT == null)
					{
						break;
					}
					int? idDeviseTarif = f_ARTCLIENT.AC_Devise;
					// A tariff currency of 0 is accepted, as is one equal to the header's. A null
					// AC_Devise satisfies neither test and reaches the exception.
					if (idDeviseTarif.GetValueOrDefault() == 0 && idDeviseTarif.HasValue)
					{
						break;
					}
					if (idDeviseTarif.GetValueOrDefault() == abonnementEntete.IdDevise && idDeviseTarif.HasValue)
					{
						break;
					}
					string text = string.Empty;
					// The message names the client when the tariff row has a CT_Num, and the price
					// category otherwise.
					text = ((!string.IsNullOrEmpty(f_ARTCLIENT.CT_Num)) ? (" pour le client '" + f_ARTCLIENT.CT_Num + "'") : $" pour la catégorie tarifaire '{f_ARTCLIENT.AC_Categorie}'");
					throw new ArgumentException($"La devise du tarif de l'article '{refArticle}'{text} [{"IdDevise"} : {(int)(f_ARTCLIENT.AC_Devise ?? 0)}] n'est pas compatible avec la devise de l'entête d'abonnement [{"IdDevise"} : {abonnementEntete.IdDevise}] !");
				}
				}
			}
		}
	}
}
