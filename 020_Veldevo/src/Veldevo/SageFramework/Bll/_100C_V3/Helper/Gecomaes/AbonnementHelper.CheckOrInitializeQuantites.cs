/*
 * Checks and completes the article lines of an Abonnement according to its AbonnementTypeTiers
 * (Client, Fournisseur or Interne), and maps F_ABOLIGNE rows into AbonnementLigne objects.
 * Quantity handling starts in CheckOrInitializeQuantites, which picks one of three reconcilers.
 * All three follow the same pattern: if only one of Quantite and QuantiteConditionnement is
 * non-zero, the other is derived from it; if both are zero, or both are set but disagree, an
 * ArgumentException is thrown. Other helpers fill blank fields from the header or from related
 * article data (supplier reference, amount excluding tax, reference, renewal). They throw when a
 * packaging, sales unit or tariff currency does not match the article. The mapping section chooses
 * the line kind from the article reference, the quantity and the TTC unit price.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Timer = System.Timers.Timer;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;


namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Accepts the conditionnement if it exactly matches the Intitule of one of the article's
        /// packagings. If no packaging matches, the article must have no principal packaging and
        /// the value must then equal the name of the article's sales unit. Example: the article has
        /// packagings "Rame" and "Carton", one of them principal, and "Boite" is given; the first
        /// exception is thrown and lists "Rame - Carton".
        /// </summary>
        private void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, AbonnementTypeTiers abonnementTypeTiers)
        {
            // Traitement des articles à conditionnement :
            //    - connaître les conditionnements
            //    - si le conditionnement de l'entete est en correspondance avec un conditionnement de l'article
            //          "conditionnementArticle.Quantite", qui est la quantité de l'unité de vente correspondant au conditionnement (ex : rame de 500 feuilles = 500 : 1 rame = 500 feuilles)
            //          possibilité d'avoir une conversion entre les quantités saisist ET la quantité de l'unité correspondant au conditionnement choisi  (si le client achete en carton de 10 ramettes, et que le système commercial est à la rame)
            //              "conditionnementArticle.DiviseurVente" : 10 cartons = 1 rame --> conversions possibles
            //
            var conditionnementArticles = GetConditionnementArticleListByRefArticle(articleStandard.Reference);

            // String == is an ordinal, case-sensitive comparison, so "rame" does not match "Rame".
            if (conditionnementArticles.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                // Only when no packaging is flagged EstPrincipal does the code fall through to the
                // sales unit check below.
                if (conditionnementArticles.Any(o => o.EstPrincipal))
                {
                    throw new ArgumentException(string.Format("Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les abonnements de type {2} pour les articles à conditionnement. [{3}]",
                                                                    conditionnement,
                                                                    articleStandard.Reference,
                                                                    abonnementTypeTiers,
                                                                    string.Join(" - ", conditionnementArticles.Select(o => o.Intitule))));
                }

                // The sales unit is looked up by the article's IdUniteVente; a missing unit is
                // reported before its name is compared.
                var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);

                if (uniteVente == null)
                {
                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference + " n'existe pas !");
                }

                // The name comparison is exact and case-sensitive; on mismatch the message lists
                // the packaging labels and the expected unit name.
                if (uniteVente.Nom != conditionnement)
                {
                    var listeIntitules = conditionnementArticles.Select(o => o.Intitule);

                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un abonnement de type {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                                                                    abonnementTypeTiers,
                                                                    string.Join(" - ", listeIntitules),
                                                                    uniteVente.Nom));
                }
            }
        }

        /// <summary>
        /// Stricter variant of the check above: the value must match a packaging label, and there
        /// is no fallback to the sales unit. If the article has no packagings, any value fails and
        /// the bracketed list in the message is empty.
        /// </summary>
        private void CheckConditionnementArticleAConditionnementDomaineVente(string conditionnement, ArticleStandard articleStandard)
        {
            var conditionnementArticles = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(articleStandard.Reference);

            if (conditionnementArticles.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                throw new ArgumentException("Un conditionnement valide est requis pour les articles à conditionnement sur les abonnements clients ! [" + string.Join(" - ", conditionnementArticles.Select(o => o.Intitule)) + "]");
            }
        }

        /// <summary>
        /// Throws an ArgumentException when ArticleManager returns null for the given unit name.
        /// </summary>
        private void CheckUniteVenteExiste(string nomUniteVente)
        {
            if (Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente) == null)
            {
                throw new ArgumentException("L'unité de vente " + nomUniteVente + " n'existe pas !");
            }
        }

        /// <summary>
        /// Returns the first packaging of the article flagged EstPrincipal, or null when none is
        /// flagged.
        /// </summary>
        private ConditionnementArticle GetConditionnementArticlePrincipal(string refArticle)
        {
            return Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle).FirstOrDefault(o => o.EstPrincipal);
        }

        /// <summary>
        /// Fills RefFournisseur only when it is null or empty; a reference already supplied by the
        /// caller is kept. The parent Abonnement is loaded through IdAbonnement to choose the
        /// source. Client and Interne both use the principal supplier reference for the article and
        /// its two gamme ids. Fournisseur uses the reference tied to the Abonnement's own
        /// NumeroTiers.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(AbonnementLigneArticle abonnementligneArticle)
        {
            if (String.IsNullOrEmpty(abonnementligneArticle.RefFournisseur))
            {
                var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementligneArticle.IdAbonnement);

                var referenceArticleHelper = new ReferenceArticleHelper(this.Manager);

                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        {
                            abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        }
                        break;

                    case AbonnementTypeTiers.Fournisseur:
                        {
                            // A blank NumeroTiers on a Fournisseur abonnement leaves
                            // RefFournisseur empty rather than guessing a supplier.
                            if (!string.IsNullOrWhiteSpace(abonnement.NumeroTiers))
                            {
                                abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetRefArticleFournisseur(abonnementligneArticle.RefArticle, abonnement.NumeroTiers ,abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                            }
                        }
                        break;

                    case AbonnementTypeTiers.Interne:
                        {
                            abonnementligneArticle.RefFournisseur = referenceArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes MontantHT only when it is exactly zero: PrixUnitaire × Quantite, for example
        /// 12.50 × 4 = 50.00. The product is not rounded and the remise fields are not applied; any
        /// non-zero amount supplied by the caller is kept unchanged.
        /// </summary>
        private void CheckOrInitializeMontants(AbonnementLigneArticle abonnementLigneArticle)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, "abonnementLigneArticle");

            if(abonnementLigneArticle.MontantHT == decimal.Zero)
            {
                abonnementLigneArticle.MontantHT = abonnementLigneArticle.PrixUnitaire * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// An empty line reference inherits the header reference. The result, inherited or
        /// supplied, is then passed through TextHelper.LimitText with a limit of 17.
        /// </summary>
        private void CheckOrInitializeReference(AbonnementLigneArticle abonnementLigne, AbonnementEntete abonnementEntete)
        {
            if (string.IsNullOrEmpty( abonnementLigne.Reference))
            {
                abonnementLigne.Reference = abonnementEntete.Reference;
            }

            abonnementLigne.Reference = Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(abonnementLigne.Reference, 17);
        }

        /// <summary>
        /// Both arguments are checked for null first. Only a line whose Reconduction is NonDefini
        /// gets a value derived from the Abonnement's TypeReconduction; explicit Oui or Non values
        /// are kept.
        /// </summary>
        private void CheckOrInitializeReconduction(AbonnementLigne abonnementLigne, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigne, "abonnementLigne");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (abonnementLigne.Reconduction == ReconductionLigne.NonDefini)
            {
                abonnementLigne.Reconduction = GetReconductionLigne(abonnement.TypeReconduction);
            }
        }

        /// <summary>
        /// Maps the Abonnement-level renewal to a line value: Tacite and AConfirmer give Oui, and
        /// every other AbonnementReconduction value, including any added later, gives Non.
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
        /// Chooses the reconciler for Quantite and QuantiteConditionnement from the tiers type of
        /// the parent Abonnement. Client and Interne lines use the article's packaging when one
        /// matches the line's Conditionnement. Fournisseur lines use the supplier article's
        /// conversion factors. Every other case uses the basic one-to-one rule. A tiers type not
        /// listed in the switch leaves the quantities untouched.
        /// </summary>
        private void CheckOrInitializeQuantites(AbonnementLigneArticle abonnementLigneArticle)
        {
            var article = GetArticle(abonnementLigneArticle.RefArticle) as ArticleStandard;

            // The article is treated as packaged only if GetArticle returns an ArticleStandard
            // with IdConditionnement above zero; a missing article or another article kind gives
            // false here.
            var possedeConditionnement = (article != null && article.IdConditionnement > 0);

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    {
                        if (possedeConditionnement)
                        {
                            // The null-conditional means a null packaging list yields null, just
                            // like a label with no match; both cases fall back to the basic
                            // reconciler.
                            var conditionnementArticle = GetConditionnementArticleListByRefArticle(abonnementLigneArticle.RefArticle)?.FirstOrDefault(o => o.Intitule == abonnementLigneArticle.Conditionnement);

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
                    }
                    break;

                // For suppliers, the packaging label is not used; the supplier article for
                // NumeroTiers provides the conversion, and without one the basic rule applies.
                case AbonnementTypeTiers.Fournisseur:
                    {
                        var articleFournisseur = GetArticleFournisseur(abonnementLigneArticle.RefArticle, abonnement.NumeroTiers);

                        if (articleFournisseur != null)
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(abonnementLigneArticle, articleFournisseur);
                        }
                        else
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reconciles the two quantities through the supplier's conversion, Conversion /
        /// DiviseurConversion. Both inputs are first rounded to
        /// ArrondiHelper.Arrondis.NombreDecimalesQuantite, so the zero tests and the consistency
        /// check see rounded values.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(AbonnementLigneArticle abonnementLigneArticle, ArticleFournisseur articleFournisseur)
        {
            // Il n'y a pas d'article principal au niveau des articles fournisseurs, c'est celui de base qui est pris

            var arrondis = ArrondiHelper.Arrondis;

            abonnementLigneArticle.Quantite = decimal.Round(abonnementLigneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            abonnementLigneArticle.QuantiteConditionnement = decimal.Round(abonnementLigneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);

            // The flags are computed once, before any assignment, so only one of the four branches
            // below runs even after a branch fills in a missing value.
            var isToucheSaisieQuantiteConditionneeUtilisee = (abonnementLigneArticle.QuantiteConditionnement != decimal.Zero);
            var isToucheSaisieQuantiteUtilisee = (abonnementLigneArticle.Quantite != decimal.Zero);

            var conversionUniteVente = articleFournisseur.Conversion;

            // A zero Conversion is treated as 1 so that an unset factor neither zeroes the
            // quantity nor breaks the division below.
            if (conversionUniteVente == decimal.Zero)
            {
                conversionUniteVente = decimal.One;
            }

            var diviseurConversionUniteVente = articleFournisseur.DiviseurConversion;

            // The same rule applies to the divisor, which guarantees conversionTotale is never
            // zero.
            if (diviseurConversionUniteVente == decimal.Zero)
            {
                diviseurConversionUniteVente = decimal.One;
            }

            // Example: Conversion 12 and DiviseurConversion 2 give 6. With both unset the factor
            // is 1, which behaves like the basic reconciler plus rounding.
            var conversionTotale = conversionUniteVente / diviseurConversionUniteVente;

            if (!isToucheSaisieQuantiteConditionneeUtilisee && !isToucheSaisieQuantiteUtilisee)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (isToucheSaisieQuantiteConditionneeUtilisee && !isToucheSaisieQuantiteUtilisee)
            {
                // With a factor of 6, QuantiteConditionnement 3 gives Quantite 18, rounded to the
                // configured decimals.
                abonnementLigneArticle.Quantite = decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conversionTotale, arrondis.NombreDecimalesQuantite);
            }

            if (!isToucheSaisieQuantiteConditionneeUtilisee && isToucheSaisieQuantiteUtilisee)
            {
                // The reverse direction divides. With a factor of 6, Quantite 18 gives
                // QuantiteConditionnement 3, and Quantite 10 gives 1.666…, rounded to the
                // configured decimals.
                abonnementLigneArticle.QuantiteConditionnement = decimal.Round(abonnementLigneArticle.Quantite / conversionTotale, arrondis.NombreDecimalesQuantite);
            }

            if (isToucheSaisieQuantiteConditionneeUtilisee && isToucheSaisieQuantiteUtilisee)
            {
                // Both quantities were given, so the rounded product must equal Quantite exactly.
                // With a factor of 6, the pair 3 and 18 passes, but 3 and 17 throws and the
                // message includes the factor.
                if (decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conversionTotale, arrondis.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]", "Quantite", abonnementLigneArticle.Quantite, "QuantiteConditionnement", abonnementLigneArticle.QuantiteConditionnement, "Conditionnement", abonnementLigneArticle.Conditionnement, conversionTotale));
                }
            }
        }

        /// <summary>
        /// Reconciles the quantities through the matched packaging, whose Quantite is the number of
        /// sales units per packaging (the file's own example is a ream of 500 sheets). Unlike the
        /// supplier variant, the inputs are not rounded first; only the derived value or the
        /// product is rounded to NombreDecimalesQuantite.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(AbonnementLigneArticle abonnementLigneArticle, ConditionnementArticle conditionnementArticle)
        {
            var arrondis = ArrondiHelper.Arrondis;

            var isToucheSaisieQuantiteConditionneeUtilisee = (abonnementLigneArticle.QuantiteConditionnement != decimal.Zero);
            var isToucheSaisieQuantiteUtilisee = (abonnementLigneArticle.Quantite != decimal.Zero);

            if (!isToucheSaisieQuantiteConditionneeUtilisee && !isToucheSaisieQuantiteUtilisee)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définie !");
            }

            if (!isToucheSaisieQuantiteConditionneeUtilisee && isToucheSaisieQuantiteUtilisee)
            {
                // Example with a packaging Quantite of 500: Quantite 1500 gives
                // QuantiteConditionnement 3, and Quantite 750 gives 1.5.
                var quantiteConditionnement = decimal.Round(abonnementLigneArticle.Quantite / conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);


                abonnementLigneArticle.QuantiteConditionnement = quantiteConditionnement;
            }

            if (isToucheSaisieQuantiteConditionneeUtilisee && !isToucheSaisieQuantiteUtilisee)
            {
                // Example with 500 per packaging: QuantiteConditionnement 2 gives Quantite 1000.
                var quantite = decimal.Round(abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);

                abonnementLigneArticle.Quantite = quantite;
            }

            if (isToucheSaisieQuantiteConditionneeUtilisee && isToucheSaisieQuantiteUtilisee)
            {
                // The rounded product is compared with the unrounded Quantite supplied by the
                // caller. With 500 per packaging, the pair 2 and 1000 passes, while 2 and 999
                // throws and the message names the packaging.
                if (decimal.Round(abonnementLigneArticle.QuantiteConditionnement * (conditionnementArticle.Quantite), arrondis.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !", abonnementLigneArticle.Quantite, abonnementLigneArticle.QuantiteConditionnement, conditionnementArticle.Intitule, conditionnementArticle.Quantite));
                }
            }
        }

        /// <summary>
        /// One-to-one rule used when no conversion applies: the non-zero quantity is copied into
        /// the zero one, and no rounding is done. Both zero is rejected, and both set must be
        /// exactly equal; for example, 5 and 5 pass but 5 and 6 throw.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(AbonnementLigneArticle abonnementLigneArticle)
        {
            var isToucheSaisieQuantiteConditionneeUtilisee = (abonnementLigneArticle.QuantiteConditionnement != decimal.Zero);
            var isToucheSaisieQuantiteUtilisee = (abonnementLigneArticle.Quantite != decimal.Zero);

            if (!isToucheSaisieQuantiteConditionneeUtilisee && !isToucheSaisieQuantiteUtilisee)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (isToucheSaisieQuantiteConditionneeUtilisee && !isToucheSaisieQuantiteUtilisee)
            {
                abonnementLigneArticle.Quantite = abonnementLigneArticle.QuantiteConditionnement;
            }

            if (!isToucheSaisieQuantiteConditionneeUtilisee && isToucheSaisieQuantiteUtilisee)
            {
                abonnementLigneArticle.QuantiteConditionnement = abonnementLigneArticle.Quantite;
            }

            if (isToucheSaisieQuantiteConditionneeUtilisee && isToucheSaisieQuantiteUtilisee)
            {
                if (abonnementLigneArticle.QuantiteConditionnement != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]", "Quantite", abonnementLigneArticle.Quantite, "QuantiteConditionnement", abonnementLigneArticle.QuantiteConditionnement, "Conditionnement", abonnementLigneArticle.Conditionnement));
                }
            }
        }

        /// <summary>
        /// Lighter fill than the basic reconciler: a zero QuantiteConditionnement copies Quantite.
        /// Nothing is checked here, so if both are zero, both stay zero.
        /// </summary>
        private void CheckOrInitializeQuantiteConditionnement(AbonnementLigneArticle aboLigneArticle)
        {
            if (aboLigneArticle.QuantiteConditionnement == decimal.Zero)
            {
                aboLigneArticle.QuantiteConditionnement = aboLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// Rejects a line whose article tariff currency differs from the header currency. Modele
        /// abonnements are skipped, and so is a header whose IdDevise is 0. A tariff or supplier
        /// article that has no currency of its own (null or 0) is always accepted.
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

            // On fait les vérifications sur les montants, uniquement si l'on a besoin du PU
            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                var idDeviseDocument = abonnementEntete.IdDevise;

                if (idDeviseDocument != 0)
                {
                    var numeroTiers = abonnement.NumeroTiers;
                    var refArticle = abonnementLigneArticle.RefArticle;

                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Client:
                            {
                                // The tiers is cast to Client, and its IdCategorieTarifaire is
                                // passed so the tariff lookup can return either a client-specific
                                // row or a category row.
                                var client = GetTiersThrowArgumentExceptionIfNull(numeroTiers) as Client;

                                var f_ArtClient = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numeroTiers, client.IdCategorieTarifaire);

                                if (f_ArtClient != null)
                                {
                                    // A null or zero AC_Devise means the tariff has no currency,
                                    // so only a non-zero currency different from the header's
                                    // fails.
                                    if ((f_ArtClient.AC_Devise ?? 0) != 0 && f_ArtClient.AC_Devise != idDeviseDocument)
                                    {
                                        var message = string.Empty;

                                        // An empty CT_Num marks the tariff row as a category
                                        // tariff, so the message names the category; otherwise it
                                        // names the client.
                                        if (string.IsNullOrEmpty(f_ArtClient.CT_Num))
                                        {
                                            message = string.Format(" pour la catégorie tarifaire '{0}'", f_ArtClient.AC_Categorie);
                                        }
                                        else
                                        {
                                            message = " pour le client '" + f_ArtClient.CT_Num + "'";
                                        }

                                        throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise de l'entête d'abonnement [{4} : {5}] !", refArticle, message, "IdDevise", f_ArtClient.AC_Devise.GetValueOrDefault(), "IdDevise", idDeviseDocument));
                                    }
                                }
                            }
                            break;

                        case AbonnementTypeTiers.Fournisseur:
                            {
                                // The supplier article for NumeroTiers holds the currency to
                                // compare; when none exists, no check is made.
                                var f_ArtFournisseur = GetArticleFournisseur(refArticle, numeroTiers);

                                if (f_ArtFournisseur != null)
                                {
                                    if (f_ArtFournisseur.IdDevise != 0 && f_ArtFournisseur.IdDevise != idDeviseDocument)
                                    {
                                        throw new ArgumentException(string.Format("La devise de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise de l'entête d'abonnement [{4} : {5}] !", refArticle, abonnement.NumeroTiers, "IdDevise", f_ArtFournisseur.IdDevise, "IdDevise", abonnementEntete.IdDevise));
                                    }
                                }
                            }
                            break;

                        // Interne abonnements, and any other tiers type, have no tariff currency
                        // check.
                        default:
                            break;
                    }
                }
            }
        }

        #region Mapping

        /// <summary>
        /// Builds the line object from a stored row, then copies the shared fields: free
        /// information, creator, modification date and supplementary text. The line kind depends on
        /// the row. A row with an AR_Ref becomes an article line. A row without one becomes a total
        /// line when AL_Qte or AL_PUTTC is non-zero, and a text line otherwise. Example: empty
        /// AR_Ref, AL_Qte 0 and AL_PUTTC 15 give a total line.
        /// </summary>
        private AbonnementLigne Map(F_ABOLIGNE fAboLigne)
        {
            AbonnementLigne aboLigne = null;

            if (String.IsNullOrEmpty(fAboLigne.AR_Ref))
            {
                if ((fAboLigne.AL_Qte ?? 0) != 0 || (fAboLigne.AL_PUTTC ?? 0) != 0)
                {
                    aboLigne = GetAbonnementLigneTotal(fAboLigne);
                }
                else
                {
                    aboLigne = GetAbonnementLigneTexte(fAboLigne);
                }
            }
            else
            {
                aboLigne = GetAbonnementLigneArticle(fAboLigne);
            }

            // A new ListInfoLibre is created, and each free information value from the row is
            // added to it one by one.
            aboLigne.InfosLibres = new ListInfoLibre();
            fAboLigne.GetInfoLibres().ForEach(o => aboLigne.InfosLibres.Add(o));

            aboLigne.Createur = fAboLigne.cbCreateur;
            // A null cbModification is replaced by DefaultCbModificationDateValue, so
            // DateModification is never left unset.
            aboLigne.DateModification = fAboLigne.cbModification ?? DefaultCbModificationDateValue;
            aboLigne.TexteSupplementaire = MapTexteSupplementaire(fAboLigne.DT_No);

            // Les lignes de 7i provenant de GC3 ne possédent pas ces champs, les initialiser
            aboLigne.DateCreation = MinDateValue;
            aboLigne.UtilisateurCreateur = null;

            return aboLigne;
        }

        /// <summary>
        /// Copies every article column into an AbonnementLigneArticle. Null numeric columns become
        /// 0 and null dates become MinDateValue. EstValorise and GestionAnnee are true only when
        /// their column equals 1, and integer columns are cast to their enums. The three remise
        /// types and AL_Prorata are read with .Value, so a null in those columns throws
        /// InvalidOperationException.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneArticle(F_ABOLIGNE fAboLigne)
        {
            var aboLigneArticle = new AbonnementLigneArticle
            {
                CMUP = fAboLigne.AL_CMUP ?? 0.0m,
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
                MontantHT = fAboLigne.AL_MontantHT ?? 0.0m,
                MontantTTC = fAboLigne.AL_MontantTTC ?? 0.0m,
                NumeroLigne = fAboLigne.AL_Ligne ?? 0,
                RefArticle = fAboLigne.AR_Ref,
                PoidsBrut = fAboLigne.AL_PoidsBrut ?? 0.0m,
                PoidsNet = fAboLigne.AL_PoidsNet ?? 0.0m,
                PrixRevientUnitaire = fAboLigne.AL_PrixRU ?? 0.0m,
                PrixUnitaire = fAboLigne.AL_PrixUnitaire ?? 0.0m,
                PrixUnitaireDevise = fAboLigne.AL_PUDevise ?? 0.0m,
                Quantite = fAboLigne.AL_Qte ?? 0.0m,
                QuantiteConditionnement = fAboLigne.EU_Qte ?? 0.0m,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0),
                PrixUnitaireTTC = fAboLigne.AL_PUTTC ?? 0.0m,
                RefArticleCompose = fAboLigne.AR_RefCompose,
                Reference = fAboLigne.AL_Ref,
                RefFournisseur = fAboLigne.AF_RefFourniss,
                RemiseType1 = (RemiseTypeLigne)fAboLigne.AL_Remise01REM_Type.Value,
                RemiseType2 = (RemiseTypeLigne)fAboLigne.AL_Remise02REM_Type.Value,
                RemiseType3 = (RemiseTypeLigne)fAboLigne.AL_Remise03REM_Type.Value,
                RemiseValeur1 = fAboLigne.AL_Remise01REM_Valeur ?? 0.0m,
                RemiseValeur2 = fAboLigne.AL_Remise02REM_Valeur ?? 0.0m,
                RemiseValeur3 = fAboLigne.AL_Remise03REM_Valeur ?? 0.0m,
                SectionAnalytique = fAboLigne.CA_Num,
                Periodicite = (PeriodiciteLigne)(fAboLigne.AL_Period ?? 0),
                DateDebutFacturation = fAboLigne.AL_Debut ?? MinDateValue,
                DateFinFacturation = fAboLigne.AL_Fin ?? MinDateValue,
                GestionAnnee = (fAboLigne.AL_GestAnnee ?? 0) == 1,
                Prorata = (AbonnementProrataLigne)fAboLigne.AL_Prorata.Value,
                CodeTaxe1 = fAboLigne.AL_CodeTaxe1,
                CodeTaxe2 = fAboLigne.AL_CodeTaxe2,
                CodeTaxe3 = fAboLigne.AL_CodeTaxe3,
            };

            return aboLigneArticle;
        }

        /// <summary>
        /// A text line carries only identity, reference, designation and renewal; quantity, price
        /// and amount columns of the row are not read.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTexte(F_ABOLIGNE fAboLigne)
        {
            var aboLigneTexte = new AbonnementLigneTexte
            {
                Id = fAboLigne.AL_No ?? 0,
                IdAbonnement = fAboLigne.AB_No,
                NumeroLigne = fAboLigne.AL_Ligne ?? 0,
                Reference = fAboLigne.AL_Ref,
                Designation = fAboLigne.AL_Design,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0),
            };

            return aboLigneTexte;
        }



        #endregion
    }
}
