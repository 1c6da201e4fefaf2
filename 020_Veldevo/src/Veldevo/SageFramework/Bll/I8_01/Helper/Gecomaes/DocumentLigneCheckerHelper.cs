/*
 * Checks and fills in the fields of a document line before it is inserted, updated or deleted in
 * the commercial database. It throws an exception with a French message at the first rule that
 * fails. For insert or update, the entry point first checks the header: the document exists, its
 * type and domain match the line, the domain is handled and the document is not posted. It then
 * passes the same LigneArticle through a fixed chain of check-or-initialize steps, in which each
 * empty field is defaulted from the header, the article, the supplier tariff or the
 * conditionnements and each supplied value is checked. It ends with a stock-sufficiency check.
 * Deletion goes through CheckInfosDelete, which reads the stored F_DOCLIGNE row. Most lookups go
 * through the cache helper given to the constructor, while stock, price and location data come
 * from Manager.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    /// <summary>
    /// The Manager and Context members used below come from the base class, which receives the
    /// manager in the constructor; one instance keeps one cache helper for its whole life.
    /// </summary>
    internal class DocumentLigneCheckerHelper : AbstractSageManagerable
    {
        #region Fields

        private Arrondis _arrondis;

        /// <summary>
        /// Lower bound for line dates: any Date at or below it, including default(DateTime), counts
        /// as unset in CheckOrInitializeDate and takes the header date instead.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        #endregion

        #region Properties

        /// <summary>
        /// Cache of documents, articles, depots, units, tariffs, ranges and preferences that every
        /// check reads through; the same instance is handed to the stock, quantity-sign and
        /// lot/serial helpers this class creates.
        /// </summary>
        private ICacheHelper CacheHelper { get; set; }

        private Arrondis Arrondis
        {
            get
            {
                if (_arrondis == null)
                {
                    try
                    {
                        _arrondis = Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        _arrondis = new Arrondis();
                        _arrondis.NombreDecimalesPrix = 2;
                        _arrondis.NombreDecimalesQuantite = 2;
                        _arrondis.NombreDecimalesMontant = 2;
                    }
                }

                return _arrondis;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The cache helper is kept for every later call, so it must already be usable when the
        /// first check runs.
        /// </summary>
        internal DocumentLigneCheckerHelper(ISageManager manager, ICacheHelper docLigneCacheHelper)
            : base(manager)
        {
            this.CacheHelper = docLigneCacheHelper;
        }

        #endregion

        #region General

        /// <summary>
        /// Used both on deletion, through CheckInfosDocument, and on insert or update; posted sales
        /// or purchase invoices reject any line change, and every other type passes silently.
        /// </summary>
        internal void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A supplied designation is kept but must not be blank: a value of only spaces passes the
        /// IsNullOrEmpty test, so it reaches CheckDesignation and is rejected there. A null or
        /// empty designation takes the default, which CheckOrInitializeInfosBase passes as the
        /// article's Intitule.
        /// </summary>
        private void CheckOrInitializeDesignation(LigneArticle ligneArticle, string designationDefaut)
        {
            if (!string.IsNullOrEmpty(ligneArticle.Designation))
            {
                CheckDesignation(ligneArticle);
                return;
            }

            ligneArticle.Designation = designationDefaut;
        }

        /// <summary>
        /// Zero means no collaborator was given, so the document's collaborator is copied; a
        /// non-zero id must resolve through the collaborator manager or the line is refused.
        /// </summary>
        private void CheckOrInitializeCollaborateur(LigneArticle ligneArticle, int idCollaborateur)
        {
            if (ligneArticle.IdCollaborateur != 0)
            {
                CheckCollaborateur(ligneArticle.IdCollaborateur);
                return;
            }
            ligneArticle.IdCollaborateur = idCollaborateur;
        }

        private void CheckCollaborateur(int idCollaborateur)
        {
            if (Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur) == null)
            {
                throw new Exception(string.Format("Le collaborateur Id:'{0}' n'existe pas !", idCollaborateur));
            }
        }
        #endregion

        #region Conditionnement

        /// <summary>
        /// Used in the Vente and DocumentInterne domains for articles with conditionnements. Each
        /// Intitule is compared with an exact, case-sensitive string match. When nothing matches
        /// and the article has a main conditionnement, the value is refused and the message lists
        /// the valid Intitule values. When the article has none, the article's sales unit name is
        /// the only other accepted value. Example: conditionnements 'Carton' and 'Palette', neither
        /// main, and sales unit 'Pièce': 'Pièce' passes, while 'carton' throws.
        /// </summary>
        internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, DomaineDocument domaine)
        {
            var listConditionnement = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            var conditionnementMathching = listConditionnement.FirstOrDefault(o => o.Intitule == conditionnement);

            if (conditionnementMathching == null)
            {
                if (listConditionnement.Any(o => o.EstPrincipal))
                {
                    #region Erreur format exception
                    throw new ArgumentException(string.Format("Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les documents du domaine {2} pour les articles à conditionnement. [{3}]",
                                                            conditionnement,
                                                            articleStandard.Reference,
                                                            domaine,
                                                            string.Join(" - ", listConditionnement.Select(o => o.Intitule))));
                    #endregion
                }

                //Si l'article n'a pas de conditionnement principal, 
                //il est possible de saisir le nom de l'unité de vente à la place d'un conditionnement
                var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                if (uniteVente == null)
                {
                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                }

                if (uniteVente.Nom != conditionnement)
                {
                    var conditionnementArticleIntituleList = listConditionnement.Select(o => o.Intitule);

                    #region Erreur de format exception
                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                                                               domaine,
                                                               string.Join(" - ", conditionnementArticleIntituleList),
                                                               uniteVente.Nom));
                    #endregion
                }
            }
        }
        private void CheckConditionnementEqualsUniteVenteArticle(string conditionnement, ArticleStandard articleStandard)
        {
            var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
            if (uniteVente == null)
            {
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
            }

            if (uniteVente.Nom != conditionnement)
            {
                var listConditionnement = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
                var conditionnementArticleIntituleList = listConditionnement.Select(o => o.Intitule);

                #region Erreur de format exception
                throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                                                           DomaineDocument.Vente,
                                                           string.Join(" - ", conditionnementArticleIntituleList),
                                                           uniteVente.Nom));
                #endregion
            }
        }

        private void CheckUniteVente(string conditionnement, string referenceArticle)
        {
            if (CacheHelper.GetUniteVenteByName(conditionnement) == null)
            {
                throw new ArgumentException("Il n'existe pas de conditionnement '" + conditionnement +
                                            "' pour l'article '" + referenceArticle + "' !");
            }
        }
        #endregion

        #region Désignation

        /// <summary>
        /// Whitespace-only counts as empty here, which is stricter than the IsNullOrEmpty test used
        /// when deciding whether to default the designation.
        /// </summary>
        internal void CheckDesignation(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.Designation))
            {
                throw new Exception("La désignation de la ligne est vide !");
            }
        }
        #endregion

        #region Dépôt

        /// <summary>
        /// The depot is only kept for stock-tracked articles; for others it is forced to 0, even
        /// when the caller supplied one. A supplied non-zero depot must exist in the cache.
        /// Otherwise stock documents take the depot from NumeroTiers, read as a numeric depot id
        /// (Convert.ToInt32 throws on non-numeric text), and other domains take the header IdDepot.
        /// </summary>
        private void CheckOrInitializeDepot(LigneArticle ligneArticle, Document document)
        {
            //Si l'article n'est pas suivi en stock, il est inutile de renseigner le dépôt
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(CacheHelper.GetArticle(ligneArticle.RefArticle).TypeSuiviStock))
            {
                ligneArticle.IdDepot = 0;
                return;
            }

            if (ligneArticle.IdDepot != 0)
            {
                CheckDepot(ligneArticle.IdDepot);
                return;
            }

            if (document.Domaine == DomaineDocument.Stock)
            {
                ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
            }
            else
            {
                ligneArticle.IdDepot = document.IdDepot;
            }
        }

        /// <summary>
        /// Looks the depot up in the cache only, so an id that is absent from the cache is treated
        /// as nonexistent.
        /// </summary>
        private void CheckDepot(int idDepot)
        {
            if (CacheHelper.GetDepot(idDepot) == null)
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", idDepot));
            }
        }
        #endregion

        #region Poids

        /// <summary>
        /// A non-zero weight from the caller is kept unless it is negative. Zero counts as unset
        /// and is replaced by the computed value, which CheckOrInitializeInfosBase passes as the
        /// article's unit gross weight times the line quantity, e.g. 1.5 × 4 = 6.
        /// </summary>
        private void CheckOrInitializePoidsBrut(LigneArticle ligneArticle, decimal poidBrutLigne)
        {
            if (ligneArticle.PoidsBrut != 0)
            {
                if (ligneArticle.PoidsBrut < 0)
                {
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
                }

                return;
            }

            ligneArticle.PoidsBrut = poidBrutLigne;
        }

        /// <summary>
        /// Same rule as the gross weight: a positive value from the caller is kept, a negative one
        /// is refused, and zero is replaced by the article's net weight times the quantity, e.g.
        /// 0.25 × 8 = 2.
        /// </summary>
        private void CheckOrInitializePoidsNet(LigneArticle ligneArticle, decimal poidsNetLigne)
        {
            if (ligneArticle.PoidsNet != 0)
            {
                if (ligneArticle.PoidsNet < 0)
                {
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
                }

                return;
            }

            ligneArticle.PoidsNet = poidsNetLigne;
        }
        #endregion

        #region RefFournisseur

        /// <summary>
        /// Filled only when empty. Purchases use the document supplier's reference, the other
        /// domains the main supplier's (AchatAutomatique, which left it empty, names no defined domain).
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(LigneArticle ligneArticle, Document document)
        {
            // A reference already supplied by the caller is never overwritten or checked here.
            // This step runs last in CheckOrInitializeInfosBase, after the ranges have been
            // checked or reset to 0, so the range ids passed to the cache are final.
            if (string.IsNullOrEmpty(ligneArticle.RefFournisseur))
            {
                switch (document.Domaine)
                {
                    case DomaineDocument.Stock:
                        {
                            ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

                            break;
                        }
                    case DomaineDocument.Vente:
                        {
                            ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        }
                    case DomaineDocument.Achat:
                        {
                            // For purchases, the document's NumeroTiers is passed as the supplier,
                            // so the reference comes from that supplier's article record rather
                            // than from the main supplier.
                            ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        }
                    case DomaineDocument.DocumentInterne:
                        {
                            ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        }
                }
            }
        }
        #endregion

        #region Conditionnement

        /// <summary>
        /// Validates or defaults the conditionnement per domain. Vente/DocumentInterne accept a
        /// conditionnement of the article, or else the sales unit name. Achat expects the supplier
        /// price unit when there is one, otherwise the sales unit. Stock accepts only the sales
        /// unit. An empty value is then filled from idUniteVente, or with an empty string when that
        /// unit cannot be found.
        /// </summary>
        private void CheckOrInitializeConditionnement(LigneArticle ligneArticle, Document document, Article article)
        {
            // idUniteVente names the unit used by the fallback at the end of the method; only the
            // Achat branch changes it, to the supplier tariff's unit.
            var idUniteVente = article.IdUniteVente;
            // True when the line already carries a non-blank Conditionnement; a blank or
            // whitespace value counts as absent and leads to the defaulting paths.
            bool estReferenceArticleRenseignee = !string.IsNullOrWhiteSpace(ligneArticle.Conditionnement);

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    {
                        #region Domaine vente et autres
                        var articleStandard = article as ArticleStandard;

                        // Only an ArticleStandard with a positive IdConditionnement counts as an
                        // article with conditionnements; other kinds of article never take that
                        // path.
                        var estArticleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;

                        if (estReferenceArticleRenseignee)
                        {
                            #region Référence article renseignée
                            if (estArticleAConditionnement)
                            {
                                CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
                            }
                            else if (!article.VenteAuDebit && articleStandard != null)
                            {
                                // Articles without conditionnements and without VenteAuDebit must
                                // use exactly their sales unit name; when VenteAuDebit is set, any
                                // supplied value is accepted without a check.
                                var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                                if (uniteVente == null)
                                {
                                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                                }

                                if (uniteVente.Nom != ligneArticle.Conditionnement)
                                {
                                    var conditionnementList = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
                                    var conditionnementArticleIntituleList = conditionnementList.Select(o => o.Intitule);

                                    #region Erreur de format exception
                                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.",
                                                                               document.Domaine,
                                                                               "VenteAuDebit",
                                                                               uniteVente.Nom));
                                    #endregion
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            #region Sinon

                            //Si l'article est à conditionnement et qu'il à un principal de défini,
                            //on l'utilise sur le document. Pas de vérification de stock a prévoir. 
                            if (estArticleAConditionnement)
                            {
                                // When no conditionnement is given, the article's main
                                // conditionnement is copied onto the line. If the article has
                                // none, the line stays blank and the fallback at the end fills in
                                // the sales unit name.
                                var conditionnementArticleList = GetConditionnementArticleListByRefArticle(article.Reference);
                                bool existeConditionnementPrincipal = conditionnementArticleList.Any(o => o.EstPrincipal == true);

                                if (existeConditionnementPrincipal)
                                {
                                    var conditionnementPrincipal = GetConditionnementPrincipal(article.Reference);
                                    if (conditionnementPrincipal != null)
                                    {
                                        ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                        #endregion
                    }
                case DomaineDocument.Achat:
                    {
                        #region Domaine achat
                        // The supplier tariff is looked up with the document's NumeroTiers;
                        // whether it exists decides both the check on a supplied value and the
                        // unit used by the final default.
                        var articleFournisseur = GetArticleFournisseur(article.Reference, document.NumeroTiers);

                        if (estReferenceArticleRenseignee)
                        {
                            if (articleFournisseur != null)
                            {
                                // With a supplier tariff, the line must name the tariff's unit: a
                                // tariff in 'Carton' rejects 'Pièce', even when 'Pièce' is the
                                // article's sales unit.
                                var uniteVente = GetUniteVenteById(articleFournisseur.IdUnite);
                                if (uniteVente.Nom != ligneArticle.Conditionnement)
                                {
                                    #region Erreur format exception
                                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement pour un document du domaine {0} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]",
                                                                                 document.Domaine,
                                                                                 ligneArticle.RefArticle,
                                                                                 articleFournisseur.IdFournisseur,
                                                                                 uniteVente.Nom));
                                    #endregion
                                }
                            }
                            else if (!article.VenteAuDebit)
                            {
                                // Without a tariff and without VenteAuDebit, only the article's
                                // sales unit name is accepted; when VenteAuDebit is set, any
                                // supplied value passes.
                                var uniteVente = GetUniteVenteById(article.IdUniteVente);
                                if (ligneArticle.Conditionnement != uniteVente.Nom)
                                {
                                    #region Erreur format exception
                                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{2}'; Unité de vente : '{3}'] !",
                                                                                  document.Domaine,
                                                                                "VenteAuDebit",
                                                                                  article.Reference,
                                                                                  uniteVente.Nom));
                                    #endregion
                                }
                            }
                        }
                        else if (articleFournisseur != null)
                        {
                            // Par défaut, si un conditionnement fournis, on le prend sur le tarif fournisseur.. 
                            idUniteVente = (short)articleFournisseur.IdUnite;
                        }

                        #endregion
                        break;
                    }
                case DomaineDocument.Stock:
                    {
                        #region Domaine stock
                        // Stock documents accept no value other than the sales unit name and use
                        // no tariff logic; an empty value is left to the fallback below.
                        if (estReferenceArticleRenseignee)
                        {
                            var uniteVente = GetUniteVenteById(article.IdUniteVente);
                            if (ligneArticle.Conditionnement != uniteVente.Nom)
                            {
                                #region Erreur de format exception
                                throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0}, vous devez utiliser l'unité de vente de l'article [Article : '{1}'; Unité de vente :'{2}'] !",
                                                                           document.Domaine,
                                                                           article.Reference,
                                                                           uniteVente.Nom));
                                #endregion
                            }
                        }

                        break;
                        #endregion
                    }
            }

            // Runs for every domain after the switch. A line that is still blank gets the name of
            // the unit that idUniteVente points to, or an empty string when that unit is not in
            // the cache. Example: a purchase line with no conditionnement whose supplier tariff
            // uses unit 5 ends up with unit 5's name, not the article's sales unit.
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
        /// Thin wrapper over the cache helper, used by the conditionnement, quantity and fallback
        /// steps.
        /// </summary>
        private UniteVente GetUniteVenteById(int id)
        {
            return CacheHelper.GetUniteVenteById(id);
        }

        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return CacheHelper.GetConditionnementArticleListByRefArticle(refArticle);
        }

        /// <summary>
        /// Returns null when the cache gives no list; otherwise returns the first entry flagged
        /// EstPrincipal, or null if no entry is flagged.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            var conditionnementList = GetConditionnementArticleListByRefArticle(refArticle);
            if (conditionnementList == null) return null;
            return conditionnementList.FirstOrDefault(o => o.EstPrincipal);
        }

        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
        {
            return CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
        }
        #endregion

        #region Emplacement

        /// <summary>
        /// Runs after the depot and ranges are settled, because both the check and the location
        /// lookups use IdDepot and the range ids. When the document type and stock tracking need no
        /// location management, the location is forced to 0. A supplied location is only checked to
        /// exist in the depot; its stock is checked later, in CheckStock.
        /// </summary>
        private void CheckOrInitializeEmplacement(LigneArticle ligneArticle, Document document, PrioriteDestockage prioriteDestockage, int idEmplacementDefaut)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                ligneArticle.IdEmplacement = 0;
                return;
            }

            if (ligneArticle.IdEmplacement != 0)
            {
                CheckEmplacement(ligneArticle.IdDepot, ligneArticle.IdEmplacement);
                return;
            }

            List<StockEmplacement> stockEmplacementOrdonnees = null;
            // Incoming movements: sales returns, sales invoices that come from a return, purchase
            // delivery notes, normal purchase invoices and stock entries. These put goods into the
            // article's first transit location in the depot, or into the default location when
            // there is none.
            if (document.TypeDocument == TypeDocument.BonDeRetourVente
                || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.FactureDeRetour)
                || document.TypeDocument == TypeDocument.BonDeLivraisonAchat
                || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale)
                || document.TypeDocument == TypeDocument.MouvementEntreeStock)
            {
                stockEmplacementOrdonnees = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                                                                               .Where(o => o.TypeEmplacement == TypeEmplacement.Transit)
                                                                               .ToList();
                if (stockEmplacementOrdonnees != null && stockEmplacementOrdonnees.Count > 0)
                {
                    var stockEmplacement = stockEmplacementOrdonnees.FirstOrDefault();
                    ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
                }
                else
                {
                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                }

                return;
            }

            // Achat and DocumentInterne documents not caught above take the default location
            // without any stock search.
            if (document.Domaine != DomaineDocument.Vente && document.Domaine != DomaineDocument.Stock)
            {
                ligneArticle.IdEmplacement = idEmplacementDefaut;
                return;
            }
            switch (prioriteDestockage)
            {
                case PrioriteDestockage.EmplacementNonPrincipal:
                    {
                        // Only standard locations that hold stock are candidates, largest stock
                        // first. The first pass picks the largest location other than the default
                        // that covers the whole quantity. Failing that, the second pass sorts
                        // ascending and picks the smallest covering location, which may be the
                        // default. Failing both, the default is used. Example with default A=50,
                        // B=8 and C=30: quantity 10 picks C, quantity 40 picks A, and quantity 60
                        // falls back to A as the default.
                        stockEmplacementOrdonnees = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                                                                               .Where(o => o.QteStock > 0 && o.TypeEmplacement == TypeEmplacement.Standard)
                                                                               .OrderByDescending(o => o.QteStock)
                                                                               .ToList();

                        if (stockEmplacementOrdonnees != null && stockEmplacementOrdonnees.Count > 0)
                        {
                            var stockEmplacement = stockEmplacementOrdonnees.FirstOrDefault(o => o.IdEmplacement != idEmplacementDefaut && o.QteStock >= ligneArticle.Quantite);

                            if (stockEmplacement == null)
                            {
                                stockEmplacement = stockEmplacementOrdonnees.OrderBy(o => o.QteStock).FirstOrDefault(o => o.QteStock >= ligneArticle.Quantite);
                            }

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
                    }
                case PrioriteDestockage.EmplacementPrincipal:
                    {
                        //On laisse le process Sage gérer le choix de l'emplacement
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                        break;
                    }
                case PrioriteDestockage.ZoneEmplacement:
                    {
                        // Zone-based destocking is refused outright, so any line that needs a
                        // location under that setting fails.
                        throw new Exception("La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
                    }
            }
        }
        #endregion

        #region Section analytique

        /// <summary>
        /// Only null takes the header section. An empty string is kept and then skips the check in
        /// CheckSectionAnalytique. A non-empty value, whether supplied or inherited, must exist in
        /// the document analytic plan.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(LigneArticle ligneArticle, Document document)
        {
            //Si champs vide, on prendra la section analytique de l'en-tête du document
            if (ligneArticle.SectionAnalytique == null)
            {
                ligneArticle.SectionAnalytique = document.SectionAnalytique;
            }
            CheckSectionAnalytique(ligneArticle.SectionAnalytique);
        }
        #endregion

        #region RefDocument

        /// <summary>
        /// A null or empty reference takes the header Reference; any supplied value is kept
        /// unchanged.
        /// </summary>
        private void CheckOrInitializeRefDocument(LigneArticle ligneArticle, string referenceDocument)
        {
            //Si champs vide, on prendra la reférence de l'en-tête du document
            if (string.IsNullOrEmpty(ligneArticle.Reference))
            {
                ligneArticle.Reference = referenceDocument;
            }
        }
        #endregion

        #region Gestion des autres propriétés

        /// <summary>
        /// Articles without stock tracking are allowed in every domain except Stock.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(
            TypeSuiviStock typeSuiviStock, DomaineDocument domaine)
        {
            if (typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
            {
                throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
            }
        }

        /// <summary>
        /// Range articles must carry ranges that exist for the article. For any other article, both
        /// range ids are reset to 0, so the later stock, price, location and supplier lookups
        /// receive zeros instead of whatever the caller sent.
        /// </summary>
        private void CheckOrInitializeGammes(LigneArticle ligneArticle)
        {
            if (CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle == TypeArticle.Gamme)
            {
                CheckIndexGamme(ligneArticle);
                return;
            }

            ligneArticle.IdGamme1 = 0;
            ligneArticle.IdGamme2 = 0;
        }

        /// <summary>
        /// Runs twice in CheckOrInitializeInfosBase. It reads the document through the line's own
        /// type and number, so the header must already have been confirmed. It does nothing for
        /// articles not tracked by lot or serial.
        /// </summary>
        private void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);

            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {

                var helper = new DocumentHelper(Manager);
                var stringTypeDocument = helper.GetTypeDocumentString(document);

                var estNumeroLotSerieRenseigne =
                    !string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);
                // A missing number is an error only on document types that require one; a supplied
                // number is silently cleared on document types that forbid it.
                if (!estNumeroLotSerieRenseigne)
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                    {
                        throw new Exception(string.Format("Le numéro de lot/série est requis sur les documents de type '{0}' !", stringTypeDocument));
                    }
                }
                else
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                // For serialised articles, a quantity whose absolute value is above 1, such as 2
                // or -2, is refused on documents that manage lot/serial stock. On other documents
                // the line keeps its quantity but loses its serial number.
                if (article.TypeSuiviStock == TypeSuiviStock.Serialise)
                {
                    if (Math.Abs(ligneArticle.Quantite) > 1)
                    {
                        if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
                        {
                            throw new ArgumentException("La quantité de l'article sérialisé '" + article.Reference +
                                                     "' sur un document de type '" + stringTypeDocument +
                                                     "' doit être définie à 1 ou -1 !");
                        }

                        if (estNumeroLotSerieRenseigne)
                        {
                            ligneArticle.NumLotSerie = string.Empty;
                        }
                    }
                }

                // Numbers are stored in upper case, so 'lot-a1' becomes 'LOT-A1' before the format
                // checks and before the stock check compares numbers.
                if (!string.IsNullOrEmpty(ligneArticle.NumLotSerie))
                {
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
                }

                if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
                {
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
                }

                // Format and date rules apply only when the static helper, given the document and
                // the line quantity, says the line brings lots or serials into stock.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(
                    document, ligneArticle.Quantite, CacheHelper))
                {
                    CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie,
                                               CacheHelper.GetFormatNumeroLotSerie(), "NumLotSerie");

                    CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie,
                        CacheHelper.GetFormatComplementLotSerie(), "ComplementLotSerie");

                    var dateMinValue = Manager.CommonManager.DateManager.MinDateValue;
                    var dateMaxValue = Manager.CommonManager.DateManager.MaxDateValue;

                    // A manufacturing date outside the DateManager's range becomes today's date;
                    // the expiry date is passed as it stands to GetMinValueOfInvalid, and the
                    // result replaces it.
                    if (ligneArticle.DateFabrication < dateMinValue || ligneArticle.DateFabrication > dateMaxValue)
                    {
                        ligneArticle.DateFabrication = DateTime.Today;
                    }

                    ligneArticle.DatePeremption =
                        Manager.CommonManager.DateManager
                            .GetMinValueOfInvalid(ligneArticle.DatePeremption);
                }
            }
        }

        /// <summary>
        /// Blank values are not checked. Code 5 and any unlisted code apply no pattern. Only codes
        /// 0 and 1 also cap the length at 31, because their patterns use * and set no upper bound,
        /// while codes 2 to 4 bound the length in the regex. Example: 'LOT 12' fails code 0 because
        /// a space is not in the allowed set, and '123456789' fails code 2 because it has nine
        /// digits.
        /// </summary>
        private void CheckFormatNumeroLotSerie(string numero, short typeFormat, string nomChamps)
        {
            if (string.IsNullOrWhiteSpace(numero)) return;
            switch (typeFormat)
            {
                case 0://Alphanumérique, caractères spéciaux non autorisés
                    CheckFormat(numero, @"^[A-Z0-9-_$+/%.]*$");
                    break;
                case 1://Numérique
                    CheckFormat(numero, @"^[0-9]*$");
                    break;
                case 2://Numérique de 1 à 8
                    CheckFormat(numero, @"^[0-9]{1,8}$");
                    break;
                case 3://Numérique de 1 à 13
                    CheckFormat(numero, @"^[0-9]{1,13}$");
                    break;
                case 4://Numérique de 1 à 20
                    CheckFormat(numero, @"^[0-9]{1,20}$");
                    break;
                case 5://Numérique jusqu’à 19700101
                    break;
                default:
                    break;
            }

            if (typeFormat == 0 || typeFormat == 1)
            {
                if (numero.Length > 31)
                {
                    throw new ArgumentException("La longueur du champs " + nomChamps + " dépasse la longueur autorisée (31 caractères) !");
                }
            }

        }

        /// <summary>
        /// The value is upper-cased and matched case-insensitively, so lower-case input passes code
        /// 0: 'lot-a' is tested as 'LOT-A'. The patterns are anchored with ^ and $, so one bad
        /// character anywhere fails the whole value.
        /// </summary>
        private void CheckFormat(string numero, string pattern)
        {
            if (!System.Text.RegularExpressions.Regex.Match(numero.ToUpper(), pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("Le texte " + numero + " contient des caractères interdits !");
            }
        }

        /// <summary>
        /// Skips articles that are not range articles. The first range is always looked up, even
        /// when IdGamme1 is 0, so a range article needs a first-range entry that matches the id it
        /// carries. The second range is only checked when its id is positive.
        /// </summary>
        internal void CheckIndexGamme(LigneArticle ligneArticle)
        {
            if (CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle != TypeArticle.Gamme) return;

            const string erreurMessage = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";

            var gamme1 = CacheHelper.GetGammeArticle1(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme1);
            if (gamme1 == null)
            {
                throw new Exception(string.Format(erreurMessage, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));
            }

            if (ligneArticle.IdGamme2 > 0)
            {
                var gamme2 = CacheHelper.GetGammeArticle2(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme2);
                if (gamme2 == null)
                {
                    throw new Exception(string.Format(erreurMessage, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
                }
            }
        }
        #endregion

        #region Check Delete et Insert|Update LigneDocument

        /// <summary>
        /// Header checks used on deletion, in the same order as the end of the insert/update header
        /// check: supported domain and type first, then the rule on posted invoices.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            CheckDocumentTraiteParFramework(typeDocument, numeroDocument);

            CheckTypeDocumentNonComptabilise(typeDocument);
        }

        /// <summary>
        /// Deletion checks run from the header down: the document, the FIFO/LIFO restriction, then
        /// the stored row, which must exist in F_DOCLIGNE, since GetF_DOCLIGNE throws otherwise.
        /// Serial and lot articles are then handed to the stock helper by line id, and CMUP
        /// articles must leave enough depot stock. Other tracking types get no stock check on
        /// deletion.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            CheckTamponTypeArticle(ligneArticle);

            var f_DOCLIGNE = GetF_DOCLIGNE(ligneArticle.Id);

            CheckLigneVerrouille(f_DOCLIGNE);

            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);

            var stockHelper = new DocumentLigneStockHelper(Manager, CacheHelper);
            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.ParLot:
                    {
                        stockHelper.CheckLotInNonSortie(ligneArticle.Id);
                        break;
                    }
                case TypeSuiviStock.CMUP:
                    {
                        // CMUP deletions use the stored row's quantity and movement flag rather
                        // than the values the caller sent.
                        CheckStockSuffisantSuppression(f_DOCLIGNE);
                        break;
                    }
            }
        }

        /// <summary>
        /// Only Achat, DocumentInterne, Vente and Stock documents are handled, and the listed stock
        /// types 22-26 and SaisieDuRealise are refused even within those domains.
        /// </summary>
        private void CheckDocumentTraiteParFramework(TypeDocument typeDocument, string numeroDocument)
        {
            var document = CacheHelper.GetDocument(typeDocument, numeroDocument);

            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                case DomaineDocument.DocumentInterne:
                case DomaineDocument.Vente:
                case DomaineDocument.Stock:
                    break;
                default:
                    throw new Exception(string.Format("Le traitement de lignes dans les documents du domaine '{0}' n'est pas prise en charge dans cette version du framework !", document.Domaine));
            }

            // This switch has no default case, so every type not listed here passes.
            switch (document.TypeDocument)
            {
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    throw new Exception(string.Format("Le traitement de lignes dans les documents de type '{0}' n'est pas prise en charge dans cette version du framework !", document.TypeDocument));
            }
        }

        private void CheckOrInitializeDate(LigneDocument ligneDocument, Document document)
        {
            if (ligneDocument.Date <= MinDateValue)
            {
                ligneDocument.Date = document.Date;
            }
        }

        /// <summary>
        /// Header checks that run before any field of the line is touched. A number is required,
        /// the cached document must exist, and the line's type and domain must equal the header's.
        /// Later steps can therefore read the header from the cache through the line's type and
        /// number. Only then are the support rules, the posted-invoice rule, the date default and
        /// the free fields checked.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.NumeroDocument))
            {
                throw new ArgumentException("Un numéro de document est requis");
            }

            var document = CacheHelper.GetDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
            if (document == null)
            {
                throw new Exception(string.Format("Le document '{0}' de type '{1}' n'existe pas !", 
                                                    ligneDocument.NumeroDocument,
                                                    ligneDocument.TypeDocument));
            }

            if (document.TypeDocument != ligneDocument.TypeDocument)
            {
                throw new Exception(string.Format("Le type de document '{0}' du document '{1}' ne correspond pas au type de document '{2}' de la ligne.",
                                                    document.TypeDocument,
                                                    document.NumeroDocument,
                                                    ligneDocument.TypeDocument));
            }

            if (document.Domaine != ligneDocument.Domaine)
            {
                throw new Exception(string.Format("Le domaine '{0}' du document ne correspond pas au domaine '{1}' de la ligne.",
                                                    document.Domaine,
                                                    ligneDocument.Domaine));
            }

            CheckDocumentTraiteParFramework(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);

            CheckTypeDocumentNonComptabilise(document.TypeDocument);

            // The line's Date is defaulted only after the header is confirmed, since it copies the
            // header Date.
            CheckOrInitializeDate(ligneDocument, document);

            CheckInfosLibres(ligneDocument.InfosLibres);
        }

        /// <summary>
        /// Field-by-field chain in which each step reads values set by earlier ones. The reference
        /// is upper-cased before the cache lookup. Ranges and depot come before anything that uses
        /// stock or tariffs. The conditionnement comes before the quantities, which look it up by
        /// Intitule. Quantities come before the price and the weights, and the depot and ranges
        /// before the default location.
        /// </summary>
        private void CheckOrInitializeInfosBase(LigneArticle ligneArticle, bool useSageProcess)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            // Upper-casing changes the caller's object too, so the stored line carries the
            // upper-case reference.
            ligneArticle.RefArticle = ligneArticle.RefArticle.ToUpper();
            ArticleHelper.CheckReferenceArticle(ligneArticle.RefArticle);

            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            if (article == null)
            {
                throw new Exception(string.Format("L'article '{0}' n'existe pas !", ligneArticle.RefArticle));
            }

            CheckArticleValidePourDomaineDocument(article.TypeSuiviStock, document.Domaine);

            CheckOrInitializeDataLotSerie(ligneArticle);

            CheckOrInitializeGammes(ligneArticle);

            CheckOrInitializeDepot(ligneArticle, document);

            // The currency check compares the tariff's currency for the line's article and the
            // document's tiers with the header currency, so it needs the upper-cased reference set
            // above.
            CheckDeviseValide(ligneArticle, document);
            CheckOrInitializeRemises(ligneArticle, document.TypeDocument, useSageProcess);

            CheckOrInitializeDesignation(ligneArticle, article.Intitule);

            CheckOrInitializeCollaborateur(ligneArticle, document.IdCollaborateur);

            CheckOrInitializeConditionnement(ligneArticle, document, article);

            CheckOrInitializeQuantites(ligneArticle);

            CheckOrInitializePrixUnitaire(ligneArticle, document);

            // Lot/serial data is checked again now that Quantite may have been derived.
            CheckOrInitializeDataLotSerie(ligneArticle);

            // Weights use the final Quantite, which may have just been derived from
            // QuantiteConditionnement.
            CheckOrInitializePoidsBrut(ligneArticle, article.PoidsBrut * ligneArticle.Quantite);

            CheckOrInitializePoidsNet(ligneArticle, article.PoidsNet * ligneArticle.Quantite);

            CheckOrInitializeSectionAnalytique(ligneArticle, document);

            CheckOrInitializeRefDocument(ligneArticle, document.Reference);

            // The default location depends on the final depot and ranges, so it is fetched only
            // after those steps have run.
            var idEmplacementDefaut = CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

            CheckOrInitializeEmplacement(ligneArticle, document, CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);

            InitializeIfEmptyRefFournisseur(ligneArticle, document);
        }

        /// <summary>
        /// Checks the line's free fields against the free-field definitions for document lines that
        /// the InfoLibreManager provides.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var infoLibreHelper =
                new InfoLibreHelper(Manager);

            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres,
                     Manager.InfoLibreManager.GetInfosLibresLigneDocument());
        }
        #endregion

        #region Check Quantites

        /// <summary>
        /// First checks the quantity's sign through a new SensQuantiteLigneArticleChecker. It then
        /// links Quantite and QuantiteConditionnement by the rule of the domain: a matching article
        /// conditionnement in Vente or DocumentInterne, the supplier tariff's conversion in Achat,
        /// and a one-to-one rule in Stock. A conditionnement that matches no Intitule, such as the
        /// sales unit name, also falls back to one-to-one. Domains not listed get no derivation.
        /// </summary>
        private void CheckOrInitializeQuantites(LigneArticle ligneArticle)
        {
            GetNewSensQuantiteLigneArticleChecker().CheckSensQuantiteValide(ligneArticle);

            var articleStandard = CacheHelper.GetArticle(ligneArticle.RefArticle) as ArticleStandard;
            var estArticleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;

            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    {
                        if (estArticleAConditionnement)
                        {
                            // L'article est à conditionnement, il faut utiliser ses conditionnements
                            var listConditionnement = GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle);
                            // The ?. operator lets a null list behave like a list with no match.
                            var conditionnement = listConditionnement?.FirstOrDefault(o => o.Intitule == ligneArticle.Conditionnement);

                            if (conditionnement != null)
                            {
                                CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(ligneArticle, conditionnement);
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
                    }
                case DomaineDocument.Achat:
                    {
                        //il est possible de mettre un conditionnement sur le document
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
                    }
                case DomaineDocument.Stock:
                    {
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                        break;
                    }
            }
        }

        /// <summary>
        /// Both quantities are rounded to the quantity precision first, so the consistency test
        /// compares rounded values. The ratio is Conversion divided by DiviseurConversion, with
        /// each treated as 1 when zero. Example with Conversion 12, divisor 1 and 2 decimals:
        /// QuantiteConditionnement 3 gives Quantite 36, and Quantite 10 gives
        /// QuantiteConditionnement 0.83. The pair 3 and 36 passes, while 3 and 35 throws.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(LigneArticle ligneArticle, ArticleFournisseur articleFournisseur)
        {
            var arrondis = CacheHelper.Arrondis;
            ligneArticle.Quantite = Math.Round(ligneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            ligneArticle.QuantiteConditionnement = Math.Round(ligneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);

            bool estQuantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0;
            bool estQuantiteRenseignee = ligneArticle.Quantite != 0;

            decimal conversion = articleFournisseur.Conversion;
            if (conversion == 0) conversion = 1;

            decimal diviseurConversion = articleFournisseur.DiviseurConversion;
            if (diviseurConversion == 0) diviseurConversion = 1;

            decimal conversionUniteVente = conversion / diviseurConversion;

            if (!estQuantiteConditionnementRenseignee && !estQuantiteRenseignee)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (estQuantiteConditionnementRenseignee && !estQuantiteRenseignee)
            {
                ligneArticle.Quantite = Math.Round(
                       ligneArticle.QuantiteConditionnement * conversionUniteVente, arrondis.NombreDecimalesQuantite);
            }

            if (!estQuantiteConditionnementRenseignee && estQuantiteRenseignee)
            {
                ligneArticle.QuantiteConditionnement = Math.Round(
                       ligneArticle.Quantite / conversionUniteVente, arrondis.NombreDecimalesQuantite);
            }

            if (estQuantiteConditionnementRenseignee && estQuantiteRenseignee)
            {
                //On vérifie qu'il n'y a pas d'incohérence (si les champs sont tous deux renseignés)
                var calculQuantiteFromConditionnement = decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente,
                                                                     arrondis.NombreDecimalesQuantite);

                if (calculQuantiteFromConditionnement != ligneArticle.Quantite)
                {
                    #region Erreur de format exception
                    throw new ArgumentException(
                        string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]",
                                        "Quantite",
                                        ligneArticle.Quantite,
                                        "QuantiteConditionnement",
                                        ligneArticle.QuantiteConditionnement,
                                        "Conditionnement",
                                        ligneArticle.Conditionnement,
                                        conversionUniteVente));
                    #endregion
                }
            }
        }

        /// <summary>
        /// Same pattern, with the conditionnement's Quantite as the number of units per
        /// conditionnement, but the inputs are not rounded first. Example with 6 units per carton
        /// and 2 decimals: 4 cartons give 24 units, and 20 units give 3.33 cartons. The pair 4 and
        /// 24 passes, while 4 and 25 throws.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(LigneArticle ligneArticle, ConditionnementArticle conditionnementArticle)
        {
            var arrondis = CacheHelper.Arrondis;

            bool estQuantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0;
            bool estQuantiteRenseignee = ligneArticle.Quantite != 0;

            if (!estQuantiteConditionnementRenseignee && !estQuantiteRenseignee)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");
            }

            if (!estQuantiteConditionnementRenseignee && estQuantiteRenseignee)
            {
                decimal calculQuantiteConditionnement = Math.Round(
                                                             ligneArticle.Quantite / conditionnementArticle.Quantite,
                                                             arrondis.NombreDecimalesQuantite);

                ligneArticle.QuantiteConditionnement = calculQuantiteConditionnement;
            }

            if (estQuantiteConditionnementRenseignee && !estQuantiteRenseignee)
            {
                decimal calculQuantite = Math.Round(
                                             ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite,
                                                arrondis.NombreDecimalesQuantite);

                ligneArticle.Quantite = calculQuantite;
            }

            if (estQuantiteConditionnementRenseignee && estQuantiteRenseignee)
            {
                var calculQuantiteFromConditionnement = decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite,
                                                     arrondis.NombreDecimalesQuantite);

                if (calculQuantiteFromConditionnement != ligneArticle.Quantite)
                {
                    #region Erreur de format exception
                    throw new ArgumentException(
                        string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !",
                                        ligneArticle.Quantite,
                                        ligneArticle.QuantiteConditionnement,
                                        conditionnementArticle.Intitule,
                                        conditionnementArticle.Quantite));
                    #endregion
                }
            }
        }

        /// <summary>
        /// Without a conversion the two quantities must be equal: either one fills in the other, so
        /// QuantiteConditionnement 5 sets Quantite to 5, while 5 and 6 together throw. No rounding
        /// applies.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
        {
            bool estQuantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0;
            bool estQuantiteRenseignee = ligneArticle.Quantite != 0;

            if (!estQuantiteConditionnementRenseignee && !estQuantiteRenseignee)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (estQuantiteConditionnementRenseignee && !estQuantiteRenseignee)
            {
                ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
            }

            if (!estQuantiteConditionnementRenseignee && estQuantiteRenseignee)
            {
                ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
            }

            if (estQuantiteConditionnementRenseignee && estQuantiteRenseignee)
            {
                //On vérifie qu'il n'y a pas d'incohérence (si les champs sont tous deux renseignés)
                if (ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
                {
                    #region Erreur de format exception
                    throw new ArgumentException(
                        string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]",
                                        "Quantite",
                                        ligneArticle.Quantite,
                                        "QuantiteConditionnement",
                                        ligneArticle.QuantiteConditionnement,
                                        "Conditionnement",
                                        ligneArticle.Conditionnement));
                    #endregion
                }
            }
        }
        #endregion

        #region Check Prix et remise

        /// <summary>
        /// Price defaults per domain. Stock: only MouvementDeSortieStock lines are priced, from the original
        /// lot entry or from the depot's average value. Vente/Achat: only a zero price is filled
        /// in. DocumentInterne: always forced to 0.
        /// </summary>
        private void CheckOrInitializePrixUnitaire(LigneArticle ligneArticle, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Stock:
                    {
                        // For MouvementDeSortieStock the price is always overwritten when a source exists,
                        // even if the caller supplied one.
                        if (document.TypeDocument != TypeDocument.MouvementDeSortieStock)
                        {
                            break;
                        }

                        var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
                        if (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot)
                        {
                            if (string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie)) break;

                            // For lot or serial articles, the price is copied from the entry line
                            // that brought the given lot into stock. Without a lot number, or when
                            // no such line is found, the caller's price stays.
                            var idLigneEntree = new DocumentLigneStockHelper(Manager, CacheHelper)
                                                                            .GetIdLigneEntreeArticleLotSerie(article.Reference, ligneArticle.NumLotSerie);
                            var ligneEntree = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntree) as LigneArticle;

                            if (ligneEntree == null) break;
                            ligneArticle.PrixUnitaire = ligneEntree.PrixUnitaire;
                        }
                        else
                        {
                            // For other articles, the price is the depot's average value:
                            // MontantStock 150 over QteStock 12 gives 12.5, rounded to the price
                            // precision. A missing depot record or zero stock leaves the caller's
                            // price unchanged.
                            var stockDepot = GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            if (stockDepot == null || stockDepot.QteStock == 0) break;

                            ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock, CacheHelper.Arrondis.NombreDecimalesPrix);
                        }

                        break;
                    }
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                    {
                        // Vente and Achat never replace a non-zero price supplied by the caller.
                        if (ligneArticle.PrixUnitaire != 0)
                        {
                            break;
                        }

                        // The automatic price is computed only when the caller sent
                        // AdditionalParams with CalculAutoPrixUnitaire set; otherwise a zero price
                        // stays zero unless a currency price is given.
                        var additionalParams = ligneArticle.AdditionalParams as AdditionalParams;

                        if (additionalParams?.CalculAutoPrixUnitaire ?? false)
                        {
                            // Génération du PrixUnitaire!
                            var devise = CacheHelper.GetDevise(document.IdDevise);

                            // The tariff lookup uses the conditionnement, ranges, quantity and
                            // depot settled by earlier steps, so this step has to run after them
                            // in CheckOrInitializeInfosBase.
                            var prixUnitaireLigneArticleParams =
                                new PrixUnitaireLigneArticleParams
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

                            var prixUnitaireLigneArticle =
                                    Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(prixUnitaireLigneArticleParams);

                            ligneArticle.PrixUnitaireDevise = prixUnitaireLigneArticle.PrixDevise;
                            ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;
                            // The tariff's TypePrix says whether its price includes tax; the price
                            // goes to PrixUnitaireTTC or to PrixUnitaire accordingly, never to
                            // both.
                            ligneArticle.LigneTTC = prixUnitaireLigneArticle.TypePrix;
                            if (ligneArticle.LigneTTC == TypePrix.TTC)
                            {
                                ligneArticle.PrixUnitaireTTC = prixUnitaireLigneArticle.Prix;
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = prixUnitaireLigneArticle.Prix;
                            }

                            // When the tariff gives no currency price on a foreign-currency
                            // document, one is derived from PrixUnitaire using the currency's
                            // decimals: multiplied by CoursDevise for a Certain quotation, divided
                            // otherwise. Example: price 20, rate 1.1, Certain and 2 decimals give
                            // 22.00.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise == 0)
                            {
                                if (devise.Cotation == CotationDevise.Certain)
                                {
                                    ligneArticle.PrixUnitaireDevise =
                                        Math.Round(ligneArticle.PrixUnitaire * document.CoursDevise, devise.NbDecimales);
                                }
                                else
                                {
                                    ligneArticle.PrixUnitaireDevise =
                                        Math.Round(ligneArticle.PrixUnitaire / document.CoursDevise,
                                                    devise.NbDecimales);
                                }
                            }
                        }
                        else if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise != 0)
                        {
                            // Reverse conversion when only the currency price is given: a Certain
                            // quotation divides by CoursDevise and any other quotation multiplies,
                            // rounded to the price precision. Example: currency price 22 at rate
                            // 1.1 under Certain gives 20.00.
                            var arrondis = CacheHelper.Arrondis;

                            if (CacheHelper.GetDevise(document.IdDevise).Cotation == CotationDevise.Certain)
                                // Multiplié
                            {
                                ligneArticle.PrixUnitaire =
                                    Math.Round(ligneArticle.PrixUnitaireDevise / document.CoursDevise,
                                               arrondis.NombreDecimalesPrix);
                            }
                            else // Divisé
                            {
                                ligneArticle.PrixUnitaire =
                                    Math.Round(ligneArticle.PrixUnitaireDevise * document.CoursDevise,
                                               arrondis.NombreDecimalesPrix);
                            }
                        }
                        break;
                    }
                case DomaineDocument.DocumentInterne:
                    {
                        ligneArticle.PrixUnitaire = 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// MouvementDeSortieStock lines never carry discounts; all three are cleared. On other documents
        /// negative discounts are refused, and the error message gives the discount number (1 to
        /// 3).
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

                return;
            }

            // The three values are copied into an array so the loop can report their position: a
            // negative RemiseValeur2 gives discount number 2 in the message. Zero is allowed.
            var remiseValeurList = new[] { ligneArticle.RemiseValeur1, ligneArticle.RemiseValeur2, ligneArticle.RemiseValeur3 };
            int numeroRemise = 1;
            foreach (var remiseValeur in remiseValeurList)
            {
                if (remiseValeur < 0)
                {
                    throw new Exception(string.Format("La valeur de remise '{0}' ne peut pas être négative ! (valeur='{1}')", numeroRemise, remiseValeur));
                }
                numeroRemise++;
            }
        }
        #endregion

        #region SectionAnalytique

        /// <summary>
        /// Null or empty sections are not checked, and the check is also skipped when the
        /// commercial parameters are missing from the cache. Otherwise the account must be found in
        /// the document analytic plan and belong to that same plan.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                ParametresCommercial parametreCial = CacheHelper.GetParametreCial();
                if (parametreCial != null)
                {
                    short idPlanAnalytiqueDocument = parametreCial.IdPlanAnalytiqueDocument;

                    var compteAnalytique = Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytiqueDocument, sectionAnalytique);
                    if(compteAnalytique == null || compteAnalytique.IdPlanAnalytique != idPlanAnalytiqueDocument)
                    {
                        throw new Exception(string.Format("Code affaire '{0}' n'existe pas !", sectionAnalytique));
                    }
                }
            }
        }
        #endregion

        #region Check Stock

        /// <summary>
        /// For an existing line, only the change in quantity is checked. The old line is read by
        /// id, so changing 5 to 8 checks 3 more units and changing 5 to 3 passes -2. If the old
        /// line is not found, the full quantity is checked. The location is passed as 0 when
        /// location management is off.
        /// </summary>
        private void CheckStock(LigneArticle ligneArticle, bool useSageProcess)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            int idEmplacement = CacheHelper.GestionEmplacement ? ligneArticle.IdEmplacement : 0;
            decimal quantite = ligneArticle.Quantite;
            if (ligneArticle.Id != 0)
            {
                var oldLigne = (LigneArticle)Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);
                if (oldLigne != null)
                {
                    quantite = ligneArticle.Quantite - oldLigne.Quantite;
                }
            }

            CheckStockSuffisant(quantite,
                                article,
                                ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2,
                                ligneArticle.TypeDocument,
                                ligneArticle.NumeroDocument,
                                ligneArticle.IdDepot,
                                ligneArticle.NumLotSerie,
                                idEmplacement,
                                string.Empty,
                                string.Empty);
        }

        private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
        {
        }

        /// <summary>
        /// Deleting a line that moved stock in (DL_MvtStock 1, positive quantity) would lower the
        /// stock. When negative stock is not allowed, deletion is refused when depot stock is below
        /// the line quantity; stock equal to the quantity drops to zero and is allowed.
        /// </summary>
        private void CheckStockSuffisantSuppression(F_DOCLIGNE ligne)
        {
            if (ligne.DL_MvtStock == 1
                && ligne.DL_Qte > 0 && CacheHelper.GetPreferences().GestionStockNegatifAutorisee == false)
            {
                // Stock is read for the article reference and the row's depot as a whole, without
                // ranges or locations.
                var stockDepot = Manager.Gecomaes.StockManager
                                    .GetStockByRefArticle(ligne.AR_Ref, ligne.DE_No.Value)
                                    .QteStock;

                if (stockDepot < ligne.DL_Qte)
                {
                    throw new ArgumentException(string.Format("L'état du stock de l'article '{0}' sur le dépot {1} ne permet pas la suppression !", ligne.AR_Ref, ligne.DE_No));
                }
            }
        }

        private void CheckStockNomenclatureSuffisant(LigneArticle ligneArticle, Article article, decimal quantite)
        {
            var typeArticle = string.Empty; //'NomenclatureComposant' ou 'NomenclatureArticleGenere'

            switch (article.TypeNomenclature)
            {
                case TypeNomenclature.CommercialeComposant:
                    typeArticle = "composant";
                    break;

                case TypeNomenclature.ArticleLie:
                    typeArticle = "lié";
                    break;
            }

            foreach (var nomeclatureArticle in CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
            {
                var articleNomCable = CacheHelper.GetArticle(nomeclatureArticle.refArticleComposant);

                int idGamme1 = 0;
                int idGamme2 = 0;

                if (nomeclatureArticle.IdGamme1 != 0) idGamme1 = nomeclatureArticle.IdGamme1;
                if (nomeclatureArticle.IdGamme2 != 0) idGamme2 = nomeclatureArticle.IdGamme2;

                var quantiteNomenclature = nomeclatureArticle.Quantite;
                if (nomeclatureArticle.EstQuantiteVariable)
                {
                    quantiteNomenclature = nomeclatureArticle.Quantite * quantite;
                }

                CheckStockSuffisant(quantiteNomenclature,
                                    articleNomCable,
                                    idGamme1,
                                    idGamme2,
                                    ligneArticle.TypeDocument,
                                    ligneArticle.NumeroDocument,
                                    ligneArticle.IdDepot,
                                    ligneArticle.NumLotSerie,
                                    0,
                                    ligneArticle.RefArticle,
                                    typeArticle);
            }
        }

        /// <summary>
        /// Only stock-tracked articles are checked, and only when the static helper says the
        /// document and quantity need a stock control. Lot/serial articles on documents that need a
        /// number are checked against the available lots. CMUP articles are checked against depot
        /// stock and, when a location is given, against that location's stock. Other articles get
        /// no quantity check here.
        /// </summary>
        private void CheckStockSuffisant(decimal quantite,
                                         Article article,
                                         int idGamme1,
                                         int idGamme2,
                                         TypeDocument typeDocument,
                                         string numDocument,
                                         int idDepot,
                                         string numeroLotSerie,
                                         int idEmplacement = 0,
                                         string refArticleCompose = "",
                                         string typeArticle = "")
        {
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock)) return;

            var doc = CacheHelper.GetDocument(typeDocument, numDocument);
            // A depot id of 0 takes the header depot.
            if (idDepot == 0) idDepot = doc.IdDepot;

            if (DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(doc, quantite, CacheHelper))
            {
                #region Vérification de quantité en Stock Lot/Serie ou Stock article
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article)
                    && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(doc, CacheHelper))
                {
                    if (string.IsNullOrWhiteSpace(numeroLotSerie))
                    {
                        // Without a number any available lot will do, but one lot must cover the
                        // whole quantity on its own: lots of 4 and 5 do not satisfy a quantity of
                        // 6.
                        var lotsSeries = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(
                            article.Reference, idDepot, quantite);

                        if (lotsSeries.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" +
                                                        article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }

                        lotsSeries = lotsSeries.Where(o => o.QuantiteRestante >= quantite).ToList();
                        if (lotsSeries.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" +
                                                        article.Reference + "' sur le dépot " + depot.Intitule + " !");
                        }
                    }
                    else
                    {
                        // With a number, that exact number must be among the available lots and
                        // must hold the whole quantity itself.
                        var lotsSeries =
                            Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite).Where(o => o.NumLotSerie == numeroLotSerie);
                        if (lotsSeries.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" +
                                                        numeroLotSerie + "' pour l'article '" + article.Reference +
                                                        "' sur le dépot '" + depot.Intitule + "' !");
                        }

                        lotsSeries = lotsSeries.Where(o => o.QuantiteRestante >= quantite);
                        if (lotsSeries.Count() == 0)
                        {
                            var depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" +
                                                        numeroLotSerie + "' de l'article '" + article.Reference +
                                                        "' sur le dépot " + depot.Intitule + " !");
                        }
                    }
                }

                if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                {
                    // When a typeArticle text is given, the message adds it together with the
                    // parent article reference; for plain lines it adds nothing.
                    var typeArticleText = string.IsNullOrWhiteSpace(typeArticle)
                                             ? string.Empty
                                             : string.Format(" '{0}' de l'article '{1}'", typeArticle, refArticleCompose);

                    CheckStockArticle(quantite,
                                       article,
                                       idGamme1,
                                       idGamme2,
                                       idDepot,
                                       typeArticleText);

                    // Location stock is checked after depot stock, so both must suffice.
                    if (idEmplacement != 0)
                    {
                        CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, typeArticleText);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Standard articles are read by reference and depot, other kinds by reference, depot and
        /// ranges, and in that case the message names the ranges. A missing stock record counts as
        /// 0 in stock and 0 prepared, so any positive quantity fails.
        /// </summary>
        private void CheckStockArticle(decimal quantite,
                                        Article article,
                                        int idGamme1,
                                        int idGamme2,
                                        int idDepot,
                                        string typeArticleText)
        {
            decimal stockQuantite = default(decimal);
            decimal quantiteReserve = default(decimal);
            string typeArticleComplementText = string.Empty;

            StockDepot stockDepot = null;

            if (article.TypeArticle == TypeArticle.Standard)
            {
                stockDepot = Manager.Gecomaes.StockManager
                                       .GetStockByRefArticle(
                                           article.Reference,
                                           idDepot);

                typeArticleComplementText = typeArticleText;
            }
            else
            {
                stockDepot = Manager.Gecomaes.StockManager
                        .GetStockByRefArticleGamme(
                            article.Reference,
                            idDepot,
                            idGamme1,
                            idGamme2);

                typeArticleComplementText = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
            }

            if (stockDepot != null)
            {
                stockQuantite = stockDepot.QteStock;
                quantiteReserve = stockDepot.StockPrepare;
            }

            ThrowExceptionIfStockInsufisant(quantite,
                                            stockQuantite,
                                            quantiteReserve,
                                            article.Reference,
                                            typeArticleComplementText,
                                            idDepot,
                                            string.Empty);
        }

        /// <summary>
        /// Unlike the depot check, a location with no stock record for the article is an error in
        /// itself rather than a stock of zero.
        /// </summary>
        private void CheckStockEmplacement(decimal quantite,
                                           Article article,
                                           int idGamme1,
                                           int idGamme2,
                                           int idDepot,
                                           int idEmplacement,
                                           string typeArticleText)
        {
            if (idEmplacement != 0)
            {
                decimal stockQuantite = default(decimal);
                decimal quantiteReserve = default(decimal);

                StockEmplacement stockEmplacement = Manager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2).FirstOrDefault(o => o.IdEmplacement == idEmplacement);

                if (stockEmplacement == null)
                {
                    throw new Exception(string.Format("L'article '{0}' n'est pas stocké à l'emplacement '{1}' du dépot '{2}' !", article.Reference, idEmplacement, idDepot));
                }

                stockQuantite = stockEmplacement.QteStock;
                quantiteReserve = stockEmplacement.StockPrepare;

                string emplacementText = string.Format(" emplacement '{0}'", idEmplacement);

                string typeArticleComplementText = string.Empty;
                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    typeArticleComplementText = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
                }
                else
                {
                    typeArticleComplementText = typeArticleText;
                }

                ThrowExceptionIfStockInsufisant(quantite,
                                                stockQuantite,
                                                quantiteReserve,
                                                article.Reference,
                                                typeArticleComplementText,
                                                idDepot,
                                                emplacementText);
            }
        }

        /// <summary>
        /// Two limits apply: the quantity must not exceed physical stock, nor stock minus the
        /// prepared quantity. Example: stock 10, prepared 4 and quantity 7 pass the first test but
        /// fail the second, because only 6 are available. A quantity equal to the amount available
        /// passes.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(decimal quantite,
                                                     decimal quantiteEnStock,
                                                     decimal quantitePreparee,
                                                     string referenceArticle,
                                                     string descriptionArticleSupplementaire,
                                                     int idDepot,
                                                     string descriptionEmplacement)
        {
            var emplacementText = string.IsNullOrWhiteSpace(descriptionEmplacement)
                                             ? string.Empty
                                             : string.Format(" {0}", descriptionEmplacement);

            var typeArticleText = string.IsNullOrWhiteSpace(descriptionArticleSupplementaire)
                                             ? string.Empty
                                             : string.Format(" {0}", descriptionArticleSupplementaire);

            if (quantiteEnStock < quantite)
            {
                throw new Exception(string.Format("Le stock de l'article '{0}'{1} est insuffisant sur le dépôt '{2}' '{3}' ! Quantité en stock = '{4}'.",
                    referenceArticle,
                    typeArticleText,
                    idDepot,
                    emplacementText,
                    quantiteEnStock));
            }

            var quantiteDisponible = quantiteEnStock - quantitePreparee;
            if (quantiteDisponible < quantite)
            {
                throw new Exception(string.Format("Il n'y a pas assez de stock disponible pour l'article '{0}'{1} sur le dépôt {2}{3} ! (Quantité disponible: {4}, quantité en stock: {5}, quantité préparée: {6})",
                    referenceArticle,
                    typeArticleText,
                    idDepot,
                    descriptionEmplacement,
                    quantiteDisponible,
                    quantiteEnStock,
                    quantitePreparee));
            }
        }

        /// <summary>
        /// Checked through the stock manager rather than the cache, against the given depot, so a
        /// location id from another depot fails.
        /// </summary>
        private void CheckEmplacement(int idDepot, int idEmplacement)
        {
            if (Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement) == null)
            {
                throw new Exception(string.Format("L'emplacement '{0}' sur le dépot '{1}' n'existe pas !", idEmplacement, idDepot));
            }
        }

        #endregion

        #region Gestion d'articles nomenclaturés/lié

        /// <summary>
        /// Runs on insert or update and on deletion. It looks at the article and at each
        /// nomenclature component for the line's ranges. An exception is thrown only for FIFO/LIFO
        /// tracking, on document types where the static helper says FIFO/LIFO stock is managed.
        /// </summary>
        private void CheckTamponTypeArticle(LigneArticle ligneArticle)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);

            var nomenclatureList = CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

            var compositionATraiter = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article)
                                      || nomenclatureList.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(CacheHelper.GetArticle(o.refArticleComposant)));

            var compositionFifoLifoATraiter = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article)
                                      || nomenclatureList.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(CacheHelper.GetArticle(o.refArticleComposant)));

            if (compositionATraiter || compositionFifoLifoATraiter)
            {
                var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

                var helper = new DocumentHelper(Manager);
                var stringTypeDocument = helper.GetTypeDocumentString(document);

                if (compositionFifoLifoATraiter)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, CacheHelper))
                    {
                        throw new Exception(string.Format("La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{0}' n'est pas gérée par cette version du framework !", stringTypeDocument));
                    }
                }
            }
        }
        #endregion

        #region Autres Get

        /// <summary>
        /// Standard articles are read per depot only, other kinds per depot and range pair; the
        /// result feeds the average-price default for stock exits.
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
        #endregion

        #region Check Devise

        /// <summary>
        /// A tariff currency of 0 is accepted for any document; a non-zero tariff currency must
        /// equal the document's. Sales read the client tariff for the client's price category, and
        /// the message says whether that tariff belongs to the client or to a category. Purchases
        /// read the supplier tariff, passing NumeroTiers as the supplier. Other domains are not
        /// checked.
        /// </summary>
        private void CheckDeviseValide(LigneArticle ligneArticle, Document document)
        {
            #region Validations
            if (document == null) throw new ArgumentNullException("document");
            if (ligneArticle == null) throw new ArgumentNullException("ligneArticle");
            #endregion

            int idDevise = document.IdDevise;
            string referenceArticle = ligneArticle.RefArticle;
            string numeroClient = document.NumeroTiers;

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    {
                        // The client is read from the cache by the document's NumeroTiers, and its
                        // price category is passed to the client-tariff reader.
                        var client = CacheHelper.GetClient(numeroClient);
                        var fArtclient =
                            GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(
                                referenceArticle, numeroClient, client.IdCategorieTarifaire);

                        if (fArtclient != null)
                        {
                            if (fArtclient.AC_Devise != 0
                                && fArtclient.AC_Devise != idDevise)
                            {
                                #region Format exception
                                var tarif = string.Empty;
                                if (string.IsNullOrEmpty(fArtclient.CT_Num))
                                {
                                    tarif = string.Format(" pour la catégorie tarifaire '{0}'", fArtclient.AC_Categorie);
                                }
                                else
                                {
                                    tarif = " pour le client '" + fArtclient.CT_Num + "'";
                                }

                                throw new ArgumentException(
                                    string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !",
                                                    ligneArticle.RefArticle,
                                                    tarif,
                                                    "IdDevise",
                                                    fArtclient.AC_Devise.GetValueOrDefault(),
                                                    "IdDevise",
                                                    idDevise));
                                #endregion
                            }
                        }
                        break;
                    }
                case DomaineDocument.Achat:
                    {
                        ArticleFournisseur articleFournisseur = GetArticleFournisseur(referenceArticle, numeroClient);
                        if (articleFournisseur != null)
                        {
                            if (articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != idDevise)
                            {
                                throw new ArgumentException(
                                    string.Format("La devise du tarif de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !",
                                                    ligneArticle.RefArticle,
                                                    numeroClient,
                                                    "IdDevise",
                                                    articleFournisseur.IdDevise,
                                                    "IdDevise",
                                                    idDevise));
                            }
                        }
                        break;
                    }
            }
        }
        #endregion

        #region Main method

        /// <summary>
        /// Main entry for inserting or updating an article line: header checks, then in-place field
        /// defaults and checks, then the FIFO/LIFO restriction, and finally the stock check, which
        /// uses the depot, location, ranges, lot number and quantity settled before it. Because the
        /// steps change the line in place, an exception can leave it partly modified.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            CheckInfosInsertOrUpdate((LigneDocument)ligneArticle);

            CheckOrInitializeInfosBase(ligneArticle, useSageProcess);

            CheckTamponTypeArticle(ligneArticle);

            CheckStock(ligneArticle, useSageProcess);
        }
        #endregion

        #region private Methods

        /// <summary>
        /// Reads the stored row by DL_No through a parameterised query on the base Context; an
        /// unknown id throws.
        /// </summary>
        private F_DOCLIGNE GetF_DOCLIGNE(int id)
        {
            var f_DOCLIGNERepository = new F_DOCLIGNERepository(Context);

            var f_DOCLIGNE = f_DOCLIGNERepository.GetByWhere("DL_No = @dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", id) })
                                                .FirstOrDefault();

            if (f_DOCLIGNE == null)
            {
                throw new ArgumentException(string.Format("La ligne {0} n'existe pas !", id));
            }

            return f_DOCLIGNE;
        }

        #endregion
        
        #region New Object Helper

        /// <summary>
        /// Each call creates a new helper; none is kept between lines.
        /// </summary>
        private global::SageFramework.Common.Interfaces.ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
        {
            return new SensQuantiteLigneArticleChecker(Manager, CacheHelper);
        }

        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            return new PrixUnitaireHelper(Manager);
        }
        #endregion
    }
}
