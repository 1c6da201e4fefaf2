/*
 * Validates and fills in the fields of a document line before it is inserted, updated or deleted
 * in the commercial database. The insert and update entry point first runs document-level checks.
 * It then runs a fixed chain of CheckOrInitialize steps, where each step either checks a value
 * supplied on the line or fills it from the document, the article, a supplier tariff or a setting.
 * After that chain it refuses FIFO/LIFO cases and checks stock. The delete entry point checks the
 * document, the stored line row and the stock state. Lookups go through the shared ICacheHelper
 * given at construction, and stock, tariff and line reads go through Manager. The order of the
 * chain matters because later steps read values written by earlier ones, such as the depot,
 * packaging and quantity.
 */
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Manager and Context, used throughout for stock, tariff and raw line access, come from the
    /// AbstractSageManagerable base, which receives the manager in the constructor.
    /// </summary>
    internal class DocumentLigneCheckerHelper : AbstractSageManagerable
    {
        #region Variable

        /// <summary>
        /// Lower bound of the SQL smalldatetime range. CheckOrInitializeDate treats a line date at
        /// or below it, including default(DateTime), as not entered and replaces it with the
        /// document date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        #endregion

        #region Constructors
        /// <summary>
        /// The manager goes to the base class. The cache helper is kept for the lifetime of the
        /// instance and is also handed to the stock helper and the quantity sign checker created
        /// below, so they all share the same cached lookups.
        /// </summary>
        internal DocumentLigneCheckerHelper(ISageManager manager, ICacheHelper docLigneCacheHelper)
            : base(manager)
        {
            CacheHelper = docLigneCacheHelper;
        }
        #endregion

        #region Propriétés
        /// <summary>
        /// Source of articles, documents, sales units, packagings, depots, supplier tariffs,
        /// preferences and rounding settings for every check in this class.
        /// </summary>
        private ICacheHelper CacheHelper { get; set; }

        private Arrondis _arrondis;
        /// <summary>
        /// Rounding settings loaded on first read and then kept in _arrondis for the rest of the
        /// instance's life.
        /// </summary>
        private Arrondis Arrondis
        {
            get
            {
                if (_arrondis == null)
                {
                    try
                    {
                        // Queried from the commercial dossier manager only while _arrondis is
                        // still null, so later reads do not query again.
                        _arrondis = Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        // Any exception from the lookup is swallowed, and the value falls back to
                        // 2 decimals for prices, quantities and amounts. Callers therefore always
                        // get a non-null object.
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

        #region Methodes
        /// <summary>
        /// Refuses posted sales and purchase invoices. Both the delete path (through
        /// CheckInfosDocument) and the insert/update path call it, so lines of such invoices can
        /// neither be added, changed nor removed.
        /// </summary>
        internal void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A null or empty designation takes the default, which CheckOrInitializeInfosBase passes
        /// as the article's Intitule. A non-empty value is still checked, so a whitespace-only
        /// designation such as "  " is not empty, reaches CheckDesignation and throws.
        /// </summary>
        private void CheckOrInitializeDesignation(LigneArticle ligneArticle, string designationDefaut)
        {
            if (!String.IsNullOrEmpty(ligneArticle.Designation))
            {
                CheckDesignation(ligneArticle);
            }
            else
            {
                ligneArticle.Designation = designationDefaut;
            }
        }

        /// <summary>
        /// An id of 0 means no collaborator was given, and the document's collaborator is used
        /// without further lookup. Any other id must resolve through CollaborateurManager or the
        /// line is refused.
        /// </summary>
        private void CheckOrInitializeCollaborateur(LigneArticle ligneArticle, int idCollaborateur)
        {
            if (ligneArticle.IdCollaborateur != 0)
            {
                CheckCollaborateur(ligneArticle.IdCollaborateur);
            }
            else
            {
                ligneArticle.IdCollaborateur = idCollaborateur;
            }
        }

        private void CheckCollaborateur(int idCollaborateur)
        {
            Collaborateur collaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
            if(collaborateur == null)
            {
                throw new Exception(string.Format("Le collaborateur Id:'{0}' n'existe pas !", idCollaborateur));
            }
        }

        /// <summary>
        /// Used for sales and internal lines of a standard article that has packagings. A packaging
        /// name matching one of the article's Intitule values passes. Otherwise, if any packaging
        /// is marked main, the line throws and the message lists the valid names. If none is main,
        /// only the article's sales unit name is accepted. Example: packagings "Carton" and
        /// "Palette", none main, sales unit "UN": "UN" passes and "Box" throws.
        /// </summary>
        internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, DomaineDocument domaine)
        {
            // The match is plain string equality on Intitule, so it is case-sensitive and exact.
            IList<ConditionnementArticle> conditionnementArticles = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            if (conditionnementArticles.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                if (conditionnementArticles.Any(o => o.EstPrincipal))
                {
                    throw new ArgumentException(string.Format("Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les documents du domaine {2} pour les articles à conditionnement. [{3}]", conditionnement, articleStandard.Reference, domaine, String.Join(" - ", conditionnementArticles.Select(o => o.Intitule))));
                }
                
                // Reached only when the name matched no packaging and no packaging is main. At
                // that point the sales unit is the last value that can be accepted.
                UniteVente uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                if (uniteVente == null)
                {
                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                }

                if (uniteVente.Nom != conditionnement)
                {
                    IEnumerable<string> conditionnementsSupplementaires = conditionnementArticles.Select(o => o.Intitule);
                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.", domaine, String.Join(" - ", conditionnementsSupplementaires), uniteVente.Nom));
                }
            }
        }

        private void CheckConditionnementEqualsUniteVenteArticle(string conditionnement, ArticleStandard articleStandard)
        {
            UniteVente  uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
            if (uniteVente == null)
            {
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
            }

            if (uniteVente.Nom != conditionnement)
            {
                IEnumerable<string> reelConditionnements = GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(o => o.Intitule);
                throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.", DomaineDocument.Vente, String.Join(" - ", reelConditionnements), uniteVente.Nom));
            }
        }

        private void CheckUniteVente(string conditionnement, string referenceArticle)
        {
            UniteVente uniteVente = CacheHelper.GetUniteVenteByName(conditionnement);
            if (uniteVente == null)
            {
                throw new ArgumentException("Il n'existe pas de conditionnement '" + conditionnement + "' pour l'article '" + referenceArticle + "' !");
            }
        }

        /// <summary>
        /// Throws for a null, empty or whitespace-only designation.
        /// </summary>
        internal void CheckDesignation(LigneDocument ligneDocument)
        {
            if (String.IsNullOrWhiteSpace(ligneDocument.Designation))
            {
                throw new Exception("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Depots apply only to articles whose stock tracking mode counts as tracked. For those, a
        /// supplied depot must exist in the cache, and a depot of 0 is filled in. Articles that are
        /// not tracked always leave with depot 0, so later stock and location lookups see no depot.
        /// </summary>
        private void CheckOrInitializeDepot(LigneArticle ligneArticle, Document document)
        {
            if (DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(CacheHelper.GetArticle(ligneArticle.RefArticle).TypeSuiviStock) == true)
            {
                if (ligneArticle.IdDepot != 0)
                {
                    CheckDepot(ligneArticle.IdDepot);
                }
                else
                {
                    // On stock-domain documents the depot is taken from the document's NumeroTiers
                    // parsed as an integer. Other domains use the document's IdDepot.
                    if (document.Domaine == DomaineDocument.Stock)
                    {
                        // Convert.ToInt32 turns a null string into 0 and throws FormatException on
                        // non-numeric text.
                        ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
                    }
                    else
                    {
                        ligneArticle.IdDepot = document.IdDepot;
                    }
                }
            }
            else
            {
                ligneArticle.IdDepot = 0;
            }
        }

        private void CheckDepot(int idDepot)
        {
            Depot depot = CacheHelper.GetDepot(idDepot);
            if (depot == null)
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", idDepot));
            }
        }

        /// <summary>
        /// A gross weight of 0 counts as not entered and takes the computed value, which the caller
        /// passes as the article's unit gross weight times the final quantity. Example: 1.5 × 4
        /// gives 6. Only a weight supplied on the line is checked for sign; the computed default is
        /// assigned without that check.
        /// </summary>
        private void CheckOrInitializePoidsBrut(LigneArticle ligneArticle, decimal poidBrutLigne)
        {
            if (ligneArticle.PoidsBrut == 0)
            {
                ligneArticle.PoidsBrut = poidBrutLigne;
            }
            else
            {
                if (ligneArticle.PoidsBrut < 0)
                {
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
                }
            }
        }

        /// <summary>
        /// Same rule as the gross weight, applied to the net weight: 0 takes the caller's computed
        /// article net weight times quantity, and a supplied negative value throws.
        /// </summary>
        private void CheckOrInitializePoidsNet(LigneArticle ligneArticle, decimal poidsNetLigne)
        {
            if (ligneArticle.PoidsNet == 0)
            {
                ligneArticle.PoidsNet = poidsNetLigne;

            }
            else
            {
                if (ligneArticle.PoidsNet < 0)
                {
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
                }
            }
        }

        /// <summary>
        /// Runs only when the line has no supplier reference. Purchase lines take the reference for
        /// the document's supplier (NumeroTiers) and the line's range ids. Sales, stock and
        /// internal lines take the main supplier's reference. Any other domain leaves the field
        /// empty.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(LigneArticle ligneArticle, Document document)
        {
            if (String.IsNullOrEmpty(ligneArticle.RefFournisseur))
            {
                switch (document.Domaine)
                {
                    case DomaineDocument.Achat:
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.Vente:
                    case DomaineDocument.Stock:
                    case DomaineDocument.DocumentInterne:
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                }
            }
        }

        /// <summary>
        /// Checks or fills the packaging name according to the document domain. idUniteVente starts
        /// as the article's sales unit, and for purchases it may be switched to the supplier tariff
        /// unit. The final block uses it to fill a packaging that is still empty, so the line never
        /// leaves with a null packaging. This step must run before CheckOrInitializeQuantites,
        /// which picks its conversion rule by matching this packaging name.
        /// </summary>
        private void CheckOrInitializeConditionnement(LigneArticle ligneArticle, Document document, Article article)
        {
            int idUniteVente = article.IdUniteVente;
            bool conditionnementIsNotEmpty = !String.IsNullOrWhiteSpace(ligneArticle.Conditionnement);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    ArticleStandard articleStandard = article as ArticleStandard;
                    // Only a standard article whose IdConditionnement is above 0 counts as a
                    // packaging article. Every other article kind goes through the plain sales
                    // unit rules.
                    bool isConditionnementArticle = articleStandard != null && articleStandard.IdConditionnement > 0;
                    // Sales and internal: an article with packagings accepts one of its packaging
                    // names or, when it has no main packaging, its sales unit. An article without
                    // packagings and without VenteAuDebit accepts only its sales unit.
                    if (conditionnementIsNotEmpty)
                    {
                        if (isConditionnementArticle)
                        {
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
                        }
                        else if (!article.VenteAuDebit && articleStandard != null)
                        {
                            // For an article without packagings and without VenteAuDebit, the
                            // packaging must be the sales unit name. Articles with VenteAuDebit,
                            // and articles that are not standard, accept any non-empty value in
                            // this domain.
                            UniteVente uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                            if (uniteVente == null)
                            {
                                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                            }

                            if (uniteVente.Nom != ligneArticle.Conditionnement)
                            {
                                IEnumerable<string> reelConditionnements = GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(o => o.Intitule);
                                throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.", document.Domaine, "VenteAuDebit", uniteVente.Nom));
                            }
                        }
                    }
                    else
                    {
                        if (isConditionnementArticle)
                        {
                            // An empty packaging on a packaging article takes the main packaging's
                            // name when one exists. If none is main, the field stays empty here
                            // and the final block fills in the sales unit name.
                            if (GetConditionnementArticleListByRefArticle(article.Reference).Any(o => o.EstPrincipal))
                            {
                                ConditionnementArticle conditionnementArticle = GetConditionnementPrincipal(article.Reference);
                                if (conditionnementArticle != null)
                                {
                                    ligneArticle.Conditionnement = conditionnementArticle.Intitule;
                                }
                            }
                        }
                    }
                    break;
                case DomaineDocument.Achat:
                    // Supplier tariff for this article and the document's supplier (NumeroTiers).
                    // Its presence decides which unit a purchase line must use.
                    ArticleFournisseur articleFournisseur = GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    if (conditionnementIsNotEmpty)
                    {
                        // With a supplier tariff, a supplied packaging must equal the tariff's
                        // unit name, whatever the article's own sales unit is.
                        if (articleFournisseur != null)
                        {
                            UniteVente uniteVenteFournisseur = GetUniteVenteById(articleFournisseur.IdUnite);
                            if (uniteVenteFournisseur.Nom != ligneArticle.Conditionnement)
                            {
                                throw new ArgumentException(string.Format("Si vous définissez un conditionnement pour un document du domaine {0} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]", document.Domaine, ligneArticle.RefArticle, articleFournisseur.IdFournisseur, uniteVenteFournisseur.Nom));
                            }
                        }
                        else
                        {
                            // Without a supplier tariff, only articles without VenteAuDebit are
                            // restricted to their sales unit name. VenteAuDebit articles accept
                            // any value.
                            if (!article.VenteAuDebit)
                            {
                                UniteVente uniteVente = GetUniteVenteById(article.IdUniteVente);
                                if (ligneArticle.Conditionnement != uniteVente.Nom)
                                {
                                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{2}'; Unité de vente : '{3}'] !", document.Domaine, "VenteAuDebit", article.Reference, uniteVente.Nom));
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty packaging on a purchase line with a supplier tariff is filled
                        // from the tariff unit rather than the article unit. Example: article unit
                        // "UN" and tariff unit "CARTON" give the line "CARTON".
                        if(articleFournisseur != null)
                        {
                            idUniteVente = articleFournisseur.IdUnite;
                        }
                    }
                    break;
                case DomaineDocument.Stock:
                    // Stock documents accept only the article's sales unit name when a packaging
                    // is given. An empty value is filled from that unit by the final block.
                    if (conditionnementIsNotEmpty)
                    {
                        UniteVente uniteVente = GetUniteVenteById(article.IdUniteVente);
                        if (ligneArticle.Conditionnement != uniteVente.Nom)
                        {
                            throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0}, vous devez utiliser l'unité de vente de l'article [Article : '{1}'; Unité de vente :'{2}'] !", document.Domaine, article.Reference, uniteVente.Nom));
                        }
                    }
                    break;
            }
            // Fills any packaging still empty. If the unit id does not resolve, an empty string is
            // written instead of null.
            if (String.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
            {
                UniteVente uniteVente = GetUniteVenteById(idUniteVente);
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

        private UniteVente GetUniteVenteById(int id)
        {
            return CacheHelper.GetUniteVenteById(id);
        }

        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return CacheHelper.GetConditionnementArticleListByRefArticle(refArticle);
        }

        /// <summary>
        /// Returns null when the cache gives no list, otherwise the first packaging marked main, or
        /// null when none is.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            IList<ConditionnementArticle> conditionnementArticles = GetConditionnementArticleListByRefArticle(refArticle);
            if (conditionnementArticles == null)
            {
                return null;
            }
            return conditionnementArticles.FirstOrDefault(o => o.EstPrincipal);
        }

        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
        {
            return CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
        }

        /// <summary>
        /// Locations apply only when DoitGererStockEmplacement is true for the document type and
        /// the article's tracking mode; otherwise the location is reset to 0. A supplied location
        /// must exist in the line's depot. An empty location on incoming documents gets the
        /// article's first transit location or the default. On sales and stock documents it is
        /// chosen by the destocking priority, and on the remaining documents it is the default.
        /// This step relies on the depot, range ids and quantity already being final.
        /// </summary>
        private void CheckOrInitializeEmplacement(LigneArticle ligneArticle, Document document, PrioriteDestockage prioriteDestockage, int idEmplacementDefaut)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            List<StockEmplacement> listStockEmplacement = null;
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper) == true)
            {
                if (ligneArticle.IdEmplacement != 0)
                {
                    CheckEmplacement(ligneArticle.IdDepot, ligneArticle.IdEmplacement);
                }
                else if (document.TypeDocument == TypeDocument.BonDeRetourVente
                      || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.FactureDeRetour)
                      || document.TypeDocument == TypeDocument.BonDeLivraisonAchat
                      || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale)
                      || document.TypeDocument == TypeDocument.MouvementEntreeStock)
                {
                    // Transit locations for the article, depot and ranges. The first one in the
                    // order StockManager returns it is used.
                    listStockEmplacement = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where(o => o.TypeEmplacement == TypeEmplacement.Transit).ToList();
                    if (listStockEmplacement != null && listStockEmplacement.Count > 0)
                    {
                        StockEmplacement stockEmplacement = listStockEmplacement.FirstOrDefault();
                        ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
                    }
                    else
                    {
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                    }
                }
                else
                {
                    if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Stock)
                    {
                        switch (prioriteDestockage)
                        {
                            case PrioriteDestockage.EmplacementNonPrincipal:
                                // Candidates are standard locations with positive stock, largest
                                // stock first. The first non-default location that covers the
                                // whole quantity wins. Failing that, the smallest location that
                                // covers it is taken, which can only be the default one at that
                                // point; otherwise the default is used. Example: default A=10,
                                // B=8, C=3. A quantity of 5 picks B, 9 picks A, and 20 falls back
                                // to A.
                                listStockEmplacement = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where(o => o.QteStock > 0 && o.TypeEmplacement == TypeEmplacement.Standard).OrderByDescending(o => o.QteStock).ToList();
                                if (listStockEmplacement != null && listStockEmplacement.Count > 0)
                                {
                                    StockEmplacement stockEmplacement = listStockEmplacement.FirstOrDefault(o => o.IdEmplacement != idEmplacementDefaut && o.QteStock >= ligneArticle.Quantite);
                                    if (stockEmplacement == null)
                                    {
                                        stockEmplacement = listStockEmplacement.OrderBy(o => o.QteStock).FirstOrDefault(o => o.QteStock >= ligneArticle.Quantite);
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
                            case PrioriteDestockage.EmplacementPrincipal:
                                // With the main-location priority, the line always goes to the
                                // article's default location, without looking at stock.
                                ligneArticle.IdEmplacement = idEmplacementDefaut;
                                break;

                            case PrioriteDestockage.ZoneEmplacement:
                                // Zone-based destocking is refused outright, so a line on a sales
                                // or stock document cannot be saved under that setting without a
                                // location supplied on the line.
                                throw new Exception("La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
                        }
                    }
                    else
                    {
                        // Purchase and internal documents that are not incoming types also take
                        // the default location.
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                    }
                }
            }
            else
            {
                ligneArticle.IdEmplacement = 0;
            }
        }

        /// <summary>
        /// Only a null section is replaced by the document's section; an empty string is kept. The
        /// value is then validated either way, and an empty one passes because
        /// CheckSectionAnalytique ignores it.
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
        /// A null or empty line reference takes the document's Reference.
        /// </summary>
        private void CheckOrInitializeRefDocument(LigneArticle ligneArticle, string referenceDocument)
        {
            if (String.IsNullOrEmpty(ligneArticle.Reference))
            {
                ligneArticle.Reference = referenceDocument;
            }
        }

        /// <summary>
        /// Stock documents refuse articles with tracking mode Aucun. Every other domain and
        /// tracking mode combination passes.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(TypeSuiviStock typeSuiviStock, DomaineDocument domaine)
        {
            if (typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
            {
                throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
            }
        }

        /// <summary>
        /// Range articles have their range ids validated. For every other article kind both range
        /// ids are forced to 0, so later stock, location and supplier reference lookups are not
        /// keyed on leftover range values.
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
        /// Acts only on lot- or serial-tracked articles. A missing number throws when the document
        /// type requires one, and a given number is cleared when the type forbids one. For
        /// serialized articles with a quantity above 1 in absolute value, documents that manage lot
        /// stock throw; otherwise the number is cleared. Example: a quantity of 3 on such a
        /// document throws, while 1 or -1 passes. It relies on the quantity already being final.
        /// </summary>
        private void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
        {
            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) == true)
            {
                var documentHelper = new DocumentHelper(Manager);

                var typeDocument = documentHelper.GetTypeDocumentString(document);
                bool estNumeroLotRenseigne = !String.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);
                if (estNumeroLotRenseigne == false)
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper) == true)
                    {
                        // The message uses the document's type label built by DocumentHelper, not
                        // the enum name.
                        throw new Exception("Le numéro de lot/série est requis sur les documents de type '" + typeDocument + "' !");
                    }                    
                }
                else
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper) == true)
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                if (article.TypeSuiviStock == TypeSuiviStock.Serialise && Math.Abs(ligneArticle.Quantite) > 1)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper) == true)
                    {
                        throw new ArgumentException("La quantité de l'article sérialisé '" + article.Reference + "' sur un document de type '" + typeDocument + "' doit être définie à 1 ou -1 !");
                    }

                    if (estNumeroLotRenseigne == true)
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                if (String.IsNullOrEmpty(ligneArticle.NumLotSerie) == false)
                {
                    // Number and complement are stored in upper case. The format patterns allow
                    // only upper-case letters, and later lot lookups compare the stored text.
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
                }
                if (String.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie) == false)
                {
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
                }

                // Format and date rules apply only when this document and quantity can bring lot
                // or serial stock in. Documents that take stock out skip them.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document, ligneArticle.Quantite, CacheHelper) == true)
                {
                    short typeFormatNumero = CacheHelper.GetFormatNumeroLotSerie();
                    short typeFormatNumeroComplement = CacheHelper.GetFormatComplementLotSerie();
                    // The number and the complement each use their own format setting from the
                    // cache, so the same text can pass for one field and fail for the other.
                    CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie, typeFormatNumero, "NumLotSerie");
                    CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie, typeFormatNumeroComplement, "ComplementLotSerie");

                    var minDateValue = Manager.CommonManager.DateManager.MinDateValue;
                    var maxDateValue = Manager.CommonManager.DateManager.MaxDateValue;
                    // A manufacture date outside the DateManager range, such as default(DateTime),
                    // is replaced with today's date.
                    if (ligneArticle.DateFabrication < minDateValue || ligneArticle.DateFabrication > maxDateValue)
                    {
                        ligneArticle.DateFabrication = DateTime.Today;
                    }
                    ligneArticle.DatePeremption = Manager.CommonManager.DateManager.GetMinValueOfInvalid(ligneArticle.DatePeremption);                    
                }
            }
        }

        /// <summary>
        /// A blank value is not checked at all. Format 0 allows upper-case letters, digits and the
        /// characters -_$+/%. in any length. Format 1 allows digits only. Formats 2, 3 and 4 allow
        /// 1 to 8, 1 to 13 and 1 to 20 digits. Any other format value skips the pattern check.
        /// Example: "AB-12" passes format 0 but fails format 1, and "123456789" fails format 2.
        /// </summary>
        private void CheckFormatNumeroLotSerie(string numero, short typeFormat, string nomChamps)
        {
            if (string.IsNullOrWhiteSpace(numero) == true)
            {
                return;
            }

            switch (typeFormat)
            {
                case 0:
                    CheckFormat(numero, "^[A-Z0-9-_$+/%.]*$");
                    break;
                case 1:
                    CheckFormat(numero, "^[0-9]*$");
                    break;
                case 2:
                    CheckFormat(numero, "^[0-9]{1,8}$");
                    break;
                case 3:
                    CheckFormat(numero, "^[0-9]{1,13}$");
                    break;
                case 4:
                    CheckFormat(numero, "^[0-9]{1,20}$");
                    break;
            }

            // Formats 0 and 1 have no length limit in their pattern, so they are capped at 31
            // characters separately.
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
            // The text is upper-cased and matched with IgnoreCase, so lower-case letters pass
            // format 0. The ^ and $ anchors make the whole text match the pattern.
            if (Regex.Match(numero.ToUpper(), pattern, RegexOptions.IgnoreCase).Success == false)
            {
                throw new Exception("Le texte " + numero + " contient des caractères interdits !");
            }
        }

        /// <summary>
        /// Acts only on range articles. IdGamme1 must match the id of one of the article's
        /// first-range entries, so 0 fails unless such an entry has id 0. IdGamme2 is checked
        /// against the second-range list only when it is above 0, so 0 means no second range.
        /// </summary>
        internal void CheckIndexGamme(LigneArticle ligneArticle)
        {
            if (CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle == TypeArticle.Gamme)
            {
                IList<GammeArticle> gammeArticles = CacheHelper.GetGammeArticle1(ligneArticle.RefArticle);
                string messageErreur = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";
                if (gammeArticles.FirstOrDefault(o => o.Id == ligneArticle.IdGamme1) == null)
                {
                    throw new Exception(string.Format(messageErreur, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));
                }

                if (ligneArticle.IdGamme2 > 0)
                {
                    gammeArticles = CacheHelper.GetGammeArticle2(ligneArticle.RefArticle);
                    if (gammeArticles.FirstOrDefault(o => o.Id == ligneArticle.IdGamme2) == null)
                    {
                        throw new Exception(string.Format(messageErreur, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
                    }
                }
            }
        }

        /// <summary>
        /// Document-level checks for the delete path. The domain and type must be supported, and
        /// the document must not be a posted invoice.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            CheckDocumentTraiteParFramework(typeDocument, numeroDocument);
            CheckTypeDocumentNonComptabilise(typeDocument);
        }
        
        /// <summary>
        /// Delete checks in order: the document is acceptable, the FIFO/LIFO refusal, then the
        /// stored line row is read. GetF_DOCLIGNE throws when the line id has no row, before any
        /// stock rule runs. After that the rules depend on the article's tracking mode, and other
        /// modes get no stock check on delete.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            CheckTamponTypeArticle(ligneArticle);
            F_DOCLIGNE f_DOCLIGNE = GetF_DOCLIGNE(ligneArticle.Id);
            CheckLigneVerrouille(f_DOCLIGNE);

            var article = CacheHelper.GetArticle(ligneArticle.RefArticle);

            // Created for each call and shares Manager and the cache with this instance.
            DocumentLigneStockHelper documentLigneStockHelper = new DocumentLigneStockHelper(Manager, CacheHelper);
            // Batch and serial lines must not have been consumed by an exit before they can be
            // deleted. CMUP lines need enough stock to remove their quantity.
            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                    documentLigneStockHelper.CheckLotInNonSortie(ligneArticle.Id);
                    break;
                case TypeSuiviStock.CMUP:
                    CheckStockSuffisantSuppression(f_DOCLIGNE);
                    break;
            }
        }

        /// <summary>
        /// Refuses documents outside the sales, purchase, stock and internal domains, and the
        /// listed stock, transfer and manufacturing document types even within those domains. Both
        /// insert/update and delete paths run it.
        /// </summary>
        private void CheckDocumentTraiteParFramework(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = CacheHelper.GetDocument(typeDocument, numeroDocument);
            // Only the sales, purchase, stock and internal domains are handled. The document types
            // listed below are refused even within those domains.
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                case DomaineDocument.Stock:
                case DomaineDocument.DocumentInterne:
                    break;
                default:
                    throw new Exception(String.Format("Le traitement de lignes dans les documents du domaine '{0}' n'est pas prise en charge dans cette version du framework !", document.Domaine));
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    throw new Exception(String.Format("Le traitement de lignes dans les documents de type '{0}' n'est pas prise en charge dans cette version du framework !", document.TypeDocument));
            }
        }

        /// <summary>
        /// A line date at or below the smalldatetime minimum takes the document's date. Any later
        /// date is kept as given.
        /// </summary>
        private void CheckOrInitializeDate(LigneDocument ligneDocument, Document document)
        {
            if (ligneDocument.Date <= MinDateValue)
            {
                ligneDocument.Date = document.Date;
            }
        }

        /// <summary>
        /// Header-level checks for any line: a document number is required, the document must
        /// exist, and its type and domain must equal those on the line. Then come the
        /// supported-type and not-posted checks, the date default, and the free fields. The article
        /// overload runs this first, so later steps can read the document from the cache without
        /// checking it for null.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            if (String.IsNullOrWhiteSpace(ligneDocument.NumeroDocument))
            {
                throw new ArgumentException("Un numéro de document est requis");
            }

            Document document = CacheHelper.GetDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
            if (document == null)
            {
                throw new Exception(string.Format("Le document '{0}' de type '{1}' n'existe pas !", ligneDocument.NumeroDocument, ligneDocument.TypeDocument));
            }

            if (document.TypeDocument != ligneDocument.TypeDocument)
            {
                throw new Exception(string.Format("Le type de document '{0}' du document '{1}' ne correspond pas au type de document '{2}' de la ligne.", document.TypeDocument, document.NumeroDocument, ligneDocument.TypeDocument));
            }

            if (document.Domaine != ligneDocument.Domaine)
            {
                throw new Exception(string.Format("Le domaine '{0}' du document ne correspond pas au domaine '{1}' de la ligne.", document.Domaine, ligneDocument.Domaine));
            }

            CheckDocumentTraiteParFramework(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
            CheckTypeDocumentNonComptabilise(document.TypeDocument);
            CheckOrInitializeDate(ligneDocument, document);
            // Free fields are checked against the line-document free field definitions from
            // InfoLibreManager.
            CheckInfosLibres(ligneDocument.InfosLibres);
        }

        /// <summary>
        /// The ordered chain for article lines. The range ids are settled before the depot,
        /// supplier reference, location and stock lookups that use them. The packaging is set
        /// before quantities, because quantity conversion matches the packaging name. Quantities
        /// are set before the price, lot data, weights and location, which all read the quantity.
        /// The depot is set before the default location is looked up.
        /// </summary>
        private void CheckOrInitializeInfosBase(LigneArticle ligneArticle, bool useSageProcess)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefArticle) == true)
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            // The reference is upper-cased before validation and lookup, and this upper-cased
            // value is written back to the line.
            ligneArticle.RefArticle = ligneArticle.RefArticle.ToUpper();
            ArticleHelper.CheckReferenceArticle(ligneArticle.RefArticle);
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            if (article == null)
            {
                throw new Exception(string.Format("L'article '{0}' n'existe pas !", ligneArticle.RefArticle));
            }

            CheckArticleValidePourDomaineDocument(article.TypeSuiviStock, document.Domaine);
            CheckOrInitializeGammes(ligneArticle);
            CheckOrInitializeDepot(ligneArticle, document);
            CheckDeviseValide(ligneArticle, document);
            CheckOrInitializeRemises(ligneArticle, document.TypeDocument, useSageProcess);
            CheckOrInitializeDesignation(ligneArticle, article.Intitule);
            CheckOrInitializeCollaborateur(ligneArticle, document.IdCollaborateur);
            CheckOrInitializeConditionnement(ligneArticle, document, article);
            CheckOrInitializeQuantites(ligneArticle);
            CheckOrInitializePrixUnitaire(ligneArticle, document);
            // Lot and serial data is handled once the quantity is final, since its checks read it.
            CheckOrInitializeDataLotSerie(ligneArticle);
            // Weights are derived from the final quantity. Example: a net weight of 0.25 with
            // quantity 8 gives 2.
            CheckOrInitializePoidsBrut(ligneArticle, article.PoidsBrut * ligneArticle.Quantite);
            CheckOrInitializePoidsNet(ligneArticle, article.PoidsNet * ligneArticle.Quantite);
            CheckOrInitializeSectionAnalytique(ligneArticle, document);
            CheckOrInitializeRefDocument(ligneArticle, document.Reference);
            // The default location depends on the depot and range ids already settled above.
            int idEmplacementDefaut = CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            CheckOrInitializeEmplacement(ligneArticle, document, CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);
            InitializeIfEmptyRefFournisseur(ligneArticle, document);
        }
        /// <summary>
        /// Public entry for checking free fields on their own. A new InfoLibreHelper is built for
        /// each call.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresLigneDocument());
        }
        /// <summary>
        /// Runs after the packaging step. The quantity sign is validated first by a new
        /// SensQuantiteLigneArticleChecker, then a conversion rule is picked by domain. A sales or
        /// internal packaging article whose packaging name matches a packaging uses that
        /// packaging's ratio. A purchase line with a supplier tariff uses the tariff conversion.
        /// Every other line uses the 1:1 rule, and domains not listed get no quantity check.
        /// </summary>
        private void CheckOrInitializeQuantites(LigneArticle ligneArticle)
        {
            ISensQuantiteLigneArticleChecker sensQuantiteChecker = GetNewSensQuantiteLigneArticleChecker();
            sensQuantiteChecker.CheckSensQuantiteValide(ligneArticle);

            ArticleStandard articleStandard = CacheHelper.GetArticle(ligneArticle.RefArticle) as ArticleStandard;
            bool isConditionnementArticle = articleStandard != null && articleStandard.IdConditionnement > 0;
            Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    if (isConditionnementArticle)
                    {
                        // A line whose packaging is the sales unit name, allowed when no packaging
                        // is main, finds no match here and falls back to the 1:1 rule.
                        ConditionnementArticle conditionnementArticle = GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle)?.FirstOrDefault(o => o.Intitule == ligneArticle.Conditionnement);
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
                    ArticleFournisseur articleFournisseur = GetArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers);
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
        /// Both quantities are first rounded to the quantity decimals, so a tiny value can become 0
        /// and count as not entered. The ratio is Conversion / DiviseurConversion, with 0 in either
        /// taken as 1. Example with ratio 12: a packaging quantity of 2 gives a quantity of 24, and
        /// a quantity of 30 gives 2.5 packages. When both are given, 2 and 24 pass, while 2 and 25
        /// throw.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(LigneArticle ligneArticle, ArticleFournisseur articleFournisseur)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            ligneArticle.Quantite = decimal.Round(ligneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);
            bool quantiteConditionnementNotZero = ligneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantiteNotZero = ligneArticle.Quantite != decimal.Zero;

            decimal conversion = articleFournisseur.Conversion;
            if (conversion == decimal.Zero)
            {
                conversion = 1;
            }
            decimal diviseurConversion = articleFournisseur.DiviseurConversion;
            if (diviseurConversion == decimal.Zero)
            {
                diviseurConversion = 1;
            }
            decimal conversionUniteVente = conversion / diviseurConversion;

            if (quantiteConditionnementNotZero == false && quantiteNotZero == false)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }
            else
            {
                if (quantiteConditionnementNotZero == true && quantiteNotZero == false)
                {
                    ligneArticle.Quantite = decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, arrondis.NombreDecimalesQuantite);
                }
                if(quantiteConditionnementNotZero == false && quantiteNotZero == true)
                {
                    ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.Quantite / conversionUniteVente, arrondis.NombreDecimalesQuantite);
                }
                if (quantiteConditionnementNotZero == true && quantiteNotZero == true)
                {
                    // When both quantities are given, the rounded product must equal the quantity
                    // exactly; no tolerance is applied beyond the rounding.
                    if(decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
                    {
                        throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]", 
                                                                 "Quantite", ligneArticle.Quantite, "QuantiteConditionnement", ligneArticle.QuantiteConditionnement, "Conditionnement", ligneArticle.Conditionnement, conversionUniteVente));

                    }
                }
            }
        }

        /// <summary>
        /// The ratio is the packaging's Quantite, and the line's quantities are not rounded
        /// beforehand. Example with ratio 6: a quantity of 18 gives 3 packages, and 2 packages give
        /// 12. If both are given, round(2 × 6) must equal the quantity, so 13 with 2 packages
        /// throws.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(LigneArticle ligneArticle, ConditionnementArticle conditionnementArticle)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            bool quantiteConditionnementNotZero = ligneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantiteNotZero = ligneArticle.Quantite != decimal.Zero;

            if (quantiteConditionnementNotZero == false && quantiteNotZero == false)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");
            }
            if (quantiteConditionnementNotZero == false && quantiteNotZero == true)
            {
                decimal quantiteConditionnement = decimal.Round(ligneArticle.Quantite / conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                ligneArticle.QuantiteConditionnement = quantiteConditionnement;
            }
            if (quantiteConditionnementNotZero == true && quantiteNotZero == false)
            {
                decimal quantite = decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                ligneArticle.Quantite = quantite;
            }
            if (quantiteConditionnementNotZero == true && quantiteNotZero == true)
            {
                if(decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !", ligneArticle.Quantite, ligneArticle.QuantiteConditionnement, conditionnementArticle.Intitule, conditionnementArticle.Quantite));
                }
            }
        }

        /// <summary>
        /// The 1:1 rule fills the missing quantity from the other one. When both are given they
        /// must be exactly equal, with no rounding applied.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
        {
            bool quantiteConditionnementNotZero = ligneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantiteNotZero = ligneArticle.Quantite != decimal.Zero;
            if (quantiteConditionnementNotZero == false && quantiteNotZero == false)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }
            if (quantiteConditionnementNotZero == true && quantiteNotZero == false)
            {                
                ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
            }
            if(quantiteConditionnementNotZero == false && quantiteNotZero == true)
            {
                ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
            }
            if (quantiteConditionnementNotZero == true && quantiteNotZero == true)
            {
                if(ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]", "Quantite", ligneArticle.Quantite, "QuantiteConditionnement", ligneArticle.QuantiteConditionnement, "Conditionnement", ligneArticle.Conditionnement));
                }
            }
        }

        /// <summary>
        /// Sets the unit price by domain. On stock documents only exit movements derive a price: a
        /// lot or serial article with a number takes the price of that lot's entry line. Other
        /// articles take the depot average value. If neither gives a result, the price is 0, and
        /// other stock types always get 0. On sales and purchase lines only a price of 0 is
        /// recomputed, and a nonzero price is kept as given. Internal documents always get 0.
        /// </summary>
        private void CheckOrInitializePrixUnitaire(LigneArticle ligneArticle, Document document)
        {
            DomaineDocument domainDocument = document.Domaine;
            switch (domainDocument)
            {
                case DomaineDocument.Stock:
                    if (document.TypeDocument == TypeDocument.MouvementDeSortieStock)
                    {
                        Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
                        if ((article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot)
                            && String.IsNullOrWhiteSpace(ligneArticle.NumLotSerie) == false)
                        {
                            DocumentLigneStockHelper documentLigneStockHelper = new DocumentLigneStockHelper(Manager, CacheHelper);
                            int idLigneEntree = documentLigneStockHelper.GetIdLigneEntreeArticleLotSerie(article.Reference, ligneArticle.NumLotSerie);

                            LigneArticle ligneEntree = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntree) as LigneArticle;
                            if (ligneEntree != null)
                            {
                                ligneArticle.PrixUnitaire = ligneEntree.PrixUnitaire;
                                // Each break in this domain skips the final reset to 0 below, so
                                // the price derived here is kept.
                                break;
                            }
                        }
                        else
                        {
                            StockDepot stockDepot = GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            if (stockDepot != null && stockDepot.QteStock != 0)
                            {
                                // Example: a stock value of 150 for 12 units gives 12.5, rounded
                                // to the price decimals.
                                ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock, CacheHelper.Arrondis.NombreDecimalesPrix);
                                break;
                            }
                        }
                    }
                    ligneArticle.PrixUnitaire = 0;
                    break;
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                    if (ligneArticle.PrixUnitaire == 0)
                    {
                        // The automatic price applies only when AdditionalParams is of type
                        // AdditionalParams with CalculAutoPrixUnitaire set. A null value or any
                        // other type counts as false.
                        bool calculAutoPrixUnitaire = (ligneArticle.AdditionalParams as AdditionalParams)?.CalculAutoPrixUnitaire ?? false;
                        if (calculAutoPrixUnitaire == true)
                        {
                            Devise devise = CacheHelper.GetDevise(document.IdDevise);

                            var param = new PrixUnitaireLigneArticleParams
                            {
                                TypeDocument = document.TypeDocument,
                                NumeroTiers = document.NumeroTiers,
                                IdCategorieTarifaire = document.IdCategorieTarifaire,
                                ReferenceArticle = ligneArticle.RefArticle,
                                IntituleConditionnement = ligneArticle.Conditionnement,
                                IdGamme1 = ligneArticle.IdGamme1,
                                IdGamme2 = ligneArticle.IdGamme2,
                                Quantite = ligneArticle.Quantite,
                                IdDepot = ligneArticle.IdDepot,
                                CoursDevise = document.CoursDevise,
                                Devise = devise
                            };

                            var prixUnitaireLigneArticle = Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(param);
                            ligneArticle.PrixUnitaireDevise = prixUnitaireLigneArticle.PrixDevise;
                            ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;

                            // The tariff decides whether the price is tax-inclusive. Only the
                            // matching field, TTC or excluding tax, is written from the computed
                            // price.
                            ligneArticle.LigneTTC = prixUnitaireLigneArticle.TypePrix;
                            if (ligneArticle.LigneTTC == TypePrix.TTC)
                            {
                                ligneArticle.PrixUnitaireTTC = prixUnitaireLigneArticle.Prix;
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = prixUnitaireLigneArticle.Prix;
                            }

                            // On a foreign-currency document with no currency price from the
                            // tariff, the currency price is derived. With Certain quotation it is
                            // price × rate, otherwise price ÷ rate, rounded to the currency's
                            // decimals. Example: price 10 at rate 1.1 gives 11 with Certain
                            // quotation.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise == 0)
                            {
                                if (devise.Cotation == CotationDevise.Certain)
                                {
                                    ligneArticle.PrixUnitaireDevise = Math.Round(ligneArticle.PrixUnitaire * document.CoursDevise, (int)devise.NbDecimales);
                                }
                                else
                                {
                                    ligneArticle.PrixUnitaireDevise = Math.Round(ligneArticle.PrixUnitaire / document.CoursDevise, (int)devise.NbDecimales);
                                }
                            }
                        }
                        else if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise != 0)
                        {
                            Arrondis arrondis = CacheHelper.Arrondis;
                            Devise devise = CacheHelper.GetDevise(document.IdDevise);
                            if (devise.Cotation == CotationDevise.Certain)
                            {
                                ligneArticle.PrixUnitaire = Math.Round(ligneArticle.PrixUnitaireDevise / document.CoursDevise, (int)arrondis.NombreDecimalesPrix);
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = Math.Round(ligneArticle.PrixUnitaireDevise * document.CoursDevise, (int)arrondis.NombreDecimalesPrix);
                            }
                        }
                    }
                    break;
                case DomaineDocument.DocumentInterne:
                    ligneArticle.PrixUnitaire = 0;
                    break;
            }
        }

        /// <summary>
        /// On stock exit documents all three discounts are reset to 0 and typed as amounts,
        /// whatever was supplied. Elsewhere each discount must be non-negative, and the error names
        /// its position. Example: a RemiseValeur2 of -5 is reported as discount '2'.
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
            else
            {
                decimal[] tabRemises = { ligneArticle.RemiseValeur1, ligneArticle.RemiseValeur2, ligneArticle.RemiseValeur3 };
                int index = 1;
                foreach (decimal remise in tabRemises)
                {
                    if (remise < 0)
                    {
                        throw new Exception(String.Format("La valeur de remise '{0}' ne peut pas être négative ! (valeur='{1}')", index, remise));
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// An empty section, or missing commercial parameters, skips the check. Otherwise the
        /// section must exist as an account in the analytic plan configured for documents, and that
        /// account must belong to the same plan.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                ParametresCommercial parametresCommercial = CacheHelper.GetParametreCial();
                if (parametresCommercial != null)
                {
                    Int16 IdPlan = parametresCommercial.IdPlanAnalytiqueDocument;
                    CompteAnalytique compteAnalytique = Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(IdPlan, sectionAnalytique);
                    if (compteAnalytique == null || compteAnalytique.IdPlanAnalytique != IdPlan)
                    {
                        throw new Exception(string.Format("Code affaire '{0}' n'existe pas !", sectionAnalytique));
                    }
                }
            }
        }

        /// <summary>
        /// For an existing line only the change in quantity is checked against stock. Example:
        /// stored 10 and new 14 checks 4, while new 6 checks -4. A new line, or one whose stored
        /// row is not found, checks its full quantity. The location is passed only when location
        /// management is enabled, otherwise 0.
        /// </summary>
        private void CheckStock(LigneArticle ligneArticle, bool useSageProcess)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            int idEmplacement = CacheHelper.GestionEmplacement == true ? ligneArticle.IdEmplacement : 0;
            decimal quantite = ligneArticle.Quantite;
            if (ligneArticle.Id != 0)
            {
                LigneArticle ancienneLigneArticle = (LigneArticle)Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);
                if(ancienneLigneArticle != null)
                {
                    quantite = ligneArticle.Quantite - ancienneLigneArticle.Quantite;
                }
            }
            CheckStockSuffisant(quantite, article, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, idEmplacement);
        }

        private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
        {
        }

        private void CheckStockSuffisantSuppression(F_DOCLIGNE ligne)
        {
            // This check applies only to lines that moved stock and only when negative stock is
            // not allowed. Deleting a positive line is refused when current stock is less than the
            // line's quantity, so stock may drop to zero but not below.
            if ((ligne.DL_MvtStock ?? 0) == 1)
            {
                decimal qte = ligne.DL_Qte ?? 0;
                if (qte > 0 && CacheHelper.GetPreferences().GestionStockNegatifAutorisee == false)
                {
                    // Stock is read per article and depot. Example: with 5 in stock, deleting a
                    // line of 7 is refused; with 7 in stock it is allowed and leaves 0.
                    decimal quantiteStock = Manager.Gecomaes.StockManager.GetStockByRefArticle(ligne.AR_Ref, (int)ligne.DE_No).QteStock;
                    if (quantiteStock < (ligne.DL_Qte ?? 0))
                    {
                        throw new ArgumentException(string.Format("L'état du stock de l'article '{0}' sur le dépot {1} ne permet pas la suppression !", ligne.AR_Ref, ligne.DE_No));
                    }
                }
            }
        }

        private void CheckStockNomenclatureSuffisant(LigneArticle ligneArticle, Article article, decimal quantite)
        {
            string type = string.Empty;
            switch (article.TypeNomenclature)
            {
                case TypeNomenclature.CommercialeComposant:
                    type = "composant";
                    break;
                case TypeNomenclature.ArticleLie:
                    type = "lié";
                    break;
            }

            IList<NomenclatureArticle> nomenclatureArticles = CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            foreach (NomenclatureArticle nomenclatureArticle in nomenclatureArticles)
            {
                Article composant = CacheHelper.GetArticle(nomenclatureArticle.refArticleComposant);
                int idGamme1Composant = 0;
                int idGamme2Composant = 0;
                if (nomenclatureArticle.IdGamme1 != 0)
                {
                    idGamme1Composant = nomenclatureArticle.IdGamme1;
                }
                if (nomenclatureArticle.IdGamme2 != 0)
                {
                    idGamme2Composant = nomenclatureArticle.IdGamme2;
                }

                decimal quantiteComposant = nomenclatureArticle.Quantite;
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    quantiteComposant = nomenclatureArticle.Quantite * quantite;
                }

                CheckStockSuffisant(quantiteComposant, composant, idGamme1Composant, idGamme2Composant
                                    , ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, 0, ligneArticle.RefArticle, type);
            }
        }

        /// <summary>
        /// Returns at once for articles not tracked in stock, and a depot of 0 falls back to the
        /// document's depot. Checks run only when NecessiteControleStockSuffisant says this
        /// document and quantity need them. For lot or serial articles on document types that
        /// require a number, a lot must have enough remaining. Average-cost (CMUP) articles are
        /// then checked against depot stock and, when a location is given, location stock. The last
        /// two parameters only shape the error text.
        /// </summary>
        private void CheckStockSuffisant(decimal quantite, Article article, int idGamme1, int idGamme2
                                        , TypeDocument typeDocument, string numDocument, int idDepot, string numeroLotSerie, int idEmplacement = 0,
                                        string refArticleCompose = "", string typeArticle = "")
        {
            if (DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock) == false)
            {
                return;
            }

            var document = CacheHelper.GetDocument(typeDocument, numDocument);
            if (idDepot == 0)
            {
                idDepot = document.IdDepot;
            }

            if (DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(document, quantite, CacheHelper) == true)
            {
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) == true
                    && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper) == true)
                {
                    if (String.IsNullOrWhiteSpace(numeroLotSerie))
                    {
                        // Without a number, any available lot or serial of the article in the
                        // depot is considered, and at least one must exist.
                        IEnumerable<LotSerie> lotSeries = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite);
                        if (lotSeries.Count() == 0)
                        {
                            Depot depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }
                        else
                        {
                            // A single lot must cover the whole quantity; stock spread over
                            // several lots does not count. Example: lots with 3 and 4 remaining
                            // and a quantity of 5 throw.
                            lotSeries = lotSeries.Where(o => o.QuantiteRestante >= quantite);
                            if(lotSeries.Count() == 0)
                            {
                                Depot depot = CacheHelper.GetDepot(idDepot);
                                throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" + article.Reference + "' sur le dépot " + depot.Intitule + " !");
                            }
                        }
                    }
                    else
                    {
                        // With a number, only the lot or serial with that exact number is
                        // considered; it must exist and cover the quantity.
                        IEnumerable<LotSerie> lotSeries = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite)
                                                                                       .Where(o=>o.NumLotSerie == numeroLotSerie);
                        if (lotSeries.Count() == 0)
                        {
                            Depot depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" + numeroLotSerie + "' pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }
                        else
                        {
                            lotSeries = lotSeries.Where(o => o.QuantiteRestante >= quantite);
                            if (lotSeries.Count() == 0)
                            {
                                Depot depot = CacheHelper.GetDepot(idDepot);
                                throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" + numeroLotSerie + "' de l'article '" + article.Reference + "' sur le dépot " + depot.Intitule + " !");
                            }
                        }
                    }                    
                }

                if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                {
                    string typeArticleText = String.IsNullOrWhiteSpace(typeArticle) ? string.Empty : string.Format(" '{0}' de l'article '{1}'", typeArticle, refArticleCompose);
                    CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot, typeArticleText);
                    if (idEmplacement != 0)
                    {
                        CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, typeArticleText);
                    }
                }
            }
        }

        /// <summary>
        /// Standard articles are read per depot, and other articles per depot and range ids, with
        /// the range ids added to the message. With no stock record, both stock and prepared count
        /// as 0, so any positive quantity is refused.
        /// </summary>
        private void CheckStockArticle(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, string typeArticleText)
        {
            decimal quantiteEnStock = 0;
            decimal quantitePreparee = 0;
            string zoneArticle = string.Empty;
            StockDepot stockDepot = null;
            if (article.TypeArticle == TypeArticle.Standard)
            {
                stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
                zoneArticle = typeArticleText;
            }
            else
            {
                stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
                zoneArticle = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
            }
            if (stockDepot != null)
            {
                quantiteEnStock = stockDepot.QteStock;
                quantitePreparee = stockDepot.StockPrepare;
            }
            ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference, zoneArticle, idDepot, string.Empty);
        }

        /// <summary>
        /// The article must already have a stock record at this location. Without one the line is
        /// refused even for a small quantity, before any quantity comparison.
        /// </summary>
        private void CheckStockEmplacement(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, int idEmplacement, string typeArticleText)
        {
            if (idEmplacement != 0)
            {
                decimal quantiteEnStock = 0;
                decimal quantitePreparee = 0;

                IList<StockEmplacement> stockEmplacements = Manager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2);
                StockEmplacement stockEmplacement = stockEmplacements.FirstOrDefault(o => o.IdEmplacement == idEmplacement);
                if (stockEmplacement == null)
                {
                    throw new Exception(string.Format("L'article '{0}' n'est pas stocké à l'emplacement '{1}' du dépot '{2}' !", article.Reference, idEmplacement, idDepot));
                }

                quantiteEnStock = stockEmplacement.QteStock;
                quantitePreparee = stockEmplacement.StockPrepare;

                string descriptionEmplacement = string.Format(" emplacement '{0}'", idEmplacement);
                string zoneArticle = string.Empty;
                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    zoneArticle = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
                }
                else
                {
                    zoneArticle = typeArticleText;
                }
                ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference, zoneArticle, idDepot, descriptionEmplacement);
            }
        }

        /// <summary>
        /// Runs two tests in turn: physical stock must cover the quantity, then stock minus
        /// prepared quantity must cover it. Example: with stock 10 and 4 prepared, a quantity of 8
        /// passes the first test and fails the second, while 11 fails the first. A zero or negative
        /// quantity passes whenever the available stock is not negative.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(decimal quantite, decimal quantiteEnStock, decimal quantitePreparee, string referenceArticle, string descriptionArticleSupplementaire,
                                                    int idDepot, string descriptionEmplacement)
        {
            string zoneEmplacement = String.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : string.Format(" {0}", descriptionEmplacement);
            string zoneArticle = String.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : string.Format(" {0}", descriptionArticleSupplementaire);
            
            if (quantiteEnStock < quantite)
            {
                throw new Exception(string.Format("Le stock de l'article '{0}'{1} est insuffisant sur le dépôt '{2}' '{3}' ! Quantité en stock = '{4}'."
                                                 , referenceArticle, zoneArticle, idDepot, zoneEmplacement, quantiteEnStock));
            }
            decimal quantiteDisponible = quantiteEnStock - quantitePreparee;
            if (quantiteDisponible < quantite)
            {
                throw new Exception(string.Format("Il n'y a pas assez de stock disponible pour l'article '{0}'{1} sur le dépôt {2}{3} ! (Quantité disponible: {4}, quantité en stock: {5}, quantité préparée: {6})"
                                                  , referenceArticle, zoneArticle, idDepot, descriptionEmplacement, quantiteDisponible, quantiteEnStock, quantitePreparee));
            }
        }

        /// <summary>
        /// The location is looked up within the line's depot, so CheckOrInitializeDepot must have
        /// run first.
        /// </summary>
        private void CheckEmplacement(int idDepot, int idEmplacement)
        {
            var emplacement = Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
            if (emplacement == null)
            {
                throw new Exception(string.Format("L'emplacement '{0}' sur le dépot '{1}' n'existe pas !", idEmplacement, idDepot));
            }
        }

        /// <summary>
        /// Looks at the article and at each nomenclature component of it for its range ids. Only
        /// FIFO/LIFO tracking, on the article or a component, on documents where
        /// EstDocumentAGestionStockFIFOLIFO is true, leads to a refusal. Lot or serial tracking
        /// only causes the document to be loaded here and is never refused by this method.
        /// </summary>
        private void CheckTamponTypeArticle(LigneArticle ligneArticle)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            IList<NomenclatureArticle> nomenclatureArticles = CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

            bool estArticleEnSuiviStockLotSerie = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article)
                                                 || nomenclatureArticles.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(CacheHelper.GetArticle(o.refArticleComposant)));

            bool estArticleEnSuiviFIFOLIFO = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article)
                                      || nomenclatureArticles.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(CacheHelper.GetArticle(o.refArticleComposant)));

            if (estArticleEnSuiviStockLotSerie || estArticleEnSuiviFIFOLIFO)
            {
                Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

                var documentHelper = new DocumentHelper(Manager);
                var typeDocument = documentHelper.GetTypeDocumentString(document);

                if (estArticleEnSuiviFIFOLIFO == true
                    && DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, CacheHelper))
                {
                    throw new Exception(string.Format("La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{0}' n'est pas gérée par cette version du framework !", typeDocument));
                }
            }
        }

        /// <summary>
        /// Standard articles are read per depot, and all other article kinds per depot and range
        /// ids.
        /// </summary>
        private StockDepot GetStockDepot(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            Article article = CacheHelper.GetArticle(refArticle);
            
            if (article.TypeArticle == TypeArticle.Standard)
            {
                return Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
            }
            else
            {
                return Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
            }
        }

        /// <summary>
        /// Compares the document's currency with the currency of the article's tariff for the
        /// document's third party. For sales the customer tariff is looked up with the customer's
        /// pricing category. For purchases the supplier tariff is used. A tariff currency of 0 is
        /// accepted with any document currency, and other domains are not checked.
        /// </summary>
        private void CheckDeviseValide(LigneArticle ligneArticle, Document document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            if (ligneArticle == null)
            {
                throw new ArgumentNullException("ligneArticle");
            }

            int idDevise = document.IdDevise;
            string refArticle = ligneArticle.RefArticle;
            string numTiers = document.NumeroTiers;
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    var client = CacheHelper.GetClient(numTiers);
                    IF_TarifArtClient f_Arttarifclient = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numTiers, client.IdCategorieTarifaire);
                    if (f_Arttarifclient != null)
                    {
                        if (f_Arttarifclient.AC_Devise != 0 && f_Arttarifclient.AC_Devise != idDevise)
                        {
                            string zoneTarif = string.Empty;
                            if (String.IsNullOrEmpty(f_Arttarifclient.CT_Num))
                            {
                                // A tariff without a customer number belongs to a pricing
                                // category, so the message names the category rather than a
                                // customer.
                                zoneTarif = string.Format(" pour la catégorie tarifaire '{0}'", f_Arttarifclient.AC_Categorie);
                            }
                            else
                            {
                                zoneTarif = " pour le client '" + f_Arttarifclient.CT_Num + "'";
                            }

                            throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !"
                                                                     , ligneArticle.RefArticle, zoneTarif, "IdDevise", f_Arttarifclient.AC_Devise ?? 0, "IdDevise", idDevise));
                        }
                    }
                    break;
                case DomaineDocument.Achat:
                    ArticleFournisseur arttarifFourn = GetArticleFournisseur(refArticle, numTiers);
                    if (arttarifFourn != null)
                    {
                        if (arttarifFourn.IdDevise != 0 && arttarifFourn.IdDevise != idDevise)
                        {
                            throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !"
                                                                      , ligneArticle.RefArticle, numTiers, "IdDevise", arttarifFourn.IdDevise, "IdDevise", idDevise));
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Article-line entry point. The header checks run first, then the chain that fills the
        /// line's fields, then the FIFO/LIFO refusal, and the stock check last, since it reads the
        /// depot, location, quantity and lot number filled by the chain.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            CheckInfosInsertOrUpdate((LigneDocument)ligneArticle);
            CheckOrInitializeInfosBase(ligneArticle, useSageProcess);
            CheckTamponTypeArticle(ligneArticle);
            CheckStock(ligneArticle, useSageProcess);
        }

        /// <summary>
        /// Reads the raw line row by DL_No, passing the id as a SQL parameter. It throws
        /// ArgumentException when no row matches and otherwise returns the first row.
        /// </summary>
        private F_DOCLIGNE GetF_DOCLIGNE(int id)
        {
            F_DOCLIGNERepository f_DOCLIGNERepository = new F_DOCLIGNERepository(Context);
            F_DOCLIGNE F_DOCLIGNE = f_DOCLIGNERepository.GetByWhere("DL_No = @dlNo", new List<System.Data.SqlClient.SqlParameter>(){
                                                                        new System.Data.SqlClient.SqlParameter("@dlNo", id)}).FirstOrDefault();
            if (F_DOCLIGNE == null)
            {
                throw new ArgumentException(String.Format("La ligne {0} n'existe pas !", id));
            }
            return F_DOCLIGNE;
        }
        #endregion
        /// <summary>
        /// A new checker is built for each call and shares Manager and the cache with this
        /// instance.
        /// </summary>
        private ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
        {
            return new SensQuantiteLigneArticleChecker(Manager, CacheHelper);
        }

        /// <summary>
        /// A new price helper is built for each call. Its reader supplies the customer tariff used
        /// by CheckDeviseValide.
        /// </summary>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            return new PrixUnitaireHelper(Manager);
        }
    }
}
