/*
 * Checks and fills in the fields of a subscription article line before it is used: billing dates,
 * packaging, supplier reference, amount, reference, renewal, quantities and currency. Every method
 * changes the passed AbonnementLigneArticle in place or throws an ArgumentException with a French
 * message. Most of them first load the parent Abonnement from IdAbonnement and branch on
 * AbonnementTypeTiers, so client, internal and supplier lines follow different rules.
 * CheckOrInitializeQuantites picks its packaging by the line's Conditionnement text, so its result
 * depends on whether CheckOrInitializeConditionnement has run before it. CheckOrInitializeMontants
 * multiplies by Quantite, so it gives a useful amount only once the quantities are set.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.InternalDtos;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Methods

        /// <summary>
        /// Internal lines get fixed neutral billing values. Other lines must carry valid explicit
        /// dates when Periodicite is Date, and have their dates cleared otherwise.
        /// </summary>
        private void CheckOrInitializeDatesFacturation(AbonnementLigneArticle abonnementLigneArticle)
        {
            // An internal subscription overwrites whatever the caller sent and returns at once, so
            // neither the Sage version check nor the date checks run for it.
            if (GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement).AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                abonnementLigneArticle.DateDebutFacturation = MinDateValue;
                abonnementLigneArticle.DateFinFacturation = MinDateValue;
                abonnementLigneArticle.Prorata = AbonnementProrataLigne.Aucun;
                abonnementLigneArticle.Periodicite = PeriodiciteLigne.Toutes;
                abonnementLigneArticle.GestionAnnee = false;
                return;
            }

            // Runs before the date logic, so a periodicity that is not allowed for the current
            // Sage version fails before any field is changed.
            ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(abonnementLigneArticle);

            if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Date)
            {
                // MinDateValue counts as "no date"; any value at or below it is treated as
                // missing.
                if (abonnementLigneArticle.DateDebutFacturation <= MinDateValue)
                {
                    throw new ArgumentException($"La date de début de période de facturation de ligne d'abonnement est requise lorsque la propriété {nameof(AbonnementLigneArticle.Periodicite)} est définie sur {PeriodiciteLigne.Date} !");
                }

                if (abonnementLigneArticle.DateFinFacturation <= MinDateValue)
                {
                    throw new ArgumentException($"La date de fin de période de facturation de ligne d'abonnement est requise lorsque la propriété {nameof(AbonnementLigneArticle.Periodicite)} est définie sur {PeriodiciteLigne.Date} !");
                }

                // The comparison is strict, so a one-day period with start equal to end is
                // accepted.
                if (abonnementLigneArticle.DateFinFacturation < abonnementLigneArticle.DateDebutFacturation)
                {
                    throw new ArgumentException($"La date de fin de période de facturation [{abonnementLigneArticle.DateFinFacturation}] est inférieure à la date de début de période de facturation [{abonnementLigneArticle.DateDebutFacturation}] !");
                }
            }
            else
            {
                // For any periodicity other than Date, explicit dates have no meaning and are
                // reset, together with year management.
                abonnementLigneArticle.DateDebutFacturation = MinDateValue;
                abonnementLigneArticle.DateFinFacturation = MinDateValue;
                abonnementLigneArticle.GestionAnnee = false;
            }
        }

        /// <summary>
        /// Validates a given packaging name or chooses a default one. When nothing else applies,
        /// the line falls back to the name of a sales unit (the article's own unit, or the supplier
        /// tariff's unit for supplier lines).
        /// </summary>
        private void CheckOrInitializeConditionnement(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete)
        {
            bool conditionnementIsProvided = !string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement);
            Article article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            // Default unit for the final fallback; the supplier branch may replace it with the
            // supplier tariff's unit.
            int idUniteVenteArticle = article.IdUniteVente;

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:

                    // Supplier tariff of this article for the subscription's third party; it may
                    // be null when no tariff exists.
                    ArticleFournisseur articleFournisseur = GetArticleFournisseur(article.Reference, abonnement.NumeroTiers);

                    if (conditionnementIsProvided)
                    {
                        // With a supplier tariff, only the tariff's unit name is accepted. Without
                        // one, an article sold by flow (VenteAuDebit) accepts any text; otherwise
                        // the article's sales unit is required.
                        if (articleFournisseur != null)
                        {
                            UniteVente uniteVenteTarifFournisseur = GetUniteVenteById(articleFournisseur.IdUnite);
                            if (uniteVenteTarifFournisseur.Nom != abonnementLigneArticle.Conditionnement)
                            {
                                throw new ArgumentException($"Si vous précisez un conditionnement sur un abonnement de type {abonnement.AbonnementTypeTiers} pour un article ayant un tarif fournisseur associé au fournisseur de l'abonnement, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {article.Reference} - Fournisseur : {articleFournisseur.IdFournisseur} - Conditionnement : {uniteVenteTarifFournisseur.Nom}]");
                            }
                        }
                        else if (article.VenteAuDebit == false)
                        {
                            UniteVente uniteVenteArticle = GetUniteVenteById(article.IdUniteVente);
                            if (abonnementLigneArticle.Conditionnement != uniteVenteArticle.Nom)
                            {
                                throw new ArgumentException($"Si vous précisez un conditionnement sur un abonnement du type {abonnement.AbonnementTypeTiers} pour un article n'ayant pas de tarif fournisseur pour le fournisseur de l'abonnement et dont la propriété {nameof(Article.VenteAuDebit)} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article !");
                            }
                        }
                    }
                    else
                    {
                        // No packaging given: the supplier tariff's unit, if there is one, becomes
                        // the fallback used at the end of the method.
                        if (articleFournisseur != null)
                        {
                            idUniteVenteArticle = articleFournisseur.IdUnite;
                        }
                    }

                    break;

                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:

                    ArticleStandard articleStandard = article as ArticleStandard;
                    // An article counts as packaged only when it is an ArticleStandard with a
                    // positive IdConditionnement; other article kinds always take the plain
                    // sales-unit path.
                    bool isArticleStandardConditionne = articleStandard != null && articleStandard.IdConditionnement > 0;

                    if (conditionnementIsProvided)
                    {
                        if (isArticleStandardConditionne)
                        {
                            // A packaged article accepts one of its packaging names, or its sales
                            // unit when it has no principal packaging.
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(
                                abonnementLigneArticle.Conditionnement,
                                articleStandard,
                                abonnement.AbonnementTypeTiers
                                );
                        }
                        else if ((article.VenteAuDebit == false))
                        {
                            UniteVente uniteVenteArticle = GetUniteVenteById(article.IdUniteVente);
                            if (uniteVenteArticle == null)
                            {
                                throw new ArgumentException($"L'unité de vente associée à l'article {article.Reference} n'existe pas !");
                            }

                            if (uniteVenteArticle.Nom != abonnementLigneArticle.Conditionnement)
                            {
                                throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {DomaineDocument.Vente} pour un article ayant la propriété {nameof(Article.VenteAuDebit)} non cochée, vous devez fournir l'unité de vente de l'article '{uniteVenteArticle.Nom}'.");
                            }
                        }
                    }
                    else
                    {
                        // No packaging given: a packaged article takes its principal packaging
                        // name. If no packaging is flagged principal, the field stays empty and
                        // falls through to the sales-unit fallback below.
                        if (isArticleStandardConditionne)
                        {
                            if (GetConditionnementArticleListByRefArticle(article.Reference).Any(o => o.EstPrincipal))
                            {
                                ConditionnementArticle conditionnementPrincipal = GetConditionnementPrincipal(article.Reference);
                                if (conditionnementPrincipal != null)
                                {
                                    abonnementLigneArticle.Conditionnement = conditionnementPrincipal.Intitule;
                                }
                            }
                        }
                    }

                    break;
            }

            // Runs for every tiers type. A value that was supplied, or the principal packaging set
            // above, is kept; only a still-empty field gets the unit name.
            if (string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement))
            {
                UniteVente uniteVenteArticle = GetUniteVenteById(idUniteVenteArticle);
                abonnementLigneArticle.Conditionnement = uniteVenteArticle.Nom;
            }
        }

        /// <summary>
        /// Accepts the value when it matches a packaging label of the article. If not, and the
        /// article has a principal packaging, it throws. Otherwise the value must equal the
        /// article's sales unit name. Example: labels "Carton" and "Palette" with none principal
        /// and sales unit "PCE" accept "Carton" or "PCE" and reject "Box".
        /// </summary>
        private void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, AbonnementTypeTiers abonnementTypeTiers)
        {
            var listeConditionnementArticle = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            if (!listeConditionnementArticle.Any(o => o.Intitule == conditionnement))
            {
                if (listeConditionnementArticle.Any(o => o.EstPrincipal))
                {
                    throw new ArgumentException($"Le conditionnement {conditionnement} n'existe pas pour l'article {articleStandard.Reference}. Une valeur de conditionnement valide est requise dans les abonnements de type {abonnementTypeTiers} pour les articles à conditionnement. [{string.Join(" - ", listeConditionnementArticle.Select(o => o.Intitule))}]");
                }

                UniteVente uniteVenteArticle = GetUniteVenteById(articleStandard.IdUniteVente);
                if (uniteVenteArticle == null)
                {
                    throw new ArgumentException($"L'unité de vente associée à l'article {articleStandard.Reference} n'existe pas !");
                }

                if (uniteVenteArticle.Nom != conditionnement)
                {
                    // The error lists every known label so the caller can see the valid choices
                    // besides the sales unit.
                    var listOfConditionnement = listeConditionnementArticle.Select(o => o.Intitule);
                    throw new ArgumentException($"Si vous définissez un conditionnement sur un abonnement de type {abonnementTypeTiers} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{string.Join(" - ", listOfConditionnement)}] soit l'unité de vente de l'article '{uniteVenteArticle.Nom}'.");
                }
            }
        }

        /// <summary>
        /// Stricter than the variant above: only a packaging label of the article is accepted, with
        /// no sales-unit fallback. The list comes straight from the article manager.
        /// </summary>
        private void CheckConditionnementArticleAConditionnementDomaineVente(string conditionnement, ArticleStandard articleStandard)
        {
            var listeConditionnementArticle = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            if (listeConditionnementArticle.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                throw new ArgumentException("Un conditionnement valide est requis pour les articles à conditionnement sur les abonnements clients ! [" + string.Join(" - ", listeConditionnementArticle.Select(o => o.Intitule)) + "]");
            }
        }

        /// <summary>
        /// Throws when the article manager finds no sales unit with this exact name.
        /// </summary>
        private void CheckUniteVenteExiste(string nomUniteVente)
        {
            if (Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente) == null)
            {
                throw new ArgumentException("L'unité de vente " + nomUniteVente + " n'existe pas !");
            }
        }

        /// <summary>
        /// Returns the first packaging flagged principal, or null when none is flagged.
        /// </summary>
        private ConditionnementArticle GetConditionnementArticlePrincipal(string refArticle)
        {
            return
                Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle)
                .FirstOrDefault(o => (o.EstPrincipal));
        }

        /// <summary>
        /// Fills the supplier reference only when it is null or empty; a value the caller supplied,
        /// even one made only of spaces, is kept.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(AbonnementLigneArticle abonnementligneArticle)
        {
            if (string.IsNullOrEmpty(abonnementligneArticle.RefFournisseur))
            {
                Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementligneArticle.IdAbonnement);

                ReferenceArticleHelper referenceArticleHelper = new ReferenceArticleHelper(Manager);

                // Client and internal lines take the article's principal supplier reference for
                // the line's two gamme ids. A supplier line looks up the reference held by the
                // subscription's own third party.
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        break;

                    case AbonnementTypeTiers.Fournisseur:
                        // Without a third-party number there is no supplier to look up, so the
                        // reference stays empty.
                        if (!string.IsNullOrWhiteSpace(abonnement.NumeroTiers))
                        {
                            abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetRefArticleFournisseur(abonnementligneArticle.RefArticle, abonnement.NumeroTiers, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        }
                        break;

                    case AbonnementTypeTiers.Interne:
                        abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        break;
                }
            }
        }

        /// <summary>
        /// Computes the pre-tax amount only when it is zero, as unit price times quantity, without
        /// rounding. Example: 12.5 × 3 gives 37.5. A non-zero amount from the caller is kept as
        /// given, even if it differs from the product.
        /// </summary>
        private void CheckOrInitializeMontants(AbonnementLigneArticle abonnementLigneArticle)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));

            if (abonnementLigneArticle.MontantHT == 0)
            {
                abonnementLigneArticle.MontantHT = abonnementLigneArticle.PrixUnitaire * abonnementLigneArticle.Quantite;
            }
        }

        private void CheckOrInitializeReference(AbonnementLigneArticle abonnementLigne, AbonnementEntete abonnementEntete)
        {
            if (string.IsNullOrEmpty(abonnementLigne.Reference))
            {
                abonnementLigne.Reference = abonnementEntete.Reference;
            }

            // The length limit applies after the copy, so a header reference longer than 17
            // characters is also passed through LimitText.
            abonnementLigne.Reference = TextHelper.LimitText(abonnementLigne.Reference, 17);
        }

        /// <summary>
        /// Only an undefined renewal is replaced, from the subscription's renewal type; an explicit
        /// Oui or Non on the line is kept.
        /// </summary>
        private void CheckOrInitializeReconduction(AbonnementLigne abonnementLigne, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigne, nameof(abonnementLigne));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (abonnementLigne.Reconduction == ReconductionLigne.NonDefini)
            {
                abonnementLigne.Reconduction = GetReconductionLigne(abonnement.TypeReconduction);
            }
        }

        /// <summary>
        /// Tacit renewal and renewal awaiting confirmation both mean the line renews; every other
        /// value, including ones added to the enum later, maps to Non.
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
        /// Chooses how Quantite and QuantiteConditionnement relate: through the packaging's unit
        /// count for packaged client or internal articles, through the supplier tariff's conversion
        /// for supplier lines, and one to one in every other case.
        /// </summary>
        private void CheckOrInitializeQuantites(AbonnementLigneArticle abonnementLigneArticle)
        {
            // GetArticle is cast with 'as', so an article of another kind gives null here and is
            // handled as non-packaged.
            ArticleStandard articleStandard = GetArticle(abonnementLigneArticle.RefArticle) as ArticleStandard;
            bool isArticleStandardConditionne = articleStandard != null && articleStandard.IdConditionnement > 0;
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:

                    if (isArticleStandardConditionne)
                    {
                        // The match is on the packaging label stored in Conditionnement. A label
                        // that matches nothing, such as a sales unit name, falls back to the
                        // one-to-one rule.
                        ConditionnementArticle conditionnementArticle = GetConditionnementArticleListByRefArticle(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Intitule == abonnementLigneArticle.Conditionnement);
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

                    ArticleFournisseur articleFournisseur = GetArticleFournisseur(abonnementLigneArticle.RefArticle, abonnement.NumeroTiers);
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
        /// Links the two quantities through the supplier tariff's ratio Conversion /
        /// DiviseurConversion. A zero in either part counts as 1, so a tariff without conversion
        /// behaves one to one.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(AbonnementLigneArticle abonnementLigneArticle, ArticleFournisseur articleFournisseur)
        {
            Arrondis arrondis = ArrondiHelper.Arrondis;

            // Rounding both inputs first makes the zero tests and the final comparison use the
            // same precision as the computed values.
            abonnementLigneArticle.Quantite = decimal.Round(abonnementLigneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            abonnementLigneArticle.QuantiteConditionnement = decimal.Round(abonnementLigneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);

            bool hasQuantiteConditionnement = (abonnementLigneArticle.QuantiteConditionnement != decimal.Zero);
            bool hasQuantite = (abonnementLigneArticle.Quantite != decimal.Zero);

            decimal conversion = articleFournisseur.Conversion;
            if (conversion == 0)
            {
                conversion = 1;
            }
            decimal diviseurConversion = articleFournisseur.DiviseurConversion;
            if (diviseurConversion == 0)
            {
                diviseurConversion = 1;
            }
            // Example: Conversion 12 and DiviseurConversion 1 give a ratio of 12; Conversion 0 and
            // DiviseurConversion 4 give 1 / 4 = 0.25.
            decimal conversionUniteVente = (conversion / diviseurConversion);

            // At least one quantity is required; the other is derived from it.
            if (!hasQuantiteConditionnement && !hasQuantite)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (hasQuantiteConditionnement && !hasQuantite)
            {
                // Only the packaging quantity was given: with a ratio of 12, a value of 3 gives
                // Quantite 36.
                abonnementLigneArticle.Quantite = decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conversionUniteVente, arrondis.NombreDecimalesQuantite);
            }

            if (!hasQuantiteConditionnement && hasQuantite)
            {
                // Only Quantite was given: with a ratio of 12, 30 gives 30 / 12 = 2.5 packages,
                // rounded to the configured decimals.
                abonnementLigneArticle.QuantiteConditionnement = decimal.Round(abonnementLigneArticle.Quantite / conversionUniteVente, arrondis.NombreDecimalesQuantite);
            }

            if (hasQuantiteConditionnement && hasQuantite)
            {
                // Both were given: they must agree after rounding the product, otherwise the line
                // is rejected rather than corrected.
                if (decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conversionUniteVente, arrondis.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException($"Il existe une incohérence entre les quantités ! [{nameof(abonnementLigneArticle.Quantite)}: {abonnementLigneArticle.Quantite}, {nameof(abonnementLigneArticle.QuantiteConditionnement)} : {abonnementLigneArticle.QuantiteConditionnement}, {nameof(abonnementLigneArticle.Conditionnement)} : {abonnementLigneArticle.Conditionnement}, Conversion unité de vente : {conversionUniteVente}]");
                }
            }
        }

        /// <summary>
        /// Links the quantities through the number of units in one package
        /// (conditionnementArticle.Quantite). Unlike the supplier variant, the inputs are not
        /// rounded first.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(AbonnementLigneArticle abonnementLigneArticle, ConditionnementArticle conditionnementArticle)
        {
            Arrondis arrondis = ArrondiHelper.Arrondis;

            bool hasQuantiteConditionnement = (abonnementLigneArticle.QuantiteConditionnement != decimal.Zero);
            bool hasQuantite = (abonnementLigneArticle.Quantite != decimal.Zero);

            if (!(hasQuantiteConditionnement || hasQuantite))
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définie !");
            }

            if (!hasQuantiteConditionnement && (hasQuantite))
            {
                // Example with 6 units per package and 2 decimals: Quantite 20 gives 20 / 6 = 3.33
                // packages. A packaging quantity of zero would make this division throw
                // DivideByZeroException.
                decimal newQuantiteConditionnement = decimal.Round((abonnementLigneArticle.Quantite / conditionnementArticle.Quantite), arrondis.NombreDecimalesQuantite);
                abonnementLigneArticle.QuantiteConditionnement = newQuantiteConditionnement;
            }

            if (hasQuantiteConditionnement && !hasQuantite)
            {
                decimal newQuantite = decimal.Round((abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite), arrondis.NombreDecimalesQuantite);
                abonnementLigneArticle.Quantite = newQuantite;
            }

            if (hasQuantiteConditionnement && hasQuantite)
            {
                // Both were given: the check recomputes the product and rounds it. Example: 3.33
                // packages of 6 give 19.98, which differs from 20, so the pair is rejected even
                // though the method itself would derive 3.33 from 20.
                if (decimal.Round((abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite), arrondis.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException($"Il y a une incohérence entre les quantités et le conditionnement [Quantité : {abonnementLigneArticle.Quantite}, Quantité conditionnement : {abonnementLigneArticle.QuantiteConditionnement}, Conditionnement : {conditionnementArticle.Intitule}, Quantité de conditionnement : { conditionnementArticle.Quantite}] !");
                }
            }
        }

        /// <summary>
        /// Without a conversion factor the two quantities must be equal: the missing one is copied
        /// from the other, and two different non-zero values are rejected. Example: Quantite 5 with
        /// QuantiteConditionnement 0 gives both 5.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(AbonnementLigneArticle abonnementLigneArticle)
        {
            bool hasQuantiteConditionnement = (abonnementLigneArticle.QuantiteConditionnement != 0);
            bool hasQuantite = (abonnementLigneArticle.Quantite != 0);

            if (!hasQuantiteConditionnement && !hasQuantite)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (hasQuantiteConditionnement && !hasQuantite)
            {
                abonnementLigneArticle.Quantite = abonnementLigneArticle.QuantiteConditionnement;
            }

            if (!hasQuantiteConditionnement && (hasQuantite))
            {
                abonnementLigneArticle.QuantiteConditionnement = abonnementLigneArticle.Quantite;
            }

            if (hasQuantiteConditionnement && hasQuantite)
            {
                if (abonnementLigneArticle.QuantiteConditionnement != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException($"Il existe une incohérence entre les quantités ! [{nameof(abonnementLigneArticle.Quantite)}: {abonnementLigneArticle.Quantite}, {nameof(abonnementLigneArticle.QuantiteConditionnement)} : {abonnementLigneArticle.QuantiteConditionnement}, {nameof(abonnementLigneArticle.Conditionnement)} : {abonnementLigneArticle.Conditionnement}]");
                }
            }
        }

        /// <summary>
        /// Lighter form of the one-to-one rule: it only copies Quantite into a zero packaging
        /// quantity, never checks that two given values agree, and never throws.
        /// </summary>
        private void CheckOrInitializeQuantiteConditionnement(AbonnementLigneArticle aboLigneArticle)
        {
            if (aboLigneArticle.QuantiteConditionnement == 0)
            {
                aboLigneArticle.QuantiteConditionnement = aboLigneArticle.Quantite;
            }
        }

        #endregion Methods

        #region Helper

        /// <summary>
        /// Checks that a tariff currency, when one is set, matches the subscription header's
        /// currency. Template subscriptions and headers without a currency (IdDevise 0) are not
        /// checked.
        /// </summary>
        private void CheckCompatibiliteDeviseDocumentEtArticle(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete abonnementEntete, Abonnement abonnement)
        {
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

            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                int aboEnteteIdDevise = abonnementEntete.IdDevise;

                if (aboEnteteIdDevise != 0)
                {
                    // Holds the subscription's third-party number, which is the supplier in the
                    // supplier case and the client in the client case.
                    string client = abonnement.NumeroTiers;
                    string refArticle = abonnementLigneArticle.RefArticle;

                    // Internal subscriptions have no case here and pass without a currency check.
                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Fournisseur:
                            ArticleFournisseur articleFournisseur = GetArticleFournisseur(refArticle, client);
                            // A supplier tariff with no currency (IdDevise 0) is compatible with
                            // any header currency.
                            if (articleFournisseur != null && articleFournisseur.IdDevise != 0)
                            {
                                if (articleFournisseur.IdDevise != aboEnteteIdDevise)
                                {
                                    throw new ArgumentException($"La devise de l'article '{refArticle}' pour le fournisseur '{abonnement.NumeroTiers}' [{nameof(ArticleFournisseur.IdDevise)} : {articleFournisseur.IdDevise}] n'est pas compatible avec la devise de l'entête d'abonnement [{nameof(AbonnementEntete.IdDevise)} : {abonnementEntete.IdDevise}] !");
                                }
                            }
                            break;

                        case AbonnementTypeTiers.Client:
                            // The client's pricing category is passed to the tariff lookup along
                            // with the client number, so the tariff found may be set for the
                            // client or for its category.
                            Client clientTiers = GetTiersThrowArgumentExceptionIfNull(client) as Client;

                            IF_TarifArtClient tarif = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, client, clientTiers.IdCategorieTarifaire);
                            // A null AC_Devise counts as 0, meaning no currency, so such a tariff
                            // is accepted.
                            if (tarif != null && (tarif.AC_Devise ?? 0) != 0)
                            {
                                if (tarif.AC_Devise != aboEnteteIdDevise)
                                {
                                    string addInfo = string.Empty;

                                    // An empty CT_Num means the tariff belongs to a pricing
                                    // category, so the message names the category; otherwise it
                                    // names the client.
                                    if (string.IsNullOrEmpty(tarif.CT_Num))
                                    {
                                        addInfo = $" pour la catégorie tarifaire '{tarif.AC_Categorie}'";
                                    }
                                    else
                                    {
                                        addInfo = $" pour le client '" + tarif.CT_Num + "'";
                                    }

                                    throw new ArgumentException($"La devise du tarif de l'article '{refArticle}'{addInfo} [{nameof(TarifClient.IdDevise)} : {tarif.AC_Devise.GetValueOrDefault()}] n'est pas compatible avec la devise de l'entête d'abonnement [{nameof(AbonnementEntete.IdDevise)} : {aboEnteteIdDevise}] !");
                                }
                            }
                            break;
                    }
                }
            }
        }

        #endregion Helper
    }
}
