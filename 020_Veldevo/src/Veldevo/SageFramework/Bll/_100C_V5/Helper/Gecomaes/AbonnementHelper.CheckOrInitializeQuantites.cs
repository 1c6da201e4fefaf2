/*
 * Validates and completes article lines of a subscription before they are used: billing dates,
 * packaging unit, supplier reference, amount, reference, renewal flag, the two quantities and
 * currency consistency. Each method reads the parent subscription by the line's IdAbonnement and
 * branches on its AbonnementTypeTiers (Client, Fournisseur, Interne), so one line can be treated
 * differently depending on the third-party kind. Methods either fill blank fields in place or
 * throw ArgumentException when supplied values contradict article, packaging or supplier-tariff
 * data. CheckOrInitializeQuantites looks up a packaging by the line's Conditionnement text, so it
 * depends on that field already holding its final value, as CheckOrInitializeConditionnement sets
 * it.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region VerifierDateFacturationLIgne
        /// <summary>
        /// Vérifie les dates de facturation d'une ligne.
        /// </summary>
        /// <param name="abonnementLigneArticle">Données de facturation de l'abonnement à vérifier.</param>
        private void CheckOrInitializeDatesFacturation(AbonnementLigneArticle abonnementLigneArticle)
        {
            // Fails with ArgumentException when the parent subscription cannot be found, so all
            // later steps can assume it exists.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            // Internal subscriptions are not invoiced, so every billing field is forced to a
            // neutral value and any caller input for dates, prorata, periodicity or year handling
            // is discarded.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.DateDebutFacturation = MinDateValue;
                abonnementLigneArticle.DateFinFacturation = MinDateValue;
                abonnementLigneArticle.Prorata = AbonnementProrataLigne.Aucun;
                abonnementLigneArticle.Periodicite = PeriodiciteLigne.Jour;
                abonnementLigneArticle.GestionAnnee = false;
                return;
            }

            // Runs only for non-internal subscriptions and before any date is examined, so an
            // unsupported periodicity is rejected even when the dates themselves are valid.
            ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(abonnementLigneArticle);

            // Only the Date periodicity uses explicit bounds; both must be later than
            // MinDateValue, which stands for "not provided".
            if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Date)
            {
                if (abonnementLigneArticle.DateDebutFacturation <= MinDateValue)
                {
                    throw new ArgumentException(string.Format(
                        "La date de début de période de facturation de ligne d'abonnement est requise lorsque la propriété {0} est définie sur {1} !",
                        nameof(AbonnementLigneArticle.Periodicite),
                        PeriodiciteLigne.Date));
                }

                if (abonnementLigneArticle.DateFinFacturation <= MinDateValue)
                {
                    throw new ArgumentException(string.Format(
                        "La date de fin de période de facturation de ligne d'abonnement est requise lorsque la propriété {0} est définie sur {1} !",
                        nameof(AbonnementLigneArticle.Periodicite),
                        PeriodiciteLigne.Date));
                }

                // Equal start and end dates pass, so a single-day period is accepted; for example,
                // start 10 and end 9 of the same month throws.
                if (abonnementLigneArticle.DateFinFacturation < abonnementLigneArticle.DateDebutFacturation)
                {
                    throw new ArgumentException(string.Format("La date de fin de période de facturation [{0}] est inférieure à la date de début de période de facturation [{1}] !",
                        abonnementLigneArticle.DateFinFacturation, abonnementLigneArticle.DateDebutFacturation));
                }
            }
            else
            {
                // For any other periodicity, caller-supplied dates are cleared rather than
                // validated, so stale bounds cannot survive a periodicity change.
                abonnementLigneArticle.DateDebutFacturation = MinDateValue;
                abonnementLigneArticle.DateFinFacturation = MinDateValue;
                abonnementLigneArticle.GestionAnnee = false;
            }
        }
        #endregion VerifierDateFacturationLIgne

        #region VerifierOuInitialiserConditionnementAbonnement

        /// <summary>
        /// Permet d'initialiser le conditionnement d'un abonnement.
        /// </summary>
        /// <param name="abonnementLigneArticle">Ligne d'abonnement de type article.</param>
        /// <param name="aboEntete">En-tête d'abonnement associé à la ligne d'abonnement.</param>
        private void CheckOrInitializeConditionnement(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete)
        {
            // A whitespace-only packaging counts as not supplied, which selects the initialize
            // branch instead of the validate branch below.
            bool conditionnementGereAbo = !string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement);

            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            // Default unit for the final fallback; the supplier branch may replace it with the
            // supplier tariff's unit when no packaging was supplied.
            int uniteVenteId = article.IdUniteVente;

            // No default case, so a third-party kind outside these three skips straight to the
            // fallback at the end.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    // May return null when the article has no tariff for this supplier; both
                    // sub-branches handle that case.
                    var articleFournisseurPourDocument = GetArticleFournisseur(article.Reference, abonnement.NumeroTiers);

                    if (conditionnementGereAbo)
                    {
                        #region Conditionnement STD

                        // With a supplier tariff, the supplied packaging must equal the tariff
                        // unit's name exactly (case-sensitive string equality).
                        if (articleFournisseurPourDocument != null)
                        {
                            var uniteVenteConditionnementArticleFournisseur = GetUniteVenteById(articleFournisseurPourDocument.IdUnite);

                            if (uniteVenteConditionnementArticleFournisseur.Nom != abonnementLigneArticle.Conditionnement)
                            {
                                throw new ArgumentException(string.Format(
                                    "Si vous précisez un conditionnement sur un abonnement de type {0} pour un article ayant un tarif fournisseur associé au fournisseur de l'abonnement, " +
                                    "vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]",
                                    abonnement.AbonnementTypeTiers,
                                    article.Reference,
                                    articleFournisseurPourDocument.IdFournisseur,
                                    uniteVenteConditionnementArticleFournisseur.Nom));
                            }
                        }
                        else
                        {
                            // Without a supplier tariff, articles sold by debit accept any
                            // packaging text; others must name the article's own sale unit.
                            if (!article.VenteAuDebit)
                            {
                                var uniteVente = GetUniteVenteById(article.IdUniteVente);

                                if (abonnementLigneArticle.Conditionnement != uniteVente.Nom)
                                {
                                    throw new ArgumentException(string.Format(
                                        "Si vous précisez un conditionnement sur un abonnement du type {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur de l'abonnement " +
                                        "et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article !",
                                        abonnement.AbonnementTypeTiers,
                                        nameof(Article.VenteAuDebit)));
                                }
                            }
                        }

                        #endregion Conditionnement STD
                    }
                    else
                    {
                        // Nothing supplied: the supplier tariff unit becomes the default, so the
                        // fallback below writes that unit's name instead of the article's sale
                        // unit.
                        if (articleFournisseurPourDocument != null)
                        {
                            uniteVenteId = articleFournisseurPourDocument.IdUnite;
                        }
                    }
                    break;

                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    // Only standard articles with a positive IdConditionnement are treated as
                    // packaged articles; any other article type follows the sale-unit rules.
                    var articleStandard = article as ArticleStandard;
                    bool estArticleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;

                    if (conditionnementGereAbo)
                    {
                        // Packaged articles delegate to the list-based check, which also accepts
                        // the sale unit when the article has no principal packaging.
                        if (estArticleAConditionnement)
                        {
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(
                                abonnementLigneArticle.Conditionnement,
                                articleStandard,
                                abonnement.AbonnementTypeTiers);
                        }
                        else
                        {
                            // Same rule as the supplier branch: debit-sold articles accept any
                            // text, others must match the sale unit name.
                            if (!article.VenteAuDebit)
                            {
                                var uniteVente = GetUniteVenteById(article.IdUniteVente);

                                if (uniteVente == null)
                                {
                                    throw new ArgumentException("L'unité de vente associée à l'article " + article.Reference);
                                }

                                if (uniteVente.Nom != abonnementLigneArticle.Conditionnement)
                                {
                                    throw new ArgumentException(string.Format(
                                        "Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, " +
                                        "vous devez fournir l'unité de vente de l'article '{2}'.",
                                        DomaineDocument.Vente,
                                        nameof(Article.VenteAuDebit),
                                        uniteVente.Nom));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Nothing supplied on a packaged article: the principal packaging's label
                        // is used, but only when the list contains one flagged EstPrincipal;
                        // otherwise the fallback below uses the sale unit.
                        if (estArticleAConditionnement)
                        {
                            var listeConditionnement = GetConditionnementArticleListByRefArticle(article.Reference);

                            if (listeConditionnement.Any(o => o.EstPrincipal))
                            {
                                // If this lookup returns null the field stays blank and the
                                // sale-unit fallback applies.
                                var cc = GetConditionnementPrincipal(article.Reference);
                                if (cc != null)
                                {
                                    abonnementLigneArticle.Conditionnement = cc.Intitule;
                                }
                            }
                        }
                    }
                    break;
            }

            // Final fallback for every branch: a still-blank packaging receives the name of the
            // unit chosen in uniteVenteId, so after this method the field normally holds either a
            // packaging label or a unit name.
            if (string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement))
            {
                var uniteVente = GetUniteVenteById(uniteVenteId);
                abonnementLigneArticle.Conditionnement = uniteVente.Nom;
            }
        }

        /// <summary>
        /// Validates a supplied packaging for a packaged standard article against its packaging
        /// list; a label found in the list always passes.
        /// </summary>
        private void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(
            string conditionnement, ArticleStandard articleStandard, AbonnementTypeTiers abonnementTypeTiers)
        {
            var listeConditionnement = GetConditionnementArticleListByRefArticle(articleStandard.Reference);

            // Match is on Intitule with exact string equality, so a difference in case or trailing
            // spaces counts as missing.
            if (listeConditionnement.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                // When the article has a principal packaging, only listed labels are allowed, and
                // the error lists all of them joined with " - ", for example "Carton - Palette".
                if (listeConditionnement.Any(o => o.EstPrincipal))
                {
                    var msgConditionnement = string.Join(" - ",
                        listeConditionnement.Select(conditionnementArticle => conditionnementArticle.Intitule));

                    throw new ArgumentException(string.Format(
                        "Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les abonnements de type {2} pour les articles à conditionnement. [{3}]",
                        conditionnement,
                        articleStandard.Reference,
                        abonnementTypeTiers,
                        msgConditionnement));
                }

                // Without a principal packaging, the article's sale unit name is accepted as an
                // alternative to the listed labels.
                var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);

                if (uniteVente == null)
                {
                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference + " n'existe pas !");
                }

                // Example: labels "Carton" and "Palette" with sale unit "PCE" accept "Carton" or
                // "PCE", and reject "Boite" with both options in the message.
                if (uniteVente.Nom != conditionnement)
                {
                    var msgConditionnement = listeConditionnement.Select(conditionnementArticle => conditionnementArticle.Intitule);

                    throw new ArgumentException(string.Format(
                        "Si vous définissez un conditionnement sur un abonnement de type {0} pour un article à conditionnement, " +
                        "vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                        abonnementTypeTiers,
                        string.Join(" - ", msgConditionnement),
                        uniteVente.Nom));
                }
            }
        }

        /// <summary>
        /// Stricter variant for client lines: only a label from the article's packaging list
        /// passes, with no sale-unit alternative; it queries Manager.Gecomaes.ArticleManager
        /// directly.
        /// </summary>
        private void CheckConditionnementArticleAConditionnementDomaineVente(string conditionnement,
            ArticleStandard articleStandard)
        {
            var listeConditionnement = Manager.Gecomaes.ArticleManager
                .GetConditionnementArticleListByRefArticle(articleStandard.Reference);

            if (listeConditionnement.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                throw new ArgumentException(
                    "Un conditionnement valide est requis pour les articles à conditionnement sur les abonnements clients ! [" +
                    string.Join(" - ", listeConditionnement.Select(o => o.Intitule)) + "]");
            }
        }

        /// <summary>
        /// Throws when no sale unit with that name is returned by the article manager.
        /// </summary>
        private void CheckUniteVenteExiste(string nomUniteVente)
        {
            if (Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente) == null)
            {
                throw new ArgumentException("L'unité de vente " + nomUniteVente + " n'existe pas !");
            }
        }

        /// <summary>
        /// Returns the first packaging flagged EstPrincipal, or null when none is flagged.
        /// </summary>
        private ConditionnementArticle GetConditionnementArticlePrincipal(string refArticle)
        {
            return Manager.Gecomaes.ArticleManager
                .GetConditionnementArticleListByRefArticle(refArticle)
                .FirstOrDefault(o => o.EstPrincipal);
        }
        #endregion VerifierOuInitialiserConditionnementAbonnement

        #region InitializeIfEmpty_RefFournisseur
        /// <summary>
        /// Fills the supplier reference only when it is null or empty; a caller-supplied value,
        /// even whitespace, is kept as is.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(AbonnementLigneArticle abonnementligneArticle)
        {
            // The subscription is loaded only inside this test, so lines that already carry a
            // reference cost no lookup.
            if (string.IsNullOrEmpty(abonnementligneArticle.RefFournisseur))
            {
                var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementligneArticle.IdAbonnement);
                var refArticleHelper = new ReferenceArticleHelper(Manager);

                // Client and internal lines take the main supplier's reference for the article and
                // its two range ids; supplier lines take the reference specific to the
                // subscription's own supplier.
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        abonnementligneArticle.RefFournisseur = refArticleHelper
                            .GetReferenceArticleFournisseurPrincipal(
                                abonnementligneArticle.RefArticle,
                                abonnementligneArticle.IdGamme1,
                                abonnementligneArticle.IdGamme2);
                        break;

                    case AbonnementTypeTiers.Fournisseur:
                        // A blank supplier number leaves the reference empty instead of querying
                        // without a supplier.
                        if (!string.IsNullOrWhiteSpace(abonnement.NumeroTiers))
                        {
                            abonnementligneArticle.RefFournisseur = refArticleHelper.GetRefArticleFournisseur(
                                abonnementligneArticle.RefArticle,
                                abonnement.NumeroTiers,
                                abonnementligneArticle.IdGamme1,
                                abonnementligneArticle.IdGamme2);
                        }
                        break;

                    case AbonnementTypeTiers.Interne:
                        abonnementligneArticle.RefFournisseur = refArticleHelper
                            .GetReferenceArticleFournisseurPrincipal(
                                    abonnementligneArticle.RefArticle,
                                    abonnementligneArticle.IdGamme1,
                                    abonnementligneArticle.IdGamme2);
                        break;
                }
            }
        }
        #endregion InitializeIfEmpty_RefFournisseur

        #region VerifieExisteOuInitialiserMontants

        /// <summary>
        /// Vérifie les informations de montant de la ligne d'abonnement de type article.
        /// </summary>
        /// <param name="abonnementLigneArticle">Ligne d'abonnement à contrôler.</param>
        private void CheckOrInitializeMontants(AbonnementLigneArticle abonnementLigneArticle)
        {
            // Fails fast on a null line before reading its amounts.
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));

            // Only a zero amount is recomputed; a caller-supplied amount, even one inconsistent
            // with price times quantity, is kept. Example: PrixUnitaire 12.50 and Quantite 4 give
            // MontantHT 50.00; Quantite is read as it stands, so a Quantite still at zero gives
            // zero.
            if (abonnementLigneArticle.MontantHT == decimal.Zero)
            {
                abonnementLigneArticle.MontantHT = abonnementLigneArticle.PrixUnitaire * abonnementLigneArticle.Quantite;
            }
        }
        #endregion VerifieExisteOuInitialiserMontants

        #region VerifieExisteOuInitialiserReference

        /// <summary>
        /// Permet de vérifier que l'abonnement contient une référence valide.
        /// </summary>
        /// <param name="abonnementLigne">Abonnement ligne a vérifier.</param>
        /// <param name="abonnementEntete">Entete d'abonnement associé.</param>
        private void CheckOrInitializeReference(AbonnementLigneArticle abonnementLigne, AbonnementEntete abonnementEntete)
        {
            // An empty line reference inherits the header's reference.
            if (string.IsNullOrEmpty(abonnementLigne.Reference))
            {
                abonnementLigne.Reference = abonnementEntete.Reference;
            }

            // Applied after inheritance so that both supplied and inherited references go through
            // TextHelper.LimitText with 17.
            abonnementLigne.Reference = TextHelper.LimitText(abonnementLigne.Reference, 17);
        }

        #endregion VerifieExisteOuInitialiserReference

        #region VerifieExistOuInitialiserReconduction

        /// <summary>
        /// S'assurer que la réconduction spécifiée "Réconduire" correspond à "Tacite".
        /// </summary>
        /// <param name="abonnementLigne">Ligne d'abonnement À vérifier</param>
        /// <param name="abonnement">Entete d'abonnement associé</param>
        private void CheckOrInitializeReconduction(AbonnementLigne abonnementLigne, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigne, nameof(abonnementLigne));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            // A raw value of -1 marks the renewal as not yet chosen; any other value, even one
            // outside the enum, is kept.
            if ((int)abonnementLigne.Reconduction == -1)
            {
                abonnementLigne.Reconduction = GetReconductionLigne(abonnement.TypeReconduction);
            }
        }

        /// <summary>
        /// Tacite and AConfirmer map to Oui; every other header renewal type maps to Non.
        /// </summary>
        private ReconductionLigne GetReconductionLigne(AbonnementReconduction abonnementReconduction)
        {
            switch (abonnementReconduction)
            {
                case AbonnementReconduction.Tacite:
                case AbonnementReconduction.AConfirmer:
                    return ReconductionLigne.Oui;
            }

            return ReconductionLigne.Non;
        }
        #endregion VerifieExistOuInitialiserReconduction

        #region VerifieQteEtQteConditionnement

        /// <summary>
        /// Contrôle le passage d'une quantité ou d'une quantité conditionnée (2eme quantité).
        /// </summary>
        /// <param name="abonnementLigneArticle">Ligne d'abonnement.</param>
        private void CheckOrInitializeQuantites(AbonnementLigneArticle abonnementLigneArticle)
        {
            // Uses a lookup that does not throw and a safe cast, so a missing or non-standard
            // article simply falls back to the basic rule below.
            var article = GetArticle(abonnementLigneArticle.RefArticle) as ArticleStandard;
            bool estArticleAConditionnement = article != null && article.IdConditionnement > 0;
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    if (estArticleAConditionnement)
                    {
                        // Finds the packaging whose label equals the line's Conditionnement, so
                        // this relies on that field already being set; a line carrying the sale
                        // unit name finds no match and uses the one-to-one rule.
                        var conditionnementArticle = GetConditionnementArticleListByRefArticle(abonnementLigneArticle.RefArticle)
                            ?.FirstOrDefault(o => o.Intitule == abonnementLigneArticle.Conditionnement);

                        // A matching packaging links the quantities through its unit quantity;
                        // otherwise both quantities must be equal.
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

                // For supplier lines, an existing supplier tariff supplies the conversion factor;
                // without one, the one-to-one rule applies.
                case AbonnementTypeTiers.Fournisseur:
                    var articleFournisseur = GetArticleFournisseur(abonnementLigneArticle.RefArticle, abonnement.NumeroTiers);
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

        /// <summary>
        /// Keeps Quantite and QuantiteConditionnement linked by the supplier tariff's conversion:
        /// Quantite = QuantiteConditionnement × Conversion / DiviseurConversion.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(AbonnementLigneArticle abonnementLigneArticle,
            ArticleFournisseur articleFournisseur)
        {
            // Quantity precision comes from ArrondiHelper.Arrondis; both inputs are rounded to it
            // first, so later comparisons use rounded values.
            Arrondis arrondis = ArrondiHelper.Arrondis;

            abonnementLigneArticle.Quantite = decimal.Round(abonnementLigneArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
            abonnementLigneArticle.QuantiteConditionnement = decimal.Round(abonnementLigneArticle.QuantiteConditionnement, (int)arrondis.NombreDecimalesQuantite);

            bool quantitesConditionnementIsValorized = abonnementLigneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantitesIsValorized = abonnementLigneArticle.Quantite != decimal.Zero;

            // A zero conversion or divisor is treated as 1, which avoids division by zero and
            // makes a missing factor behave as one-to-one.
            decimal conversion = articleFournisseur.Conversion;
            if (conversion == decimal.Zero)
            {
                conversion = decimal.One;
            }

            decimal diviseurconversion = articleFournisseur.DiviseurConversion;
            if (diviseurconversion == decimal.Zero)
            {
                diviseurconversion = decimal.One;
            }

            // Example: Conversion 12 and DiviseurConversion 1 give factor 12; Conversion 0 and
            // divisor 4 give 0.25.
            decimal facteurconversion = conversion / diviseurconversion;

            // At least one quantity must be non-zero; negative values count as supplied.
            if (!quantitesConditionnementIsValorized
                && !quantitesIsValorized)
            {
                throw new ArgumentException(string.Format("Il n'y a aucune quantité de saisie [{0}, {1}]", nameof(abonnementLigneArticle.Quantite), nameof(abonnementLigneArticle.QuantiteConditionnement)));
            }

            // The flags were computed before any assignment, so at most one of the following three
            // blocks runs. Example with factor 12: QuantiteConditionnement 3 gives Quantite 36.
            if (quantitesConditionnementIsValorized && !quantitesIsValorized)
            {
                abonnementLigneArticle.Quantite = decimal.Round(abonnementLigneArticle.QuantiteConditionnement * facteurconversion, (int)arrondis.NombreDecimalesQuantite);
            }

            // Example with factor 12 and two decimals: Quantite 30 gives QuantiteConditionnement
            // 2.50.
            if (!quantitesConditionnementIsValorized & quantitesIsValorized)
            {
                abonnementLigneArticle.QuantiteConditionnement = decimal.Round(abonnementLigneArticle.Quantite / facteurconversion, (int)arrondis.NombreDecimalesQuantite);
            }

            // When both are supplied, the packaging quantity times the factor, rounded, must equal
            // Quantite exactly; with factor 12, values 3 and 36 pass while 3 and 35 throw.
            if (quantitesConditionnementIsValorized & quantitesIsValorized)
            {
                decimal quantite2 = decimal.Round(abonnementLigneArticle.QuantiteConditionnement * facteurconversion, (int)arrondis.NombreDecimalesQuantite);
                if (quantite2 != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]",
                        nameof(abonnementLigneArticle.Quantite), abonnementLigneArticle.Quantite,
                        nameof(abonnementLigneArticle.QuantiteConditionnement), abonnementLigneArticle.QuantiteConditionnement,
                        nameof(abonnementLigneArticle.Conditionnement), abonnementLigneArticle.Conditionnement,
                        facteurconversion));
                }
            }
        }

        /// <summary>
        /// Same two-way rule as the supplier variant, but the factor is the matched packaging's own
        /// Quantite, and the inputs are not rounded before being compared.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(
            AbonnementLigneArticle abonnementLigneArticle, ConditionnementArticle conditionnementArticle)
        {
            Arrondis arrondis = ArrondiHelper.Arrondis;

            // Zero on either side means "not supplied"; the other side is then derived from it.
            bool quantitesConditionnementIsValorized = abonnementLigneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantitesIsValorized = abonnementLigneArticle.Quantite != decimal.Zero;

            if (!quantitesConditionnementIsValorized && !quantitesIsValorized)
            {
                throw new ArgumentException(string.Format("Aucune quantité [{0},{1}] n'est définie !", nameof(abonnementLigneArticle.Quantite), nameof(abonnementLigneArticle.QuantiteConditionnement)));
            }

            // Example: packaging quantity 6 and Quantite 18 give QuantiteConditionnement 3;
            // Quantite 20 gives 3.33 with two decimals.
            if (!quantitesConditionnementIsValorized & quantitesIsValorized)
            {
                decimal quantiteConditionnement = decimal.Round(abonnementLigneArticle.Quantite / conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
                abonnementLigneArticle.QuantiteConditionnement = quantiteConditionnement;
            }

            // Example: packaging quantity 6 and QuantiteConditionnement 1.5 give Quantite 9.
            if (quantitesConditionnementIsValorized && !quantitesIsValorized)
            {
                decimal quantite = decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
                abonnementLigneArticle.Quantite = quantite;
            }

            // Compares the rounded product with the unrounded Quantite, so a Quantite carrying
            // more decimals than the configured precision fails this check.
            if (quantitesConditionnementIsValorized & quantitesIsValorized)
            {
                decimal quantite2 = decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
                if (quantite2 != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !",
                        abonnementLigneArticle.Quantite, abonnementLigneArticle.QuantiteConditionnement,
                        conditionnementArticle.Intitule, conditionnementArticle.Quantite));
                }
            }
        }

        /// <summary>
        /// One-to-one rule for lines without a conversion source: a missing quantity copies the
        /// other, and two supplied quantities must be equal.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(AbonnementLigneArticle abonnementLigneArticle)
        {
            bool quantitesConditionnementIsValorized = abonnementLigneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantitesIsValorized = abonnementLigneArticle.Quantite != decimal.Zero;

            if (!quantitesConditionnementIsValorized
                && !quantitesIsValorized)
            {
                throw new ArgumentException(string.Format("Il n'y a aucune quantité de saisie [{0}, {1}]", nameof(AbonnementLigne.Quantite), nameof(AbonnementLigne.QuantiteConditionnement)));
            }

            if (quantitesConditionnementIsValorized && !quantitesIsValorized)
            {
                // Si seul le conditionnement est valoriser on force l'autre unité à sa valeur.
                abonnementLigneArticle.Quantite = abonnementLigneArticle.QuantiteConditionnement;
            }

            if (!quantitesConditionnementIsValorized & quantitesIsValorized)
            {
                // Si seul les quantités est valoriser on force le conditionnement à sa valeur.
                abonnementLigneArticle.QuantiteConditionnement = abonnementLigneArticle.Quantite;
            }

            // Example: Quantite 5 with QuantiteConditionnement 5 passes, 5 with 4 throws; the
            // message includes the packaging label to help diagnosis.
            if (quantitesConditionnementIsValorized && quantitesIsValorized && abonnementLigneArticle.QuantiteConditionnement != abonnementLigneArticle.Quantite)
            {
                throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]",
                    nameof(abonnementLigneArticle.Quantite), abonnementLigneArticle.Quantite,
                    nameof(abonnementLigneArticle.QuantiteConditionnement), abonnementLigneArticle.QuantiteConditionnement,
                    nameof(abonnementLigneArticle.Conditionnement), abonnementLigneArticle.Conditionnement));
            }
        }
        #endregion VerifieQteEtQteConditionnement
        #region VerifieQteConditionnement
        /// <summary>
        /// Copies Quantite into a zero packaging quantity without any conversion or consistency
        /// check; a non-zero value is left unchanged.
        /// </summary>
        private void CheckOrInitializeQuantiteConditionnement(AbonnementLigneArticle aboLigneArticle)
        {
            if (aboLigneArticle.QuantiteConditionnement == decimal.Zero)
            {
                aboLigneArticle.QuantiteConditionnement = aboLigneArticle.Quantite;
            }
        }
        #endregion VerifieQteConditionnement
        #region VerfierCompatibiliteDeviseEntreDocumentEtArticle

        /// <summary>
        /// Contôle la compatibilité des devises entre l'entête d'abonnement et les articles.
        /// </summary>
        /// <param name="abonnementLigneArticle">Ligne article d'abonnement</param>
        /// <param name="abonnementEntete">Entête d'abonnement</param>
        /// <param name="abonnement">Abonnement</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        private void CheckCompatibiliteDeviseDocumentEtArticle(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete, Abonnement abonnement)
        {
            // Each argument is checked separately so the exception names the exact null parameter.
            if (abonnementLigneArticle == null)
            {
                throw new ArgumentNullException(nameof(abonnementLigneArticle));
            }

            if (abonnementEntete == null)
            {
                throw new ArgumentNullException(nameof(abonnementEntete));
            }

            if (abonnement == null)
            {
                throw new ArgumentNullException(nameof(abonnement));
            }

            // Si l'abonnement est du type "Référentiel", on ne fait pas de contrôle de devise.
            // Il n'y a pas de devise pour les articles dans un contexte d'abonnement référentiel.
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                // Model subscriptions skip the check entirely.
                return;
            }

            var deviseDocument = abonnementEntete.IdDevise;
            // A header currency of 0 means no currency on the document, so there is nothing to
            // compare against.
            if (deviseDocument == 0)
            {
                return;
            }

            var numeroTiers = abonnement.NumeroTiers;
            var refArticle = abonnementLigneArticle.RefArticle;
            IF_TarifArtClient tarifArtClient;
            // Only client and supplier lines are checked; internal lines have no case here and
            // pass.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    // The tariff lookup uses the client's pricing category, so the returned row
                    // may be either client-specific or category-level.
                    var client = GetTiersThrowArgumentExceptionIfNull(numeroTiers) as Client;
                    tarifArtClient = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numeroTiers, client.IdCategorieTarifaire);

                    // A tariff with a null or zero currency is compatible with any document
                    // currency; only a different non-zero currency is rejected.
                    if (tarifArtClient != null && (tarifArtClient.AC_Devise ?? 0) != 0 && tarifArtClient.AC_Devise != deviseDocument)
                    {
                        var complement = string.Empty;
                        // An empty CT_Num marks a category-level tariff row, so the message names
                        // the category; otherwise it names the client.
                        if(string.IsNullOrEmpty(tarifArtClient.CT_Num))
                        {
                            complement = $" pour la catégorie tarifaire '{tarifArtClient.AC_Categorie}'";
                        }
                        else
                        {
                            complement = $" pour le client '{tarifArtClient.CT_Num}'";
                        }

                        throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise de l'entête d'abonnement [{4} : {5}] !",
                            refArticle, complement, nameof(ArticleFournisseur.IdDevise), tarifArtClient.AC_Devise ?? 0, nameof(AbonnementEntete.IdDevise), deviseDocument));
                    }

                    break;

                case AbonnementTypeTiers.Fournisseur:
                    var articleFournisseur = GetArticleFournisseur(refArticle, numeroTiers);

                    // Same rule for suppliers: an absent tariff or a zero tariff currency passes,
                    // and any other currency must equal the header's IdDevise.
                    if (articleFournisseur != null && articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != deviseDocument)
                    {
                        throw new ArgumentException(string.Format(
                            "La devise de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise de l'entête d'abonnement [{4} : {5}] !",
                            refArticle, abonnement.NumeroTiers, nameof(ArticleFournisseur.IdDevise), articleFournisseur.IdDevise, nameof(AbonnementEntete.IdDevise), deviseDocument));
                    }

                    break;
            }
        }
        #endregion VerfierCompatibiliteDeviseEntreDocumentEtArticle
    }
}
