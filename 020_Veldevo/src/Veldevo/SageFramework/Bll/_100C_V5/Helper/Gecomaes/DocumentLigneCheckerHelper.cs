/*
 * Checks an article line against its document and fills in its missing values before the line is
 * inserted, updated or deleted. For an insert or update, CheckInfosInsertOrUpdate(LigneArticle,
 * bool) runs four stages in order: the document-level checks, then CheckOrInitializeInfosBase,
 * then the FIFO/LIFO check, then the stock-sufficiency check. CheckOrInitializeInfosBase fills the
 * line's fields one at a time, and each step reads fields set by an earlier one: range ids, depot,
 * currency, discounts, designation, collaborator, packaging, quantities, price, lot/serial data,
 * weights, analytic section, reference, location and supplier reference. Deletion goes through
 * CheckInfosDelete, which reads the stored F_DOCLIGNE row. Articles, documents, units, packagings
 * and depots come from the shared cache helper, while stock, tariffs and locations come from the
 * Manager. The line is changed in place, and the first rule it breaks throws an exception.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentLigneCheckerHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Line dates at or before this value count as unset and are replaced by the document date.
        /// DateTime's default value is earlier, so a line whose date was never set is caught too.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Backing field for the Arrondis property, filled on first read.
        /// </summary>
        private Arrondis _arrondis;
        /// <summary>
        /// The cache helper passed in serves most lookups below: articles, documents, sale units,
        /// packagings, depots and supplier tariffs.
        /// </summary>
        internal DocumentLigneCheckerHelper(ISageManager manager, ICacheHelper docLigneCacheHelper)
            : base(manager)
        {
            CacheHelper = docLigneCacheHelper;
        }
        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Rounding settings loaded from the commercial dossier on first read. The quantity and
        /// price checks below read CacheHelper.Arrondis instead.
        /// </summary>
        private Arrondis Arrondis
        {
            get
            {
                // Only a null field triggers a load. Once a value is set, success or fallback,
                // later reads reuse it, so a failed load is not retried.
                if (_arrondis == null)
                {
                    try
                    {
                        _arrondis = Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        // If the dossier lookup throws for any reason, the settings fall back to
                        // two decimals for prices, quantities and amounts.
                        _arrondis = new Arrondis
                        {
                            NombreDecimalesPrix = 2,
                            NombreDecimalesQuantite = 2,
                            NombreDecimalesMontant = 2
                        };
                    }
                }
                return _arrondis;
            }
        }

        /// <summary>
        /// Only the posted sale invoice and posted purchase invoice types are refused; every other
        /// type passes.
        /// </summary>
        internal void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente ||
                typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A null or empty designation takes the given default, which is the article's label when
        /// called from CheckOrInitializeInfosBase. A whitespace-only designation is not empty here,
        /// so it reaches CheckDesignation and throws.
        /// </summary>
        private void CheckOrInitializeDesignation(LigneArticle ligneArticle, string designationDefaut)
        {
            if (string.IsNullOrEmpty(ligneArticle.Designation))
            {
                ligneArticle.Designation = designationDefaut;
            }
            else
            {
                CheckDesignation(ligneArticle);
            }
        }


        /// <summary>
        /// A collaborator id of 0 means none was given, and the document's collaborator is copied.
        /// Any other id must resolve through the collaborator manager.
        /// </summary>
        private void CheckOrInitializeCollaborateur(LigneArticle ligneArticle, int idCollaborateur)
        {
            if (ligneArticle.IdCollaborateur == 0)
            {
                ligneArticle.IdCollaborateur = idCollaborateur;
            }
            else
            {
                CheckCollaborateur(ligneArticle.IdCollaborateur);
            }
        }

        /// <summary>
        /// Looks the collaborator up through the manager rather than the cache helper, and only
        /// tests the result for null.
        /// </summary>
        private void CheckCollaborateur(int idCollaborateur)
        {
            if (Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur) == null)
            {
                throw new Exception($"Le collaborateur Id:'{idCollaborateur}' n'existe pas !");
            }
        }

        /// <summary>
        /// The packaging passes at once if it exactly matches (case-sensitive) one of the article's
        /// packaging labels. Otherwise it throws when the article has a principal packaging, and
        /// passes only if it equals the sale unit's name when none is principal. Example:
        /// packagings "Carton" and "Palette", none principal, sale unit "Pièce": "Pièce" passes and
        /// "Boîte" throws.
        /// </summary>
        internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, DomaineDocument domaine)
        {
            var conditionnementArticles = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            // An exact label match ends the check with no further lookups.
            if (conditionnementArticles.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                // A principal packaging makes the packaging labels the only accepted values; the
                // sale unit name is not offered as an alternative.
                if (conditionnementArticles.Any(o => o.EstPrincipal))
                {
                    throw new ArgumentException($"Le conditionnement {conditionnement} n'existe pas pour l'article {articleStandard.Reference}. Une valeur de conditionnement valide est requise dans les documents du domaine {domaine} pour les articles à conditionnement. [{string.Join(" - ", conditionnementArticles.Select(o => o.Intitule))}]");
                }

                // With no principal packaging, the article's own sale unit name is the one other
                // accepted value.
                var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                if (uniteVente == null)
                {
                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                }

                if (uniteVente.Nom != conditionnement)
                {
                    var availableValueList = conditionnementArticles.Select(o => o.Intitule);
                    throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {domaine} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{string.Join(" - ", availableValueList)}] soit l'unité de vente de l'article '{uniteVente.Nom}'.");
                }
            }
        }

        /// <summary>
        /// Requires the packaging to equal the article's sale unit name, whatever packagings exist.
        /// The error message lists the article's packaging labels and always names the sale domain.
        /// </summary>
        private void CheckConditionnementEqualsUniteVenteArticle(string conditionnement, ArticleStandard articleStandard)
        {
            var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
            if (uniteVente == null)
            {
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
            }

            if (uniteVente.Nom != conditionnement)
            {
                var availableValueList = GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(o => o.Intitule);
                throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {DomaineDocument.Vente} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{string.Join(" - ", availableValueList)}] soit l'unité de vente de l'article '{uniteVente.Nom}'.");
            }
        }

        /// <summary>
        /// Checks only that some sale unit with this name exists in the cache; the article
        /// reference appears only in the error message.
        /// </summary>
        private void CheckUniteVente(string conditionnement, string referenceArticle)
        {
            var uniteVente = CacheHelper.GetUniteVenteByName(conditionnement);
            if (uniteVente == null)
            {
                throw new ArgumentException($"Il n'existe pas de conditionnement '{conditionnement}' pour l'article '{referenceArticle}' !");
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only designations are all rejected.
        /// </summary>
        internal void CheckDesignation(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.Designation))
            {
                throw new Exception("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Articles without stock tracking keep no depot, so their id is forced to 0 whatever the
        /// caller sent.
        /// </summary>
        private void CheckOrInitializeDepot(LigneArticle ligneArticle, Document document)
        {
            // The stock-tracking test is delegated to DocumentLigneStaticFunctionHelper using the
            // article's TypeSuiviStock.
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(CacheHelper.GetArticle(ligneArticle.RefArticle).TypeSuiviStock))
            {
                ligneArticle.IdDepot = 0;
            }
            else
            {
                if (ligneArticle.IdDepot == 0)
                {
                    // In stock documents the depot number is read from the document's NumeroTiers.
                    // Convert.ToInt32 throws a FormatException when that text is not a number.
                    if (document.Domaine == DomaineDocument.Stock)
                    {
                        ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
                    }
                    else
                    {
                        // Sale, purchase and internal documents pass their own depot down to the
                        // line.
                        ligneArticle.IdDepot = document.IdDepot;
                    }
                }
                else
                {
                    // A depot given on the line must exist in the cache, otherwise CheckDepot
                    // throws.
                    CheckDepot(ligneArticle.IdDepot);
                }
            }
        }

        private void CheckDepot(int idDepot)
        {
            if (CacheHelper.GetDepot(idDepot) == null)
            {
                throw new Exception($"Le dépôt '{idDepot}' n'existe pas !");
            }
        }


        /// <summary>
        /// A zero gross weight takes the computed default: the article's gross weight times the
        /// line quantity, passed in by CheckOrInitializeInfosBase. Only a supplied weight is tested
        /// for a negative sign; the default is assigned as is, so a line with quantity -2 and an
        /// article weight of 1.5 gets -3.
        /// </summary>
        private void CheckOrInitializePoidsBrut(LigneArticle ligneArticle, decimal poidBrutLigne)
        {
            if (ligneArticle.PoidsBrut == decimal.Zero)
            {
                ligneArticle.PoidsBrut = poidBrutLigne;
            }
            else
            {
                if (ligneArticle.PoidsBrut < decimal.Zero)
                {
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
                }
            }
        }

        /// <summary>
        /// Same rule as the gross weight: zero takes the default of article net weight times
        /// quantity, and only a supplied value is checked for being negative.
        /// </summary>
        private void CheckOrInitializePoidsNet(LigneArticle ligneArticle, decimal poidsNetLigne)
        {
            if (ligneArticle.PoidsNet == decimal.Zero)
            {
                ligneArticle.PoidsNet = poidsNetLigne;
            }
            else
            {
                if (ligneArticle.PoidsNet < decimal.Zero)
                {
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
                }
            }
        }

        /// <summary>
        /// Fills the supplier reference only when it is null or empty; a supplied value is kept
        /// unchecked.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(LigneArticle ligneArticle, Document document)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefFournisseur))
            {
                switch (document.Domaine)
                {
                    case DomaineDocument.Vente:
                        // Sale lines take the reference of the article's principal supplier for
                        // the line's range pair.
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                            ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.Achat:
                        // Purchase lines take the reference from the document's own supplier,
                        // NumeroTiers, for the same article and range pair.
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers,
                            ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    // Stock and internal documents also use the principal supplier; any other
                    // domain leaves the field empty.
                    case DomaineDocument.Stock:
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                            ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.DocumentInterne:
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                            ligneArticle.IdGamme2);
                        break;
                }
            }
        }

        /// <summary>
        /// Validates a supplied packaging against the domain's rules, or fills an empty one. At the
        /// end, a packaging that is still blank becomes the name of a sale unit. For a purchase
        /// line that has a supplier tariff, that unit is the tariff's; otherwise it is the
        /// article's. Runs before CheckOrInitializeQuantites, which looks the packaging label up
        /// again to pick the quantity conversion.
        /// </summary>
        private void CheckOrInitializeConditionnement(LigneArticle ligneArticle, Document document, Article article)
        {
            // Starts as the article's sale unit id. Only the purchase branch with an empty
            // packaging and an existing supplier tariff replaces it, and this id drives the final
            // default.
            var idUniteVente = article.IdUniteVente;

            // Whitespace-only packaging counts as no value, like null or empty.
            var ligneArticleHasConditionnementValue = !string.IsNullOrWhiteSpace(ligneArticle.Conditionnement);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    // Only ArticleStandard instances can carry packagings; any other article type
                    // makes this null and skips the packaging rules.
                    var articleStandard = article as ArticleStandard;
                    // An IdConditionnement above 0 marks an article managed by packagings.
                    var articleStandartHasConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;

                    if (ligneArticleHasConditionnementValue)
                    {
                        if (articleStandartHasConditionnement)
                        {
                            // Articles with packagings accept one of their packaging labels, or,
                            // when none is principal, the sale unit name.
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
                        }
                        else if (!article.VenteAuDebit && articleStandard != null)
                        {
                            // Without packagings and with VenteAuDebit unset, the supplied
                            // packaging must be exactly the sale unit name. With VenteAuDebit set,
                            // any packaging text passes this branch unchecked.
                            var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                            if (uniteVente == null)
                            {
                                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                            }

                            if (uniteVente.Nom != ligneArticle.Conditionnement)
                            {
                                var availableValueList = GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(o => o.Intitule);
                                throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {document.Domaine} pour un article ayant la propriété {nameof(article.VenteAuDebit)} non cochée, vous devez fournir l'unité de vente de l'article '{uniteVente.Nom}'.");
                            }
                        }
                    }
                    else
                    {
                        if (articleStandartHasConditionnement)
                        {
                            // With no packaging supplied, an article with packagings takes its
                            // principal packaging's label when one is flagged. Otherwise the field
                            // stays blank and gets the sale unit name at the end.
                            var availableValueList = GetConditionnementArticleListByRefArticle(article.Reference);
                            if (availableValueList.Any(o => o.EstPrincipal))
                            {
                                var conditionnementPrincipal = GetConditionnementPrincipal(article.Reference);
                                if (conditionnementPrincipal != null)
                                    ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
                            }
                        }
                    }
                    break;
                case DomaineDocument.Achat:
                    // The supplier tariff is looked up for this article and the document's
                    // supplier, NumeroTiers; it decides both the check and the default below.
                    var articleFournisseur = GetArticleFournisseur(article.Reference, document.NumeroTiers);

                    if (ligneArticleHasConditionnementValue)
                    {
                        if (articleFournisseur != null)
                        {
                            // With a supplier tariff, the supplied packaging must be the name of
                            // the tariff's unit, not the article's sale unit.
                            var uniteVente = GetUniteVenteById(articleFournisseur.IdUnite);
                            if (uniteVente.Nom != ligneArticle.Conditionnement)
                            {
                                throw new ArgumentException($"Si vous définissez un conditionnement pour un document du domaine {document.Domaine} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {ligneArticle.RefArticle} - Fournisseur : {articleFournisseur.IdFournisseur} - Conditionnement : {uniteVente.Nom}]");
                            }
                        }
                        else if (!article.VenteAuDebit)
                        {
                            // Without a tariff and with VenteAuDebit unset, the article's own sale
                            // unit name is required. With VenteAuDebit set, any value passes.
                            var uniteVente = GetUniteVenteById(article.IdUniteVente);
                            if (ligneArticle.Conditionnement != uniteVente.Nom)
                            {
                                throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {document.Domaine} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {nameof(article.VenteAuDebit)} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{article.Reference}'; Unité de vente : '{uniteVente.Nom}'] !");
                            }
                        }
                    }
                    else
                    {
                        if (articleFournisseur != null)
                        {
                            // With no packaging supplied, the tariff's unit replaces the article's
                            // sale unit as the source of the default filled below.
                            idUniteVente = (short)articleFournisseur.IdUnite;
                        }
                    }
                    break;
                case DomaineDocument.Stock:
                    // Stock documents only check a supplied packaging, which must be the article's
                    // sale unit name.
                    if (ligneArticleHasConditionnementValue)
                    {
                        var uniteVente = GetUniteVenteById(article.IdUniteVente);
                        if (ligneArticle.Conditionnement != uniteVente.Nom)
                        {
                            throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {document.Domaine}, vous devez utiliser l'unité de vente de l'article [Article : '{article.Reference}'; Unité de vente :'{uniteVente.Nom}'] !");
                        }
                    }
                    break;
                default:
                    break;
            }

            // Every branch ends here. A packaging that is still blank becomes the chosen sale
            // unit's name. Example: a purchase line with no packaging whose supplier tariff unit
            // is "Carton" gets "Carton". An unknown unit id gives an empty string, so the field is
            // not left null.
            if (string.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
            {
                var uniteVente = GetUniteVenteById(idUniteVente);
                if (uniteVente == null)
                {
                    ligneArticle.Conditionnement = string.Empty;
                }
                else
                {
                    ligneArticle.Conditionnement = uniteVente.Nom;
                }
            }
        }

        /// <summary>
        /// Thin pass-through to the cache helper, kept so every unit lookup in this class goes
        /// through one place.
        /// </summary>
        private UniteVente GetUniteVenteById(int id)
        {
            return CacheHelper.GetUniteVenteById(id);
        }

        /// <summary>
        /// Packagings defined for the article reference, as returned by the cache helper.
        /// </summary>
        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return CacheHelper.GetConditionnementArticleListByRefArticle(refArticle);
        }

        /// <summary>
        /// The principal packaging is the first flagged EstPrincipal. The result is null when no
        /// packaging is flagged, and the ?. operator also gives null when the list itself is null.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            return GetConditionnementArticleListByRefArticle(refArticle)?.FirstOrDefault(o => o.EstPrincipal);
        }

        /// <summary>
        /// Supplier tariff for one article and one supplier number; null means the supplier has no
        /// tariff for that article.
        /// </summary>
        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
        {
            return CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
        }

        /// <summary>
        /// Chooses the line's stock location when none is given (id 0), and otherwise checks that
        /// the given one exists in the line's depot. It runs after the depot and range ids are
        /// final, because the candidate stock lists and the default location idEmplacementDefaut
        /// are keyed on them.
        /// </summary>
        private void CheckOrInitializeEmplacement(LigneArticle ligneArticle, Document document, PrioriteDestockage prioriteDestockage, int idEmplacementDefaut)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            // When this document type and stock tracking need no location management, the location
            // is cleared to 0 and nothing else is checked.
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                ligneArticle.IdEmplacement = 0;
                return;
            }


            // Id 0 means "choose a location"; any other id is only checked for existence (at the
            // end).
            if (ligneArticle.IdEmplacement == 0)
            {
                List<StockEmplacement> stockEmplacements = null;
                // Receipt-type documents go to the first location of the transit type, or to the
                // default location when there is none.
                if (document.TypeDocument == TypeDocument.BonDeRetourVente ||
                    (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.FactureDeRetour) ||
                    document.TypeDocument == TypeDocument.BonDeLivraisonAchat ||
                    (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale) ||
                    document.TypeDocument == TypeDocument.MouvementEntreeStock)
                {
                    // For receiving documents, the first transit location in the order the stock
                    // manager returns them is taken; the default location is used when there is
                    // none.
                    stockEmplacements = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                        .Where(o => o.TypeEmplacement == TypeEmplacement.Transit).ToList();
                    if (stockEmplacements != null && stockEmplacements.Count > 0)
                    {
                        var stockEmplacement = stockEmplacements.FirstOrDefault();
                        ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
                    }
                    else
                    {
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                    }
                }
                else if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Stock)
                {
                    // Outgoing sale and stock lines pick their location by the dossier's
                    // destocking priority.
                    switch (prioriteDestockage)
                    {
                        case PrioriteDestockage.EmplacementNonPrincipal:
                            // Candidates are standard locations that hold positive stock, sorted
                            // from largest to smallest stock.
                            stockEmplacements = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                               .Where(o => o.QteStock > decimal.Zero && o.TypeEmplacement == TypeEmplacement.Standard)
                               .OrderByDescending(o => o.QteStock).ToList();
                            if (stockEmplacements != null && stockEmplacements.Count > 0)
                            {
                                // First choice: the largest-stock location, other than the default
                                // one, that covers the whole quantity alone. Example: default A
                                // holds 10, B holds 8, C holds 6, quantity 5 gives B.
                                var stockEmplacement = stockEmplacements.FirstOrDefault(o => o.IdEmplacement != idEmplacementDefaut && o.QteStock >= ligneArticle.Quantite);

                                if (stockEmplacement == null)
                                {
                                    // Fallback: among locations that cover the quantity, the one
                                    // with the least stock, which may be the default. Example:
                                    // default A holds 10, B holds 3, quantity 5: the first pass
                                    // finds nothing, so this gives A.
                                    stockEmplacement = stockEmplacements.OrderBy(o => o.QteStock).FirstOrDefault(o => o.QteStock >= ligneArticle.Quantite);
                                }

                                // When no single location covers the quantity, the default
                                // location is used.
                                if (stockEmplacement == null)
                                {
                                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                                }
                                else
                                {
                                    ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
                                }
                            }
                            else
                            {
                                ligneArticle.IdEmplacement = idEmplacementDefaut;
                            }
                            break;
                        case PrioriteDestockage.EmplacementPrincipal:
                            // Principal priority always uses the default location, whatever the
                            // stock.
                            ligneArticle.IdEmplacement = idEmplacementDefaut;
                            break;
                        case PrioriteDestockage.ZoneEmplacement:
                            // Zone-based destocking is refused with an exception.
                            throw new Exception("La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
                        default:
                            // Any other priority value leaves the location id at 0.
                            break;
                    }
                }
                else
                {
                    // Purchase and internal lines that are not in the receiving list get the
                    // default location.
                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                }
            }
            else
            {
                // A location given by the caller must exist in the line's depot, otherwise
                // CheckEmplacement throws.
                CheckEmplacement(ligneArticle.IdDepot, ligneArticle.IdEmplacement);
            }
        }

        /// <summary>
        /// Only a null section is replaced with the document's section. An empty string is kept,
        /// and CheckSectionAnalytique skips empty values.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(LigneArticle ligneArticle, Document document)
        {
            if (ligneArticle.SectionAnalytique == null)
            {
                ligneArticle.SectionAnalytique = document.SectionAnalytique;
            }

            // The section is checked even when it was just copied from the document.
            CheckSectionAnalytique(ligneArticle.SectionAnalytique);
        }

        /// <summary>
        /// Only the line reference is defaulted, to the document's reference; a supplied value is
        /// kept as is.
        /// </summary>
        private void CheckOrInitializeRefDocument(LigneArticle ligneArticle, string referenceDocument)
        {
            if (string.IsNullOrEmpty(ligneArticle.Reference))
            {
                ligneArticle.Reference = referenceDocument;
            }
        }

        /// <summary>
        /// An article with no stock tracking (Aucun) is refused in stock documents and accepted in
        /// every other domain.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(TypeSuiviStock typeSuiviStock, DomaineDocument domaine)
        {
            if (typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
            {
                throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
            }
        }

        /// <summary>
        /// For range articles, the given range ids are validated. For all other articles, both ids
        /// are forced to 0, so stray values are not kept.
        /// </summary>
        private void CheckOrInitializeGammes(LigneArticle ligneArticle)
        {
            var typeArticle = CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle;
            if (typeArticle == TypeArticle.Gamme)
            {
                CheckIndexGamme(ligneArticle);
            }
            else
            {
                ligneArticle.IdGamme1 = 0;
                ligneArticle.IdGamme2 = 0;
            }
        }

        /// <summary>
        /// Handles lot and serial data for articles tracked by lot or serial number: the number's
        /// presence, its case and format, and the manufacturing and expiry dates. It runs after the
        /// quantities are final, because serialised lines test the quantity's size.
        /// </summary>
        private void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            // The document drives every rule below: the type's name for messages and whether the
            // type requires, forbids or brings in a lot/serial number.
            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            // Articles not tracked by lot or serial number skip this whole method.
            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                var t = new DocumentHelper(Manager);
                var stringTypeDocument = t.GetTypeDocumentString(document);

                var ligneArticleHasNumeroLotSerie = !string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);
                if (!ligneArticleHasNumeroLotSerie)
                {
                    // A missing number is an error only for document types that require one.
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                    {
                        throw new Exception("Le numéro de lot/série est requis sur les documents de type '" + stringTypeDocument + "' !");
                    }
                }
                else
                {
                    // For types that forbid a number, a supplied one is silently cleared rather
                    // than rejected.
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                // A serialised article with a quantity magnitude above 1 (for example 3 or -2) is
                // rejected in documents that manage lot stock. In other documents its number is
                // dropped instead.
                if (article.TypeSuiviStock == TypeSuiviStock.Serialise && Math.Abs(ligneArticle.Quantite) > 1)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
                    {
                        throw new ArgumentException("La quantité de l'article sérialisé '" + article.Reference + "' sur un document de type '" + stringTypeDocument + "' doit être définie à 1 ou -1 !");
                    }
                    else if (ligneArticleHasNumeroLotSerie)
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                if (!string.IsNullOrEmpty(ligneArticle.NumLotSerie))
                {
                    // The number is stored in upper case. The stock lookup in CheckStockSuffisant
                    // compares lot numbers with == against this stored value.
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
                }
                // The complement is uppercased only when it is not whitespace, while the number is
                // uppercased whenever it is non-empty.
                if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
                {
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
                }

                // The format and date rules apply only when this document and quantity bring a lot
                // into stock.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document, ligneArticle.Quantite, CacheHelper))
                {
                    // Both the number and its complement are checked against the formats
                    // configured in the dossier; the field name only appears in the error message.
                    CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie, CacheHelper.GetFormatNumeroLotSerie(), nameof(ligneArticle.NumLotSerie));
                    CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie, CacheHelper.GetFormatComplementLotSerie(), nameof(ligneArticle.ComplementLotSerie));

                    // The date manager's range defines what counts as a valid manufacturing date.
                    var minDateValue = Manager.CommonManager.DateManager.MinDateValue;
                    var maxDateValue = Manager.CommonManager.DateManager.MaxDateValue;

                    // A manufacturing date outside that range, including an unset one, is replaced
                    // with today's date.
                    if (ligneArticle.DateFabrication < minDateValue || ligneArticle.DateFabrication > maxDateValue)
                    {
                        ligneArticle.DateFabrication = DateTime.Today;
                    }
                    // The expiry date is passed through the date manager, which gives its
                    // replacement for an invalid value.
                    ligneArticle.DatePeremption = Manager.CommonManager.DateManager.GetMinValueOfInvalid(ligneArticle.DatePeremption);
                }
            }
        }

        /// <summary>
        /// Checks a lot or serial value against a numeric format code. Format 0 accepts letters,
        /// digits and - _ $ + / % . characters. Format 1 accepts digits only, of any length.
        /// Formats 2, 3 and 4 accept 1 to 8, 13 and 20 digits respectively. Code 5 and any other
        /// code skip the pattern check.
        /// </summary>
        private void CheckFormatNumeroLotSerie(string numero, short typeFormat, string nomChamps)
        {
            // Blank values pass without any check, so an absent complement is accepted.
            if (string.IsNullOrWhiteSpace(numero))
                return;

            switch (typeFormat)
            {
                case 0:
                    CheckFormat(numero, "^[A-Z0-9-_$+/%.]*$");
                    break;
                case 1:
                    CheckFormat(numero, "^[0-9]*$");
                    break;
                case 2:
                    // Example: "12345678" passes format 2, while "123456789" (nine digits) or
                    // "12A" fail.
                    CheckFormat(numero, "^[0-9]{1,8}$");
                    break;
                case 3:
                    CheckFormat(numero, "^[0-9]{1,13}$");
                    break;
                case 4:
                    CheckFormat(numero, "^[0-9]{1,20}$");
                    break;
                default:
                case 5:
                    break;
            }

            // Formats 0 and 1 are also capped at 31 characters, checked after the pattern: 32
            // digits fail format 1 even though they match its pattern.
            if (typeFormat == 0 || typeFormat == 1)
            {
                if (numero.Length > 31)
                {
                    throw new ArgumentException("La longueur du champs " + nomChamps + " dépasse la longueur autorisée (31 caractères) !");
                }
            }
        }

        private void CheckFormat(string numero, string pattern)
        {
            // The value is uppercased and also matched case-insensitively, so lowercase letters
            // pass format 0. A failure throws a general exception that quotes the value.
            var match = Regex.Match(
                 numero.ToUpper(),
                 pattern,
                 RegexOptions.IgnoreCase);

            if (!match.Success)
            {
                throw new Exception("Le texte " + numero + " contient des caractères interdits !");
            }
        }

        /// <summary>
        /// Validates the range ids of a range article against the article's defined range values;
        /// other article types return at once.
        /// </summary>
        internal void CheckIndexGamme(LigneArticle ligneArticle)
        {
            var typeArticle = CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle;
            if (typeArticle != TypeArticle.Gamme)
            {
                return;
            }

            var messageErreur = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";

            // IdGamme1 must be one of the article's first range entries, so 0 fails unless an
            // entry has id 0.
            if (CacheHelper.GetGammeArticle1(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme1) == null)
            {
                throw new Exception(string.Format(messageErreur, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));
            }
            // IdGamme2 is only checked when above 0, so 0 or a negative id means no second range
            // and passes.
            if (ligneArticle.IdGamme2 > 0 &&
                CacheHelper.GetGammeArticle2(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme2) == null)
            {
                throw new Exception(string.Format(messageErreur, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
            }
        }

        /// <summary>
        /// The domain and type support check runs first, then the posted-invoice check.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            CheckDocumentTraiteParFramework(typeDocument, numeroDocument);
            CheckTypeDocumentNonComptabilise(typeDocument);
        }

        /// <summary>
        /// Deletion checks run in this order: the document is supported and not posted, then the
        /// FIFO/LIFO rule. After that the stored row must exist and must not be locked. The last
        /// check depends on the article's stock tracking.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            CheckTamponTypeArticle(ligneArticle);
            // Reads the database row, not the incoming object; GetF_DOCLIGNE throws when no row
            // has this id.
            var fDocLigne = GetF_DOCLIGNE(ligneArticle.Id);
            CheckLigneVerrouille(fDocLigne);

            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            var docLigneStockHelper = new DocumentLigneStockHelper(Manager, CacheHelper);
            switch (article.TypeSuiviStock)
            {
                // Lot and serial lines delegate to DocumentLigneStockHelper.CheckLotInNonSortie
                // with the line id.
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                    docLigneStockHelper.CheckLotInNonSortie(ligneArticle.Id);
                    break;
                // Average-cost (CMUP) lines check that the remaining stock allows the quantity to
                // be removed; other tracking types have no stock check on deletion.
                case TypeSuiviStock.CMUP:
                    CheckStockSuffisantSuppression(fDocLigne);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rejects documents this code does not process. Only the purchase, sale, stock and
        /// internal domains are accepted, and six stock and production types are excluded even
        /// within those domains.
        /// </summary>
        private void CheckDocumentTraiteParFramework(TypeDocument typeDocument, string numeroDocument)
        {
            // The document is used without a null test. CheckInfosInsertOrUpdate tests for null
            // before calling this.
            var document = CacheHelper.GetDocument(typeDocument, numeroDocument);

            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                case DomaineDocument.Vente:
                case DomaineDocument.Stock:
                case DomaineDocument.DocumentInterne:
                    break;
                default:
                    throw new Exception($"Le traitement de lignes dans les documents du domaine '{document.Domaine}' n'est pas prise en charge dans cette version du framework !");
            }

            // These types fall inside accepted domains but are still refused, checked after the
            // domain switch.
            switch (document.TypeDocument)
            {
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    throw new Exception($"Le traitement de lignes dans les documents de type '{document.TypeDocument}' n'est pas prise en charge dans cette version du framework !");
                default:
                    break;
            }
        }

        /// <summary>
        /// A date at or before the SQL minimum, including an unset date, is replaced by the
        /// document date; later dates are kept.
        /// </summary>
        private void CheckOrInitializeDate(LigneDocument ligneDocument, Document document)
        {
            if (ligneDocument.Date <= MinDateValue)
                ligneDocument.Date = document.Date;
        }

        /// <summary>
        /// Applies the four history stages: request/quote, order, preparation and delivery. For
        /// each stage, only a document whose type is in that stage's set writes the stage date and
        /// number. Example: a line of a sale order gets DateBC and NumeroDocumentBC, and its other
        /// stage fields are untouched.
        /// </summary>
        private void CheckOrInitializeHistoriqueDates(LigneDocument ligneDocument, Document document)
        {
            CheckOrInitializeHistoriqueDate(ligneDocument, document, (l, d) => l.DateDE = d, (l, n) => l.NumeroDocumentDE = n, (l) => l.NumeroDocumentDE, new HashSet<TypeDocument>() { TypeDocument.DemandeAchat, TypeDocument.DevisVente });
            CheckOrInitializeHistoriqueDate(ligneDocument, document, (l, d) => l.DateBC = d, (l, n) => l.NumeroDocumentBC = n, (l) => l.NumeroDocumentBC, new HashSet<TypeDocument>() { TypeDocument.BonDeCommandeAchat, TypeDocument.BonDeCommandeVente });
            CheckOrInitializeHistoriqueDate(ligneDocument, document, (l, d) => l.DatePL = d, (l, n) => l.NumeroDocumentPL = n, (l) => l.NumeroDocumentPL, new HashSet<TypeDocument>() { TypeDocument.PreparationDeLivraisonVente });
            CheckOrInitializeHistoriqueDate(ligneDocument, document, (l, d) => l.DateBL = d, (l, n) => l.NumeroDocumentBL = n, (l) => l.NumeroDocumentBL, new HashSet<TypeDocument>() { TypeDocument.BonDeLivraisonAchat, TypeDocument.BonDeLivraisonVente });
        }

        /// <summary>
        /// Document-level checks shared by all lines. The document must be named, must exist, and
        /// must match the line's type and domain; it must also be supported and not posted. The
        /// line date and free fields are then settled.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.NumeroDocument))
            {
                throw new ArgumentException("Un numéro de document est requis");
            }
            // The document is loaded by the line's type and number, and every check after this one
            // dereferences it.
            var document = CacheHelper.GetDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);

            // Tested before any other use: CheckDocumentTraiteParFramework reads the document
            // without checking for null.
            if (document == null)
            {
                throw new Exception($"Le document '{ligneDocument.NumeroDocument}' de type '{ligneDocument.TypeDocument}' n'existe pas !");
            }

            // Rejects a document whose stored type differs from the line's, even though it was
            // loaded by that type.
            if (document.TypeDocument != ligneDocument.TypeDocument)
            {
                throw new Exception($"Le type de document '{document.TypeDocument}' du document '{document.NumeroDocument}' ne correspond pas au type de document '{ligneDocument.TypeDocument}' de la ligne.");
            }

            // The line must carry the same domain as its document, since the domain-based defaults
            // later read the document's domain.
            if (document.Domaine != ligneDocument.Domaine)
            {
                throw new Exception($"Le domaine '{document.Domaine}' du document ne correspond pas au domaine '{ligneDocument.Domaine}' de la ligne.");
            }

            CheckDocumentTraiteParFramework(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
            CheckTypeDocumentNonComptabilise(document.TypeDocument);
            // The date default runs only after all rejections above, so a rejected line is not
            // changed.
            CheckOrInitializeDate(ligneDocument, document);
            CheckInfosLibres(ligneDocument.InfosLibres);
        }

        /// <summary>
        /// Fills and checks the article-specific fields in an order where each step reads values
        /// set by earlier steps. The useSageProcess flag is passed down to the discount step.
        /// </summary>
        private void CheckOrInitializeInfosBase(LigneArticle ligneArticle, bool useSageProcess)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            // The reference is uppercased before it is validated and looked up, so "abc" and "ABC"
            // resolve to the same article.
            ligneArticle.RefArticle = ligneArticle.RefArticle.ToUpper();
            ArticleHelper.CheckReferenceArticle(ligneArticle.RefArticle);
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            if (article == null)
            {
                throw new Exception($"L'article '{ligneArticle.RefArticle}' n'existe pas !");
            }
            // The domain rule runs before any field is changed.
            CheckArticleValidePourDomaineDocument(article.TypeSuiviStock, document.Domaine);

            // Range ids are settled first, because the supplier reference, default location and
            // stock lookups are keyed on them.
            CheckOrInitializeGammes(ligneArticle);
            // The depot must be final before the default location and the stock-based price are
            // looked up.
            CheckOrInitializeDepot(ligneArticle, document);
            // The tariff currency is checked before any price is computed from that tariff.
            CheckDeviseValide(ligneArticle, document);
            CheckOrInitializeRemises(ligneArticle, document.TypeDocument, useSageProcess);
            CheckOrInitializeDesignation(ligneArticle, article.Intitule);
            CheckOrInitializeCollaborateur(ligneArticle, document.IdCollaborateur);
            // Packaging is set before quantities, which pick their conversion by the packaging
            // label, and before the price, which passes the packaging to the tariff manager.
            CheckOrInitializeConditionnement(ligneArticle, document, article);
            // Quantities are made consistent before the price, the lot/serial data and the
            // weights, all of which read Quantite.
            CheckOrInitializeQuantites(ligneArticle);
            CheckOrInitializePrixUnitaire(ligneArticle, document);
            // Lot and serial data is handled once the quantity is final, since its checks read it.
            CheckOrInitializeDataLotSerie(ligneArticle);
            // Default weights use the final quantity. Example: article gross weight 0.25 and
            // quantity 8 give a default of 2.
            CheckOrInitializePoidsBrut(ligneArticle, article.PoidsBrut * ligneArticle.Quantite);
            CheckOrInitializePoidsNet(ligneArticle, article.PoidsNet * ligneArticle.Quantite);
            CheckOrInitializeSectionAnalytique(ligneArticle, document);

            CheckOrInitializeRefDocument(ligneArticle, document.Reference);
            // The default location is computed after the depot and range ids are final. It is
            // passed in so that the location choice can compare candidates against it.
            var idEmplacementDefaut = CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            CheckOrInitializeEmplacement(ligneArticle, document, CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);
            InitializeIfEmptyRefFournisseur(ligneArticle, document);
        }

        /// <summary>
        /// Passes the line's free fields, together with the free-field definitions for document
        /// lines, to InfoLibreHelper.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresLigneDocument());
        }

        /// <summary>
        /// Checks the quantity's sign first, then brings Quantite and QuantiteConditionnement into
        /// agreement. The conversion comes from the line's packaging in the sale and internal
        /// domains, and from the supplier tariff in the purchase domain. Other cases use one to
        /// one, and unlisted domains are left alone.
        /// </summary>
        private void CheckOrInitializeQuantites(LigneArticle ligneArticle)
        {
            // The sign check runs before any conversion, through a new
            // SensQuantiteLigneArticleChecker.
            GetNewSensQuantiteLigneArticleChecker().CheckSensQuantiteValide(ligneArticle);

            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            var articleStandard = article as ArticleStandard;
            var articleStandartHasConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    if (articleStandartHasConditionnement)
                    {
                        // The packaging label set by CheckOrInitializeConditionnement is looked up
                        // again. A label that names the sale unit rather than a packaging finds no
                        // match, and the one-to-one rule applies.
                        var conditionnementArticle = GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle)?.FirstOrDefault(o => o.Intitule == ligneArticle.Conditionnement);
                        if (conditionnementArticle != null)
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(ligneArticle, conditionnementArticle);
                        }
                        else
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                        }
                    }
                    else
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    }
                    break;
                case DomaineDocument.Achat:
                    // A purchase line with a supplier tariff converts between the tariff unit and
                    // the base quantity; otherwise both quantities must be equal.
                    var articleFournisseur = GetArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers);
                    if (articleFournisseur != null)
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(ligneArticle, articleFournisseur);
                    }
                    else
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    }
                    break;
                case DomaineDocument.Stock:
                    CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Converts with the supplier tariff's ratio Conversion / DiviseurConversion, where a zero
        /// in either part counts as 1. Both quantities are first rounded to the dossier's quantity
        /// decimals. Example: ratio 12: QuantiteConditionnement 3 gives Quantite 36; Quantite 10
        /// alone gives 10 / 12 = 0.83 with two decimals; 3 and 35 together throw.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(LigneArticle ligneArticle, ArticleFournisseur articleFournisseur)
        {
            var arrondis = CacheHelper.Arrondis;
            // Both inputs are rounded before the zero tests, so a value smaller than the rounding
            // unit counts as missing. With two decimals, 0.004 becomes 0.
            ligneArticle.Quantite = decimal.Round(ligneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);

            var hasQuantiteConditionnement = ligneArticle.QuantiteConditionnement != decimal.Zero;
            var hasQuantite = ligneArticle.Quantite != decimal.Zero;

            // Substituting 1 for zero keeps the ratio defined and avoids a division by zero at the
            // step that derives QuantiteConditionnement.
            var coef = articleFournisseur.Conversion;
            if (coef == decimal.Zero)
            {
                coef = decimal.One;
            }

            var div = articleFournisseur.DiviseurConversion;
            if (div == decimal.Zero)
            {
                div = decimal.One;
            }

            var conversion = coef / div;

            // Exactly one of four cases applies: neither quantity set throws, one set derives the
            // other, and both set must agree.
            if (!hasQuantiteConditionnement && !hasQuantite)
            {
                throw new ArgumentException($"Il n'y a aucune quantité de saisie [{nameof(ligneArticle.Quantite)}, {nameof(ligneArticle.QuantiteConditionnement)}]");
            }
            else if (hasQuantiteConditionnement && !hasQuantite)
            {
                ligneArticle.Quantite = decimal.Round(ligneArticle.QuantiteConditionnement * conversion, arrondis.NombreDecimalesQuantite);
            }
            else if (!hasQuantiteConditionnement && hasQuantite)
            {
                ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.Quantite / conversion, arrondis.NombreDecimalesQuantite);
            }
            else if (hasQuantiteConditionnement && hasQuantite)
            {
                // Consistency is tested only in the packaging-to-base direction, comparing the
                // rounded product with the rounded Quantite.
                if (decimal.Round(ligneArticle.QuantiteConditionnement * conversion, arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
                {
                    throw new ArgumentException($"Il existe une incohérence entre les quantités ! [{nameof(ligneArticle.Quantite)}: {ligneArticle.Quantite}, {nameof(ligneArticle.QuantiteConditionnement)} : {ligneArticle.QuantiteConditionnement}, {nameof(ligneArticle.Conditionnement)} : {ligneArticle.Conditionnement}, Conversion unité de vente : {conversion}]");
                }
            }
        }

        /// <summary>
        /// Converts using the quantity contained in one packaging. Example: packaging of 6:
        /// QuantiteConditionnement 2 gives Quantite 12; Quantite 15 gives 2.5; 12 with 2 passes and
        /// 12 with 3 throws. Unlike the supplier case, the inputs are not rounded beforehand.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(LigneArticle ligneArticle, ConditionnementArticle conditionnementArticle)
        {
            var arrondis = CacheHelper.Arrondis;

            var hasQuantiteConditionnement = ligneArticle.QuantiteConditionnement != decimal.Zero;
            var hasQuantite = ligneArticle.Quantite != decimal.Zero;
            if (!hasQuantiteConditionnement && !hasQuantite)
            {
                throw new ArgumentException($"Aucune quantité [{nameof(ligneArticle.Quantite)},{nameof(ligneArticle.QuantiteConditionnement)}] n'est définies !");
            }
            else if (!hasQuantiteConditionnement && hasQuantite)
            {
                var precision = arrondis.NombreDecimalesQuantite;
                // The derived packaging count is rounded to the dossier's quantity decimals.
                var quantiteConditionnementtttt = decimal.Round(ligneArticle.Quantite / conditionnementArticle.Quantite, precision);

                ligneArticle.QuantiteConditionnement = quantiteConditionnementtttt;
            }
            else if (hasQuantiteConditionnement && !hasQuantite)
            {
                var precision = arrondis.NombreDecimalesQuantite;
                var quantitetttt = decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, precision);

                ligneArticle.Quantite = quantitetttt;
            }
            else if (hasQuantiteConditionnement && hasQuantite)
            {
                var precision = arrondis.NombreDecimalesQuantite;
                // Both values given: the packaging count times the packaging's quantity, rounded,
                // must equal Quantite exactly.
                if (decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, precision) != ligneArticle.Quantite)
                {
                    throw new ArgumentException($"Il y a une incohérence entre les quantités et le conditionnement [Quantité : {ligneArticle.Quantite}, Quantité conditionnement : {ligneArticle.QuantiteConditionnement}, Conditionnement : {conditionnementArticle.Intitule}, Quantité de conditionnement : {conditionnementArticle.Quantite}] !");
                }
            }
        }

        /// <summary>
        /// One-to-one rule: a missing quantity copies the other, both missing throws, and both
        /// present must be equal.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
        {
            var hasQuantiteConditionnement = ligneArticle.QuantiteConditionnement != decimal.Zero;
            var hasQuantite = ligneArticle.Quantite != decimal.Zero;
            if (!hasQuantiteConditionnement && !hasQuantite)
            {
                throw new ArgumentException($"Il n'y a aucune quantité de saisie [{nameof(ligneArticle.Quantite)}, {nameof(ligneArticle.QuantiteConditionnement)}]");
            }
            else if (hasQuantiteConditionnement && !hasQuantite)
            {
                ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
            }
            else if (!hasQuantiteConditionnement && hasQuantite)
            {
                ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
            }
            else if (hasQuantiteConditionnement && hasQuantite)
            {
                // An exact decimal comparison, so 2 and 2.00 are equal, but 2 and 2.01 throw.
                if (ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
                {
                    throw new ArgumentException($"Il existe une incohérence entre les quantités ! [{nameof(ligneArticle.Quantite)}: {ligneArticle.Quantite}, {nameof(ligneArticle.QuantiteConditionnement)} : {ligneArticle.QuantiteConditionnement}, {nameof(ligneArticle.Conditionnement)} : {ligneArticle.Conditionnement}]");
                }
            }
        }

        /// <summary>
        /// Sets the unit price by domain. Stock exit lines take a cost price. Sale and purchase
        /// lines with no price get one from the tariff or from their currency price. Internal lines
        /// get zero, and other stock types and domains keep what they have.
        /// </summary>
        private void CheckOrInitializePrixUnitaire(LigneArticle ligneArticle, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Stock:
                    // Only stock exit movements are priced here; entries and other stock types
                    // keep the supplied price.
                    if (document.TypeDocument == TypeDocument.MouvementDeSortieStock)
                    {
                        var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
                        // Lot and serial lines take the price of the line that brought that lot
                        // in. With no number, or no such entry line, the price is unchanged.
                        if (article.TypeSuiviStock == TypeSuiviStock.ParLot || article.TypeSuiviStock == TypeSuiviStock.Serialise)
                        {
                            if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                            {
                                var idLigneEntreeLotSerie = new DocumentLigneStockHelper(Manager, CacheHelper).GetIdLigneEntreeArticleLotSerie(article.Reference, ligneArticle.NumLotSerie);
                                var ligneEntreeLotSerie = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntreeLotSerie) as LigneArticle;
                                if (ligneEntreeLotSerie != null)
                                {
                                    ligneArticle.PrixUnitaire = ligneEntreeLotSerie.PrixUnitaire;
                                }
                            }
                        }
                        else
                        {
                            // Other articles take the depot's average cost: stock value divided by
                            // stock quantity. Example: 150 over 12 units gives 12.5.
                            var stockDepot = GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            // A zero or missing stock quantity leaves the price unchanged, so no
                            // division by zero occurs.
                            if (stockDepot != null && stockDepot.QteStock != decimal.Zero)
                            {
                                ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock, CacheHelper.Arrondis.NombreDecimalesPrix);
                            }
                        }
                    }
                    break;
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                    // A non-zero price from the caller is kept untouched, whatever the currency.
                    if (ligneArticle.PrixUnitaire == decimal.Zero)
                    {
                        // An AdditionalParams of another type, or null, makes the flag read as
                        // false and skips the automatic tariff price.
                        AdditionalParams ligneArticleAdditionalParams = ligneArticle.AdditionalParams as AdditionalParams;

                        if ((ligneArticleAdditionalParams?.CalculAutoPrixUnitaire).GetValueOrDefault())
                        {
                            var devise = CacheHelper.GetDevise(document.IdDevise);

                            var prixUnitaireLigneArticleParams = new PrixUnitaireLigneArticleParams
                            {
                                TypeDocument = document.TypeDocument,
                                NumeroTiers = document.NumeroTiers,
                                IdCategorieTarifaire = (int)document.IdCategorieTarifaire,
                                ReferenceArticle = ligneArticle.RefArticle,
                                IntituleConditionnement = ligneArticle.Conditionnement,
                                IdGamme1 = ligneArticle.IdGamme1,
                                IdGamme2 = ligneArticle.IdGamme2,
                                Quantite = ligneArticle.Quantite,
                                IdDepot = ligneArticle.IdDepot,

                                CoursDevise = document.CoursDevise,
                                Devise = devise
                            };

                            // The tariff manager receives the document's tiers, category, currency
                            // and rate, together with the line's packaging, range ids, quantity
                            // and depot.
                            var prixUnitaireLigneArticle = Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(prixUnitaireLigneArticleParams);

                            ligneArticle.PrixUnitaireDevise = prixUnitaireLigneArticle.PrixDevise;
                            ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;

                            // The tariff's price type decides whether the price goes into the
                            // tax-inclusive or the tax-exclusive field; the other field is not set
                            // here.
                            ligneArticle.LigneTTC = prixUnitaireLigneArticle.TypePrix;
                            if (ligneArticle.LigneTTC == TypePrix.TTC)
                            {
                                ligneArticle.PrixUnitaireTTC = prixUnitaireLigneArticle.Prix;
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = prixUnitaireLigneArticle.Prix;
                            }

                            // For a foreign currency (IdDevise not 0) with no currency price from
                            // the tariff, the currency price is derived from PrixUnitaire. With
                            // Certain quotation the price is multiplied by the rate, otherwise
                            // divided. The result is rounded to the currency's decimals. Example:
                            // 10 at rate 1.2 gives 12, or 8.33 with two decimals.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise == decimal.Zero)
                            {
                                if (devise.Cotation == CotationDevise.Certain)
                                {
                                    ligneArticle.PrixUnitaireDevise = Math.Round(ligneArticle.PrixUnitaire * document.CoursDevise, devise.NbDecimales);
                                }
                                else
                                {
                                    ligneArticle.PrixUnitaireDevise = Math.Round(ligneArticle.PrixUnitaire / document.CoursDevise, devise.NbDecimales);
                                }
                            }
                        }
                        else if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise != decimal.Zero)
                        {
                            // The caller gave only a currency price, so the base price is derived
                            // the inverse way: divided by the rate for Certain, multiplied
                            // otherwise. It is rounded to the price decimals. Example: 12 at 1.2
                            // Certain gives 10.
                            var arrondis = CacheHelper.Arrondis;
                            var devise = CacheHelper.GetDevise(document.IdDevise);
                            if (devise.Cotation == CotationDevise.Certain)
                            {
                                ligneArticle.PrixUnitaire = Math.Round(ligneArticle.PrixUnitaireDevise / document.CoursDevise, arrondis.NombreDecimalesPrix);
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = Math.Round(ligneArticle.PrixUnitaireDevise * document.CoursDevise, arrondis.NombreDecimalesPrix);
                            }
                        }
                    }
                    break;
                case DomaineDocument.DocumentInterne:
                    // Internal document lines always carry a zero price, even if the caller set
                    // one.
                    ligneArticle.PrixUnitaire = decimal.Zero;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the document type is read here; lines of every other type keep their discounts as
        /// given.
        /// </summary>
        private void CheckOrInitializeRemises(LigneArticle ligneArticle, TypeDocument typeDocument, bool useSageProcess)
        {
            // Stock exit lines carry no discounts, so all three are reset to zero amounts.
            if (typeDocument == TypeDocument.MouvementDeSortieStock)
            {
                ligneArticle.RemiseValeur1 = decimal.Zero;
                ligneArticle.RemiseValeur2 = decimal.Zero;
                ligneArticle.RemiseValeur3 = decimal.Zero;
                ligneArticle.RemiseType1 = RemiseTypeLigne.Montant;
                ligneArticle.RemiseType2 = RemiseTypeLigne.Montant;
                ligneArticle.RemiseType3 = RemiseTypeLigne.Montant;
            }
        }

        /// <summary>
        /// An empty section is accepted. When the commercial parameters are missing, the check is
        /// skipped as well.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                var parametresCommercial = CacheHelper.GetParametreCial();
                if (parametresCommercial != null)
                {
                    var idPlanAnalytique = parametresCommercial.IdPlanAnalytiqueDocument;

                    // The section must exist as an analytic account in the plan configured for
                    // documents; an account in another plan is also rejected.
                    var compteAnalytique = Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytique, sectionAnalytique);
                    if (compteAnalytique == null || compteAnalytique.IdPlanAnalytique != idPlanAnalytique)
                    {
                        throw new Exception($"Code affaire '{sectionAnalytique}' n'existe pas !");
                    }
                }
            }
        }

        /// <summary>
        /// Checks stock for the quantity this insert or update adds. The location is passed only
        /// when location management is on, and 0 otherwise.
        /// </summary>
        private void CheckStock(LigneArticle ligneArticle, bool useSageProcess)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            int idEmplacement = CacheHelper.GestionEmplacement ? ligneArticle.IdEmplacement : 0;

            var quantite = ligneArticle.Quantite;
            // For an existing line only the difference is checked. Example: stored 5, new 8 gives
            // 3; new 3 gives -2. CheckStockSuffisant and its helper decide what a negative
            // difference requires.
            if (ligneArticle.Id != 0)
            {
                var lignDocOld = (LigneArticle)Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);
                // If the stored line is not found, the full new quantity is checked.
                if (lignDocOld != null)
                {
                    quantite = ligneArticle.Quantite - lignDocOld.Quantite;
                }
            }

            CheckStockSuffisant(quantite, article, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, idEmplacement);
        }

        /// <summary>
        /// Any non-null hash on the stored row marks the line as locked by secure data control, and
        /// it cannot be deleted.
        /// </summary>
        private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
        {
            if (fDocLigne.cbHash != null)
            {
                throw new ArgumentException($"La ligne {fDocLigne.DL_No} est vérrouillée par le contrôle des données sécurisées !");
            }
        }

        /// <summary>
        /// Works on the stored row, so the quantity and depot tested are those in the database, not
        /// the caller's.
        /// </summary>
        private void CheckStockSuffisantSuppression(F_DOCLIGNE ligne)
        {
            // Deletion is refused only when the line moved stock, had a positive quantity,
            // negative stock is not allowed, and the remaining stock is below the line
            // quantity.
            if (ligne.DL_MvtStock == 1 && ligne.DL_Qte > 0 && !CacheHelper.GetPreferences().GestionStockNegatifAutorisee &&
               Manager.Gecomaes.StockManager.GetStockByRefArticle(ligne.AR_Ref, (int)ligne.DE_No).QteStock < ligne.DL_Qte)
            {
                // The depot's stock, read by article reference only, is lower than the quantity
                // being removed.
                throw new ArgumentException($"L'état du stock de l'article '{ligne.AR_Ref}' sur le dépot {ligne.DE_No} ne permet pas la suppression !");
            }
        }

        /// <summary>
        /// Checks stock for every component of the article's nomenclature. Each component's need is
        /// its fixed quantity, or its quantity times the line quantity when flagged variable.
        /// Example: 2 per unit with a line quantity of 5 needs 10; a fixed 2 needs 2.
        /// </summary>
        private void CheckStockNomenclatureSuffisant(LigneArticle ligneArticle, Article article, decimal quantite)
        {
            var descriptionTypeArticle = string.Empty;
            // The label only describes the component kind in error messages; other nomenclature
            // types leave it empty.
            switch (article.TypeNomenclature)
            {
                case TypeNomenclature.CommercialeComposant:
                    descriptionTypeArticle = "composant";
                    break;
                case TypeNomenclature.ArticleLie:
                    descriptionTypeArticle = "lié";
                    break;
            }

            var nomenclatureArticles = CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            foreach (var nomenclatureArticle in nomenclatureArticles)
            {
                var article2 = CacheHelper.GetArticle(nomenclatureArticle.refArticleComposant);

                var idGamme1 = 0;
                var idGamme2 = 0;

                if (nomenclatureArticle.IdGamme1 != 0)
                {
                    idGamme1 = nomenclatureArticle.IdGamme1;
                }

                if (nomenclatureArticle.IdGamme2 != 0)
                {
                    idGamme2 = nomenclatureArticle.IdGamme2;
                }

                var quantiteFinal = nomenclatureArticle.Quantite;
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    quantiteFinal = nomenclatureArticle.Quantite * quantite;
                }

                // Components are checked in the line's depot with no location, under their own
                // article and range ids. The parent reference and the kind label are passed for
                // the messages.
                CheckStockSuffisant(quantiteFinal, article2, idGamme1, idGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, 0, ligneArticle.RefArticle, descriptionTypeArticle);
            }
        }

        /// <summary>
        /// Decides whether this document and quantity need a stock check. If so, it checks
        /// lot/serial availability for lot-tracked articles and depot and location stock for
        /// average-cost (CMUP) articles. The last two parameters only enrich error messages for
        /// nomenclature components.
        /// </summary>
        private void CheckStockSuffisant(decimal quantite, Article article, int idGamme1, int idGamme2, TypeDocument typeDocument, string numDocument, int idDepot, string numeroLotSerie, int idEmplacement = 0, string refArticleCompose = "", string typeArticle = "")
        {
            // Articles without stock tracking never need a stock check.
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return;
            }

            var document = CacheHelper.GetDocument(typeDocument, numDocument);
            // A depot id of 0 falls back to the document's depot.
            if (idDepot == 0)
            {
                idDepot = document.IdDepot;
            }

            // The helper decides from the document and the signed quantity whether any check is
            // needed.
            if (DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(document, quantite, CacheHelper))
            {
                // Lot checks apply only to lot or serial articles in document types that require a
                // number.
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                {
                    if (string.IsNullOrWhiteSpace(numeroLotSerie))
                    {
                        // With no number given, at least one available lot must exist in the
                        // depot.
                        var list = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite);

                        if (list.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }

                        // At least one lot must hold the whole quantity alone; stock spread over
                        // several lots does not count. Example: lots of 3 and 4 with a quantity of
                        // 5 fail.
                        list = list.Where(o => o.QuantiteRestante >= quantite).ToList();

                        if (list.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" + article.Reference + "' sur le dépot " + depot.Intitule + " !");
                        }
                    }
                    else
                    {
                        // With a number given, that exact uppercased number must be among the
                        // available lots, and it must hold the whole quantity.
                        var list = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite).Where(o => o.NumLotSerie == numeroLotSerie);

                        if (list.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" + numeroLotSerie + "' pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }

                        list = list.Where(o => o.QuantiteRestante >= quantite);

                        if (list.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" + numeroLotSerie + "' de l'article '" + article.Reference + "' sur le dépot " + depot.Intitule + " !");
                        }
                    }
                }

                // Only average-cost (CMUP) articles also get the depot-level check, and a location
                // check when a location id was given.
                if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                {
                    // For components, the message names the kind and the parent article; for a
                    // plain line it is empty.
                    var typeArticleText = string.IsNullOrWhiteSpace(typeArticle) ? string.Empty : $" '{typeArticle}' de l'article '{refArticleCompose}'";
                    CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot, typeArticleText);

                    if (idEmplacement != 0)
                    {
                        CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, typeArticleText);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the depot stock, by article for standard articles and by range pair otherwise.
        /// With no stock row both quantities stay 0, so any positive quantity fails.
        /// </summary>
        private void CheckStockArticle(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, string typeArticleText)
        {
            var message = string.Empty;
            decimal quantiteEnStock = 0;
            decimal quantitePreparee = 0;

            StockDepot stockDepot = null;
            if (article.TypeArticle == TypeArticle.Standard)
            {
                stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
                message = typeArticleText;
            }
            else
            {
                stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
                message = $" Gamme1='{idGamme1}' et Gamme2='{idGamme2}' '{typeArticleText}'";

            }

            if (stockDepot != null)
            {
                quantiteEnStock = stockDepot.QteStock;
                quantitePreparee = stockDepot.StockPrepare;
            }

            ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference, message, idDepot, string.Empty);
        }

        /// <summary>
        /// The article must have a stock row at this location in the depot. Its stock and prepared
        /// quantities are then checked like a depot.
        /// </summary>
        private void CheckStockEmplacement(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, int idEmplacement, string typeArticleText)
        {
            if (idEmplacement != 0)
            {
                decimal quantiteEnStock = 0;
                decimal quantitePreparee = 0;

                var stockEmplacement = Manager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2).FirstOrDefault(o => o.IdEmplacement == idEmplacement);
                if (stockEmplacement == null)
                {
                    // A location that holds no row for this article throws before any quantity
                    // test.
                    throw new Exception($"L'article '{article.Reference}' n'est pas stocké à l'emplacement '{idEmplacement}' du dépot '{idDepot}' !");
                }
                quantiteEnStock = stockEmplacement.QteStock;
                quantitePreparee = stockEmplacement.StockPrepare;

                var typeEmplacement = $" emplacement '{idEmplacement}'";
                var typeArticleText2 = string.Empty;
                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    typeArticleText2 = $" Gamme1='{idGamme1}' et Gamme2='{idGamme2}' '{typeArticleText}'";
                }
                else
                {
                    typeArticleText2 = typeArticleText;
                }

                ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference, typeArticleText2, idDepot, typeEmplacement);
            }
        }

        /// <summary>
        /// Runs two tests in turn: total stock must cover the quantity, then stock minus prepared
        /// quantity must cover it. Example: stock 10, prepared 4, quantity 7 passes the first test,
        /// but only 6 is available, so it throws.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(decimal quantite, decimal quantiteEnStock, decimal quantitePreparee, string referenceArticle, string descriptionArticleSupplementaire, int idDepot, string descriptionEmplacement)
        {
            // The optional descriptions get a leading space only when present, so the messages
            // keep single spacing.
            var descriptionEmplacement2 = string.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : $" {descriptionEmplacement}";
            var descriptionArticleSupplementaire2 = string.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : $" {descriptionArticleSupplementaire}";
            if (quantiteEnStock < quantite)
            {
                throw new Exception($"Le stock de l'article '{referenceArticle}'{descriptionArticleSupplementaire2} est insuffisant sur le dépôt '{idDepot}' '{descriptionEmplacement2}' ! Quantité en stock = '{quantiteEnStock}'.");
            }

            var quantiteDispo = quantiteEnStock - quantitePreparee;
            if (quantiteDispo < quantite)
            {
                throw new Exception($"Il n'y a pas assez de stock disponible pour l'article '{referenceArticle}'{descriptionArticleSupplementaire2} sur le dépôt {idDepot}{descriptionEmplacement} ! (Quantité disponible: {quantiteDispo}, quantité en stock: {quantiteEnStock}, quantité préparée: {quantitePreparee})");
            }
        }

        /// <summary>
        /// Checks that the location exists in the given depot, through the stock manager.
        /// </summary>
        private void CheckEmplacement(int idDepot, int idEmplacement)
        {
            var emplacement = Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
            if (emplacement == null)
            {
                throw new Exception($"L'emplacement '{idEmplacement}' sur le dépot '{idDepot}' n'existe pas !");
            }
        }

        /// <summary>
        /// Looks at the article and its nomenclature components. The one rejection is for FIFO/LIFO
        /// tracking, on the article or any component, in a document type that manages FIFO/LIFO
        /// stock. Lot or serial tracking on its own only leads to the document being loaded, and
        /// raises no error.
        /// </summary>
        private void CheckTamponTypeArticle(LigneArticle ligneArticle)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            var nomenclatureArticles = CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            // A nomenclature article is affected when any of its components has lot or serial
            // tracking, even if the article itself does not.
            var articlesSensibles = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) || nomenclatureArticles.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(CacheHelper.GetArticle(o.refArticleComposant)));

            var fifoLifo = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article) || nomenclatureArticles.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(CacheHelper.GetArticle(o.refArticleComposant)));

            if (articlesSensibles || fifoLifo)
            {
                var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                var t = new DocumentHelper(Manager);
                var stringTypeDocument = t.GetTypeDocumentString(document);

                if (fifoLifo)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, CacheHelper))
                    {
                        throw new Exception($"La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{stringTypeDocument}' n'est pas gérée par cette version du framework !");
                    }
                }
            }
        }

        /// <summary>
        /// Standard articles read stock by reference and depot; all other types read it by their
        /// range pair as well.
        /// </summary>
        private StockDepot GetStockDepot(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            var article = CacheHelper.GetArticle(refArticle);
            if (article.TypeArticle == TypeArticle.Standard)
            {
                return Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
            }

            return Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
        }

        /// <summary>
        /// Checks that the currency of the article's tariff matches the document's currency. For
        /// sale lines the client tariff is found by article, client and client category; for
        /// purchase lines the supplier tariff is used. A tariff currency of 0 or null accepts any
        /// document currency, and other domains are not checked.
        /// </summary>
        private void CheckDeviseValide(LigneArticle ligneArticle, Document document)
        {
            if (document == null)
                throw new ArgumentNullException(nameof(document));
            if (ligneArticle == null)
                throw new ArgumentNullException(nameof(ligneArticle));

            var documentIdDevise = document.IdDevise;
            var ligneArticleRefArticle = ligneArticle.RefArticle;
            var documentNumeroTiers = document.NumeroTiers;

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    var client = CacheHelper.GetClient(documentNumeroTiers);
                    // The client's tariff category is passed so that a category-level tariff can
                    // be found when none is specific to the client.
                    var clientPrixUnitaireModel = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(ligneArticleRefArticle, documentNumeroTiers, client.IdCategorieTarifaire);
                    if (clientPrixUnitaireModel != null)
                    {
                        if (clientPrixUnitaireModel.AC_Devise != null)
                        {
                            // Only a non-zero tariff currency must equal the document's. Example:
                            // tariff currency 2 on a document in currency 0 is rejected.
                            if (clientPrixUnitaireModel.AC_Devise != 0 && clientPrixUnitaireModel.AC_Devise != documentIdDevise)
                            {
                                string nomTiers = string.Empty;
                                // An empty client number on the tariff row means a category
                                // tariff, so the message names the category instead of the client.
                                if (string.IsNullOrEmpty(clientPrixUnitaireModel.CT_Num))
                                {
                                    nomTiers = $" pour la catégorie tarifaire '{clientPrixUnitaireModel.AC_Categorie}'";
                                }
                                else
                                {
                                    nomTiers = $" pour le client '{clientPrixUnitaireModel.CT_Num}'";
                                }

                                throw new ArgumentException($"La devise du tarif de l'article '{ligneArticle.RefArticle}'{nomTiers} [IdDevise : {clientPrixUnitaireModel.AC_Devise}] n'est pas compatible avec la devise du document [IdDevise : {documentIdDevise}] !");
                            }
                        }
                    }
                    break;
                case DomaineDocument.Achat:
                    var articleFournisseur = GetArticleFournisseur(ligneArticleRefArticle, documentNumeroTiers);
                    // Supplier tariffs follow the same rule: a currency of 0 accepts any document
                    // currency.
                    if (articleFournisseur != null && articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != documentIdDevise)
                    {
                        throw new ArgumentException($"La devise du tarif de l'article '{ligneArticle.RefArticle}' pour le fournisseur '{documentNumeroTiers}' [{nameof(articleFournisseur.IdDevise)} : {articleFournisseur.IdDevise}] n'est pas compatible avec la devise du document [IdDevise : {documentIdDevise}] !");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Entry point for inserting or updating an article line. The stock check runs last,
        /// because it reads the quantity, depot and location that the earlier steps settle.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            // The document-level checks run first, so later steps can rely on a document that
            // exists, matches the line and is supported.
            CheckInfosInsertOrUpdate((LigneDocument)ligneArticle);
            CheckOrInitializeInfosBase(ligneArticle, useSageProcess);
            CheckTamponTypeArticle(ligneArticle);
            CheckStock(ligneArticle, useSageProcess);
        }

        /// <summary>
        /// Loads the stored line by its DL_No through a parameterised query, takes the first row,
        /// and throws when none exists.
        /// </summary>
        private F_DOCLIGNE GetF_DOCLIGNE(int id)
        {
            var repo = new F_DOCLIGNERepository(Context);
            var fDOCLIGNE = repo.GetByWhere("DL_No = @dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", id) }).FirstOrDefault();
            if (fDOCLIGNE == null)
            {
                throw new ArgumentException($"La ligne {id} n'existe pas !");
            }

            return fDOCLIGNE;
        }

        /// <summary>
        /// A new checker is created on every call; it receives the same manager and cache helper.
        /// </summary>
        private ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
        {
            return new SensQuantiteLigneArticleChecker(Manager, CacheHelper);
        }

        /// <summary>
        /// A new price helper is created on every call, and is used in CheckDeviseValide to read
        /// client tariffs.
        /// </summary>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            return new Veldevo.SageFramework.Bll.Common.Helper.PrixUnitaireHelper(Manager);
        }

        /// <summary>
        /// Une ligne d'un document du type de l'étape (demande, commande, préparation, livraison)
        /// prend la date du document pour cette étape, et son numéro quand la ligne n'en porte pas.
        /// </summary>
        private void CheckOrInitializeHistoriqueDate(LigneDocument ligneDocument, Document document, Action<LigneDocument, DateTime> setDate, Action<LigneDocument, string> setNumeroDocument, Func<LigneDocument, string> getNumeroDocument, HashSet<TypeDocument> typesDocument)
        {
            // The stage set is matched against the document's type; a document of any other type
            // leaves the line's history fields unchanged.
            if (!typesDocument.Contains(document.TypeDocument))
            {
                return;
            }

            setDate(ligneDocument, document.Date);

            if (string.IsNullOrEmpty(getNumeroDocument(ligneDocument)))
            {
                setNumeroDocument(ligneDocument, document.NumeroDocument);
            }
        }
    }
}
