/*
 * Validates and completes the article lines of commercial documents before they are inserted,
 * updated or deleted, throwing an exception with a French message at the first broken rule instead
 * of returning a status. For insert or update, CheckInfosInsertOrUpdate(LigneArticle, bool) checks
 * the parent document first. CheckOrInitializeInfosBase then fills each unset field (depot,
 * designation, packaging, quantities, price, lot data, weights, location, supplier reference) in
 * an order where each step reads fields set by earlier ones. Last come the FIFO/LIFO and stock
 * checks. For deletion, CheckInfosDelete checks the document and the stored row, then the stock
 * the removal needs. Articles, documents, units and tariffs are read mostly through the
 * ICacheHelper given to the constructor, stock and other records through the manager, and the
 * passed line is changed in place.
 */
using Veldevo.SageFramework.Bll._100C;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    /// <summary>
    /// Methods change the line they are given in place and throw on the first broken rule. Fields
    /// set by earlier steps are not rolled back, so a line that caused an exception may already be
    /// partly initialized.
    /// </summary>
    class DocumentLigneCheckerHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="manager"></param>
        internal DocumentLigneCheckerHelper(ISageManager manager, ICacheHelper docLigneCacheHelper)
            : base(manager)
        {
            // The same cache helper is later handed to the SensQuantiteLigneArticleChecker and
            // DocumentLigneStockHelper instances created here. Their lookups therefore go through
            // the same instance as the ones made in this class.
            this.CacheHelper = docLigneCacheHelper;
        }

        /// <summary>
        /// Instance de CacheHelper
        /// </summary>
        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Gets les arrondis.
        /// </summary>
        /// <value>An object of type Arrondis.</value>
        private Arrondis Arrondis
        {
            get
            {
                if (this._arrondis is null)
                {
                    try
                    {
                        this._arrondis = Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        this._arrondis = new Veldevo.SageFramework.Common.Arrondis();
                        this._arrondis.NombreDecimalesPrix = 2;
                        this._arrondis.NombreDecimalesQuantite = 2;
                        this._arrondis.NombreDecimalesMontant = 2;
                    }
                }
                return this._arrondis;
            }
        }

        private Arrondis _arrondis;
        /// <summary>
        /// SqlDateTime.MinValue is the earliest date a SQL Server datetime column holds, converted
        /// implicitly to DateTime. CheckOrInitializeDate treats any line date at or below it as
        /// unset.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Posted sales and purchase invoices are refused for every line operation. This runs on
        /// the delete path through CheckInfosDocument and on the insert or update path, each time
        /// after the document's domain and type were accepted.
        /// </summary>
        internal void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A designation that is not empty must also hold a non-blank character: "   " passes the
        /// IsNullOrEmpty test, goes to CheckDesignation and throws. Null or "" is replaced by the
        /// given default, which is the article's Intitule when called from
        /// CheckOrInitializeInfosBase.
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
        /// Zero means unset and takes the document's collaborator id. Any other id, negative ones
        /// included, must exist, and it is read through the manager rather than the cache.
        /// </summary>
        private void CheckOrInitializeCollaborateur(LigneArticle ligneArticle, int idCollaborateur)
        {
            if (ligneArticle.IdCollaborateur != 0)
            {
                this.CheckCollaborateur(ligneArticle.IdCollaborateur);
            }
            else
            {
                ligneArticle.IdCollaborateur = idCollaborateur;
            }
        }

        private void CheckCollaborateur(int idCollaborateur)
        {
            Collaborateur collaborateur = this.Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
            if (collaborateur is null)
            {
                throw new Exception($"Le collaborateur Id:'{idCollaborateur}' n'existe pas !");
            }
        }

        /// <summary>
        /// The given packaging is accepted when it equals the Intitule of one of the article's
        /// packagings. Otherwise the article's sale unit name is accepted, but only when none of
        /// its packagings is principal. Example: with packagings "Carton" and "Palette" and
        /// "Carton" principal, the value "Pièce" throws the first exception listing "Carton -
        /// Palette". With no principal packaging and sale unit "Pièce", the same value passes.
        /// </summary>
        internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(
        string conditionnement,
        ArticleStandard articleStandard,
        DomaineDocument domaine)
        {
            var conditionnements = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            var matchingConditionnement = conditionnements.FirstOrDefault(o => o.Intitule == conditionnement);

            if (matchingConditionnement is null)
            {
                // A principal packaging forbids the sale-unit fallback, so the error lists only
                // the packaging names.
                if (conditionnements.Any(o => o.EstPrincipal))
                {
                    throw new ArgumentException(
                        $"Le conditionnement {conditionnement} n'existe pas pour l'article {articleStandard.Reference}. Une valeur de conditionnement valide est requise dans les documents du domaine {domaine} pour les articles à conditionnement. [{string.Join(" - ", conditionnements.Select(o => o.Intitule))}]");
                }

                var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                if (uniteVente is null)
                {
                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                }

                // The comparison is ordinal and case-sensitive, so "pièce" does not match a unit
                // named "Pièce".
                if (uniteVente.Nom != conditionnement)
                {
                    var value = conditionnements.Select(o => o.Intitule);
                    throw new ArgumentException(
                        $"Si vous définissez un conditionnement sur un document du domaine {domaine} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{string.Join(" - ", value)}] soit l'unité de vente de l'article '{uniteVente.Nom}'.");
                }
            }
        }

        private void CheckConditionnementEqualsUniteVenteArticle(
        string conditionnement,
        ArticleStandard articleStandard)
        {
            var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
            if (uniteVente is null)
            {
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
            }

            if (uniteVente.Nom != conditionnement)
            {
                var conditionnements = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
                var value = conditionnements.Select(o => o.Intitule);
                throw new ArgumentException(
                    $"Si vous définissez un conditionnement sur un document du domaine {DomaineDocument.Vente} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{string.Join(" - ", value)}] soit l'unité de vente de l'article '{uniteVente.Nom}'.");
            }
        }

        private void CheckUniteVente(string conditionnement, string referenceArticle)
        {
            if (this.CacheHelper.GetUniteVenteByName(conditionnement) is null)
            {
                throw new ArgumentException("Il n'existe pas de conditionnement '" + conditionnement + "' pour l'article '" + referenceArticle + "' !");
            }
        }

        /// <summary>
        /// Takes a LigneDocument, so it applies to any line type. Whitespace-only text counts as
        /// empty here, unlike the IsNullOrEmpty test in CheckOrInitializeDesignation.
        /// </summary>
        internal void CheckDesignation(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.Designation))
            {
                throw new Exception("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Articles without stock tracking never keep a depot: IdDepot is forced to 0 even when
        /// supplied. For tracked articles, a non-zero depot must exist in the cache and zero takes
        /// a default. The article is read from the cache again here, so CheckOrInitializeInfosBase
        /// must already have confirmed it exists.
        /// </summary>
        private void CheckOrInitializeDepot(LigneArticle ligneArticle, Document document)
        {
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(this.CacheHelper.GetArticle(ligneArticle.RefArticle).TypeSuiviStock))
            {
                ligneArticle.IdDepot = 0;
                return;
            }

            if (ligneArticle.IdDepot != 0)
            {
                this.CheckDepot(ligneArticle.IdDepot);
            }
            else
            {
                // On stock documents the default depot is read from the document's NumeroTiers,
                // parsed as an integer. "3" gives depot 3, null gives 0 through Convert.ToInt32,
                // and non-numeric text throws FormatException. Other domains use the document's
                // IdDepot.
                if (document.Domaine == DomaineDocument.Stock)
                {
                    ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
                }
                else
                {
                    ligneArticle.IdDepot = document.IdDepot;
                }
            }
        }

        private void CheckDepot(int idDepot)
        {
            Depot depot = this.CacheHelper.GetDepot(idDepot);
            if (depot is null)
            {
                throw new Exception($"Le dépôt '{idDepot}' n'existe pas !");
            }
        }

        /// <summary>
        /// Zero means unset and takes the computed weight passed in. A negative supplied weight is
        /// refused. A positive one is kept even when it differs from article weight × quantity.
        /// </summary>
        private void CheckOrInitializePoidsBrut(
        LigneArticle ligneArticle,
        decimal poidBrutLigne)
        {
            if (ligneArticle.PoidsBrut != decimal.Zero)
            {
                if (ligneArticle.PoidsBrut < decimal.Zero)
                {
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
                }
            }
            else
            {
                ligneArticle.PoidsBrut = poidBrutLigne;
            }
        }

        /// <summary>
        /// Same rule as the gross weight: zero takes the computed net weight, negative throws,
        /// positive is kept as given.
        /// </summary>
        private void CheckOrInitializePoidsNet(
        LigneArticle ligneArticle,
        decimal poidsNetLigne)
        {
            if (ligneArticle.PoidsNet != decimal.Zero)
            {
                if (ligneArticle.PoidsNet < decimal.Zero)
                {
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
                }
            }
            else
            {
                ligneArticle.PoidsNet = poidsNetLigne;
            }
        }

        /// <summary>
        /// Filled only when empty; a supplied supplier reference is never checked. Purchase lines
        /// take the reference for the document's own supplier (NumeroTiers) and the line's gammes.
        /// Sales, stock and internal lines take the reference of the article's principal supplier.
        /// A document of any other domain leaves it empty.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(LigneArticle ligneArticle, Document document)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefFournisseur))
            {
                switch (document.Domaine)
                {
                    case DomaineDocument.Vente:
                        ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.Achat:
                        ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.Stock:
                        ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.DocumentInterne:
                        ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                }
            }
        }

        /// <summary>
        /// Checks a supplied packaging against rules that depend on the document domain, then fills
        /// a still-blank packaging with a unit name. It runs before CheckOrInitializeQuantites,
        /// which looks packagings up by this Intitule, so the value chosen here decides which
        /// quantity conversion applies.
        /// </summary>
        private void CheckOrInitializeConditionnement(LigneArticle ligneArticle, Document document, Article article)
        {
            // This unit is used only for the final fill at the end of the method. Only the
            // purchase branch replaces it, with the supplier tariff's unit.
            int idUniteVente = article.IdUniteVente;
            // Blank includes whitespace, so "  " is treated as unset and is later overwritten.
            bool conditionnementNonRenseigne = string.IsNullOrWhiteSpace(ligneArticle.Conditionnement);

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:

                    var articleStandard = article as ArticleStandard;
                    // An article manages packagings when it is an ArticleStandard with a positive
                    // IdConditionnement. An article that is not an ArticleStandard never does.
                    var isConditionnementManagedArticle = articleStandard != null && articleStandard.IdConditionnement > 0;

                    if (conditionnementNonRenseigne == false)
                    {
                        if (isConditionnementManagedArticle)
                        {
                            this.CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
                        }
                        else
                        {
                            // Without managed packagings, a standard article with VenteAuDebit
                            // unchecked must use its sale unit name. With VenteAuDebit checked, or
                            // for an article that is not an ArticleStandard, any packaging text is
                            // accepted as given.
                            if (article.VenteAuDebit == false && articleStandard != null)
                            {
                                var uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                                if (uniteVente is null)
                                {
                                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                                }

                                if (uniteVente.Nom != ligneArticle.Conditionnement)
                                {
                                    var conditionnements = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
                                    var value = conditionnements.Select(o => o.Intitule);
                                    throw new ArgumentException(
                                        $"Si vous définissez un conditionnement sur un document du domaine {document.Domaine} pour un article ayant la propriété {nameof(article.VenteAuDebit)} non cochée, vous devez fournir l'unité de vente de l'article '{uniteVente.Nom}'.");
                                }
                            }
                        }
                    }
                    else
                    {
                        // A blank packaging on a managed article takes the principal packaging's
                        // Intitule. With no principal packaging it stays blank, and the final fill
                        // below uses the sale unit.
                        if (isConditionnementManagedArticle)
                        {
                            var conditionnementArticles = GetConditionnementArticleListByRefArticle(article.Reference);
                            if (conditionnementArticles.Any(o => o.EstPrincipal))
                            {
                                var conditionnementPrincipal = GetConditionnementPrincipal(article.Reference);
                                if (conditionnementPrincipal != null)
                                {
                                    ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
                                }
                            }
                        }
                    }

                    break;
                case DomaineDocument.Achat:
                    // The supplier tariff for the document's supplier (NumeroTiers) decides the
                    // purchase rule. With a tariff, a given packaging must equal the tariff's unit
                    // name. Without one, it must equal the article's sale unit unless VenteAuDebit
                    // is checked.
                    var articleFournisseur = GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    if (conditionnementNonRenseigne == false)
                    {
                        if (articleFournisseur != null)
                        {
                            var uniteVente = GetUniteVenteById(articleFournisseur.IdUnite);
                            if (uniteVente.Nom != ligneArticle.Conditionnement)
                            {
                                throw new ArgumentException(
                                    $"Si vous définissez un conditionnement pour un document du domaine {document.Domaine} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {ligneArticle.RefArticle} - Fournisseur : {articleFournisseur.IdFournisseur} - Conditionnement : {uniteVente.Nom}]");
                            }
                        }
                        else
                        {
                            if (article.VenteAuDebit == false)
                            {
                                var uniteVente = GetUniteVenteById(article.IdUniteVente);
                                if (ligneArticle.Conditionnement != uniteVente.Nom)
                                {
                                    throw new ArgumentException(
                                        $"Si vous définissez un conditionnement sur un document du domaine {document.Domaine} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {nameof(article.VenteAuDebit)} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{article.Reference}'; Unité de vente : '{uniteVente.Nom}'] !");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (articleFournisseur != null)
                        {
                            // With a supplier tariff, a blank packaging is filled below with the
                            // tariff's unit instead of the article's sale unit.
                            idUniteVente = articleFournisseur.IdUnite;
                        }
                    }
                    break;
                case DomaineDocument.Stock:
                    // Stock documents accept only the article's sale unit name, whatever
                    // VenteAuDebit holds.
                    if (conditionnementNonRenseigne == false)
                    {
                        var uniteVente = GetUniteVenteById(article.IdUniteVente);
                        if (ligneArticle.Conditionnement != uniteVente.Nom)
                        {
                            throw new ArgumentException(
                                $"Si vous définissez un conditionnement sur un document du domaine {document.Domaine}, vous devez utiliser l'unité de vente de l'article [Article : '{article.Reference}'; Unité de vente :'{uniteVente.Nom}'] !");
                        }
                    }
                    break;
            }

            // A value that is still blank after the domain rules takes the chosen unit's name. It
            // becomes string.Empty when the cache finds no unit for that id.
            if (string.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
            {
                var uniteVente = GetUniteVenteById(idUniteVente);
                if (uniteVente is null)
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
            return this.CacheHelper.GetUniteVenteById(id);
        }

        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return this.CacheHelper.GetConditionnementArticleListByRefArticle(refArticle);
        }

        /// <summary>
        /// Returns null both when the cache returns no list and when no packaging is marked
        /// principal. If several are marked principal, the first in list order wins.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            IList<ConditionnementArticle> list = GetConditionnementArticleListByRefArticle(refArticle);
            if (list is null)
            {
                return null;
            }

            return list.FirstOrDefault(o => o.EstPrincipal);
        }

        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
        {
            return this.CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
        }

        /// <summary>
        /// Chooses or checks the line's stock location. It runs after depot and gammes are final,
        /// because the default location passed in and every stock query use IdDepot, IdGamme1 and
        /// IdGamme2. When the document type and tracking need no location management, IdEmplacement
        /// is forced to 0 even if supplied.
        /// </summary>
        private void CheckOrInitializeEmplacement(LigneArticle ligneArticle, Document document, PrioriteDestockage prioriteDestockage, int idEmplacementDefaut)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument,
                article.TypeSuiviStock,
                this.CacheHelper))
            {
                ligneArticle.IdEmplacement = 0;
                return;
            }

            if(ligneArticle.IdEmplacement != 0)
            {
                // A supplied location is only checked to exist in the line's depot. Its stock is
                // checked later by CheckStock, and only when location management is on.
                CheckEmplacement(ligneArticle.IdDepot, ligneArticle.IdEmplacement);
            }
            else
            {
                List<StockEmplacement> listStockEmplacement = null;

                // && binds tighter than ||, so sales invoices count here only with provenance
                // FactureDeRetour, and purchase invoices only with provenance Normale. Return
                // notes, purchase delivery notes and stock entry movements count whatever their
                // provenance. These incoming lines are sent to a Transit location.
                if (
                document.TypeDocument == TypeDocument.BonDeRetourVente ||
                document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.FactureDeRetour ||
                document.TypeDocument == TypeDocument.BonDeLivraisonAchat ||
                document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale ||
                document.TypeDocument == TypeDocument.MouvementEntreeStock
                )
                {
                    // Takes the first Transit location that holds a stock row for the article,
                    // depot and gammes, in the order StockManager returns them. With none, the
                    // default location is used. The return below skips the destocking priority
                    // logic.
                    listStockEmplacement = this.Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where(o => o.TypeEmplacement == TypeEmplacement.Transit).ToList();

                    if(listStockEmplacement != null && listStockEmplacement.Count > 0)
                    {
                        var stockEmplacement = listStockEmplacement.FirstOrDefault();
                        ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
                    }
                    else
                    {
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                    }

                    return;
                }

                if(document.Domaine == DomaineDocument.Vente ||
                    document.Domaine == DomaineDocument.Stock)
                {
                    // Outgoing sales and stock lines choose their location from the destocking
                    // priority read from the cache helper.
                    switch (prioriteDestockage)
                    {
                        case PrioriteDestockage.EmplacementNonPrincipal:
                            {
                                // Example with default location D holding 10, A holding 8 and B
                                // holding 3, sorted by stock descending as D, A, B. Quantity 5
                                // picks A, the fullest non-default location that covers it. For
                                // quantity 9 no non-default location covers it, so the ascending
                                // pass B, A, D picks D. Quantity 12 is covered by none, so the
                                // default is used. Locations with zero or negative stock, and
                                // non-Standard locations, are never picked here.
                                listStockEmplacement = this.Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where(o => o.QteStock > 0 && o.TypeEmplacement == TypeEmplacement.Standard).OrderByDescending(o => o.QteStock).ToList();
                                if(listStockEmplacement != null && listStockEmplacement.Count > 0)
                                {
                                    var stockEmplacement = listStockEmplacement.FirstOrDefault(o => o.IdEmplacement != idEmplacementDefaut && o.QteStock >= ligneArticle.Quantite);
                                    if (stockEmplacement is null)
                                    {
                                        stockEmplacement = listStockEmplacement.OrderBy(o => o.QteStock).FirstOrDefault(o => o.QteStock >= ligneArticle.Quantite);
                                    }

                                    if(stockEmplacement is null)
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
                        // EmplacementPrincipal takes the default location without looking at
                        // stock.
                        case PrioriteDestockage.EmplacementPrincipal:
                            ligneArticle.IdEmplacement = idEmplacementDefaut;
                            break;
                        case PrioriteDestockage.ZoneEmplacement:
                            throw new Exception("La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
                    }
                }
                else
                {
                    // Purchase and internal lines that are not among the incoming document types
                    // above get the default location.
                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                }
            }
        }


        /// <summary>
        /// Only null takes the document's section; an empty string is kept, and
        /// CheckSectionAnalytique then skips it. The resulting value, inherited or supplied, is
        /// validated either way.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(LigneArticle ligneArticle, Document document)
        {
            if(ligneArticle.SectionAnalytique == null)
            {
                ligneArticle.SectionAnalytique = document.SectionAnalytique;
            }

            CheckSectionAnalytique(ligneArticle.SectionAnalytique);
        }

        /// <summary>
        /// A null or empty reference takes the document's Reference. A whitespace-only one is kept
        /// as it is.
        /// </summary>
        private void CheckOrInitializeRefDocument(LigneArticle ligneArticle,string referenceDocument)
        {
            if (string.IsNullOrEmpty(ligneArticle.Reference))
            {
                ligneArticle.Reference = referenceDocument;
            }
        }

        /// <summary>
        /// A stock document needs a stock-tracked article. The same article is accepted in every
        /// other domain.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(TypeSuiviStock typeSuiviStock,DomaineDocument domaine)
        {
            if(typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
            {
                throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
            }
        }

        /// <summary>
        /// Non-gamme articles have both gamme ids cleared, so later lookups keyed by gammes
        /// (supplier reference, default location, stock) use 0. Gamme articles keep their ids once
        /// CheckIndexGamme confirms them.
        /// </summary>
        private void CheckOrInitializeGammes(LigneArticle ligneArticle)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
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
        /// Normalizes lot/serial data for articles tracked by lot or serial; other articles keep
        /// these fields untouched. The document is read from the cache by the line's type and
        /// number, which CheckInfosInsertOrUpdate has already confirmed exist.
        /// </summary>
        private void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
        {
            Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            Document document = this.CacheHelper.GetDocument((TypeDocument)ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                DocumentHelper documentHelper = new DocumentHelper(Manager);
                string msgTypeDoc = documentHelper.GetTypeDocumentString(document);

                bool lotSerieNonRenseigne = string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);

                // A blank number is refused only on document types that require one. A given
                // number is cleared on types that forbid it and kept otherwise.
                if (lotSerieNonRenseigne)
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document,CacheHelper))
                    {
                        throw new Exception("Le numéro de lot/série est requis sur les documents de type '" + msgTypeDoc + "' !");
                    }
                }
                else
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document,CacheHelper))
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                // For serialized articles, a line of more than one unit in either direction, such
                // as -3 where Abs gives 3, is refused on documents that manage lot/serial stock.
                // On other documents it is accepted but loses its serial number. A quantity of 0.5
                // passes, since only values above 1 are tested.
                if(article.TypeSuiviStock == TypeSuiviStock.Serialise && Math.Abs(ligneArticle.Quantite) > 1)
                {
                    if(DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document,CacheHelper))
                    {
                        throw new ArgumentException("La quantité de l'article sérialisé '" + article.Reference + "' sur un document de type '" + msgTypeDoc + "' doit être définie à 1 ou -1 !");
                    }
                    else
                    {
                        if (lotSerieNonRenseigne == false)
                        {
                            ligneArticle.NumLotSerie = string.Empty;
                        }
                    }
                }

                // Uppercasing happens before the format check below, and CheckFormat uppercases
                // again. Lower-case input such as "ab-12" is therefore stored and checked as
                // "AB-12".
                if(!string.IsNullOrEmpty(ligneArticle.NumLotSerie))
                {
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
                }

                if(string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie) == false)
                {
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
                }

                // Only lines that bring lot/serial stock in, as decided from the document and the
                // quantity, get format checks and dates. A manufacturing date outside the
                // DateManager range, including an unset DateTime, becomes today. The expiry date
                // is passed through GetMinValueOfInvalid.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document, ligneArticle.Quantite,CacheHelper))
                {
                    CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie, this.CacheHelper.GetFormatNumeroLotSerie(), "NumLotSerie");
                    CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie, this.CacheHelper.GetFormatComplementLotSerie(), "ComplementLotSerie");

                    DateTime minDate = this.Manager.CommonManager.DateManager.MinDateValue;
                    DateTime maxDate = this.Manager.CommonManager.DateManager.MaxDateValue;

                    if (ligneArticle.DateFabrication < minDate || ligneArticle.DateFabrication > maxDate)
                    {
                        ligneArticle.DateFabrication = DateTime.Today;
                    }

                    ligneArticle.DatePeremption = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(ligneArticle.DatePeremption);
                }
            }
        }

        /// <summary>
        /// Format codes come from the cache, one for the number and one for the complement. Code 0
        /// allows uppercase letters, digits and the characters - _ $ + / % . ; code 1 allows digits
        /// only. Codes 2, 3 and 4 allow one to 8, 13 and 20 digits. Code 5, and any other code,
        /// applies no pattern. Blank input skips every check.
        /// </summary>
        private void CheckFormatNumeroLotSerie(string numero, short typeFormat, string nomChamps)
        {
            if (string.IsNullOrWhiteSpace(numero))
            {
                return;
            }
            switch (typeFormat)
            {
                case 0:
                    this.CheckFormat(numero, @"^[A-Z0-9-_$+/%.]*$");
                    break;
                case 1:
                    this.CheckFormat(numero, @"^[0-9]*$");
                    break;
                case 2:
                    this.CheckFormat(numero, @"^[0-9]{1,8}$");
                    break;
                case 3:
                    this.CheckFormat(numero, @"^[0-9]{1,13}$");
                    break;
                case 4:
                    this.CheckFormat(numero, @"^[0-9]{1,20}$");
                    break;
                case 5:
                    break;
            }

            // The 31-character cap applies only to codes 0 and 1, whose patterns set no length
            // limit. A 32-digit number passes the code 1 pattern and fails here. Codes 2 to 4 are
            // already bounded by their patterns.
            if (typeFormat == 0 || typeFormat == 1)
            {
                if (numero.Length > 31)
                {
                    throw new ArgumentException("La longueur du champs " + nomChamps + " dépasse la longueur autorisée (31 caractères) !");
                }
            }
        }

        /// <summary>
        /// The text is uppercased and the match also ignores case, so letters pass pattern 0 in
        /// either case. The ^ and $ anchors make one bad character fail the whole text, as "AB#1"
        /// does.
        /// </summary>
        private void CheckFormat(string numero, string pattern)
        {
            Match match = Regex.Match(numero.ToUpper(), pattern, RegexOptions.IgnoreCase);

            if (!match.Success)
            {
                throw new Exception("Le texte " + numero + " contient des caractères interdits !");
            }
        }

        /// <summary>
        /// Validates the gamme ids against the article's own gamme lists. IdGamme1 is always
        /// required, so 0 fails unless a first-gamme entry has Id 0. IdGamme2 is checked only when
        /// positive, so 0 means no second gamme. Non-gamme articles return at once, so the method
        /// can be called for any article.
        /// </summary>
        internal void CheckIndexGamme(LigneArticle ligneArticle)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            if (article.TypeArticle != TypeArticle.Gamme)
            {
                return;
            }

            // The placeholders take, in order, the gamme rank (1 or 2), the rejected id and the
            // article reference.
            const string messageErreur = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";

            GammeArticle gammeArticle1 = CacheHelper.GetGammeArticle1(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme1);
            if (gammeArticle1 is null)
            {
                throw new Exception(string.Format(messageErreur, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));
            }

            if (ligneArticle.IdGamme2 > 0)
            {
                GammeArticle gammeArticle2 = this.CacheHelper.GetGammeArticle2(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme2);
                if (gammeArticle2 is null)
                {
                    throw new Exception(string.Format(messageErreur, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
                }
            }
        }

        /// <summary>
        /// Document-level checks used on the delete path: supported domain and type first, then the
        /// posted-invoice rule.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            this.CheckDocumentTraiteParFramework(typeDocument, numeroDocument);
            this.CheckTypeDocumentNonComptabilise(typeDocument);
        }

        /// <summary>
        /// Delete checks run in this order: document, FIFO/LIFO support, stored row by id (an
        /// unknown id throws here), then a stock check chosen by the article's tracking. Lot and
        /// serial articles go to DocumentLigneStockHelper.CheckLotInNonSortie. CMUP articles
        /// compare depot stock with the stored quantity. Other tracking types get no stock check.
        /// The article reference comes from the passed line, not from the stored row.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            this.CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            this.CheckTamponTypeArticle(ligneArticle);

            F_DOCLIGNE fDocLigne = this.GetF_DOCLIGNE(ligneArticle.Id);

            this.CheckLigneVerrouille(fDocLigne);

            Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            DocumentLigneStockHelper documentLigneStockHelper = new DocumentLigneStockHelper(this.Manager, CacheHelper);

            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                    documentLigneStockHelper.CheckLotInNonSortie(ligneArticle.Id);
                    break;
                case TypeSuiviStock.CMUP:

                    this.CheckStockSuffisantSuppression(fDocLigne);

                    break;
                default:
                    break;
            }
        }

        private void CheckDocumentTraiteParFramework(TypeDocument typeDocument, string numeroDocument)
        {
            // The document is read without a null test; the insert path tests existence before
            // calling this method. Both messages name the document's own domain or type.
            var document = CacheHelper.GetDocument(typeDocument, numeroDocument);


            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                case DomaineDocument.Stock:
                case DomaineDocument.DocumentInterne:
                    break;
                default:
                    throw new Exception($"Le traitement de lignes dans les documents du domaine '{document.Domaine}' n'est pas prise en charge dans cette version du framework !");
            }

            // The domain is accepted before the type is tested, so these stock types are refused
            // even though the Stock domain passes.
            switch (document.TypeDocument)
            {
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    throw new Exception($"Le traitement de lignes dans les documents de type '{document.TypeDocument}' n'est pas prise en charge dans cette version du framework !");
            }
        }

        private void CheckOrInitializeDate(LigneDocument ligneDocument, Document document)
        {
            // An unset line date, DateTime.MinValue, lies below SqlDateTime.MinValue and takes the
            // document date. Any later date is kept, however far it is from the document date.
            if(ligneDocument.Date <= MinDateValue)
            {
                ligneDocument.Date = document.Date;
            }
        }

        /// <summary>
        /// Generic checks for any line kind, and the first call of the LigneArticle overload.
        /// Existence is tested before CheckDocumentTraiteParFramework, which dereferences the
        /// document without a test. The type and domain comparisons refuse a line whose own
        /// TypeDocument or Domaine differ from the stored document.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.NumeroDocument))
            {
                throw new ArgumentException("Un numéro de document est requis");
            }

            Document document = this.CacheHelper.GetDocument((TypeDocument)ligneDocument.TypeDocument, ligneDocument.NumeroDocument);

            if (document is null)
            {
                throw new Exception($"Le document '{ligneDocument.NumeroDocument}' de type '{ligneDocument.TypeDocument}' n'existe pas !");
            }

            if(document.TypeDocument != ligneDocument.TypeDocument)
            {
                throw new Exception($"Le type de document '{document.TypeDocument}' du document '{document.NumeroDocument}' ne correspond pas au type de document '{ligneDocument.TypeDocument}' de la ligne.");
            }

            if(document.Domaine != ligneDocument.Domaine)
            {
                throw new Exception($"Le domaine '{document.Domaine}' du document ne correspond pas au domaine '{ligneDocument.Domaine}' de la ligne.");
            }

            this.CheckDocumentTraiteParFramework(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);

            this.CheckTypeDocumentNonComptabilise(document.TypeDocument);

            this.CheckOrInitializeDate(ligneDocument, document);

            this.CheckInfosLibres(ligneDocument.InfosLibres);
        }

        /// <summary>
        /// Fills and checks the article-related fields in dependency order. Gammes and depot are
        /// settled before anything keyed by them. Packaging comes before quantities, which look
        /// packagings up by name. Quantities come before price, lot data and weights, which read
        /// Quantite. The default location is computed from the final depot and gammes.
        /// </summary>
        private void CheckOrInitializeInfosBase(LigneArticle ligneArticle, bool useSageProcess)
        {
            if(string.IsNullOrEmpty(ligneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            var document = this.CacheHelper.GetDocument((TypeDocument)ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            // Uppercasing before validation and lookup makes "abc" and "ABC" reach the same
            // article, and the stored reference ends up uppercase.
            ligneArticle.RefArticle = ligneArticle.RefArticle.ToUpper();

            Bll._100C.Helper.Gecomaes.ArticleHelper.CheckReferenceArticle(ligneArticle.RefArticle);

            Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
            // Every later step reads this article again from the cache without a null test, so its
            // existence must be confirmed here first.
            if (article is null)
            {
                throw new Exception($"L'article '{ligneArticle.RefArticle}' n'existe pas !");
            }

            this.CheckArticleValidePourDomaineDocument((TypeSuiviStock)article.TypeSuiviStock, document.Domaine);

            this.CheckOrInitializeGammes(ligneArticle);

            this.CheckOrInitializeDepot(ligneArticle, document);

            this.CheckDeviseValide(ligneArticle, document);
            this.CheckOrInitializeRemises(ligneArticle, document.TypeDocument, useSageProcess);

            this.CheckOrInitializeDesignation(ligneArticle, article.Intitule);

            this.CheckOrInitializeCollaborateur(ligneArticle, document.IdCollaborateur);

            this.CheckOrInitializeConditionnement(ligneArticle, document, article);

            this.CheckOrInitializeQuantites(ligneArticle);

            this.CheckOrInitializePrixUnitaire(ligneArticle, document);

            // Lot and serial data are checked once the quantity is converted from a packaging
            // quantity, so the serial quantity rule sees the final quantity.
            this.CheckOrInitializeDataLotSerie(ligneArticle);

            // Default weights scale the article's unit weight by the final quantity: PoidsBrut 1.5
            // and Quantite 4 give 6. They are used only when the line's own weight is zero.
            decimal poidsBrut = article.PoidsBrut * ligneArticle.Quantite;
            this.CheckOrInitializePoidsBrut(ligneArticle, poidsBrut);

            decimal poidsNet = article.PoidsNet * ligneArticle.Quantite;
            this.CheckOrInitializePoidsNet(ligneArticle, poidsNet);

            this.CheckOrInitializeSectionAnalytique(ligneArticle, document);

            this.CheckOrInitializeRefDocument(ligneArticle, document.Reference);

            var idEmplacementDefaut = this.CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            // The destocking priority comes from the cache helper and only affects outgoing sales
            // and stock lines without a supplied location.
            this.CheckOrInitializeEmplacement(ligneArticle, document, this.CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);

            this.InitializeIfEmptyRefFournisseur(ligneArticle, document);
        }

        /// <summary>
        /// Public, unlike the other checks. The free fields declared for document lines are read
        /// through the manager. They are handed, with the line's values, to
        /// InfoLibreHelper.CheckOrInitializeInfosLibres, which does the actual checking and
        /// initialization.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);

            List<InfoLibre> infoInterditList = this.Manager.InfoLibreManager.GetInfosLibresLigneDocument();

            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, infoInterditList);
        }

        #region CHECK et initialisation Quantites

        /// <summary>
        /// Links Quantite and QuantiteConditionnement by a ratio that depends on the domain. Sales
        /// and internal lines of packaging articles use the matching packaging's quantity. Purchase
        /// lines with a supplier tariff use the tariff's conversion. Every other case uses 1.
        /// Documents of other domains leave both quantities untouched.
        /// </summary>
        private void CheckOrInitializeQuantites(LigneArticle ligneArticle)
        {
            // The sign rule runs before any quantity is derived, so it sees the quantities as
            // supplied.
            this.GetNewSensQuantiteLigneArticleChecker().CheckSensQuantiteValide(ligneArticle);

            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            var articleAConditionnement = (article is ArticleStandard && ((ArticleStandard)article).IdConditionnement > 0);

            var document = this.CacheHelper.GetDocument((TypeDocument)ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    if (articleAConditionnement)
                    {
                        // Looked up by the Intitule that CheckOrInitializeConditionnement left on
                        // the line. A sale-unit name, or a null list through ?., matches nothing
                        // and falls back to the one-to-one rule.
                        var articleConditionnementDeDocument = this.GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle)?.FirstOrDefault(o => o.Intitule == ligneArticle.Conditionnement);

                        if (articleConditionnementDeDocument != null)
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(ligneArticle, articleConditionnementDeDocument);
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
                    //Pas de valid pour reception geree pour l'instant
            }
        }

        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(LigneArticle ligneArticle, ArticleFournisseur articleFournisseur)
        {
            var arrondis = this.CacheHelper.Arrondis;
            // Both quantities are rounded first to the quantity decimals, using decimal.Round's
            // default banker's rounding. With 2 decimals, 2.125 gives 2.12 and 0.004 gives 0,
            // which then counts as not entered.
            ligneArticle.Quantite = decimal.Round(ligneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);

            bool conditionnementRenseigne = ligneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantiteBaseRenseignee = ligneArticle.Quantite != decimal.Zero;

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

            // Base quantity per packaging unit; a zero Conversion or DiviseurConversion counts as
            // 1. Example: Conversion 12 with divisor 1 gives 12. QuantiteConditionnement 2 then
            // sets Quantite 24, and Quantite 30 alone sets QuantiteConditionnement 2.5.
            decimal rapportConversion = conversion / diviseurConversion;

            if (!conditionnementRenseigne && !quantiteBaseRenseignee)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            // The three branches test flags taken before any assignment, so exactly one of them
            // runs. A value filled by one branch never reaches the consistency check.
            if (conditionnementRenseigne == true && quantiteBaseRenseignee == false)
            {
                ligneArticle.Quantite = decimal.Round(ligneArticle.QuantiteConditionnement * rapportConversion, arrondis.NombreDecimalesQuantite);
            }

            if (conditionnementRenseigne == false && quantiteBaseRenseignee == true)
            {
                ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.Quantite / rapportConversion, arrondis.NombreDecimalesQuantite);
            }

            if (conditionnementRenseigne && quantiteBaseRenseignee)
            {
                // Consistency is tested one way only: packaging quantity × ratio, rounded, against
                // Quantite. With ratio 12, the pair 2 and 24 passes while 2 and 25 throws.
                if (decimal.Round(ligneArticle.QuantiteConditionnement * rapportConversion, arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
                {
                    throw new ArgumentException(
                        $"Il existe une incohérence entre les quantités ! [{nameof(ligneArticle.Quantite)}: {ligneArticle.Quantite}, {nameof(ligneArticle.QuantiteConditionnement)} : {ligneArticle.QuantiteConditionnement}, {nameof(ligneArticle.Conditionnement)} : {ligneArticle.Conditionnement}, Conversion unité de vente : {rapportConversion}]");
                }
            }
        }

        /// <summary>
        /// Same scheme with the packaging's own Quantite as ratio, but the inputs are not rounded
        /// first. Example with a packaging of 6: QuantiteConditionnement 4 sets Quantite 24,
        /// Quantite 15 alone sets QuantiteConditionnement 2.5, and 4 with 25 throws.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(LigneArticle ligneArticle, ConditionnementArticle conditionnementArticle)
        {
            var arrondis = this.CacheHelper.Arrondis;

            bool conditionnementRenseigne = ligneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantiteBaseRenseignee = ligneArticle.Quantite != decimal.Zero;

            if (!conditionnementRenseigne && !quantiteBaseRenseignee)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");
            }

            if (conditionnementRenseigne == false && quantiteBaseRenseignee == true)
            {
                var quantiteConditionnement = decimal.Round(ligneArticle.Quantite / conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                ligneArticle.QuantiteConditionnement = quantiteConditionnement;
            }

            if (conditionnementRenseigne == true && quantiteBaseRenseignee == false)
            {
                var quantity = decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                ligneArticle.Quantite = quantity;
            }

            if (conditionnementRenseigne && quantiteBaseRenseignee)
            {
                if (decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite,
                    arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
                {
                    throw new ArgumentException($"Il y a une incohérence entre les quantités et le conditionnement [Quantité : {ligneArticle.Quantite}, Quantité conditionnement : {ligneArticle.QuantiteConditionnement}, Conditionnement : {conditionnementArticle.Intitule}, Quantité de conditionnement : {conditionnementArticle.Quantite}] !");
                }
            }
        }

        /// <summary>
        /// One-to-one rule: a missing quantity copies the other, and two given values must be
        /// equal. Example: Quantite 5 alone sets QuantiteConditionnement 5, while 3 and 5 throw.
        /// Zero on both sides throws.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
        {
            bool conditionnementRenseigne = ligneArticle.QuantiteConditionnement != decimal.Zero;
            bool quantiteBaseRenseignee = ligneArticle.Quantite != decimal.Zero;

            if (!conditionnementRenseigne && !quantiteBaseRenseignee)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (conditionnementRenseigne == true && quantiteBaseRenseignee == false)
            {
                ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
            }

            if (conditionnementRenseigne == false && quantiteBaseRenseignee == true)
            {
                ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
            }

            if (conditionnementRenseigne && quantiteBaseRenseignee)
            {
                if (ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
                {
                    throw new ArgumentException(
                        $"Il existe une incohérence entre les quantités ! [{nameof(ligneArticle.Quantite)}: {ligneArticle.Quantite}, {nameof(ligneArticle.QuantiteConditionnement)} : {ligneArticle.QuantiteConditionnement}, {nameof(ligneArticle.Conditionnement)} : {ligneArticle.Conditionnement}]");
                }
            }
        }
        #endregion

        #region check et initialisation prix unitaire

        /// <summary>
        /// Sets the unit price by domain. On stock documents only outgoing movements get a price,
        /// and it overrides any supplied one when a source is found. Sales and purchase lines are
        /// priced only when PrixUnitaire is zero. Internal documents always get zero.
        /// </summary>
        private void CheckOrInitializePrixUnitaire(LigneArticle ligneArticle, Document document)
        {
            var domaine = document.Domaine;
            // Zero means no price, so a sales or purchase line deliberately priced at zero is
            // treated as unpriced.
            const int UNDEFINED_PRICE = 0;
            switch (domaine)
            {
                case DomaineDocument.Stock:
                    if (document.TypeDocument == TypeDocument.MouvementDeSortieStock)
                    {
                        var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

                        if (article.TypeSuiviStock == TypeSuiviStock.ParLot
                            || article.TypeSuiviStock == TypeSuiviStock.Serialise)
                        {
                            // A lot or serial line takes the unit price of the line that brought
                            // that lot in. The price is left as it was when there is no number, no
                            // entry line, or an entry line that is not an article line.
                            if (!String.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                            {
                                var idLigneEntree = new DocumentLigneStockHelper(Manager, this.CacheHelper).GetIdLigneEntreeArticleLotSerie(article.Reference, ligneArticle.NumLotSerie);

                                var ligneEntree = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntree);

                                if (ligneEntree != null)
                                {
                                    var ligneArticleEntree = ligneEntree as LigneArticle;

                                    if (ligneArticleEntree != null)
                                    {
                                        ligneArticle.PrixUnitaire = ligneArticleEntree.PrixUnitaire;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Other articles are valued at average depot cost, MontantStock /
                            // QteStock rounded to price decimals: 150 over 12 gives 12.5. With no
                            // stock row, or zero stock, the price is left unchanged.
                            var stockDepot = GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

                            if (stockDepot != null)
                            {
                                if (stockDepot.QteStock != decimal.Zero)
                                {
                                    ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock, this.CacheHelper.Arrondis.NombreDecimalesPrix);
                                }
                            }
                        }
                    }
                    break;
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:

                    if (ligneArticle.PrixUnitaire == UNDEFINED_PRICE)
                    {
                        //Si nous n'avons pas de prix unitaire, alors nous executons de code suivant
                        if ((ligneArticle.AdditionalParams as AdditionalParams)?.CalculAutoPrixUnitaire ?? false)
                        {
                            Devise devise = this.CacheHelper.GetDevise(document.IdDevise);
                            var prixUnitaireLigneArticleParams = new PrixUnitaireLigneArticleParams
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
                            var prixUnitaireLigneArticle = Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(prixUnitaireLigneArticleParams);

                            // The tariff result sets the currency price, the auto-calculated flag
                            // and the line's TTC/HT type. The price goes to PrixUnitaireTTC for
                            // TTC lines and to PrixUnitaire otherwise.
                            ligneArticle.PrixUnitaireDevise = prixUnitaireLigneArticle.PrixDevise;
                            ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;

                            ligneArticle.LigneTTC = prixUnitaireLigneArticle.TypePrix;
                            if (ligneArticle.LigneTTC == TypePrix.TTC)
                            {
                                ligneArticle.PrixUnitaireTTC = prixUnitaireLigneArticle.Prix;
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = prixUnitaireLigneArticle.Prix;
                            }

                            // On a currency document whose tariff returned no currency price, that
                            // price is derived from PrixUnitaire. A Certain quotation multiplies
                            // by the rate, any other divides, rounded to the currency's decimals.
                            // Example: price 10, rate 1.1, Certain, 2 decimals give 11.00.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise == UNDEFINED_PRICE)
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
                        else
                        {
                            // Without auto-pricing, a supplied currency price on a currency
                            // document gives the base price by the inverse rule. Certain divides
                            // by the rate, any other multiplies, rounded to price decimals: 11 at
                            // rate 1.1 Certain gives 10.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise != UNDEFINED_PRICE)
                            {
                                var arrondis = this.CacheHelper.Arrondis;

                                if (this.CacheHelper.GetDevise(document.IdDevise).Cotation == CotationDevise.Certain)
                                {
                                    ligneArticle.PrixUnitaire = Math.Round(ligneArticle.PrixUnitaireDevise / document.CoursDevise, arrondis.NombreDecimalesPrix);
                                }
                                else
                                {
                                    ligneArticle.PrixUnitaire = Math.Round(ligneArticle.PrixUnitaireDevise * document.CoursDevise, arrondis.NombreDecimalesPrix);
                                }
                            }
                        }
                    }
                    break;
                case DomaineDocument.DocumentInterne:
                    // Internal documents carry no price: any supplied value is overwritten with
                    // zero.
                    ligneArticle.PrixUnitaire = UNDEFINED_PRICE;
                    break;
            }
        }

        /// <summary>
        /// Outgoing stock movements carry no discounts: all three are zeroed and typed as amounts.
        /// Every other document type keeps its supplied discounts unchecked.
        /// </summary>
        private void CheckOrInitializeRemises(
        LigneArticle ligneArticle,
        TypeDocument typeDocument, bool useSageProcess)
        {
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
        #endregion

        /// <summary>
        /// A blank code, or no commercial parameters in the cache, skips the check. Otherwise the
        /// code must exist in the analytic plan configured for documents. The returned account's
        /// plan is also compared with that plan.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                var parametreCial = CacheHelper.GetParametreCial();
                if (parametreCial != null)
                {
                    var idPlanAnalytique = parametreCial.IdPlanAnalytiqueDocument;
                    var section = Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytique, sectionAnalytique);
                    if (section is null || section.IdPlanAnalytique != idPlanAnalytique)
                    {
                        throw new Exception($"Code affaire '{sectionAnalytique}' n'existe pas !");
                    }
                }
            }
        }

        private void CheckStock(LigneArticle ligneArticle,bool useSageProcess)
        {

            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            // Location stock is considered only when location management is on; otherwise 0 makes
            // CheckStockSuffisant skip the location test.
            int idEmplacement = this.CacheHelper.GestionEmplacement ? ligneArticle.IdEmplacement : 0;

            decimal quantiteTotal = ligneArticle.Quantite;

            // On update, only the change of quantity is checked: an existing line of 5 with a new
            // value of 8 gives 3. A new value of 4 gives -1, which NecessiteControleStockSuffisant
            // receives as it is.
            if (ligneArticle.Id != 0)
            {
                LigneArticle ligneArticleDejaCree = (LigneArticle)this.Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);

                if (ligneArticleDejaCree != null)
                {
                    quantiteTotal = ligneArticle.Quantite - ligneArticleDejaCree.Quantite;
                }
            }

            this.CheckStockSuffisant(
                        quantiteTotal,
                        article,
                        ligneArticle.IdGamme1,
                        ligneArticle.IdGamme2,
                        (TypeDocument)ligneArticle.TypeDocument,
                        ligneArticle.NumeroDocument,
                        ligneArticle.IdDepot,
                        ligneArticle.NumLotSerie,
                        idEmplacement);
        }

        private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
        {
        }

        /// <summary>
        /// Only lines that moved stock (DL_MvtStock = 1) with a positive quantity are checked, and
        /// only when negative stock is not allowed. The test is &lt;, so deleting a line of 5 when
        /// 5 are in stock passes, and only less stock is refused.
        /// </summary>
        private void CheckStockSuffisantSuppression(Dal._100C_V2.Dto.F_DOCLIGNE ligne)
        {
            if (ligne.DL_MvtStock == 1)
            {
                var preference = this.CacheHelper.GetPreferences();

                if (ligne.DL_Qte > 0 && !preference.GestionStockNegatifAutorisee)
                {
                    // Only the article and depot are used, without gammes or location. The stored
                    // quantity is compared with stock on hand, not with stock minus the prepared
                    // quantity.
                    if (this.Manager.Gecomaes.StockManager.GetStockByRefArticle(ligne.AR_Ref, (int)ligne.DE_No).QteStock < ligne.DL_Qte.GetValueOrDefault())
                    {
                        throw new ArgumentException($"L'état du stock de l'article '{ligne.AR_Ref}' sur le dépot {ligne.DE_No} ne permet pas la suppression !");
                    }
                }
            }
        }

        private void CheckStockNomenclatureSuffisant(LigneArticle ligneArticle, Article article, decimal quantite)
        {
            var nomenclatures = this.CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

            string texteTypeArticle = String.Empty;
            switch (article.TypeNomenclature)
            {
                case TypeNomenclature.CommercialeComposant:
                    texteTypeArticle = "composant";
                    break;
                case TypeNomenclature.ArticleLie:
                    texteTypeArticle = "lié";
                    break;
            }

            foreach (var nomenclature in nomenclatures)
            {
                var articleComposant = this.CacheHelper.GetArticle(nomenclature.refArticleComposant);

                int idGamme1 = 0;
                int idGamme2 = 0;

                if (nomenclature.IdGamme1 != 0)
                {
                    idGamme1 = nomenclature.IdGamme1;
                }
                if (nomenclature.IdGamme2 != 0)
                {
                    idGamme2 = nomenclature.IdGamme2;
                }

                decimal quantiteComposant = nomenclature.Quantite;

                if (nomenclature.EstQuantiteVariable)
                {
                    quantiteComposant = nomenclature.Quantite * quantite;
                }

                this.CheckStockSuffisant(quantiteComposant, articleComposant, idGamme1, idGamme2, (TypeDocument)ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie,0,ligneArticle.RefArticle,texteTypeArticle);
            }
        }

        /// <summary>
        /// Stops at once for articles without stock tracking. A depot of 0 takes the document's
        /// depot. The rest runs only when NecessiteControleStockSuffisant accepts the document and
        /// quantity. Lot and serial articles are checked against available lots. CMUP articles are
        /// checked against depot stock and, when a location is given, location stock. Other
        /// tracking types get no quantity check here.
        /// </summary>
        private void CheckStockSuffisant(
            decimal quantite,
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
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return;
            }

            var document = this.CacheHelper.GetDocument(typeDocument, numDocument);
            if (idDepot == 0)
            {
                idDepot = document.IdDepot;
            }

            if (DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(document, quantite, CacheHelper))
            {
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                    {
                        if (String.IsNullOrWhiteSpace(numeroLotSerie))
                        {
                            // Without a lot number, one single lot must cover the whole quantity.
                            // Lots holding 4 and 3 fail a quantity of 5 although they total 7.
                            IEnumerable<LotSerie> lotSeries = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(
                                article.Reference,
                                idDepot,
                                quantite);

                            if (lotSeries.Count() == 0)
                            {
                                Depot depot = this.CacheHelper.GetDepot(idDepot);
                                throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                            }

                            lotSeries = lotSeries.Where(o => o.QuantiteRestante >= quantite);

                            if (lotSeries.Count() == 0)
                            {
                                Depot depot = this.CacheHelper.GetDepot(idDepot);
                                throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" + article.Reference + "' sur le dépot " + depot.Intitule + " !");
                            }
                        }
                        else
                        {
                            IEnumerable<LotSerie> lotSeries = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(
                                article.Reference,
                                idDepot,
                                quantite);

                            // With a number, that lot must be listed as available, and its
                            // remaining quantity must cover the line by itself.
                            lotSeries = lotSeries.Where(o => o.NumLotSerie == numeroLotSerie);

                            if (lotSeries.Count() == 0)
                            {
                                Depot depot = this.CacheHelper.GetDepot(idDepot);
                                throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" + numeroLotSerie + "' pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                            }

                            lotSeries = lotSeries.Where(o => o.QuantiteRestante >= quantite);

                            if (lotSeries.Count() == 0)
                            {
                                Depot depot = this.CacheHelper.GetDepot(idDepot);
                                throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" + numeroLotSerie + "' de l'article '" + article.Reference + "' sur le dépot " + depot.Intitule + " !");
                            }
                        }
                    }
                }

                if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                {
                    // Component context is added to the messages only when a type text is given,
                    // as it is by CheckStockNomenclatureSuffisant.
                    string descriptionArticle = string.IsNullOrWhiteSpace(typeArticle) ? string.Empty : string.Format(" '{0}' de l'article '{1}'", typeArticle, refArticleCompose);
                    this.CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot, descriptionArticle);

                    if (idEmplacement != 0)
                    {
                        this.CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, descriptionArticle);
                    }
                }
            }
        }

        /// <summary>
        /// Standard articles read stock by reference and depot; other articles also use the gamme
        /// pair. With no stock row, both the stock and prepared quantities stay 0, so any positive
        /// quantity fails.
        /// </summary>
        private void CheckStockArticle(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, String typeArticleText)
        {
            decimal stockEnDepot = 0;
            decimal stockDeplanificationEnDepot = 0;


            string descriptionArticle = string.Empty;
            Veldevo.SageFramework.DataModel.StockDepot stockDepot = null;
            if (article.TypeArticle == TypeArticle.Standard)
            {
                stockDepot = this.Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
                descriptionArticle = typeArticleText;
            }
            else
            {
                stockDepot = this.Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
                descriptionArticle = $" Gamme1='{idGamme1}' et Gamme2='{idGamme2}' '{typeArticleText}'";
            }

            if (stockDepot != null)
            {
                stockEnDepot = stockDepot.QteStock;
                stockDeplanificationEnDepot = stockDepot.StockPrepare;
            }

            ThrowExceptionIfStockInsufisant(quantite, stockEnDepot, stockDeplanificationEnDepot, article.Reference, descriptionArticle, idDepot, String.Empty);
        }

        private void CheckStockEmplacement(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, int idEmplacement, String typeArticleText)
        {
            if (idEmplacement != 0)
            {
                decimal quantiteEnStockEmplacement = 0;
                decimal stockDeplanificationEnDepot = 0;
                string descriptionArticle = null;

                // A location with no stock row for the article throws before any quantity test.
                // Otherwise that location's own stock and prepared quantity are compared.
                var stockEmplacemnt = this.Manager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2).FirstOrDefault(o => o.IdEmplacement == idEmplacement);

                if (stockEmplacemnt is null)
                {
                    throw new Exception(string.Format("L'article '{0}' n'est pas stocké à l'emplacement '{1}' du dépot '{2}' !", article.Reference, idEmplacement, idDepot));
                }

                quantiteEnStockEmplacement = stockEmplacemnt.QteStock;
                stockDeplanificationEnDepot = stockEmplacemnt.StockPrepare;

                descriptionArticle = string.Format(" emplacement '{0}'", idEmplacement);

                string texteArticle = String.Empty;
                if(article.TypeArticle == TypeArticle.Gamme)
                {
                    texteArticle = $" Gamme1='{idGamme1}' et Gamme2='{idGamme2}' '{typeArticleText}'";
                }
                else
                {
                    texteArticle = typeArticleText;
                }

                ThrowExceptionIfStockInsufisant(quantite, quantiteEnStockEmplacement, stockDeplanificationEnDepot, article.Reference, texteArticle, idDepot, descriptionArticle);
            }
        }

        /// <summary>
        /// Two tests run in order: stock on hand, then stock minus the prepared quantity. Example:
        /// with stock 10 and prepared 4, quantity 5 passes (available 6). Quantity 7 fails with the
        /// availability message, and 12 fails with the on-hand message.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(decimal quantite, decimal quantiteEnStock, decimal quantitePreparee, string referenceArticle, string descriptionArticleSupplementaire, int idDepot, string descriptionEmplacement)
        {
            // A leading space is added only when a description exists, so empty descriptions leave
            // no extra space in the first message.
            var enleverEspaceEmplacement = String.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : $" {descriptionEmplacement}";
            var enleverEspaceDescriptionArticleSupplementaire = String.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : $" {descriptionArticleSupplementaire}";
            if (quantiteEnStock < quantite)
            {
                throw new Exception(string.Format("Le stock de l'article '{0}'{1} est insuffisant sur le dépôt '{2}' '{3}' ! Quantité en stock = '{4}'.", referenceArticle, enleverEspaceDescriptionArticleSupplementaire, idDepot, enleverEspaceEmplacement, quantiteEnStock));
            }

            var stockDisponible = quantiteEnStock - quantitePreparee;

            if (stockDisponible < quantite)
            {
                throw new Exception(string.Format("Il n'y a pas assez de stock disponible pour l'article '{0}'{1} sur le dépôt {2}{3} ! (Quantité disponible: {4}, quantité en stock: {5}, quantité préparée: {6})", referenceArticle, enleverEspaceDescriptionArticleSupplementaire, idDepot, descriptionEmplacement, stockDisponible, quantiteEnStock, quantitePreparee));
            }
        }

        private void CheckEmplacement(int idDepot,int idEmplacement)
        {
            // The depot is the line's IdDepot as set by CheckOrInitializeDepot. The location is
            // read through StockManager, not the cache.
            var emplacement = this.Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);

            if(emplacement is null)
            {
                throw new Exception($"L'emplacement '{idEmplacement}' sur le dépot '{idDepot}' n'existe pas !");
            }
        }

        /// <summary>
        /// An article is refused when it, or any component of its nomenclature for the line's
        /// gammes, is tracked FIFO/LIFO on a document type that manages FIFO/LIFO stock. Component
        /// articles are read through the cache by reference. This runs on both the insert or update
        /// path and the delete path.
        /// </summary>
        private void CheckTamponTypeArticle(LigneArticle ligneArticle)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            var nomenclatures = this.CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

            bool articleASuiviLotSerie =
                DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article)
                || nomenclatures.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(this.CacheHelper.GetArticle(o.refArticleComposant)));
            bool articleASuiviFIFOLIFO = 
                DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article)
                || nomenclatures.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(this.CacheHelper.GetArticle(o.refArticleComposant)));

            //Pour les articles en suivi LotSerie et FIFO/LIFO si l'article principal ou les articles composant de cet article sont suivi en LOT/SERIOE et FIFO/LIFO

            if(articleASuiviLotSerie || articleASuiviFIFOLIFO)
            {
                var document = CacheHelper.GetDocument((TypeDocument)ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                DocumentHelper documentHelper = new DocumentHelper(Manager);
                var msgTypeDoc = documentHelper.GetTypeDocumentString(document);
                if (articleASuiviFIFOLIFO)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, CacheHelper))
                    {
                        throw new Exception($"La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{msgTypeDoc}' n'est pas gérée par cette version du framework !");
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same split as CheckStockArticle: standard articles by reference and depot,
        /// other articles with the gamme pair too. It returns whatever StockManager gives, possibly
        /// null, and CheckOrInitializePrixUnitaire tests for that.
        /// </summary>
        private Veldevo.SageFramework.DataModel.StockDepot GetStockDepot(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            var article = CacheHelper.GetArticle(refArticle);

            if (article.TypeArticle == TypeArticle.Standard)
            {
                return this.Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
            }
            else
            {
                return this.Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
            }
        }


        /// <summary>
        /// Refuses a line whose article tariff is fixed in a currency other than the document's; a
        /// tariff currency of 0 accepts any document currency. Sales lines read the client tariff
        /// for the document's client and its price category; purchase lines read the supplier
        /// tariff. Stock and internal lines are not checked. Example: a document in currency 0 with
        /// a client tariff in currency 2 throws.
        /// </summary>
        private void CheckDeviseValide(LigneArticle ligneArticle, Document document)
        {
            if (document is null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            if (ligneArticle is null)
            {
                throw new ArgumentNullException(nameof(ligneArticle));
            }
            
            var idDevise = document.IdDevise;
            var refArticle = ligneArticle.RefArticle;
            var numTiers = document.NumeroTiers;

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:

                    Client client = this.CacheHelper.GetClient(numTiers);

                    IF_TarifArtClient artClient = this.GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numTiers, client.IdCategorieTarifaire);

                    if (artClient != null)
                    {
                        if (artClient.AC_Devise != 0 && artClient.AC_Devise != idDevise)
                        {
                            string foundProperty = string.Empty;
                            // An empty CT_Num means the tariff row matched by category, so the
                            // message names the category instead of the client.
                            if (string.IsNullOrEmpty(artClient.CT_Num))
                            {
                                foundProperty = $" pour la catégorie tarifaire '{artClient.AC_Categorie}'";
                            }
                            else
                            {
                                foundProperty = " pour le client '" + artClient.CT_Num + "'";
                            }

                            throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !", ligneArticle.RefArticle, foundProperty, "IdDevise", artClient.AC_Devise.GetValueOrDefault(), "IdDevise", idDevise));
                        }
                    }
                    break;
                case DomaineDocument.Achat:

                    Veldevo.SageFramework.DataModel.ArticleFournisseur articleFournisseur = GetArticleFournisseur(refArticle, numTiers);

                    if (articleFournisseur != null)
                    {
                        if (articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != idDevise)
                        {
                            throw new ArgumentException($"La devise du tarif de l'article '{ligneArticle.RefArticle}' pour le fournisseur '{numTiers}' [{nameof(articleFournisseur.IdDevise)} : {articleFournisseur.IdDevise}] n'est pas compatible avec la devise du document [{nameof(Document.IdDevise)} : {idDevise}] !");
                        }
                    }
                    break;
                case DomaineDocument.DocumentInterne:
                    break;
            }
        }

        /// <summary>
        /// The document checks run first, so every later step can read the document's fields.
        /// CheckOrInitializeInfosBase then fills the depot, location and quantities that
        /// CheckTamponTypeArticle and CheckStock read. An exception at any step leaves the fields
        /// set by earlier steps on the line.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            this.CheckInfosInsertOrUpdate((LigneDocument)ligneArticle);

            this.CheckOrInitializeInfosBase(ligneArticle, useSageProcess);

            this.CheckTamponTypeArticle(ligneArticle);

            this.CheckStock(ligneArticle,useSageProcess);
        }

        private F_DOCLIGNE GetF_DOCLIGNE(int id)
        {
            // Reads the stored row through a repository on the manager's context, with a
            // parameterised DL_No filter. The first row is returned, and an unknown id throws
            // ArgumentException.
            var repository = new F_DOCLIGNERepository(this.Context);
            var criteria = "DL_No = @dlNo";
            var param = new List<SqlParameter>() { 
                new SqlParameter("@dlNo", id) 
            };

            F_DOCLIGNE fDocLigne = repository.GetByWhere(criteria, param).FirstOrDefault();

            if (fDocLigne == null)
            {
                throw new ArgumentException($"La ligne {id} n'existe pas !");
            }

            return fDocLigne;
        }

        /// <summary>
        /// Recupere le checker des sens de quantité des lignes d'articles
        /// </summary>
        /// <returns>un type SensQuantiteLigneArticleChecker</returns>
        private ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
        {
            // A new checker is built on each call, sharing this instance's manager and cache
            // helper.
            return new SensQuantiteLigneArticleChecker(this.Manager, this.CacheHelper);
        }

        /// <summary>
        /// Récupère le calculateur de prix 100c
        /// </summary>
        /// <returns>le calculateur prix unitaire</returns>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            // Built on the manager alone, without the cache helper. Here it serves the client
            // tariff read in CheckDeviseValide.
            return new PrixUnitaireHelper(this.Manager);
        }
    }
}
