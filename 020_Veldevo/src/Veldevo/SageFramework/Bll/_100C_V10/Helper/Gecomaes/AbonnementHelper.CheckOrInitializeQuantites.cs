/*
 * Validates and fills in the fields of a subscription article line: billing dates and periodicity,
 * packaging label, supplier reference, amount, reference, renewal, quantities and currency
 * compatibility. Most steps first load the parent subscription and branch on its tiers type
 * (Interne, Client or Fournisseur), because each type takes units, packagings and prices from a
 * different source. The methods change the line passed in, and they report a broken rule by
 * throwing ArgumentException. The quantity sync looks up a packaging by the label the line already
 * holds, so its result depends on whether the packaging label has already been filled in.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region INIT
        /// <summary>
        /// Initialise les dates de la ligne article si l'abonnement est de type TIERS
        /// Sinon contrôle que les dates sont valides
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializeDatesFacturation(AbonnementLigneArticle abonnementLigneArticle)
        {
            // The tiers type of the parent subscription decides whether the billing fields are
            // cleared or validated.
            Abonnement aboLigne = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // Internal subscriptions have no billing period, so every date and periodicity field
            // is reset to its neutral value, whatever the caller sent, and nothing is validated.
            if (aboLigne.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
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
                // The version-specific periodicity check runs before any date rule, so an
                // unsupported periodicity is refused first.
                ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(abonnementLigneArticle);
                // MinDateValue is what the other branches write for no date, so a date at or below
                // it counts as missing here. Both bounds are required, and the end may not come
                // before the start.
                if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Date)
                {
                    if (abonnementLigneArticle.DateDebutFacturation <= MinDateValue)
                    {
                        throw new System.ArgumentException(string.Format("La date de début de période de facturation de ligne d'abonnement est requise lorsque la propriété {0} est définie sur {1} !", nameof(abonnementLigneArticle.Periodicite), PeriodiciteLigne.Date));
                    }
                    if (abonnementLigneArticle.DateFinFacturation <= MinDateValue)
                    {
                        throw new System.ArgumentException(string.Format("La date de fin de période de facturation de ligne d'abonnement est requise lorsque la propriété {0} est définie sur {1} !", nameof(abonnementLigneArticle.Periodicite), PeriodiciteLigne.Date));
                    }
                    // The line throws when the end date is before the start date; equal dates pass.
                    if (abonnementLigneArticle.DateFinFacturation < abonnementLigneArticle.DateDebutFacturation)
                    {
                        throw new System.ArgumentException(string.Format("La date de fin de période de facturation [{0}] est inférieure à la date de début de période de facturation [{1}] !", abonnementLigneArticle.DateFinFacturation, abonnementLigneArticle.DateDebutFacturation));
                    }
                    // A date window takes the place of a period count, so NbPeriodes is forced to
                    // zero even if the caller set one.
                    abonnementLigneArticle.NbPeriodes = 0;
                }
                else
                {
                    // Any other periodicity bills by count rather than by window, so the caller's
                    // dates and GestionAnnee are discarded.
                    abonnementLigneArticle.DateDebutFacturation = MinDateValue;
                    abonnementLigneArticle.DateFinFacturation = MinDateValue;
                    abonnementLigneArticle.GestionAnnee = false;

                    // Only day, week and month periodicities have their count range-checked. 0 and
                    // 99 are accepted, while -1 or 100 throws. Other periodicities keep whatever
                    // NbPeriodes was given.
                    if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Jour
                        || abonnementLigneArticle.Periodicite == PeriodiciteLigne.Semaine
                        || abonnementLigneArticle.Periodicite == PeriodiciteLigne.Mois)
                    {
                        if (abonnementLigneArticle.NbPeriodes < 0 || abonnementLigneArticle.NbPeriodes > 99)
                        {
                            throw new ArgumentException("Le nombre de périodes d'une ligne d'abonnement doit être comprise entre 0 et 99");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Calcul du conditionnement si vide
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        /// <param name="aboEntete"></param>
        private void CheckOrInitializeConditionnement(AbonnementLigneArticle abonnementLigneArticle, AbonnementEntete aboEntete)
        {
            // True when the caller supplied a non-blank packaging label, which is then validated.
            // When false, the label is filled in instead, from a principal packaging or a unit
            // name.
            bool isConditionnementToInitialize = !string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement);
            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            // This is the default unit for the fill-in step at the end. Only the supplier branch
            // may replace it, with the unit of the supplier tariff.
            int idUnite = article.IdUniteVente;
            // The switch only checks the label or sets it from a packaging. The fallback to a unit
            // name comes after it, and a tiers type matching no case goes straight there.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Fournisseur:
                    // The supplier tariff is looked up for the subscription's own supplier. Null
                    // means that supplier has no tariff for the article.
                    ArticleFournisseur artFourn = GetArticleFournisseur(article.Reference, abonnement.NumeroTiers);
                    if (isConditionnementToInitialize)
                    {
                        // With a supplier tariff, a given label must equal the name of the
                        // tariff's unit, not the article's sales unit.
                        if (artFourn != null)
                        {
                            var uniteVente = GetUniteVenteById(artFourn.IdUnite);
                            if (uniteVente.Nom != abonnementLigneArticle.Conditionnement)
                            {
                                throw new ArgumentException(string.Format("Si vous précisez un conditionnement sur un abonnement de type {0} pour un article ayant un tarif fournisseur associé au fournisseur de l'abonnement, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]",
                                    abonnement.AbonnementTypeTiers,
                                    article.Reference,
                                    artFourn.IdFournisseur,
                                    uniteVente.Nom));
                            }
                        }
                        else
                        {
                            // Without a tariff, an article with VenteAuDebit set accepts any
                            // label. Any other article must name its sales unit.
                            if (!article.VenteAuDebit)
                            {
                                var uniteVente = GetUniteVenteById(article.IdUniteVente);

                                if (abonnementLigneArticle.Conditionnement != uniteVente.Nom)
                                {
                                    throw new ArgumentException(string.Format("Si vous précisez un conditionnement sur un abonnement du type {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur de l'abonnement et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article !",
                                       abonnement.AbonnementTypeTiers,
                                       nameof(Article.VenteAuDebit)));
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a blank label and a supplier tariff, the fill-in at the end uses
                        // the tariff's unit instead of the article's sales unit.
                        if (artFourn != null)
                        {
                            idUnite = artFourn.IdUnite;
                        }
                    }
                    break;
                case AbonnementTypeTiers.Interne:
                case AbonnementTypeTiers.Client:
                    // Only a standard article with a packaging id above zero has packagings to
                    // check. Any other article, or a standard one with id 0, goes through the
                    // sales-unit rule.
                    ArticleStandard articleStandard = article as ArticleStandard;
                    bool isArticleStandardWithConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
                    if (isConditionnementToInitialize)
                    {
                        if (isArticleStandardWithConditionnement)
                        {
                            //1. Le libelle fourni n'existe pas dans les conditionnements de l'article Standard =>
                            //         a. Il y a des conditionnements pour l'article => Exception pour indiquer les valeurs valides
                            //         b. Il n'y a pas de conditionnements pour l'article => Le conditionnement doit être une des unités de Vente
                            //2. Le libelle fourni existe dans les conditionnements de l'article => RAS
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(abonnementLigneArticle.Conditionnement, 
                                articleStandard, abonnement.AbonnementTypeTiers);
                        }
                        else
                        {
                            //1. On vérifie que le conditionnement est une unité de Vente valide pour l'article
                            if (!article.VenteAuDebit)
                            {
                                // Here the article has no packagings, so unless VenteAuDebit is
                                // set the label must match the sales unit name. A missing unit
                                // gets its own message before the names are compared.
                                var uniteVente = GetUniteVenteById(article.IdUniteVente);
                                if (uniteVente == null)
                                {
                                    throw new ArgumentException("L'unité de vente associée à l'article " + article.Reference + " n'existe pas !");
                                }
                                else if (uniteVente.Nom != abonnementLigneArticle.Conditionnement)
                                {
                                    var libellesUniteVenteOuConditionnement = GetConditionnementArticleListByRefArticle(article.Reference).Select(o => o.Intitule);

                                    throw new ArgumentException(
                                        string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.",
                                        DomaineDocument.Vente,
                                        nameof(Article.VenteAuDebit),
                                        uniteVente.Nom));
                                }
                            }                            
                        }
                    }
                    else
                    {
                        // With a blank label on a packaged standard article, the principal
                        // packaging's label is copied in when one is flagged. The fallback to the
                        // sales unit at the end then applies only when no principal label was set.
                        if (isArticleStandardWithConditionnement)
                        {
                            //Si l'article Standard à un conditionnement Principal la propriété Conditionnement doit être renseignée avec celui-ci
                            var conditionnementArticles = GetConditionnementArticleListByRefArticle(article.Reference);
                            // The flag test on the list comes first. GetConditionnementPrincipal
                            // then supplies the record whose Intitule is used, and a null result
                            // leaves the label blank.
                            if (conditionnementArticles.Any(o => o.EstPrincipal))
                            {
                                var cPrincipal = GetConditionnementPrincipal(article.Reference);
                                if (cPrincipal != null)
                                {
                                    abonnementLigneArticle.Conditionnement = cPrincipal.Intitule;
                                }
                            }
                        }
                    }
                    break;
            }

            // This is the final fallback after every branch. A label still blank takes the name of
            // idUnite, which is the article's sales unit or, for a supplier with a tariff, the
            // tariff's unit.
            if (string.IsNullOrWhiteSpace(abonnementLigneArticle.Conditionnement))
            {
                var uniteVente = GetUniteVenteById(idUnite);
                abonnementLigneArticle.Conditionnement = uniteVente.Nom;
            }
        }
        /// <summary>
        /// Contrôle qu'un abonnement de type tiers client contient un conditionnement valide
        /// </summary>
        /// <param name="conditionnement"></param>
        /// <param name="articleStandard"></param>
        /// <param name="abonnementTypeTiers"></param>
        private void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, AbonnementTypeTiers abonnementTypeTiers)
        {
            // All packagings of the article are fetched once and used both for the match test and
            // for the list of valid labels in the messages.
            var conditionnementsArticle = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            // An exact label match ends the check without error. The comparison is ordinal and
            // case-sensitive, so 'Carton' does not match 'carton'.
            if (conditionnementsArticle.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                //Si le conditionnement n'existe pas mais que d'autres conditionnements ou une unité de vente valide sont présent 
                if (conditionnementsArticle.Any(o => o.EstPrincipal))
                {
                    //Si c'est le cas on lève une erreur indiquant les conditionnements valides
                    throw new ArgumentException(
                        string.Format("Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les abonnements de type {2} pour les articles à conditionnement. [{3}]",
                        conditionnement,
                        articleStandard.Reference,
                        abonnementTypeTiers,
                        string.Join(" - ", conditionnementsArticle.Select(o => o.Intitule))));
                }
                else
                {
                    //Si ce n'est pas le cas on vérifie que l'intitulé correspond à l'unité de vente de l'article
                    var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                    // A missing sales unit is reported before the comparison, which reads Nom from
                    // the unit.
                    if (uniteVente == null)
                    {
                        throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference + " n'existe pas !");
                    }
                    else if (uniteVente.Nom != conditionnement)
                    {                        
                        //Sinon exception indiquant les conditionnements possibles pour l'article standard
                        throw new ArgumentException(
                            string.Format("Si vous définissez un conditionnement sur un abonnement de type {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                            abonnementTypeTiers,
                            string.Join(" - ", conditionnementsArticle.Select(o => o.Intitule)),
                            uniteVente.Nom));
                    }
                }
            }
        }
        /// <summary>
        /// Contrôle qu'un abonnement de type tiers client contient un conditionnement valide
        /// </summary>
        /// <param name="conditionnement"></param>
        /// <param name="articleStandard"></param>
        private void CheckConditionnementArticleAConditionnementDomaineVente(string conditionnement, ArticleStandard articleStandard)
        {
            // Unlike the method above, this check goes straight to ArticleManager and accepts only
            // packaging labels. The sales unit is never an alternative here, whether or not a
            // principal exists.
            var conditionnementsArticle = this.Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            if (conditionnementsArticle.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                throw new ArgumentException("Un conditionnement valide est requis pour les articles à conditionnement sur les abonnements clients ! [" + string.Join(" - ", conditionnementsArticle.Select(o => o.Intitule)) + "]");
            }
        }
        /// <summary>
        /// Throws ArgumentException when ArticleManager finds no unit with the given name. Any
        /// non-null unit passes, so only the name's existence is checked.
        /// </summary>
        private void CheckUniteVenteExiste(string nomUniteVente)
        {
            if (this.Manager.Gecomaes.ArticleManager.GetUniteVenteByName(nomUniteVente) == null)
            {
                throw new ArgumentException("L'unité de vente " + nomUniteVente + " n'existe pas !");
            }
        }
        /// <summary>
        /// Returns the first packaging of the article flagged principal, or null when none is
        /// flagged or the list is empty.
        /// </summary>
        private ConditionnementArticle GetConditionnementArticlePrincipal(string refArticle)
        {
            var condPrincipaux = this.Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
            return condPrincipaux.FirstOrDefault(o => o.EstPrincipal);
        }
        /// <summary>
        /// Init Reference Fournisseur qd vide et il existe un tarif fournisseur
        /// </summary>
        /// <param name="abonnementligneArticle"></param>
        private void InitializeIfEmptyRefFournisseur(AbonnementLigneArticle abonnementligneArticle)
        {
            // Only a null or empty reference is filled in. A caller's value is kept as given, even
            // one made only of whitespace.
            if (string.IsNullOrEmpty(abonnementligneArticle.RefFournisseur))
            {
                var abo = GetAbonnementThrowArgumentExceptionIfNull(abonnementligneArticle.IdAbonnement);
                // The helper is built on this object's Manager, so its lookups go through the same
                // manager as the rest of this class.
                var refArticleHelper = new ReferenceArticleHelper(this.Manager);
                switch (abo.AbonnementTypeTiers)
                {
                    // Client lines take the article's principal supplier reference, resolved with
                    // both gamme ids.
                    case AbonnementTypeTiers.Client:
                        {
                            abonnementligneArticle.RefFournisseur = refArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        }
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        {
                            // Supplier lines use the subscription's own supplier, and only when
                            // its number is non-blank. Otherwise no lookup is made and the
                            // reference stays as it was.
                            if (!string.IsNullOrWhiteSpace(abo.NumeroTiers))
                            {
                                abonnementligneArticle.RefFournisseur = refArticleHelper.GetRefArticleFournisseur(abonnementligneArticle.RefArticle, abo.NumeroTiers, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                            }
                        }
                        break;
                    // Internal lines resolve the reference the same way as client lines, through
                    // the principal supplier.
                    case AbonnementTypeTiers.Interne:
                        {
                            abonnementligneArticle.RefFournisseur = refArticleHelper.GetReferenceArticleFournisseurPrincipal(abonnementligneArticle.RefArticle, abonnementligneArticle.IdGamme1, abonnementligneArticle.IdGamme2);
                        }
                        break;
                }
                // A null left by a lookup, or by no branch running, becomes an empty string, so
                // the field leaves this method non-null.
                if (abonnementligneArticle.RefFournisseur == null)
                {
                    abonnementligneArticle.RefFournisseur = string.Empty;
                }
            }
        }

        /// <summary>
        /// Calcul du montant Hors TVA s'il est vide
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializeMontants(AbonnementLigneArticle abonnementLigneArticle)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigneArticle, nameof(abonnementLigneArticle));

            // Only a zero amount is computed, from Quantite as it stands at that moment. A
            // non-zero MontantHT from the caller is kept even if it disagrees with price times
            // quantity. Example: PrixUnitaire 12.50 and Quantite 4 give MontantHT 50.00.
            if (abonnementLigneArticle.MontantHT == default)
            {
                abonnementLigneArticle.MontantHT = abonnementLigneArticle.PrixUnitaire * abonnementLigneArticle.Quantite;
            }
        }

        /// <summary>
        /// Contrôle et initialisation de la référence d'abonnement
        /// </summary>
        /// <param name="abonnementLigne"></param>
        /// <param name="abonnementEntete"></param>
        private void CheckOrInitializeReference(AbonnementLigneArticle abonnementLigne, AbonnementEntete abonnementEntete)
        {
            // A line without its own reference inherits the header's reference.
            if (string.IsNullOrEmpty(abonnementLigne.Reference))
            {
                abonnementLigne.Reference = abonnementEntete.Reference;
            }
            // The same limit of 17 is applied to both supplied and inherited references.
            abonnementLigne.Reference = Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(abonnementLigne.Reference, 17);
        }
        /// <summary>
        /// Fills the line's renewal from the subscription when the line leaves it undefined. Both
        /// arguments must be non-null.
        /// </summary>
        private void CheckOrInitializeReconduction(AbonnementLigne abonnementLigne, Abonnement abonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementLigne, "abonnementLigne");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // An explicit Oui or Non on the line is kept. Only NonDefini is replaced.
            if (abonnementLigne.Reconduction == ReconductionLigne.NonDefini)
            {
                abonnementLigne.Reconduction = this.GetReconductionLigne(abonnement.TypeReconduction);
            }
        }

        /// <summary>
        /// Maps the subscription's renewal type to the line's yes/no renewal. Aucune gives Non,
        /// Tacite and AConfirmer both give Oui, and any other value also gives Non.
        /// </summary>
        private ReconductionLigne GetReconductionLigne(AbonnementReconduction abonnementReconduction)
        {
            switch (abonnementReconduction)
            {
                case AbonnementReconduction.Aucune:
                    return ReconductionLigne.Non;

                case AbonnementReconduction.Tacite:
                case AbonnementReconduction.AConfirmer:
                    return ReconductionLigne.Oui;

                default:
                    return ReconductionLigne.Non;
            }
        }

        /// <summary>
        /// Synchronise des éventuels conflits des attributs de quantité 
        /// Cas de figures traités:
        ///         - Le client fournit la QuantiteConditionnement mais des valeurs de quantité à zero
        ///         - Le client fournit la Quantite mais des valeurs de QuantiteConditionnement à zero
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        private void CheckOrInitializeQuantites(AbonnementLigneArticle abonnementLigneArticle)
        {
            // The article is cast to ArticleStandard. A non-standard article gives null and so
            // never counts as packaged.
            ArticleStandard articleStandard = GetArticle(abonnementLigneArticle.RefArticle) as ArticleStandard;

            bool isArticleStandardAvecConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
            var abo = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // A tiers type outside the three cases leaves both quantities untouched and runs no
            // check.
            switch (abo.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Interne:
                case AbonnementTypeTiers.Client:
                    if (isArticleStandardAvecConditionnement)
                    {
                        // The packaging is matched by the label already on the line. If
                        // Conditionnement is blank or names a sales unit, no match is found and
                        // the one-to-one rule applies.
                        var conditionnementArticle = GetConditionnementArticleListByRefArticle(abonnementLigneArticle.RefArticle)?
                            .FirstOrDefault(o => o.Intitule == abonnementLigneArticle.Conditionnement);
                        if (conditionnementArticle != null)
                        {
                            this.CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(abonnementLigneArticle, conditionnementArticle);
                        }
                        else
                        {
                            this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
                        }
                    }
                    else
                    {
                        this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
                    }
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    // Supplier lines convert through the supplier tariff when the subscription's
                    // supplier has one. Without a tariff, the two quantities are synced
                    // one-to-one.
                    ArticleFournisseur artFour = this.GetArticleFournisseur(abonnementLigneArticle.RefArticle, abo.NumeroTiers);
                    if (artFour != null)
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(abonnementLigneArticle, artFour);
                    }
                    else
                    {
                        this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(abonnementLigneArticle);
                    }
                    break;
            }
        }

        /// <summary>
        /// Syncs Quantite and QuantiteConditionnement through the supplier tariff's conversion
        /// ratio. It fills whichever one is zero, or checks that both agree.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(AbonnementLigneArticle abonnementLigneArticle, ArticleFournisseur articleFournisseur)
        {
            // Both quantities are rounded to the configured number of decimals first, so the zero
            // tests and the comparison below use rounded values. With 2 decimals, 0.004 becomes 0
            // and counts as not given.
            Arrondis arrondis = ArrondiHelper.Arrondis;
            abonnementLigneArticle.Quantite = Math.Round(abonnementLigneArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
            abonnementLigneArticle.QuantiteConditionnement = Math.Round(abonnementLigneArticle.QuantiteConditionnement, (int)arrondis.NombreDecimalesQuantite);

            // Each flag is true when its quantity is non-zero after rounding, that is, when the
            // caller supplied it.
            bool isQuantiteConditionnementToInitialize = abonnementLigneArticle.QuantiteConditionnement != default;
            bool isQuantiteToInitialize = abonnementLigneArticle.Quantite != default;

            // A zero conversion or divisor is read as 1. This avoids dividing by zero and makes
            // that factor neutral.
            decimal conversion = articleFournisseur.Conversion;
            if (conversion == decimal.Zero)
            {
                conversion = decimal.One;
            }

            decimal diviseurConversion = articleFournisseur.DiviseurConversion;
            if (diviseurConversion == decimal.Zero)
            {
                diviseurConversion = decimal.One;
            }

            // This is the factor from packaging count to base quantity. Example: Conversion 12 and
            // DiviseurConversion 1 give 12, so QuantiteConditionnement 3 yields Quantite 36, and
            // Quantite 30 alone yields QuantiteConditionnement 2.5 with 2 decimals.
            decimal convDivConvConv = conversion / diviseurConversion;

            // At least one quantity must be non-zero, since with both at zero there is nothing to
            // derive from.
            if (!isQuantiteConditionnementToInitialize && !isQuantiteToInitialize)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }
            else if (isQuantiteConditionnementToInitialize && !isQuantiteToInitialize)
            {
                // Math.Round uses its default round-half-to-even mode here, so with 2 decimals a
                // product of 2.125 becomes 2.12, not 2.13.
                abonnementLigneArticle.Quantite = Math.Round(abonnementLigneArticle.QuantiteConditionnement * convDivConvConv, (int)arrondis.NombreDecimalesQuantite);
            }
            else if (!isQuantiteConditionnementToInitialize && isQuantiteToInitialize)
            {
                abonnementLigneArticle.QuantiteConditionnement = Math.Round(abonnementLigneArticle.Quantite / convDivConvConv, (int)arrondis.NombreDecimalesQuantite);
            }
            else if (isQuantiteConditionnementToInitialize && isQuantiteToInitialize)
            {
                // With both quantities given, the packaging count times the factor, rounded, must
                // equal Quantite exactly. With factor 12, the pair 3 and 36 passes while 3 and 35
                // throws. Neither value is rewritten.
                if (Math.Round(abonnementLigneArticle.QuantiteConditionnement * convDivConvConv, (int)arrondis.NombreDecimalesQuantite) != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException(
                       string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]",
                       //Quantité
                       nameof(AbonnementLigne.Quantite),
                       abonnementLigneArticle.Quantite,
                       //Quantité Conditionnement
                       nameof(AbonnementLigne.QuantiteConditionnement),
                       abonnementLigneArticle.QuantiteConditionnement,
                       //Conditionnement
                       nameof(AbonnementLigne.Conditionnement),
                       abonnementLigneArticle.Conditionnement,
                       //Conv / div Conv
                       convDivConvConv));
                }
            }
        }
    
        /// <summary>
        /// Performs the same sync through a packaging's unit quantity, where one packaging holds
        /// conditionnementArticle.Quantite base units.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(AbonnementLigneArticle abonnementLigneArticle, ConditionnementArticle conditionnementArticle)
        {
            Arrondis arrondis = ArrondiHelper.Arrondis;
            // Unlike the supplier path, quantities are not rounded before these zero tests, so a
            // tiny non-zero value counts as given.
            bool isQuantiteConditionnementToInitialize = abonnementLigneArticle.QuantiteConditionnement != default;
            bool isQuantiteToInitialize = abonnementLigneArticle.Quantite != default;
            
            if (!isQuantiteConditionnementToInitialize && !isQuantiteToInitialize)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définie !");
            }
            else if (!isQuantiteConditionnementToInitialize && isQuantiteToInitialize)
            {
                // Quantity to packaging count divides by the packaging's unit quantity. Quantite
                // 24 with a packaging of 6 gives QuantiteConditionnement 4, and Quantite 25 gives
                // 4.17 with 2 decimals.
                decimal qteCond = Decimal.Round(abonnementLigneArticle.Quantite / (decimal)conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
                abonnementLigneArticle.QuantiteConditionnement = qteCond;
            }
            else if (isQuantiteConditionnementToInitialize && !isQuantiteToInitialize)
            {
                // In the other direction, QuantiteConditionnement 4 with a packaging of 6 gives
                // Quantite 24.
                decimal qte = Decimal.Round(abonnementLigneArticle.QuantiteConditionnement * (decimal)conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
                abonnementLigneArticle.Quantite = qte;
            }
            else if (isQuantiteConditionnementToInitialize && isQuantiteToInitialize)
            {
                // With both quantities given, the rounded product must equal Quantite. For
                // example, 4 packagings of 6 require Quantite 24 exactly, and 25 throws.
                if (Math.Round(abonnementLigneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite)
                    != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException(
                        string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !",
                        abonnementLigneArticle.Quantite,
                        abonnementLigneArticle.QuantiteConditionnement,
                        conditionnementArticle.Intitule,
                        conditionnementArticle.Quantite));
                }
            }
        }

        /// <summary>
        /// One-to-one sync used when neither a matching packaging nor a supplier tariff applies.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(AbonnementLigneArticle abonnementLigneArticle)
        {        
            // With no ratio to apply, one packaging unit equals one base unit, so the two
            // quantities mirror each other.
            bool isQuantiteConditionnementToInitialize = abonnementLigneArticle.QuantiteConditionnement != default;
            bool isQuantiteToInitialize = abonnementLigneArticle.Quantite != default;
            
            if (!isQuantiteConditionnementToInitialize && !isQuantiteToInitialize)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }
            else if (isQuantiteConditionnementToInitialize && !isQuantiteToInitialize)
            {
                abonnementLigneArticle.Quantite = abonnementLigneArticle.QuantiteConditionnement;
            }
            else if (!isQuantiteConditionnementToInitialize && isQuantiteToInitialize)
            {
                abonnementLigneArticle.QuantiteConditionnement = abonnementLigneArticle.Quantite;
            }
            else if (isQuantiteConditionnementToInitialize && isQuantiteToInitialize)
            {
                // Both given values must be equal. For example, Quantite 5 with
                // QuantiteConditionnement 2 throws.
                if (abonnementLigneArticle.QuantiteConditionnement != abonnementLigneArticle.Quantite)
                {
                    throw new ArgumentException(
                        string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]",
                        //Quantité
                        nameof(AbonnementLigne.Quantite),
                        abonnementLigneArticle.Quantite,
                        //Quantité Conditionnement
                        nameof(AbonnementLigne.QuantiteConditionnement),
                        abonnementLigneArticle.QuantiteConditionnement,
                        //Conditionnement
                        nameof(AbonnementLigne.Conditionnement),
                        abonnementLigneArticle.Conditionnement));
                }
            }
        }
        /// <summary>
        /// Initialisation du conditionnement si vide
        /// </summary>
        /// <param name="aboLigneArticle"></param>
        private void CheckOrInitializeQuantiteConditionnement(AbonnementLigneArticle aboLigneArticle)
        {
            // This simpler fill-in copies Quantite into a zero QuantiteConditionnement and never
            // throws, even when both are zero.
            if (aboLigneArticle.QuantiteConditionnement == default)
            {
                aboLigneArticle.QuantiteConditionnement = aboLigneArticle.Quantite;
            }
        }

        #endregion
        #region COMPATIBILITE

        /// <summary>
        /// Contrôle si la devise du document est compatible avec la devise de l'article ou celle du tarif client / fournisseur
        /// </summary>
        /// <param name="abonnementLigneArticle"></param>
        /// <param name="abonnementEntete"></param>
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

            // Model subscriptions are skipped entirely, and so is a header with currency id 0. The
            // checks below apply only to other subscriptions whose header has a currency.
            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                var idDeviseDoc = abonnementEntete.IdDevise;
                if (idDeviseDoc != 0)
                {
                    var codTiers = abonnement.NumeroTiers;
                    var refArticle = abonnementLigneArticle.RefArticle;

                    // Internal subscriptions, and any other tiers type, have no tariff to compare
                    // and pass without a check.
                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Fournisseur:
                            //Vérification de la compatibilité avec le tarif du fournisseur d'abonnement
                            var ArtFour = GetArticleFournisseur(refArticle, codTiers);
                            // When the supplier has no tariff for the article, there is nothing to
                            // compare and the line passes.
                            if (ArtFour != null)
                            {
                                // A tariff with currency 0 is compatible with any header currency,
                                // and only a non-zero, different id throws. With header currency
                                // 2, a tariff with 0 passes and one with 3 throws.
                                if (ArtFour.IdDevise != 0 && ArtFour.IdDevise != idDeviseDoc)
                                {
                                    throw new ArgumentException(string.Format("La devise de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise de l'entête d'abonnement [{4} : {5}] !",
                                        refArticle,
                                        abonnement.NumeroTiers,
                                        nameof(ArtFour.IdDevise),
                                        ArtFour.IdDevise,
                                        nameof(abonnementEntete.IdDevise),
                                        abonnementEntete.IdDevise));
                                }
                            }
                            break;
                        case AbonnementTypeTiers.Client:
                            {
                                //Vérification de la compatibilité avec le tarif du Client d'abonnement
                                var cltTier = GetTiersThrowArgumentExceptionIfNull(codTiers) as Client;
                                // The price row is looked up with the article, the client number
                                // and the client's price category. Null means no such row exists,
                                // and no check is made.
                                var tarifArtClientCatTarifTier = this.GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, codTiers, cltTier.IdCategorieTarifaire);
                                if (tarifArtClientCatTarifTier != null)
                                {
                                    // A null AC_Devise is read as 0 and passes just like a zero
                                    // currency.
                                    if ((tarifArtClientCatTarifTier.AC_Devise ?? 0) != 0 && tarifArtClientCatTarifTier.AC_Devise != idDeviseDoc)
                                    {
                                        string message = string.Empty;
                                        // An empty CT_Num makes the message name the row's price
                                        // category. Otherwise the message names the client on the
                                        // row.
                                        if (string.IsNullOrEmpty(tarifArtClientCatTarifTier.CT_Num))
                                        {
                                            message = string.Format(" pour la catégorie tarifaire '{0}'", tarifArtClientCatTarifTier.AC_Categorie);
                                        }
                                        else
                                        {
                                            message = " pour le client '" + tarifArtClientCatTarifTier.CT_Num + "'";
                                        }

                                        throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise de l'entête d'abonnement [{4} : {5}] !",
                                        refArticle,
                                        message,
                                        "IdDevise",
                                        tarifArtClientCatTarifTier.AC_Devise.GetValueOrDefault(),
                                        nameof(abonnementEntete.IdDevise),
                                        abonnementEntete.IdDevise));
                                    }

                                }
                            }
                            break;
                    }
                }
            }

        }



        #endregion
    }
}
