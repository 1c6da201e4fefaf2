/*
 * Validates and fills in the fields of a document line before it is inserted, updated or deleted.
 * Every rule that fails throws, and every empty field gets a default drawn from the parent
 * document, the article, the stock state or the tariffs. The insert or update path first checks
 * the line against its document. It then runs a fixed sequence of check-or-initialize steps, in
 * which each step reads fields written by earlier ones. It ends with FIFO/LIFO and stock
 * sufficiency checks. Nearly every lookup goes through the cache helper given to the constructor,
 * so one helper instance sees the same cached documents, articles and units across all steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;


namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    /// <summary>
    /// Checks one line at a time and holds no per-line state. The only fields are the cache helper
    /// and a lazily loaded rounding setting, so an instance can be reused for several lines of the
    /// same session.
    /// </summary>
    internal class DocumentLigneCheckerHelper : AbstractSageManagerable
    {
        #region Attributes

        /// <summary>
        /// Backing field for the Arrondis property; it stays null until the property is first read.
        /// </summary>
        private Arrondis _arrondis;
        /// <summary>
        /// Lower bound for line dates. A line date at or below this value counts as unset and is
        /// replaced by the document date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        #endregion

        #region Constructors

        /// <summary>
        /// The cache helper passed here supplies articles, documents, units, depots and tariffs to
        /// every check. Many methods dereference its results directly, so it must be non-null and
        /// bound to the same data as the manager.
        /// </summary>
        internal DocumentLigneCheckerHelper(Veldevo.SageFramework.Common.ISageManager manager, ICacheHelper docLigneCacheHelper)
            : base(manager)
        {
            CacheHelper = docLigneCacheHelper;
        }

        #endregion

        #region PublicMethods
        private ICacheHelper CacheHelper { get; set; }
        /// <summary>
        /// Loads the rounding settings from the commercial file once and keeps them for the life of
        /// the instance. If that load throws anything, the property uses a local object with two
        /// decimals for prices, quantities and amounts, so callers never see the failure.
        /// </summary>
        private Arrondis Arrondis
        {
            get
            {
                if (_arrondis == null)
                    try
                    {
                        _arrondis = Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        // This fallback is stored in the field, so later reads return it and do
                        // not retry the load.
                        _arrondis = new Arrondis();
                        _arrondis.NombreDecimalesPrix = 2;
                        _arrondis.NombreDecimalesQuantite = 2;
                        _arrondis.NombreDecimalesMontant = 2;
                    }

                return _arrondis;
            }
        }

        /// <summary>
        /// Called both from the insert/update path and from CheckInfosDocument, so deletion is
        /// refused on the same document types.
        /// </summary>
        internal void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            // Lines of posted sales and purchase invoices can be neither inserted nor
            // deleted.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A non-empty designation must contain more than whitespace. An empty or null one gets the
        /// default instead, which is the article title when called from CheckOrInitializeInfosBase.
        /// </summary>
        private void CheckOrInitializeDesignation(LigneArticle ligneArticle, string designationDefaut)
        {
            if (!String.IsNullOrEmpty(ligneArticle.Designation))
                CheckDesignation(ligneArticle);
            else
                ligneArticle.Designation = designationDefaut;
        }

        /// <summary>
        /// Zero means no collaborator was given, and the document's collaborator is copied onto the
        /// line. A non-zero id must resolve through the collaborator manager, or the call throws.
        /// </summary>
        private void CheckOrInitializeCollaborateur(LigneArticle ligneArticle, int idCollaborateur)
        {
            if (ligneArticle.IdCollaborateur != 0)
                CheckCollaborateur(ligneArticle.IdCollaborateur);
            else
                ligneArticle.IdCollaborateur = idCollaborateur;
        }

        private void CheckCollaborateur(int idCollaborateur)
        {
            if (Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur) == null)
                throw new Exception(String.Format("Le collaborateur Id:'{0}' n'existe pas !", idCollaborateur));
        }

        /// <summary>
        /// Accepts the packaging when it matches, by exact case-sensitive text, the title of one of
        /// the article's packagings. Otherwise, the article may have a principal packaging; in that
        /// case a valid title is mandatory and the error lists them all. With no principal
        /// packaging, the name of the article's sale unit is the only other accepted value.
        /// </summary>
        internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(
            string conditionnement, ArticleStandard articleStandard, DomaineDocument domaine)
        {
            // The list comes from the cache and is used without a null check here, so the cache
            // must return at least an empty list for packaging articles.
            var listeConditionnement = GetConditionnementArticleListByRefArticle(articleStandard.Reference);

            if (listeConditionnement.FirstOrDefault(o => o.Intitule == conditionnement) != null)
                return;

            // Example: packagings Carton (principal) and Palette, input Boîte. No title matches
            // and a principal exists, so this throws with the list "Carton - Palette".
            if (listeConditionnement.Any(o => o.EstPrincipal))
                throw new ArgumentException(String.Format(
                    "Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les documents du domaine {2} pour les articles à conditionnement. [{3}]",
                    conditionnement, articleStandard.Reference, domaine,
                    String.Join(" - ", listeConditionnement.Select(o => o.Intitule))));

            // Reached only when no packaging is principal, so the sale unit name becomes the one
            // remaining value allowed.
            var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);

            if (uniteVente == null)
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);

            // Exact string comparison. A unit named PCE does not accept an input of pce.
            if (uniteVente.Nom != conditionnement)
            {
                var lstConditionnements = listeConditionnement.Select(o => o.Intitule);
                throw new ArgumentException(string.Format(
                    "Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                    domaine, String.Join(" - ", lstConditionnements), uniteVente.Nom));
            }
        }

        /// <summary>
        /// Same sale-unit rule as the tail of the packaging check above. The error message always
        /// names the sales domain, whatever document called it.
        /// </summary>
        private void CheckConditionnementEqualsUniteVenteArticle(string conditionnement, ArticleStandard articleStandard)
        {
            var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);

            if (uniteVente == null)
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);

            if (uniteVente.Nom != conditionnement)
            {
                IEnumerable<string> lstConditionnements =
                    GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(o => o.Intitule);
                throw new ArgumentException(string.Format(
                    "Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                    DomaineDocument.Vente, String.Join(" - ", lstConditionnements), uniteVente.Nom));
            }
        }

        /// <summary>
        /// Looks the packaging up as a sale unit name in the cache. The article reference only
        /// feeds the error message.
        /// </summary>
        private void CheckUniteVente(string conditionnement, string referenceArticle)
        {
            if (CacheHelper.GetUniteVenteByName(conditionnement) == null)
                throw new ArgumentException("Il n'existe pas de conditionnement '" + conditionnement +
                                            "' pour l'article '" + referenceArticle + "' !");
        }

        /// <summary>
        /// Whitespace-only designations are rejected just like empty ones.
        /// </summary>
        internal void CheckDesignation(LigneDocument ligneDocument)
        {
            if (String.IsNullOrWhiteSpace(ligneDocument.Designation))
                throw new Exception("La désignation de la ligne est vide !");
        }

        /// <summary>
        /// Order of precedence: articles without stock tracking always get depot 0. Otherwise a
        /// given depot must exist, and a missing one comes, for stock documents, from the tiers
        /// number read as an integer. Other domains take the document depot.
        /// </summary>
        private void CheckOrInitializeDepot(LigneArticle ligneArticle, Document document)
        {
            // The article is read from the cache without a null check. CheckOrInitializeInfosBase
            // has already thrown for unknown references before calling this.
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(CacheHelper.GetArticle(ligneArticle.RefArticle).TypeSuiviStock))
                ligneArticle.IdDepot = 0;
            else if (ligneArticle.IdDepot != 0)
                CheckDepot(ligneArticle.IdDepot);
            else if (document.Domaine == DomaineDocument.Stock)
                ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
            else
                ligneArticle.IdDepot = document.IdDepot;
        }

        /// <summary>
        /// Existence check only, through the cache; it does not look at stock levels in the depot.
        /// </summary>
        private void CheckDepot(int idDepot)
        {
            if (CacheHelper.GetDepot(idDepot) == null)
                throw new Exception(String.Format("Le dépôt '{0}' n'existe pas !", idDepot));
        }

        /// <summary>
        /// Zero means "not entered" and gets the computed weight; a negative entry is rejected. The
        /// caller passes article gross weight times line quantity, e.g. 0.5 × 4 = 2.
        /// </summary>
        private void CheckOrInitializePoidsBrut(LigneArticle ligneArticle, decimal poidBrutLigne)
        {
            if (ligneArticle.PoidsBrut != 0)
            {
                if (ligneArticle.PoidsBrut < 0)
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
            }
            else
            {
                ligneArticle.PoidsBrut = poidBrutLigne;
            }
        }

        /// <summary>
        /// Same rule as the gross weight: zero is replaced by article net weight times quantity,
        /// and negatives throw.
        /// </summary>
        private void CheckOrInitializePoidsNet(LigneArticle ligneArticle, decimal poidsNetLigne)
        {
            if (ligneArticle.PoidsNet != 0)
            {
                if (ligneArticle.PoidsNet < 0)
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
            }
            else
            {
                ligneArticle.PoidsNet = poidsNetLigne;
            }
        }

        /// <summary>
        /// Fills the supplier reference only when it is empty. Purchase lines use the reference
        /// from the document's own supplier. Sales, stock and internal lines use the principal
        /// supplier's reference for the article and its two variants. Other domains leave it empty.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(LigneArticle ligneArticle, Document document)
        {
            if (String.IsNullOrEmpty(ligneArticle.RefFournisseur))
            {
                switch (document.Domaine)
                {
                    case DomaineDocument.Vente:
                        ligneArticle.RefFournisseur =
                            CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle,
                                ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.Achat:
                        ligneArticle.RefFournisseur =
                            CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers,
                                ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.Stock:
                        ligneArticle.RefFournisseur =
                            CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle,
                                ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.DocumentInterne:
                        ligneArticle.RefFournisseur =
                            CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle,
                                ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                }
            }
        }

        /// <summary>
        /// Validates or defaults the packaging text per domain, and may redirect the default unit
        /// for purchase lines. After the switch, any line still without packaging gets the name of
        /// the unit in idUniteArticle, or an empty string if that unit is unknown.
        /// </summary>
        private void CheckOrInitializeConditionnement(LigneArticle ligneArticle, Document document, Article article)
        {
            // Starts as the article's sale unit. The purchase branch replaces it with the supplier
            // tariff unit when no packaging was entered.
            int idUniteArticle = article.IdUniteVente;
            // True when the caller entered a packaging; whitespace alone counts as not entered.
            var conditionnement = String.IsNullOrWhiteSpace(ligneArticle.Conditionnement) == false;

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    var currArticleStandard = article as ArticleStandard;
                    // A packaging article is a standard article whose IdConditionnement is
                    // positive; other article kinds never qualify.
                    var articleAConditionnement = currArticleStandard != null && currArticleStandard.IdConditionnement > 0;

                    // Entered packaging on a packaging article goes through the full
                    // packaging-or-sale-unit check. On a non-packaging standard article with
                    // VenteAuDebit unset, it must equal the sale unit name. Other combinations
                    // accept any text.
                    if (conditionnement == true)
                    {
                        if (articleAConditionnement == true)
                        {
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement,
                                currArticleStandard, document.Domaine);
                        }
                        else if (article.VenteAuDebit == false && currArticleStandard != null)
                        {
                            var uniteVente = GetUniteVenteById(currArticleStandard.IdUniteVente);
                            if (uniteVente == null)
                                throw new ArgumentException(
                                    "L'unité de vente associée à l'article " + currArticleStandard.Reference);
                            if (uniteVente.Nom != ligneArticle.Conditionnement)
                            {
                                GetConditionnementArticleListByRefArticle(currArticleStandard.Reference).Select(o => o.Intitule);
                                throw new ArgumentException(string.Format(
                                    "Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.",
                                    document.Domaine, "VenteAuDebit", uniteVente.Nom));
                            }
                        }
                    }
                    else if (articleAConditionnement == true)
                    {
                        // No packaging entered on a packaging article: the principal packaging
                        // title is copied onto the line. Without a principal one, the line falls
                        // through to the sale unit default below.
                        if (GetConditionnementArticleListByRefArticle(article.Reference).Any(o => o.EstPrincipal))
                        {
                            var conditionnementPrincipal = GetConditionnementPrincipal(article.Reference);
                            if (conditionnementPrincipal != null)
                                ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
                        }
                    }
                    break;

                // Purchase lines are checked against the tariff for this article and the
                // document's supplier, where one exists.
                case DomaineDocument.Achat:
                    var articleFournisseur = GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    // With a supplier tariff, entered packaging must equal that tariff's unit
                    // name. Without one, and with VenteAuDebit unset, it must equal the article
                    // sale unit. With VenteAuDebit set and no tariff, any text passes.
                    if (conditionnement == true)
                    {
                        if (articleFournisseur != null)
                        {
                            var uniteVente = GetUniteVenteById(articleFournisseur.IdUnite);
                            if (uniteVente.Nom != ligneArticle.Conditionnement)
                                throw new ArgumentException(string.Format(
                                    "Si vous définissez un conditionnement pour un document du domaine {0} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]",
                                    document.Domaine, ligneArticle.RefArticle, articleFournisseur.IdFournisseur, uniteVente.Nom));
                        }
                        else if (article.VenteAuDebit == false)
                        {
                            var uniteVente = GetUniteVenteById(article.IdUniteVente);

                            if (ligneArticle.Conditionnement != uniteVente.Nom)
                                throw new ArgumentException(string.Format(
                                    "Si vous définissez un conditionnement sur un document du domaine {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{2}'; Unité de vente : '{3}'] !",
                                    document.Domaine, "VenteAuDebit", article.Reference, uniteVente.Nom));
                        }
                    }
                    else
                    {
                        // No packaging entered: the default taken after the switch becomes the
                        // supplier tariff's unit rather than the article sale unit.
                        if (articleFournisseur != null)
                            idUniteArticle = articleFournisseur.IdUnite;
                    }
                    break;

                // Stock documents accept only the article's sale unit as an entered packaging; an
                // empty one is defaulted below.
                case DomaineDocument.Stock:
                    if (conditionnement == true)
                    {
                        var uniteVente = GetUniteVenteById(article.IdUniteVente);
                        if (ligneArticle.Conditionnement != uniteVente.Nom)
                            throw new ArgumentException(string.Format(
                                "Si vous définissez un conditionnement sur un document du domaine {0}, vous devez utiliser l'unité de vente de l'article [Article : '{1}'; Unité de vente :'{2}'] !",
                                document.Domaine, article.Reference, uniteVente.Nom));
                    }
                    break;
            }

            // Runs for every domain, including any domain the switch does not name. After this
            // step the line never leaves with a null or blank packaging unless the unit lookup
            // fails, in which case it becomes empty.
            if (String.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
            {
                var unite = GetUniteVenteById(idUniteArticle);

                if (unite == null)
                {
                    ligneArticle.Conditionnement = String.Empty;
                }
                else
                {
                    ligneArticle.Conditionnement = unite.Nom;
                }
            }
        }

        private UniteVente GetUniteVenteById(int id)
        {
            return CacheHelper.GetUniteVenteById(id);
        }

        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return CacheHelper.GetConditionnementArticleListByRefArticle(refArticle);
        }

        /// <summary>
        /// Returns the first packaging flagged principal, or null when the cache returns no list or
        /// none is flagged.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            var lstConditionnements = GetConditionnementArticleListByRefArticle(refArticle);

            if (lstConditionnements == null) return null;

            return lstConditionnements.FirstOrDefault(o => o.EstPrincipal);
        }

        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
        {
            return CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
        }

        /// <summary>
        /// Chooses the location for lines that need location-level stock. Lines that do not need it
        /// get 0. A given location must exist in the line's depot, so the depot must be settled
        /// first. Otherwise receipts prefer a transit location, while sales and stock issues follow
        /// the destocking priority; all other cases use the default location.
        /// </summary>
        private void CheckOrInitializeEmplacement(LigneArticle ligneArticle, Document document,
            PrioriteDestockage prioriteDestockage, int idEmplacementDefaut)
        {
            var currArticle = CacheHelper.GetArticle(ligneArticle.RefArticle);
            // The decision depends on document type, the article's stock tracking and settings
            // reached through the cache.
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument,
                currArticle.TypeSuiviStock, CacheHelper))
            {
                ligneArticle.IdEmplacement = 0;
                return;
            }

            // A caller-supplied location is only checked for existence, not for stock; stock
            // levels are checked later in CheckStock.
            if (ligneArticle.IdEmplacement != 0)
            {
                CheckEmplacement(ligneArticle.IdDepot, ligneArticle.IdEmplacement);
            }
            else
            {
                List<StockEmplacement> lstStockEmpl = null;
                // Receipt-type documents place the line on the first transit location found for
                // the article, and fall back to the default location if there is none. Those
                // documents are sales returns, sales invoices from a return (FactureDeRetour),
                // purchase deliveries, Normale purchase invoices and stock entries.
                if (document.TypeDocument == TypeDocument.BonDeRetourVente ||
                    document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.FactureDeRetour ||
                    document.TypeDocument == TypeDocument.BonDeLivraisonAchat ||
                    document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale ||
                    document.TypeDocument == TypeDocument.MouvementEntreeStock)
                {
                    lstStockEmpl =
                        Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot,
                            ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                            .Where(o => o.TypeEmplacement == TypeEmplacement.Transit).ToList();

                    if (lstStockEmpl != null && lstStockEmpl.Count > 0)
                    {
                        var stockToSet = lstStockEmpl.FirstOrDefault();
                        ligneArticle.IdEmplacement = stockToSet.IdEmplacement;
                    }
                    else
                    {
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                    }
                }
                else if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Stock)
                {
                    // Only the non-principal priority looks at stock levels. The principal
                    // priority always takes the default location, and zone-based priority is
                    // refused with an exception.
                    switch (prioriteDestockage)
                    {
                        case PrioriteDestockage.EmplacementNonPrincipal:
                            // Candidates are standard-type locations holding positive stock for
                            // this article and variants, sorted from largest to smallest stock.
                            lstStockEmpl =
                                Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle,
                                    ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                                    .Where(o => o.QteStock > 0 && o.TypeEmplacement == TypeEmplacement.Standard)
                                    .OrderByDescending(o => o.QteStock)
                                    .ToList();

                            if (lstStockEmpl != null && lstStockEmpl.Count > 0)
                            {
                                // First choice: the largest non-default location that covers the
                                // whole quantity. Second choice: among all candidates, the
                                // smallest one that still covers it, which may be the default.
                                // Example with default A=50, B=20, C=8: quantity 10 gives B, 30
                                // gives A, and 60 finds none.
                                var stockToSet = lstStockEmpl
                                                     .FirstOrDefault(
                                                         o => o.IdEmplacement != idEmplacementDefaut &&
                                                              o.QteStock >= ligneArticle.Quantite)
                                                 ??
                                                 lstStockEmpl
                                                     .OrderBy(o => o.QteStock)
                                                     .FirstOrDefault(o => o.QteStock >= ligneArticle.Quantite);

                                // No single location covers the quantity, so the line falls back
                                // to the default location rather than splitting it.
                                if (stockToSet == null)
                                {
                                    ligneArticle.IdEmplacement = idEmplacementDefaut;

                                }
                                else
                                {
                                    ligneArticle.IdEmplacement = stockToSet.IdEmplacement;
                                }
                            }
                            else
                            {
                                ligneArticle.IdEmplacement = idEmplacementDefaut;
                            }
                            break;
                        case PrioriteDestockage.EmplacementPrincipal:
                            ligneArticle.IdEmplacement = idEmplacementDefaut;
                            break;
                        case PrioriteDestockage.ZoneEmplacement:
                            throw new Exception(
                                "La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
                    }
                }
                else
                {
                    // Purchase and internal documents that are not receipts always take the
                    // default location.
                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                }

            }
        }

        /// <summary>
        /// Only a null section inherits the document's section; an empty string is kept and then
        /// skips the account check.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(LigneArticle ligneArticle, Document document)
        {
            if (ligneArticle.SectionAnalytique == null)
            {
                ligneArticle.SectionAnalytique = document.SectionAnalytique;
            }

            CheckSectionAnalytique(ligneArticle.SectionAnalytique);
        }

        /// <summary>
        /// An empty line reference is replaced by the document reference, and a non-empty one is
        /// kept as entered.
        /// </summary>
        private void CheckOrInitializeRefDocument(LigneArticle ligneArticle, string referenceDocument)
        {
            if (String.IsNullOrEmpty(ligneArticle.Reference))
            {
                ligneArticle.Reference = referenceDocument;
            }
        }

        /// <summary>
        /// An article with no stock tracking is refused only in stock documents; sales, purchase
        /// and internal documents accept it.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(TypeSuiviStock typeSuiviStock, DomaineDocument domaine)
        {
            if (typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
                throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
        }

        /// <summary>
        /// Variant articles have their variant ids validated. Every other article type has both ids
        /// forced to 0, so stray variant ids from the caller never reach later lookups.
        /// </summary>
        private void CheckOrInitializeGammes(LigneArticle ligneArticle)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);

            if (article.TypeArticle == TypeArticle.Gamme)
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
        /// Applies only to lot- or serial-tracked articles and works in this order. It enforces or
        /// clears the number depending on the document type and forces serial quantities to ±1 or
        /// clears the number. It then upper-cases the values, and on stock-entry documents it
        /// checks formats and normalises the manufacturing and expiry dates.
        /// </summary>
        private void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
        {
            var currArticle = CacheHelper.GetArticle(ligneArticle.RefArticle);
            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument,
                ligneArticle.NumeroDocument);

            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(currArticle))
            {
                var helperDocument = new DocumentHelper(Manager);
                var isNumLotSerieValueEmpty = string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);
                var typeDoc = helperDocument.GetTypeDocumentString(document);

                // A missing number throws only on document types that require one. A number on a
                // type that forbids it is silently erased rather than rejected.
                if (isNumLotSerieValueEmpty)
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper)
                    )
                        throw new Exception("Le numéro de lot/série est requis sur les documents de type '" + typeDoc + "' !");
                }
                else
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper)
                    )
                        ligneArticle.NumLotSerie = string.Empty;
                }

                // Example: a serialised article with quantity -2. On documents that manage
                // lot/serial stock this throws; elsewhere the line keeps quantity -2 and loses its
                // serial number.
                if (currArticle.TypeSuiviStock == TypeSuiviStock.Serialise
                    && Math.Abs(ligneArticle.Quantite) > 1)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper)
                    )
                        throw new ArgumentException("La quantité de l'article sérialisé '" + currArticle.Reference +
                                                    "' sur un document de type '" + typeDoc +
                                                    "' doit être définie à 1 ou -1 !");
                    if (isNumLotSerieValueEmpty == false)
                        ligneArticle.NumLotSerie = string.Empty;
                }

                // Upper-casing uses the invariant culture, so format checks and later lot lookups
                // compare the same text whatever the thread culture is.
                if (String.IsNullOrEmpty(ligneArticle.NumLotSerie) == false)
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();

                if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();

                // Formats and dates are enforced only where the document and the sign of the
                // quantity put stock in. Outgoing lines reference existing lots and skip these
                // checks.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document,
                    ligneArticle.Quantite, CacheHelper))
                {
                    CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie,
                        CacheHelper.GetFormatNumeroLotSerie(), "NumLotSerie");
                    CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie,
                        CacheHelper.GetFormatComplementLotSerie(), "ComplementLotSerie");

                    // A manufacturing date outside the date manager's range, such as an unset
                    // default date, becomes today.
                    var minDateValue = Manager.CommonManager.DateManager.MinDateValue;
                    var maxDateValue = Manager.CommonManager.DateManager.MaxDateValue;
                    if (ligneArticle.DateFabrication < minDateValue
                    || ligneArticle.DateFabrication > maxDateValue)
                        ligneArticle.DateFabrication = DateTime.Today;

                    // The expiry date is passed through the date manager, which maps an invalid
                    // value to its own minimum.
                    ligneArticle.DatePeremption =
                        Manager.CommonManager.DateManager.GetMinValueOfInvalid(ligneArticle.DatePeremption);
                }
                    
            }
        }

        /// <summary>
        /// Empty values pass. Format 0 allows a fixed character set of any length, and format 1
        /// allows digits of any length. Formats 2, 3 and 4 allow 1–8, 1–13 and 1–20 digits. Any
        /// other format code skips the check entirely, including the length rule below.
        /// </summary>
        private void CheckFormatNumeroLotSerie(string numero, short typeFormat, string nomChamps)
        {
            if (String.IsNullOrWhiteSpace(numero))
                return;

            switch (typeFormat)
            {
                case 0:
                    CheckFormat(numero, @"^[A-Z0-9-_$+/%.]*$");
                    break;
                case 1:
                    CheckFormat(numero, @"^[0-9]*$");
                    break;
                case 2:
                    CheckFormat(numero, @"^[0-9]{1,8}$");
                    break;
                case 3:
                    CheckFormat(numero, @"^[0-9]{1,13}$");
                    break;
                case 4:
                    CheckFormat(numero, @"^[0-9]{1,20}$");
                    break;
                default:
                    return;
            }

            // Formats 0 and 1 have no length limit in their pattern, so a 31-character cap is
            // applied here. A 32-digit number under format 1 passes the regex and then throws.
            if (typeFormat == 0 || typeFormat == 1)
            {
                if (numero.Length > 31)
                    throw new ArgumentException("La longueur du champs " + nomChamps +
                                                " dépasse la longueur autorisée (31 caractères) !");
            }
        }

        /// <summary>
        /// The value is upper-cased and matched case-insensitively, so lower-case letters are
        /// accepted wherever the pattern lists upper-case ones.
        /// </summary>
        private void CheckFormat(string numero, string pattern)
        {
            if (!System.Text.RegularExpressions.Regex.Match(numero.ToUpper(), pattern,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success)
                throw new Exception("Le texte " + numero + " contient des caractères interdits !");
        }

        /// <summary>
        /// Returns at once for non-variant articles. For variant articles the first variant id must
        /// appear in the article's first variant list, so 0 fails unless an entry has id 0. The
        /// second id is checked only when positive.
        /// </summary>
        internal void CheckIndexGamme(LigneArticle ligneArticle)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);

            if (article.TypeArticle != TypeArticle.Gamme)
                return;

            const string messageException = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";

            // The variant lists come from the cache and are used without a null check, so the
            // cache must return at least an empty list.
            var gammesArticle1 = CacheHelper.GetGammeArticle1(ligneArticle.RefArticle);
            var gammeExisteGamme1 = gammesArticle1.FirstOrDefault(o => o.Id == ligneArticle.IdGamme1) != null;

            if (gammeExisteGamme1 == false)
                throw new Exception(string.Format(messageException, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));

            if (ligneArticle.IdGamme2 > 0)
            {
                var gammesArticle2 = CacheHelper.GetGammeArticle2(ligneArticle.RefArticle);
                var gammeExisteGamme2 = gammesArticle2.FirstOrDefault(o => o.Id == ligneArticle.IdGamme2) != null;
                if (gammeExisteGamme2 == false)
                    throw new Exception(string.Format(messageException, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
            }
        }

        /// <summary>
        /// Shared by delete paths: the document must belong to a domain and type handled here and
        /// must not be a posted invoice.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            CheckDocumentTraiteParFramework(typeDocument, numeroDocument);
            CheckTypeDocumentNonComptabilise(typeDocument);
        }

        /// <summary>
        /// Checks before deleting a line, in order: document rules, the FIFO/LIFO rule, loading the
        /// stored row, then the lock and stock conditions for the row. Lot/serial articles check
        /// that their lot has not been issued. CMUP articles check that removing the quantity
        /// leaves enough stock.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            CheckTamponTypeArticle(ligneArticle);

            // Throws ArgumentException if no stored line has this id, so a line that was never
            // saved cannot be deleted.
            F_DOCLIGNE ligne = GetF_DOCLIGNE(ligneArticle.Id);

            CheckLigneVerrouille(ligne);

            var currArticle = CacheHelper.GetArticle(ligneArticle.RefArticle);
            var helperDocLigneStock = new DocumentLigneStockHelper(Manager, CacheHelper);
            switch (currArticle.TypeSuiviStock)
            {
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                    helperDocLigneStock.CheckLotInNonSortie(ligneArticle.Id);
                    break;
                case TypeSuiviStock.CMUP:
                    CheckStockSuffisantSuppression(ligne);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Two independent filters: the document's domain must be sales, purchase, stock or
        /// internal, and, within those, a few stock types are excluded.
        /// </summary>
        private void CheckDocumentTraiteParFramework(
            TypeDocument typeDocument, string numeroDocument)
        {
            var document = CacheHelper.GetDocument(typeDocument,
                numeroDocument);

            // The document comes from the cache without a null check; CheckInfosInsertOrUpdate
            // confirms it exists before calling this.
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                case DomaineDocument.Stock:
                case DomaineDocument.DocumentInterne:
                    break;
                default:
                    throw new Exception(string.Format(
                        @"Le traitement de lignes dans les documents du domaine '{0}' n'est pas prise en charge dans cette version du framework !",
                        document.Domaine));
            }

            // Stock types 22 to 26 and SaisieDuRealise are refused even when their domain is supported.
            switch (document.TypeDocument)
            {
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    throw new Exception(string.Format(
                        @"Le traitement de lignes dans les documents de type '{0}' n'est pas prise en charge dans cette version du framework !",
                        document.TypeDocument));
            }
        }

        /// <summary>
        /// Example: a line dated at the SQL minimum or earlier, or left at DateTime.MinValue, takes
        /// the document date; any later date is kept.
        /// </summary>
        private void CheckOrInitializeDate(LigneDocument ligneDocument, Document document)
        {
            if (ligneDocument.Date <= MinDateValue)
            {
                ligneDocument.Date = document.Date;
            }
        }

        /// <summary>
        /// Line-level checks shared by all line kinds. The document number is mandatory. The
        /// document must exist, and its type and domain must match the line's. The document must
        /// also be handled here and not posted. Only then is the date defaulted and the free fields
        /// checked.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            if (String.IsNullOrWhiteSpace(ligneDocument.NumeroDocument))
                throw new ArgumentException("Un numéro de document est requis");
            // The cache is keyed by type and number, and the type comparison that follows still
            // compares the returned document with the line.
            var doc = CacheHelper.GetDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
            if (doc == null)
                throw new Exception(String.Format("Le document '{0}' de type '{1}' n'existe pas !",
                    ligneDocument.NumeroDocument, ligneDocument.TypeDocument));
            if (doc.TypeDocument != ligneDocument.TypeDocument)
                throw new Exception(String.Format(
                    "Le type de document '{0}' du document '{1}' ne correspond pas au type de document '{2}' de la ligne.",
                    doc.TypeDocument, doc.NumeroDocument, ligneDocument.TypeDocument));

            if (doc.Domaine != ligneDocument.Domaine)
                throw new Exception(String.Format(
                    "Le domaine '{0}' du document ne correspond pas au domaine '{1}' de la ligne.", doc.Domaine,
                    ligneDocument.Domaine));

            // Runs after the existence check because it dereferences the cached document directly.
            CheckDocumentTraiteParFramework(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);

            CheckTypeDocumentNonComptabilise(doc.TypeDocument);

            CheckOrInitializeDate(ligneDocument, doc);

            CheckInfosLibres(ligneDocument.InfosLibres);
        }

        /// <summary>
        /// Runs the article-line steps in an order where each one relies on fields set before it.
        /// Variant ids come before depot and location lookups. Packaging comes before quantities,
        /// which find the packaging by title. Quantities come before price, lot/serial and weights,
        /// all of which read Quantite. The depot comes before the location.
        /// </summary>
        private void CheckOrInitializeInfosBase(LigneArticle ligneArticle, bool useSageProcess)
        {
            if (String.IsNullOrEmpty(ligneArticle.RefArticle))
                throw new Exception("La référence d'article est obligatoire !");

            var doc = CacheHelper.GetDocument(ligneArticle.TypeDocument,
                ligneArticle.NumeroDocument);

            // The reference is upper-cased before validation and lookup, so a lower-case input
            // resolves to the same article.
            ligneArticle.RefArticle = ligneArticle.RefArticle.ToUpper();
            ArticleHelper.CheckReferenceArticle(ligneArticle.RefArticle);
            var currArticle = CacheHelper.GetArticle(ligneArticle.RefArticle);

            if (currArticle == null)
                throw new Exception(String.Format("L'article '{0}' n'existe pas !", ligneArticle.RefArticle));

            // Refuses articles with no stock tracking in stock documents before any field is
            // defaulted.
            CheckArticleValidePourDomaineDocument(currArticle.TypeSuiviStock, doc.Domaine);

            CheckOrInitializeGammes(ligneArticle);

            CheckOrInitializeDepot(ligneArticle, doc);

            CheckDeviseValide(ligneArticle, doc);

            CheckOrInitializeRemises(ligneArticle, doc.TypeDocument, useSageProcess);

            CheckOrInitializeDesignation(ligneArticle, currArticle.Intitule);

            CheckOrInitializeCollaborateur(ligneArticle, doc.IdCollaborateur);

            // Must run before the quantities, because the packaging-article quantity rule looks up
            // the packaging by this title.
            CheckOrInitializeConditionnement(ligneArticle, doc, currArticle);

            // Final quantities here feed the price lookup, lot/serial checks and weight defaults
            // that follow.
            CheckOrInitializeQuantites(ligneArticle);

            // Initialisation du prix Unitaire. (le PrixUnitaire utilisé pour cette méthode est le PrixUnitaireDevise si la devise est définie sur le document
            CheckOrInitializePrixUnitaire(ligneArticle, doc);

            // Lot/serial data is checked once the quantities are final, since its checks read
            // them.
            CheckOrInitializeDataLotSerie(ligneArticle);

            // Weight defaults scale by the now-final quantity, e.g. 0.25 net weight × 12 units =
            // 3.
            CheckOrInitializePoidsBrut(ligneArticle, (currArticle.PoidsBrut * ligneArticle.Quantite));

            CheckOrInitializePoidsNet(ligneArticle, (currArticle.PoidsNet * ligneArticle.Quantite));

            CheckOrInitializeSectionAnalytique(ligneArticle, doc);

            CheckOrInitializeRefDocument(ligneArticle, doc.Reference);

            // The default location depends on the depot and variants, which must already be
            // settled.
            var idEmplacementDefaut = CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot,
                ligneArticle.IdGamme1, ligneArticle.IdGamme2);

            CheckOrInitializeEmplacement(ligneArticle, doc, CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);

            InitializeIfEmptyRefFournisseur(ligneArticle, doc);
        }

        /// <summary>
        /// Validates and defaults the line's free fields against the free-field definitions for
        /// document lines.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var helper = new InfoLibreHelper(this.Manager);
            helper.CheckOrInitializeInfosLibres(infosLibres, this.Manager.InfoLibreManager.GetInfosLibresLigneDocument());
        }

        /// <summary>
        /// First checks that the quantity sign suits the document, then reconciles Quantite and
        /// QuantiteConditionnement by domain. Packaging articles use the packaging's unit count,
        /// purchase lines with a supplier tariff use its conversion, and all others use a 1:1 rule.
        /// </summary>
        private void CheckOrInitializeQuantites(LigneArticle ligneArticle)
        {
            var sensQuantiteChecker = GetNewSensQuantiteLigneArticleChecker();
            sensQuantiteChecker.CheckSensQuantiteValide(ligneArticle);

            var currArticle = CacheHelper.GetArticle(ligneArticle.RefArticle) as ArticleStandard;
            var articleAConditionnement = currArticle != null && currArticle.IdConditionnement > 0;

            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument,
                ligneArticle.NumeroDocument);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    if (articleAConditionnement == true)
                    {
                        // A packaging text that matches none of the article's packagings, such as
                        // the sale unit name, falls back to the 1:1 rule.
                        var currConditionnement = GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle)?.FirstOrDefault(o => o.Intitule == ligneArticle.Conditionnement);
                        if (currConditionnement != null)
                            CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(ligneArticle,
                                currConditionnement);
                        else
                            CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    }
                    else
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    }
                    break;
                case DomaineDocument.Achat:
                    // Uses the same supplier tariff as the packaging and currency checks, so its
                    // conversion matches the unit accepted earlier.
                    var articleFournisseur = GetArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers);
                    if (articleFournisseur != null)
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(ligneArticle,
                            articleFournisseur);
                    }
                    else
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    }
                    break;
                case DomaineDocument.Stock:
                    CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    break;
            }
        }

        /// <summary>
        /// Reconciles the two quantities through the supplier tariff's conversion factor. Both
        /// inputs are first rounded to the quantity decimals, then a zero quantity is derived from
        /// the other; if both are given they must agree.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(LigneArticle ligneArticle,
            ArticleFournisseur articleFournisseur)
        {
            var arrondis = CacheHelper.Arrondis;
            ligneArticle.Quantite = decimal.Round(ligneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.QuantiteConditionnement,
                arrondis.NombreDecimalesQuantite);

            var isQuantiteConditionnementDefinie = ligneArticle.QuantiteConditionnement != 0;
            var isQuantiteDefinie = ligneArticle.Quantite != 0;

            // A zero conversion or divisor is treated as 1, so the factor is never a division by
            // zero.
            var conversion = articleFournisseur.Conversion;
            if (conversion == 0)
                conversion = 1;
            var diviseurConversion = articleFournisseur.DiviseurConversion;
            if (diviseurConversion == 0)
                diviseurConversion = 1;
            // Example: conversion 12 and divisor 1 give a factor of 12. Decimal division keeps
            // fractions, so 1 ÷ 3 gives about 0.333.
            var conversionUniteVente = conversion / diviseurConversion;

            if (!isQuantiteConditionnementDefinie && !isQuantiteDefinie)
                throw new ArgumentException(
                    "Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            // Example with factor 12: QuantiteConditionnement 3 and Quantite 0 give Quantite 36.
            if (isQuantiteConditionnementDefinie && !isQuantiteDefinie)
                ligneArticle.Quantite =
                    decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente,
                        arrondis.NombreDecimalesQuantite);
            // Example with factor 12 and two decimals: Quantite 10 gives QuantiteConditionnement
            // 10 ÷ 12 = 0.8333…, rounded to 0.83.
            if (!isQuantiteConditionnementDefinie && isQuantiteDefinie)
                ligneArticle.QuantiteConditionnement =
                    decimal.Round(ligneArticle.Quantite / conversionUniteVente, arrondis.NombreDecimalesQuantite);
            // Both entered: 3 packages against 36 units passes, while 3 against 35 throws. The
            // check goes from packages to units only, so a rounded package count is never checked
            // back.
            if (isQuantiteConditionnementDefinie && isQuantiteDefinie)
            {
                if (decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente,
                        arrondis.NombreDecimalesQuantite)
                    != ligneArticle.Quantite)
                    throw new ArgumentException(string.Format(
                        "Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]",
                        "Quantite",
                        ligneArticle.Quantite, "QuantiteConditionnement",
                        ligneArticle.QuantiteConditionnement,
                        "Conditionnement", ligneArticle.Conditionnement, conversionUniteVente));
            }
        }

        /// <summary>
        /// Same reconciliation as the supplier path, with the factor taken from the packaging's own
        /// unit count. The inputs are not rounded first, but derived values are rounded to the
        /// quantity decimals.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(
            LigneArticle ligneArticle,
            ConditionnementArticle conditionnementArticle)
        {
            var arrondis = CacheHelper.Arrondis;
            var isQuantiteConditionnementDefinie = ligneArticle.QuantiteConditionnement != 0;
            var isQuantiteDefinie = ligneArticle.Quantite != 0;

            if (!isQuantiteConditionnementDefinie && !isQuantiteDefinie)
                throw new ArgumentException(
                    "Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");

            // Example with 6 units per packaging: Quantite 18 gives QuantiteConditionnement 3, and
            // Quantite 10 gives 1.67 with two decimals.
            if (!isQuantiteConditionnementDefinie & isQuantiteDefinie)
            {
                var quantiteConditionnement =
                    decimal.Round(
                        ligneArticle.Quantite / conditionnementArticle.Quantite,
                        arrondis.NombreDecimalesQuantite);
                ligneArticle.QuantiteConditionnement = quantiteConditionnement;
            }

            if (isQuantiteConditionnementDefinie && !isQuantiteDefinie)
            {
                var quantite =
                    decimal.Round(
                        ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite,
                        arrondis.NombreDecimalesQuantite);
                ligneArticle.Quantite = quantite;
            }

            // Both entered: 4 packages of 6 must equal exactly 24 units, or this throws. The unit
            // count is compared without rounding.
            if (isQuantiteConditionnementDefinie && isQuantiteDefinie)
                if (decimal.Round(
                        ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite,
                        arrondis.NombreDecimalesQuantite)
                    != ligneArticle.Quantite)
                    throw new ArgumentException(
                        string.Format(
                            "Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !",
                            ligneArticle.Quantite, ligneArticle.QuantiteConditionnement,
                            conditionnementArticle.Intitule, conditionnementArticle.Quantite));
        }

        /// <summary>
        /// Without a conversion factor the two quantities are the same number: either one is copied
        /// to the other, and both must be equal if both are given. Both zero throws.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
        {
            var isQuantiteConditionnementDefinie = ligneArticle.QuantiteConditionnement != 0;
            var isQuantiteDefinie = ligneArticle.Quantite != 0;

            if (!isQuantiteConditionnementDefinie && !isQuantiteDefinie)
                throw new ArgumentException(
                    "Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            if (isQuantiteConditionnementDefinie && !isQuantiteDefinie)
                ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
            if (!isQuantiteConditionnementDefinie & isQuantiteDefinie)
                ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
            if (isQuantiteConditionnementDefinie && isQuantiteDefinie)
                if (ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
                    throw new ArgumentException(
                        string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]",
                            "Quantite",
                            ligneArticle.Quantite, "QuantiteConditionnement",
                            ligneArticle.QuantiteConditionnement,
                            "Conditionnement",
                            ligneArticle.Conditionnement));
        }

        /// <summary>
        /// Sets the unit price by domain. For stock issues it copies the cost of the lot's entry
        /// line, or uses the depot's average cost. Sales and purchase lines with no price are
        /// priced from tariffs or converted from the currency price. Internal documents always get
        /// 0.
        /// </summary>
        private void CheckOrInitializePrixUnitaire(LigneArticle ligneArticle, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Stock:
                    // Only stock issue documents are priced here; other stock documents keep the
                    // price the caller gave.
                    if (document.TypeDocument == TypeDocument.MouvementDeSortieStock)
                    {
                        var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
                        // For a lot or serial article the price is copied from the line that
                        // brought this lot into stock. With no lot number, or no entry line found,
                        // the price stays as given.
                        if (article.TypeSuiviStock == TypeSuiviStock.ParLot || article.TypeSuiviStock == TypeSuiviStock.Serialise)
                        {
                            if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                            {
                                int idDocumentLigneEntree =
                                    new DocumentLigneStockHelper(Manager, CacheHelper).GetIdLigneEntreeArticleLotSerie(
                                        article.Reference, ligneArticle.NumLotSerie);

                                var ligneArticleAccess = Manager.Gecomaes.DocumentManager.GetLigneDocument(idDocumentLigneEntree) as LigneArticle;
                                if (ligneArticleAccess != null)
                                    ligneArticle.PrixUnitaire = ligneArticleAccess.PrixUnitaire;
                            }
                        }

                        else
                        {
                            // For other tracking modes the price is the depot's average cost.
                            // Example: stock value 250 for 10 units gives 25.00 with two price
                            // decimals. A missing depot record or zero stock leaves the price
                            // unchanged.
                            var stockDepot = GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot,
                                ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2);
                            if (stockDepot != null && (stockDepot.QteStock != 0))
                                ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock,
                                    CacheHelper.Arrondis.NombreDecimalesPrix);
                        }
                    }
                    break;
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                    // A non-zero price is kept as entered; only a zero price triggers automatic
                    // pricing or currency conversion.
                    if (ligneArticle.PrixUnitaire == 0)
                    {
                        var currDevise0 = CacheHelper.GetDevise(document.IdDevise);
                        var currAdditionalParam = ligneArticle.AdditionalParams as AdditionalParams;
                        // Automatic pricing only happens when the line carries additional
                        // parameters of this type with the flag set; otherwise the currency branch
                        // runs.
                        var calculerAutoPrixUnitaire = (currAdditionalParam?.CalculAutoPrixUnitaire) ?? false;
                        if (calculerAutoPrixUnitaire)
                        {
                            var prixParams007 = new PrixUnitaireLigneArticleParams
                            {
                                TypeDocument = document.TypeDocument,
                                NumeroTiers = document.NumeroTiers,
                                IdCategorieTarifaire = (int) document.IdCategorieTarifaire,
                                ReferenceArticle = ligneArticle.RefArticle,
                                IntituleConditionnement = ligneArticle.Conditionnement,
                                IdGamme1 = ligneArticle.IdGamme1,
                                IdGamme2 = ligneArticle.IdGamme2,
                                Quantite = ligneArticle.Quantite,
                                IdDepot = ligneArticle.IdDepot,
                                CoursDevise = document.CoursDevise,
                                Devise = currDevise0
                            };
                            // The tariff result decides whether the line is HT or TTC. The base
                            // price goes into PrixUnitaireTTC or PrixUnitaire accordingly, so only
                            // one of them is set here.
                            var prix = Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(prixParams007);
                            ligneArticle.PrixUnitaireDevise = prix.PrixDevise;
                            ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;
                            ligneArticle.LigneTTC = prix.TypePrix;
                            if (ligneArticle.LigneTTC == TypePrix.TTC)
                            {
                                ligneArticle.PrixUnitaireTTC = prix.Prix;
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = prix.Prix;
                            }

                            // In a foreign-currency document with no currency price from the
                            // tariff, the price is converted from PrixUnitaire. Certain cotation
                            // multiplies by the rate and the other cotation divides. Example: 10 ×
                            // 1.2 gives 12.00. A TTC tariff leaves PrixUnitaire unset here, so the
                            // converted value comes from whatever it already held.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise == 0)
                            {
                                if (currDevise0.Cotation == CotationDevise.Certain)
                                    ligneArticle.PrixUnitaireDevise =
                                        Math.Round(ligneArticle.PrixUnitaire*document.CoursDevise, currDevise0.NbDecimales);
                                else
                                    ligneArticle.PrixUnitaireDevise =
                                        Math.Round(ligneArticle.PrixUnitaire/document.CoursDevise, currDevise0.NbDecimales);
                            }
                        }
                        else
                        {
                            // Manual path: a given currency price is converted back to the base
                            // price, rounded to the price decimals. Certain cotation divides by
                            // the rate, so 12 ÷ 1.2 gives 10.00; the other cotation multiplies.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise != 0)
                            {
                                var arrondis = CacheHelper.Arrondis;
                                var currDevise = CacheHelper.GetDevise(document.IdDevise);
                                if (currDevise.Cotation == CotationDevise.Certain)
                                    ligneArticle.PrixUnitaire =
                                        Math.Round(ligneArticle.PrixUnitaireDevise/document.CoursDevise,
                                            arrondis.NombreDecimalesPrix);
                                else
                                    ligneArticle.PrixUnitaire =
                                        Math.Round(ligneArticle.PrixUnitaireDevise*document.CoursDevise,
                                            arrondis.NombreDecimalesPrix);
                            }
                        }
                    }
                    break;
                // Internal documents never carry a price, so any value the caller sent is
                // overwritten with 0.
                case DomaineDocument.DocumentInterne:
                    ligneArticle.PrixUnitaire = 0;
                    break;
            }
        }

        /// <summary>
        /// Stock issue lines get all three discounts reset to zero amounts; lines of other types
        /// keep their discounts unchanged.
        /// </summary>
        private void CheckOrInitializeRemises(LigneArticle ligneArticle, TypeDocument typeDocument, bool useSageProcess)
        {
            if (typeDocument == TypeDocument.MouvementDeSortieStock)
            {
                ligneArticle.RemiseValeur1 = 0;
                ligneArticle.RemiseValeur2 = 0;
                ligneArticle.RemiseValeur3 = 0;
                ligneArticle.RemiseType1 = RemiseTypeLigne.Montant;
                ligneArticle.RemiseType2 = RemiseTypeLigne.Montant;
                ligneArticle.RemiseType3 = RemiseTypeLigne.Montant;
            }
        }

        /// <summary>
        /// An empty section, or missing commercial settings, skips the check. Otherwise the section
        /// must be an account in the analytic plan configured for documents.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            if (!String.IsNullOrEmpty(sectionAnalytique))
            {
                var parametresCial = CacheHelper.GetParametreCial();
                if (parametresCial != null)
                {
                    var idPlanAnalytiqueDocument = parametresCial.IdPlanAnalytiqueDocument;
                    var compte = Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytiqueDocument,
                        sectionAnalytique);
                    // The plan id is compared again on the returned account, so an account of the
                    // same code in another plan is rejected.
                    if (compte == null || compte.IdPlanAnalytique != idPlanAnalytiqueDocument)
                        throw new Exception(String.Format("Code affaire '{0}' n'existe pas !",
                            sectionAnalytique));
                }
            }
        }

        /// <summary>
        /// Checks stock for the line's net change. A new line uses its full quantity, and an update
        /// uses the difference from the stored line. Example: stored 5 and new 8 check 3, while new
        /// 3 passes -2 and leaves the sufficiency helper to decide whether to check.
        /// </summary>
        private void CheckStock(LigneArticle ligneArticle, bool useSageProcess)
        {
            var refArticle = ligneArticle.RefArticle;
            var currArticle = CacheHelper.GetArticle(refArticle);

            // The location is taken into account only when location management is on; otherwise 0
            // keeps the check at depot level.
            var emplacement = CacheHelper.GestionEmplacement ? ligneArticle.IdEmplacement : 0;

            var quantite = ligneArticle.Quantite;

            if (ligneArticle.Id != 0)
            {
                var ligneArticleOriginal = (LigneArticle)Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);
                if ((ligneArticleOriginal != null))
                    quantite = ligneArticle.Quantite - ligneArticleOriginal.Quantite;
            }

            CheckStockSuffisant(quantite, currArticle, ligneArticle.IdGamme1,
                ligneArticle.IdGamme2, ligneArticle.TypeDocument,
                ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie,
                emplacement);
        }

        private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
        {
        }

        /// <summary>
        /// Runs only for stored lines that moved stock with a positive quantity, and only when
        /// negative stock is forbidden. The stock figure comes from the depot record for the
        /// article.
        /// </summary>
        private void CheckStockSuffisantSuppression(F_DOCLIGNE ligne)
        {
            if (ligne.DL_MvtStock == 1)
            {
                if (ligne.DL_Qte > 0 && !CacheHelper.GetPreferences().GestionStockNegatifAutorisee)
                {
                    var stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticle(ligne.AR_Ref, ligne.DE_No.Value);
                    // The test uses <, so deleting a line whose quantity equals the stock on hand
                    // is allowed. For example, 5 in stock with a line quantity of 5 passes.
                    if (stockDepot.QteStock < (ligne.DL_Qte ?? 0))
                        throw new ArgumentException(string.Format(
                            "L'état du stock de l'article '{0}' sur le dépot {1} ne permet pas la suppression !",
                            ligne.AR_Ref, ligne.DE_No));
                }
            }
        }

        /// <summary>
        /// Checks stock for each component of the article's bill of materials. A variable-quantity
        /// component scales with the line quantity and a fixed one does not. Example: 2 per unit on
        /// a 5-unit line needs 10, while a fixed 2 needs 2.
        /// </summary>
        private void CheckStockNomenclatureSuffisant(LigneArticle ligneArticle, Article article, decimal quantite)
        {
            var type = String.Empty;
            switch (article.TypeNomenclature)
            {
                case TypeNomenclature.CommercialeComposant:
                    type = "composant";
                    break;
                case TypeNomenclature.ArticleLie:
                    type = "lié";
                    break;
            }

            var compositions = CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            foreach (var composition in compositions)
            {
                var composant = CacheHelper.GetArticle(composition.refArticleComposant);
                int idGamme1 = 0;
                int idGamme2 = 0;

                if (composition.IdGamme1 != 0)
                    idGamme1 = composition.IdGamme1;

                if (composition.IdGamme2 != 0)
                    idGamme2 = composition.IdGamme2;

                // Component stock is checked in the line's depot with no location, and the parent
                // reference and label appear in the error text.
                decimal qteNomenclature = composition.Quantite;
                if (composition.EstQuantiteVariable)
                    qteNomenclature = composition.Quantite * quantite;


                CheckStockSuffisant(qteNomenclature, composant, idGamme1, idGamme2, ligneArticle.TypeDocument,
                    ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, 0,
                    ligneArticle.RefArticle, type);
            }
        }

        /// <summary>
        /// Stock is checked only for stock-tracked articles on documents that need the control for
        /// this quantity. Lot/serial articles must have an available lot with enough remaining
        /// quantity. CMUP articles must have enough total and unprepared stock in the depot, and in
        /// the location when one is given.
        /// </summary>
        private void CheckStockSuffisant(decimal quantite, Article article, int idGamme1, int idGamme2,
            TypeDocument typeDocument, string numDocument,
            int idDepot, string numeroLotSerie, int idEmplacement = 0, string refArticleCompose = "",
            string typeArticle = "")
        {
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
                return;

            var document = CacheHelper.GetDocument(typeDocument, numDocument);

            // Depot 0 means the line has no depot, so the document's depot is used for the check.
            if (idDepot == 0)
                idDepot = document.IdDepot;

            if (DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(document, quantite, CacheHelper))
            {
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article)
                    &&
                    DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper)
                    )

                {
                    // With no lot number, any available lot will do, but one of them alone must
                    // cover the quantity. Example: lots of 4 and 3 cannot serve a request for 5.
                    if (String.IsNullOrWhiteSpace(numeroLotSerie))
                    {
                        var lotsSeriesDisponible = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(
                            article.Reference, idDepot, quantite);
                        if (lotsSeriesDisponible.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" +
                                                        article.Reference + "' sur le dépot '" +
                                                        depot.Intitule + "' !");
                        }
                        lotsSeriesDisponible = lotsSeriesDisponible.Where(o => o.QuantiteRestante >= quantite).ToList();
                        if (lotsSeriesDisponible.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" +
                                                        article.Reference + "' sur le dépot " + depot.Intitule + " !");
                        }

                    }
                    else
                    {
                        // With a lot number, that exact number must be among the available lots,
                        // and it must hold at least the requested quantity.
                        var lotsSeriesDisponible = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(
                            article.Reference, idDepot, quantite).Where(o => o.NumLotSerie == numeroLotSerie);
                        if (lotsSeriesDisponible.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" +
                                                        numeroLotSerie + "' pour l'article '" + article.Reference +
                                                        "' sur le dépot '" + depot.Intitule + "' !");
                        }
                        lotsSeriesDisponible = lotsSeriesDisponible.Where(o => o.QuantiteRestante >= quantite);
                        if (lotsSeriesDisponible.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" +
                                                        numeroLotSerie + "' de l'article '" + article.Reference +
                                                        "' sur le dépot " + depot.Intitule + " !");
                        }
                    }
                }

                // Only CMUP articles go through the quantity checks, at depot level and then at
                // location level. Lot/serial articles are covered by the lot checks above.
                if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                {
                    var messageComplementaire = string.IsNullOrWhiteSpace(typeArticle)
                        ? string.Empty
                        : string.Format(" '{0}' de l'article '{1}'", typeArticle, refArticleCompose);
                    CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot,
                        messageComplementaire);
                    if (idEmplacement != 0)
                    {
                        CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement,
                            messageComplementaire);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the depot stock for the article, or for its variant pair when it is not a standard
        /// article. A missing stock record counts as zero on hand and zero prepared, so any
        /// positive request fails.
        /// </summary>
        private void CheckStockArticle(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot,
            string typeArticleText)
        {
            decimal quantiteEnStock = 0;
            decimal quantitePreparee = 0;

            var descriptionArticleSupplementaire = string.Empty;
            StockDepot stockDepot = null;

            // Only non-standard articles are looked up per variant pair; the variant ids also go
            // into the error text.
            if (article.TypeArticle == TypeArticle.Standard)
            {
                stockDepot = Manager.Gecomaes.StockManager
                    .GetStockByRefArticle(article.Reference, idDepot);
                descriptionArticleSupplementaire = typeArticleText;
            }
            else
            {
                stockDepot = Manager.Gecomaes.StockManager
                    .GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
                descriptionArticleSupplementaire = string.Format(
                    " Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
            }

            if (stockDepot != null)
            {
                quantiteEnStock = stockDepot.QteStock;
                quantitePreparee = stockDepot.StockPrepare;
            }

            ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference,
                descriptionArticleSupplementaire,
                idDepot, string.Empty);
        }

        /// <summary>
        /// Location-level version of the depot check. The article must already have a stock record
        /// at this location in the depot, or this throws before any quantity is compared.
        /// </summary>
        private void CheckStockEmplacement(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot,
            int idEmplacement, string typeArticleText)
        {
            if (!(idEmplacement == 0))
            {
                decimal quantiteEnStock = 0;
                decimal quantitePreparee = 0;

                var emplacement = Manager.Gecomaes.StockManager.GetListStockEmplacement(
                        article.Reference, idDepot,
                        idGamme1, idGamme2)
                    .FirstOrDefault(o => o.IdEmplacement == idEmplacement);
                if (emplacement == null)
                    throw new Exception(string.Format(
                        "L'article '{0}' n'est pas stocké à l'emplacement '{1}' du dépot '{2}' !",
                        article.Reference, idEmplacement, idDepot));

                quantiteEnStock = emplacement.QteStock;
                quantitePreparee = emplacement.StockPrepare;

                var descriptionEmplacement = string.Format(" emplacement '{0}'", idEmplacement);
                var descriptionArticleSupplementaire = string.Empty;

                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    descriptionArticleSupplementaire = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'",
                        idGamme1, idGamme2, typeArticleText);
                }
                else
                {
                    descriptionArticleSupplementaire = typeArticleText;
                }

                ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference,
                    descriptionArticleSupplementaire, idDepot, descriptionEmplacement);
            }
        }

        /// <summary>
        /// Two tests in order: on-hand stock must cover the quantity, then on-hand minus prepared
        /// must cover it. Example: 10 on hand, 4 prepared and 7 requested passes the first test and
        /// fails the second, since 6 are available.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(decimal quantite, decimal quantiteEnStock,
            decimal quantitePreparee, string referenceArticle,
            string descriptionArticleSupplementaire, int idDepot, string descriptionEmplacement)
        {
            var descriptionEmplacementSuffixe = String.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : string.Format(" {0}", descriptionEmplacement);
            var descriptionArticleSupplementaireSuffixe = String.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : string.Format(" {0}", descriptionArticleSupplementaire);

            // A negative or zero quantity never fails this test, so returns and reductions pass.
            if (quantiteEnStock < quantite)
            {
                throw new Exception(string.Format(
                    "Le stock de l'article '{0}'{1} est insuffisant sur le dépôt '{2}' '{3}' ! Quantité en stock = '{4}'.",
                    referenceArticle, descriptionArticleSupplementaireSuffixe,
                    idDepot, descriptionEmplacementSuffixe, quantiteEnStock));
            }

            var quantiteDisponible = quantiteEnStock - quantitePreparee;
            if (quantiteDisponible < quantite)
            {
                throw new Exception(string.Format("Il n'y a pas assez de stock disponible pour l'article '{0}'{1} sur le dépôt {2}{3} ! " +
                                                  "(Quantité disponible: {4}, quantité en stock: {5}, quantité préparée: {6})",
                                                  referenceArticle, descriptionArticleSupplementaireSuffixe, idDepot, descriptionEmplacement,
                                                  quantiteDisponible, quantiteEnStock, quantitePreparee));
            }
        }

        /// <summary>
        /// Checks that the location exists in the given depot; a location id from another depot is
        /// rejected.
        /// </summary>
        private void CheckEmplacement(int idDepot, int idEmplacement)
        {
            if (Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement) == null)
                throw new Exception(string.Format("L'emplacement '{0}' sur le dépot '{1}' n'existe pas !",
                    idEmplacement, idDepot));
        }

        /// <summary>
        /// Refuses lines whose article, or any component in its bill of materials, uses FIFO/LIFO
        /// tracking when the document manages that kind of stock. Lot/serial tracking alone only
        /// opens the branch and never leads to the exception.
        /// </summary>
        private void CheckTamponTypeArticle(LigneArticle ligneArticle)
        {
            var currArticle = CacheHelper.GetArticle(ligneArticle.RefArticle);
            var currNomenclatureArticles =  CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle,
                ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            // Each component is fetched from the cache by reference, so every component reference
            // must resolve to an article there.
            var articleEnSuiviLot = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(currArticle)
                                    ||
                                    currNomenclatureArticles.Any(
                                        o =>
                                            DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(
                                                CacheHelper.GetArticle(o.refArticleComposant)));
            var articleEnFIFOLIFO = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(currArticle)
                                    ||
                                    currNomenclatureArticles.Any(
                                        o =>
                                            DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(
                                                CacheHelper.GetArticle(o.refArticleComposant)));
            if (articleEnSuiviLot || articleEnFIFOLIFO)
            {
                var document = CacheHelper.GetDocument(
                    ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                var helper = new DocumentHelper(Manager);
                var typeDoc = helper.GetTypeDocumentString(document);
                
                if (articleEnFIFOLIFO &&
                    DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, CacheHelper))
                    throw new Exception(
                        string.Format("La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{0}' n'est pas gérée par cette version du framework !", typeDoc));
                
            }
        }

        private StockDepot GetStockDepot(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            var article = CacheHelper.GetArticle(refArticle);

            if (article.TypeArticle == TypeArticle.Standard)
            {
                return Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
            }
            else
            {
                return Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1,
                    idGamme2);
            }
        }

        /// <summary>
        /// Checks that the line's tariff currency, if any, matches the document's currency. Sales
        /// lines read the article/client tariff using the client's price category, and purchase
        /// lines read the supplier tariff. A tariff currency of 0 is compatible with any document.
        /// </summary>
        private void CheckDeviseValide(LigneArticle ligneArticle, Document document)
        {
            if (document == null)
                throw new ArgumentNullException("document");
            if (ligneArticle == null)
                throw new ArgumentNullException("ligneArticle");

            int idDeviseDocument = document.IdDevise;
            string refArticle = ligneArticle.RefArticle;
            string numTiers = document.NumeroTiers;
            // Stock and internal documents have no tariff currency, so they are not checked.
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    var client = CacheHelper.GetClient(numTiers);
                    var f_arclient = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle,
                        numTiers,
                        client.IdCategorieTarifaire);

                    if (f_arclient != null)
                    {
                        if (f_arclient.AC_Devise != 0 && f_arclient.AC_Devise != idDeviseDocument)
                        {
                            var detailTarif = string.Empty;
                            // An empty client number marks a category-level tariff, so the error
                            // names the category instead of the client.
                            if (string.IsNullOrEmpty(f_arclient.CT_Num))
                            {
                                detailTarif = string.Format(" pour la catégorie tarifaire '{0}'", f_arclient.AC_Categorie);
                            }
                            else
                            {
                                detailTarif = " pour le client '" + f_arclient.CT_Num + "'";
                            }
                            throw new ArgumentException(string.Format(
                                "La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !",
                                ligneArticle.RefArticle, detailTarif, "IdDevise", f_arclient.AC_Devise.GetValueOrDefault(),
                                "IdDevise", idDeviseDocument));
                        }
                    }
                    break;

                case DomaineDocument.Achat:
                    ArticleFournisseur articleFournisseur = GetArticleFournisseur(refArticle, numTiers);

                    if (articleFournisseur != null)
                    {
                        if (articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != idDeviseDocument)
                            throw new ArgumentException(string.Format(
                                "La devise du tarif de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !",
                                ligneArticle.RefArticle, numTiers, "IdDevise", articleFournisseur.IdDevise,
                                "IdDevise", idDeviseDocument));
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Entry point for inserting or updating an article line: document-level checks first, then
        /// all field checks and defaults. The FIFO/LIFO rule and the stock check come last, so they
        /// see the final depot, location, quantity and lot number.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            CheckInfosInsertOrUpdate((LigneDocument)ligneArticle);
            CheckOrInitializeInfosBase(ligneArticle, useSageProcess);
            CheckTamponTypeArticle(ligneArticle);
            CheckStock(ligneArticle, useSageProcess);
        }

        /// <summary>
        /// Reads the stored line row by its number through a parameterized query and throws
        /// ArgumentException when none is found.
        /// </summary>
        private F_DOCLIGNE GetF_DOCLIGNE(int id)
        {
            var f_docligneRepository = new F_DOCLIGNERepository(Context);
            var fDocLigne =
                f_docligneRepository
                    .GetByWhere("DL_No = @dlNo",
                        new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>()
                        {
                            new System.Data.SqlClient.SqlParameter("@dlNo", id)
                        }).FirstOrDefault();

            if(fDocLigne == null)
                throw new ArgumentException(string.Format("La ligne {0} n'existe pas !", id));

            return fDocLigne;
        }

        /// <summary>
        /// Creates a new checker on each call, sharing this instance's manager and cache helper.
        /// </summary>
        private ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
        {
            return new SensQuantiteLigneArticleChecker(Manager, CacheHelper);
        }

        /// <summary>
        /// The price helper gives access to the tariff reader used to fetch the client tariff row
        /// in the currency check.
        /// </summary>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            return new PrixUnitaireHelper(Manager);
        }
    }
}
