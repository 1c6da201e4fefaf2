/*
 * Validates and completes subscription lines before integration, and maps stored subscription line
 * rows back into line objects. The check methods either fill an empty or zero field from related
 * data (the subscription, its header, the article, the supplier article, packagings, sale units)
 * or throw ArgumentException when the given values conflict. Quantity reconciliation is chosen by
 * the subscription's tiers type and rounds with the shared ArrondiHelper.Arrondis quantity
 * decimals. CheckOrInitializeMontants reads Quantite, so the amount it derives depends on whether
 * quantities were already filled in. Map turns an F_ABOLIGNE row into a total, text or article
 * line by testing the article reference and the amounts.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using _Common = Veldevo.SageFramework.Bll.Common;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    /// <summary>
    /// classe permettant d'intégrer des abonnements
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Accepts a packaging name for a standard article when it equals one of the article's
        /// packaging labels. If there is no match and the article has a principal packaging, it
        /// always throws. If there is no principal packaging, the article's sale unit name is the
        /// only other accepted value. Example: the labels are "Carton" and "Palette", neither is
        /// principal, and the sale unit is "Pièce". Then "Pièce" passes, while "Sac" throws and the
        /// message lists both labels.
        /// </summary>
        private void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, AbonnementTypeTiers abonnementTypeTiers)
        {
            IList<ConditionnementArticle> comListConditionnement = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            // String equality here is ordinal and case-sensitive, so "carton" does not match
            // "Carton". Any match ends the check without error.
            if (comListConditionnement.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                // When a principal packaging exists, only the listed labels are valid, and the
                // sale unit is not accepted as a substitute.
                if (comListConditionnement.Any(o => o.EstPrincipal))
                {
                    throw new ArgumentException($"Le conditionnement {conditionnement} n'existe pas pour l'article {articleStandard.Reference}. Une valeur de conditionnement valide est requise dans les abonnements de type {abonnementTypeTiers} pour les articles à conditionnement. [{string.Join(" - ", comListConditionnement.Select(o => o.Intitule))}]");
                }
                else
                {
                    // This fallback needs the article's sale unit to exist, and a missing unit is
                    // reported before the name is compared.
                    UniteVente uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                    if (uniteVente == null)
                    {
                        throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference + " n'existe pas !");
                    }

                    // The name must equal the sale unit name exactly. Otherwise the error offers
                    // both the packaging labels and the unit name.
                    if (uniteVente.Nom != conditionnement)
                    {
                        var ListConditionnementArticle = comListConditionnement.Select(o => o.Intitule);
                        throw new ArgumentException($"Si vous définissez un conditionnement sur un abonnement de type {abonnementTypeTiers} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{string.Join(" - ", ListConditionnementArticle)}] soit l'unité de vente de l'article '{uniteVente.Nom}'.");
                    }
                }
            }
        }

        /// <summary>
        /// A stricter variant with no sale-unit fallback: the name must match a packaging label. An
        /// article with an empty packaging list therefore always throws, because FirstOrDefault
        /// yields null.
        /// </summary>
        private void CheckConditionnementArticleAConditionnementDomaineVente(string conditionnement, ArticleStandard articleStandard)
        {
            IList<ConditionnementArticle> comListConditionnement = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            if (comListConditionnement.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                throw new ArgumentException("Un conditionnement valide est requis pour les articles à conditionnement sur les abonnements clients ! [" + string.Join(" - ", comListConditionnement.Select(o => o.Intitule)) + "]");
            }
        }

        /// <summary>
        /// Looks the sale unit up by name through ArticleManager and throws when nothing is
        /// returned. Nothing is returned to the caller on success.
        /// </summary>
        private void CheckUniteVenteExiste(string nomUniteVente)
        {
            if (Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente) == null)
            {
                throw new ArgumentException("L'unité de vente " + nomUniteVente + " n'existe pas !");
            }
        }

        /// <summary>
        /// Returns the first packaging flagged EstPrincipal for the article, or null when none is
        /// flagged.
        /// </summary>
        private ConditionnementArticle GetConditionnementArticlePrincipal(string refArticle)
        {
            return Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle).FirstOrDefault(o => o.EstPrincipal);
        }

        /// <summary>
        /// Only fills RefFournisseur when it is null or empty, and a value already set is kept. The
        /// subscription is read by the line's IdAbonnement to choose the source of the reference.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(AbonnementLigneArticle abonnementligneArticle)
        {
            if (string.IsNullOrEmpty(abonnementligneArticle.RefFournisseur))
            {
                Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementligneArticle.IdAbonnement);
                ReferenceArticleHelper refArticleHelper = new ReferenceArticleHelper(Manager);
                switch (abonnement.AbonnementTypeTiers)
                {
                    // Client and internal subscriptions take the principal supplier's reference
                    // for the article and its two gamme ids.
                    case AbonnementTypeTiers.Client:
                    case AbonnementTypeTiers.Interne:
                        abonnementligneArticle.RefFournisseur = refArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        // Supplier subscriptions look the reference up for the subscription's own
                        // tiers number. A blank tiers number leaves the field empty, and other
                        // tiers types are not handled by the switch.
                        if (!string.IsNullOrWhiteSpace(abonnement.NumeroTiers))
                        {
                            abonnementligneArticle.RefFournisseur = refArticleHelper.GetRefArticleFournisseur(abonnementligneArticle.RefArticle, abonnement.NumeroTiers, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// A zero MontantHT counts as unset and is recomputed without rounding. A non-zero amount
        /// is kept as given. Example: PrixUnitaire 12.50 and Quantite 4 give MontantHT 50.00.
        /// </summary>
        private void CheckOrInitializeMontants(AbonnementLigneArticle abonnementLigneArticle)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));
            if (abonnementLigneArticle.MontantHT == decimal.Zero)
            {
                abonnementLigneArticle.MontantHT = abonnementLigneArticle.PrixUnitaire * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// An empty line reference inherits the header reference.
        /// </summary>
        private void CheckOrInitializeReference(AbonnementLigneArticle abonnementLigne, AbonnementEntete abonnementEntete)
        {
            if (string.IsNullOrEmpty(abonnementLigne.Reference))
            {
                abonnementLigne.Reference = abonnementEntete.Reference;
            }
            // The limit of 17 is applied whether the reference came from the line or from the
            // header.
            abonnementLigne.Reference = _Common.TextHelper.LimitText(abonnementLigne.Reference, 17);
        }

        /// <summary>
        /// Both arguments must be non-null. Only NonDefini is replaced, so an explicit Oui or Non
        /// on the line is kept.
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
        /// Tacite and AConfirmer map to Oui, and every other renewal mode maps to Non.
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
        /// Reconciles Quantite and QuantiteConditionnement according to the subscription's tiers
        /// type. A packaged article must be an ArticleStandard with a positive IdConditionnement. A
        /// missing article or another article kind takes the one-to-one path. Tiers types other
        /// than client, internal and supplier leave the quantities untouched.
        /// </summary>
        private void CheckOrInitializeQuantites(AbonnementLigneArticle abonnementLigneArticle)
        {
            ArticleStandard articleStandard = GetArticle(abonnementLigneArticle.RefArticle) as ArticleStandard;
            bool hasConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    if (hasConditionnement)
                    {
                        // The null-conditional operator sends a null packaging list to the
                        // one-to-one path, like a packaging name that matches no label.
                        ConditionnementArticle conditionnementArticle = GetConditionnementArticleListByRefArticle(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Intitule == abonnementLigneArticle.Conditionnement);
                        if (conditionnementArticle != null)
                        {
                            // article à conditionnement, on a déjà check la validitée du conditionnement dans la fonction de check
                            CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(abonnementLigneArticle, conditionnementArticle);
                        }
                        else
                        {
                            // cas spécifique : on créé un document client à partir d'un document achat fournisseur, il peut y avoir des conditionnement (unité d'achat)
                            // mais pas de conditionnement d'article côté client
                            CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
                        }
                    }
                    else
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
                    }
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    // The supplier article is found from the article reference and the
                    // subscription's tiers number, and its conversion factors drive the quantity
                    // ratio.
                    ArticleFournisseur articleFournisseur = GetArticleFournisseur(abonnementLigneArticle.RefArticle, abonnement.NumeroTiers);

                    if (articleFournisseur != null)
                    {
                        // article fournisseur non nul
                        CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(abonnementLigneArticle, articleFournisseur);
                    }
                    else
                    {
                        // article fournisseur nul mais conditionnement d'achat, on autorise l'opération avec simple check quantité = QuantiteConditionnement
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
                    }
                    break;
            }
        }

        /// <summary>
        /// Converts between purchase packaging quantity and article quantity using Conversion /
        /// DiviseurConversion, where either factor equal to zero is replaced by one. Example:
        /// Conversion 12 and DiviseurConversion 1 give a ratio of 12. QuantiteConditionnement 3
        /// with Quantite 0 gives Quantite 36. Quantite 30 with no packaging quantity gives 2.5.
        /// Both 3 and 30 given throws, because 3 × 12 = 36.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(AbonnementLigneArticle abonnementLigneArticle, ArticleFournisseur articleFournisseur)
        {
            Arrondis arrondiCommon = ArrondiHelper.Arrondis;
            // arrondi des quantités
            abonnementLigneArticle.Quantite = Decimal.Round(abonnementLigneArticle.Quantite, (int)arrondiCommon.NombreDecimalesQuantite);
            // Both inputs are rounded first, so a value that rounds to zero is then treated as
            // absent. Later comparisons work at the same precision.
            abonnementLigneArticle.QuantiteConditionnement = Decimal.Round(abonnementLigneArticle.QuantiteConditionnement, (int)arrondiCommon.NombreDecimalesQuantite);

            bool hasValue_QuantiteConditionnement = abonnementLigneArticle.QuantiteConditionnement != decimal.Zero;
            bool hasValue_Quantite = abonnementLigneArticle.Quantite != decimal.Zero;
            decimal articleFournisseurConversion = articleFournisseur.Conversion;
            if (articleFournisseurConversion == decimal.Zero)
            {
                articleFournisseurConversion = decimal.One;
            }
            decimal articleIdDiviseurConversion = articleFournisseur.DiviseurConversion;
            if (articleIdDiviseurConversion == decimal.Zero)
            {
                articleIdDiviseurConversion = decimal.One;
            }
            // Example: Conversion 10 and DiviseurConversion 4 give a ratio of 2.5, so one purchase
            // packaging equals 2.5 article units.
            decimal conversionEquivalentAArticle = articleFournisseurConversion / articleIdDiviseurConversion;

            // At least one of the two quantities must be non-zero.
            if (!hasValue_QuantiteConditionnement && !hasValue_Quantite)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }
            else
            {
                if (hasValue_QuantiteConditionnement && !hasValue_Quantite)
                {
                    abonnementLigneArticle.Quantite = Decimal.Round((abonnementLigneArticle.QuantiteConditionnement * conversionEquivalentAArticle), (int)arrondiCommon.NombreDecimalesQuantite);
                }

                if (!hasValue_QuantiteConditionnement && hasValue_Quantite)
                {
                    // The ratio's two parts were already replaced by one when zero, so this
                    // division never uses a zero factor.
                    abonnementLigneArticle.QuantiteConditionnement = Decimal.Round((abonnementLigneArticle.Quantite / conversionEquivalentAArticle), (int)arrondiCommon.NombreDecimalesQuantite);
                }

                if (hasValue_QuantiteConditionnement && hasValue_Quantite)
                {
                    // Quantite was rounded above, so this compares two values at the same number
                    // of decimals. The message includes the ratio used.
                    if (Decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conversionEquivalentAArticle, (int)arrondiCommon.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
                    {
                        throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]",
                            nameof(AbonnementLigneArticle.Quantite),
                            abonnementLigneArticle.Quantite,
                            nameof(AbonnementLigneArticle.QuantiteConditionnement),
                            abonnementLigneArticle.QuantiteConditionnement,
                            nameof(AbonnementLigneArticle.Conditionnement),
                            abonnementLigneArticle.Conditionnement,
                            conversionEquivalentAArticle));
                    }
                }
            }
        }

        /// <summary>
        /// Here conditionnementArticle.Quantite is the number of article units in one packaging.
        /// Example: for a packaging of 6, Quantite 18 gives QuantiteConditionnement 3, and
        /// QuantiteConditionnement 2 gives Quantite 12. Both 3 and 20 given throws. Unlike the
        /// supplier variant, the input quantities are not rounded before the tests.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(AbonnementLigneArticle abonnementLigneArticle, ConditionnementArticle conditionnementArticle)
        {
            Arrondis arrondiCommon = ArrondiHelper.Arrondis;

            bool hasValue_QuantiteConditionnement = abonnementLigneArticle.QuantiteConditionnement != decimal.Zero;
            bool hasValue_Quantite = abonnementLigneArticle.Quantite != decimal.Zero;

            if (!hasValue_QuantiteConditionnement && !hasValue_Quantite)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définie !");
            }
            else
            {
                if (!hasValue_QuantiteConditionnement && hasValue_Quantite)
                {
                    // A packaging Quantite of zero makes this decimal division throw
                    // DivideByZeroException. The result is rounded to the configured quantity
                    // decimals.
                    decimal qteConditionnement = decimal.Round(abonnementLigneArticle.Quantite / conditionnementArticle.Quantite, (int)arrondiCommon.NombreDecimalesQuantite);
                    abonnementLigneArticle.QuantiteConditionnement = qteConditionnement;
                }

                if (hasValue_QuantiteConditionnement && !hasValue_Quantite)
                {
                    decimal quantite = decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondiCommon.NombreDecimalesQuantite);
                    abonnementLigneArticle.Quantite = quantite;
                }

                if (hasValue_QuantiteConditionnement && hasValue_Quantite)
                {
                    // Only the product is rounded, so Quantite is compared exactly as it was
                    // supplied.
                    if (Decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondiCommon.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
                    {
                        throw new ArgumentException(string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !",
                            abonnementLigneArticle.Quantite, abonnementLigneArticle.QuantiteConditionnement, conditionnementArticle.Intitule, conditionnementArticle.Quantite));
                    }
                }
            }
        }

        /// <summary>
        /// One-to-one reconciliation used when no packaging conversion applies. A missing quantity
        /// is copied from the other, and two non-zero values must be equal. Example:
        /// QuantiteConditionnement 5 with Quantite 0 sets Quantite to 5, while 5 and 4 throws.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(AbonnementLigneArticle abonnementLigneArticle)
        {
            bool hasValue_QuantiteConditionnement = abonnementLigneArticle.QuantiteConditionnement != decimal.Zero;
            bool hasValue_Quantite = abonnementLigneArticle.Quantite != decimal.Zero;

            if (!hasValue_QuantiteConditionnement && !hasValue_Quantite)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }
            else
            {
                if (hasValue_QuantiteConditionnement && !hasValue_Quantite)
                {
                    abonnementLigneArticle.Quantite = abonnementLigneArticle.QuantiteConditionnement;
                }

                if (!hasValue_QuantiteConditionnement && hasValue_Quantite)
                {
                    abonnementLigneArticle.QuantiteConditionnement = abonnementLigneArticle.Quantite;
                }

                if (hasValue_QuantiteConditionnement && hasValue_Quantite)
                {
                    if (abonnementLigneArticle.QuantiteConditionnement != abonnementLigneArticle.Quantite)
                    {
                        throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]",
                            nameof(abonnementLigneArticle.Quantite),
                            abonnementLigneArticle.Quantite,
                            nameof(abonnementLigneArticle.QuantiteConditionnement),
                            abonnementLigneArticle.QuantiteConditionnement,
                            nameof(abonnementLigneArticle.Conditionnement),
                            abonnementLigneArticle.Conditionnement));
                    }
                }
            }
        }

        /// <summary>
        /// Fills a zero QuantiteConditionnement from Quantite without rounding or checking. It
        /// never throws, and a non-zero value is left as is.
        /// </summary>
        private void CheckOrInitializeQuantiteConditionnement(AbonnementLigneArticle aboLigneArticle)
        {
            if (aboLigneArticle.QuantiteConditionnement == decimal.Zero)
            {
                aboLigneArticle.QuantiteConditionnement = aboLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// Rejects a line whose article price currency differs from the header currency. Template
        /// subscriptions (Modele) and headers with IdDevise 0 are not checked. A currency of 0 on
        /// the tariff or supplier article means it has no currency constraint. Internal
        /// subscriptions have no branch, so they pass.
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
                int idDevise = abonnementEntete.IdDevise;
                if (idDevise != 0)
                {
                    string numeroTiers = abonnement.NumeroTiers;
                    string refArticle = abonnementLigneArticle.RefArticle;
                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Client:
                            // client
                            Client client = GetTiersThrowArgumentExceptionIfNull(numeroTiers) as Client;
                            // The client tariff is read for the article, the client number and the
                            // client's tariff category. When no tariff row is returned, the check
                            // passes.
                            IF_TarifArtClient f_TarifArtClient = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numeroTiers, client.IdCategorieTarifaire);
                            if (f_TarifArtClient != null)
                            {
                                // A null AC_Devise counts as 0, which means the tariff carries no
                                // currency.
                                if ((f_TarifArtClient.AC_Devise ?? 0) != 0 && f_TarifArtClient.AC_Devise != idDevise)
                                {
                                    string textAdditionelle = string.Empty;
                                    // A tariff row without CT_Num comes from the tariff category,
                                    // so the message names the category instead of the client.
                                    if (string.IsNullOrEmpty(f_TarifArtClient.CT_Num))
                                    {
                                        textAdditionelle = $" pour la catégorie tarifaire '{f_TarifArtClient.AC_Categorie}'";
                                    }
                                    else
                                    {
                                        textAdditionelle = $" pour le client '{f_TarifArtClient.CT_Num}'";
                                    }
                                    throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise de l'entête d'abonnement [{4} : {5}] !", refArticle, textAdditionelle, nameof(AbonnementEntete.IdDevise), f_TarifArtClient.AC_Devise.GetValueOrDefault(), nameof(AbonnementEntete.IdDevise), abonnementEntete.IdDevise));
                                }
                            }
                            break;

                        case AbonnementTypeTiers.Fournisseur:
                            {
                                // fournisseur
                                ArticleFournisseur articleFournisseur = GetArticleFournisseur(refArticle, numeroTiers);
                                // Without a supplier article for this tiers there is no currency
                                // to compare, and the line passes.
                                if (articleFournisseur != null)
                                {
                                    if (articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != idDevise)
                                    {
                                        throw new ArgumentException(string.Format("La devise de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise de l'entête d'abonnement [{4} : {5}] !", refArticle, abonnement.NumeroTiers, nameof(ArticleFournisseur.IdDevise), articleFournisseur.IdDevise, nameof(AbonnementEntete.IdDevise), abonnementEntete.IdDevise));
                                    }
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Picks the line kind from the row. With no article reference and a non-zero quantity or
        /// TTC unit price, it is a total line. With no article reference otherwise, it is a text
        /// line. Otherwise it is an article line. Nulls count as zero. Example: empty AR_Ref,
        /// AL_Qte 0 and AL_PUTTC 150 give a total line. The common fields are then set on whichever
        /// kind was built.
        /// </summary>
        private AbonnementLigne Map(Dal._100C.Dto.F_ABOLIGNE fAboLigne)
        {
            AbonnementLigne aboLigne = null;
            if (string.IsNullOrEmpty(fAboLigne.AR_Ref) && ((fAboLigne.AL_Qte ?? 0) != decimal.Zero || (fAboLigne.AL_PUTTC ?? 0) != decimal.Zero))
            {
                aboLigne = GetAbonnementLigneTotal(fAboLigne);
            }
            else if (string.IsNullOrEmpty(fAboLigne.AR_Ref))
            {
                aboLigne = GetAbonnementLigneTexte(fAboLigne);
            }
            else
            {
                aboLigne = GetAbonnementLigneArticle(fAboLigne);
            }
            aboLigne.InfosLibres = new ListInfoLibre();
            // Free information values are appended one by one into a new ListInfoLibre created
            // just above.
            fAboLigne.GetInfoLibres().ForEach(o => aboLigne.InfosLibres.Add(o));

            aboLigne.Createur = fAboLigne.cbCreateur;
            // A missing modification date is replaced by DefaultCbModificationDateValue rather
            // than left empty.
            aboLigne.DateModification = fAboLigne.cbModification ?? DefaultCbModificationDateValue;
            // The supplementary text is resolved from the row's DT_No.
            aboLigne.TexteSupplementaire = MapTexteSupplementaire(fAboLigne.DT_No);
            aboLigne.DateCreation = MinDateValue; // non récupéré en SQL
            // Mapped lines thus carry neither a real creation date nor a creator user, and
            // Createur from cbCreateur is the only creation information kept.
            aboLigne.UtilisateurCreateur = null;

            return aboLigne;
        }

        /// <summary>
        /// Builds an article line from the row. Most nullable columns default to 0 or MinDateValue,
        /// and AL_Valorise and AL_GestAnnee become true only when equal to 1. Enum fields are cast
        /// from raw integers without range checks. The three discount types and AL_Prorata use
        /// .Value, so a null in any of them throws InvalidOperationException. EU_Enumere and EU_Qte
        /// become the packaging name and packaging quantity that the quantity checks work on.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneArticle(Dal._100C.Dto.F_ABOLIGNE fAboLigne)
        {
            AbonnementLigneArticle aboLigneArticle = new AbonnementLigneArticle
            {
                CMUP = fAboLigne.AL_CMUP ?? 0,
                Conditionnement = fAboLigne.EU_Enumere,
                Designation = fAboLigne.AL_Design,
                EstValorise = (fAboLigne.AL_Valorise ?? 0) == 1,
                Id = fAboLigne.AL_No ?? 0,
                IdAbonnement = fAboLigne.AB_No,
                IdCollaborateur = fAboLigne.CO_No ?? 0,
                IdDepot = fAboLigne.DE_No ?? 0,
                IdGamme1 = fAboLigne.AG_No1 ?? 0,
                IdGamme2 = fAboLigne.AG_No2 ?? 0,
                LigneTTC = (TypePrix)(fAboLigne.AL_TTC ?? 0),
                MontantHT = fAboLigne.AL_MontantHT ?? 0,
                MontantTTC = fAboLigne.AL_MontantTTC ?? 0,
                NumeroLigne = fAboLigne.AL_Ligne ?? 0,
                RefArticle = fAboLigne.AR_Ref,
                PoidsBrut = fAboLigne.AL_PoidsBrut ?? 0,
                PoidsNet = fAboLigne.AL_PoidsNet ?? 0,
                PrixRevientUnitaire = fAboLigne.AL_PrixRU ?? 0,
                PrixUnitaire = fAboLigne.AL_PrixUnitaire ?? 0,
                PrixUnitaireDevise = fAboLigne.AL_PUDevise ?? 0,
                Quantite = fAboLigne.AL_Qte ?? 0,
                QuantiteConditionnement = fAboLigne.EU_Qte ?? 0,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0),
                PrixUnitaireTTC = fAboLigne.AL_PUTTC ?? 0,
                RefArticleCompose = fAboLigne.AR_RefCompose,
                Reference = fAboLigne.AL_Ref,
                RefFournisseur = fAboLigne.AF_RefFourniss,
                RemiseType1 = (RemiseTypeLigne)(fAboLigne.AL_Remise01REM_Type.Value),
                RemiseType2 = (RemiseTypeLigne)(fAboLigne.AL_Remise02REM_Type.Value),
                RemiseType3 = (RemiseTypeLigne)(fAboLigne.AL_Remise03REM_Type.Value),
                RemiseValeur1 = fAboLigne.AL_Remise01REM_Valeur ?? 0,
                RemiseValeur2 = fAboLigne.AL_Remise02REM_Valeur ?? 0,
                RemiseValeur3 = fAboLigne.AL_Remise03REM_Valeur ?? 0,
                SectionAnalytique = fAboLigne.CA_Num,
                Periodicite = (PeriodiciteLigne)(fAboLigne.AL_Period ?? 0),
                DateDebutFacturation = fAboLigne.AL_Debut ?? MinDateValue,
                DateFinFacturation = fAboLigne.AL_Fin ?? MinDateValue,
                GestionAnnee = (fAboLigne.AL_GestAnnee ?? 0) == 1,
                Prorata = (AbonnementProrataLigne)(fAboLigne.AL_Prorata.Value),
                CodeTaxe1 = fAboLigne.AL_CodeTaxe1,
                CodeTaxe2 = fAboLigne.AL_CodeTaxe2,
                CodeTaxe3 = fAboLigne.AL_CodeTaxe3
            };
            return aboLigneArticle;
        }

        /// <summary>
        /// A text line keeps only the id, subscription, line number, reference, designation and
        /// renewal flag, and the row's other columns are ignored.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTexte(Dal._100C.Dto.F_ABOLIGNE fAboLigne)
        {
            return new AbonnementLigneTexte
            {
                Id = fAboLigne.AL_No ?? 0,
                IdAbonnement = fAboLigne.AB_No,
                NumeroLigne = fAboLigne.AL_Ligne ?? 0,
                Reference = fAboLigne.AL_Ref,
                Designation = fAboLigne.AL_Design,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0)
            };
        }
    }
}
