using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes;
using ArticleHelper = Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes.ArticleHelper;
using DocumentLigneStockHelper = Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes.DocumentLigneStockHelper;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    /// <summary>
    /// Derives from AbstractSageManagerable, which supplies the Manager and Context used below;
    /// apart from the cache helper, the only state is a lazily filled rounding settings object.
    /// </summary>
    internal class DocumentLigneCheckerHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Backing field for the Arrondis property; it stays null until the property is first read.
        /// </summary>
        private Arrondis _arrondis = null;

        /// <summary>
        /// Lower bound for line dates: CheckOrInitializeDate treats any date at or below it as not
        /// supplied and copies the document date instead.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;

        /// <summary>
        /// The cache helper is kept for the object's lifetime and is also handed to the stock and
        /// sens-quantite helpers created later, so they read the same cached documents and
        /// articles.
        /// </summary>
        internal DocumentLigneCheckerHelper(ISageManager manager, ICacheHelper docLigneCacheHelper) : base(manager)
        {
            CacheHelper = docLigneCacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }
        /// <summary>
        /// Loads the rounding settings from the commercial dossier on first access and keeps them.
        /// If that load throws, a default with two decimals for prices, quantities and amounts is
        /// stored instead, and the load is not tried again. The quantity and price methods below
        /// read CacheHelper.Arrondis rather than this property.
        /// </summary>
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

        /// <summary>
        /// Refuses only posted sales and purchase invoices; every other type passes. It runs on
        /// both the insert/update path and the delete path.
        /// </summary>
        internal void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A supplied designation must not be whitespace only, while a null or empty one is
        /// replaced by the default, which the caller passes as the article's label. Because
        /// IsNullOrEmpty is tested first, a value of three spaces reaches CheckDesignation and
        /// throws.
        /// </summary>
        private void CheckOrInitializeDesignation(LigneArticle ligneArticle, string designationDefaut)
        {
            if (!string.IsNullOrEmpty(ligneArticle.Designation))
            {
                CheckDesignation(ligneArticle);
            }
            else
            {
                ligneArticle.Designation = designationDefaut;
            }
        }

        /// <summary>
        /// Zero means no collaborator was given, so the document's collaborator is copied without
        /// further check; any other id must resolve through the collaborator manager.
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
            if (collaborateur == null)
            {
                throw new Exception(string.Format("Le collaborateur Id:'{0}' n'existe pas !", idCollaborateur));
            }
        }

        /// <summary>
        /// Raises only when the requested packaging is not one of the article's packaging labels.
        /// If the article has a principal packaging, the label must be in that list. Otherwise the
        /// article's sales unit name is also accepted. Example: with labels Carton and Palette,
        /// none principal, and sales unit Pièce, Pièce passes and Sac throws.
        /// </summary>
        internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, DomaineDocument domaine)
        {
            IList<ConditionnementArticle> listeConditionnnements = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            if (listeConditionnnements.FirstOrDefault(o => o.Intitule == conditionnement) == null)
            {
                if (listeConditionnnements.Any(o => o.EstPrincipal))
                {
                    throw new ArgumentException($"Le conditionnement {conditionnement} n'existe pas pour l'article {articleStandard.Reference}. Une valeur de conditionnement valide est requise dans les documents du domaine {domaine} pour les articles à conditionnement. [{string.Join(" - ", listeConditionnnements.Select(o => o.Intitule))}]");
                }

                // Reached only when no packaging label matches and no packaging is principal.
                UniteVente unite = GetUniteVenteById(articleStandard.IdUniteVente);
                if (unite == null)
                {
                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                }

                if (unite.Nom != conditionnement)
                {
                    IEnumerable<string> listeValeursConditionnements = listeConditionnnements.Select(o => o.Intitule);
                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.", domaine, string.Join(" - ", listeValeursConditionnements), unite.Nom));
                }
            }
        }

        /// <summary>
        /// Accepts the packaging only if it equals the name of the article's sales unit; on a
        /// mismatch the error lists the article's packaging labels.
        /// </summary>
        private void CheckConditionnementEqualsUniteVenteArticle(string conditionnement, ArticleStandard articleStandard)
        {
            UniteVente unite = GetUniteVenteById(articleStandard.IdUniteVente);
            if (unite == null)
            {
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
            }

            if (unite.Nom != conditionnement)
            {
                IEnumerable<string> listeValeursConditionnements = GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(
                    o => o.Intitule);
                throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.", DomaineDocument.Vente, string.Join(" - ", listeValeursConditionnements), unite.Nom));
            }
        }

        /// <summary>
        /// Looks the packaging up by name among the cached sales units, whatever the article; a
        /// name unknown to the cache throws.
        /// </summary>
        private void CheckUniteVente(string conditionnement, string referenceArticle)
        {
            UniteVente unite = CacheHelper.GetUniteVenteByName(conditionnement);
            if (unite == null)
            {
                throw new ArgumentException("Il n'existe pas de conditionnement '" + conditionnement + "' pour l'article '" + referenceArticle + "' !");
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only designations all throw.
        /// </summary>
        internal void CheckDesignation(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.Designation))
            {
                throw new Exception("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Articles without stock tracking get depot 0. A supplied depot is only checked to exist.
        /// For stock documents the depot comes from the document's NumeroTiers, read as an integer
        /// depot id; other domains copy the document depot.
        /// </summary>
        private void CheckOrInitializeDepot(LigneArticle ligneArticle, Document document)
        {
            // Looks the article up again through the cache; CheckOrInitializeInfosBase has already
            // verified that it exists.
            if (!(DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(CacheHelper.GetArticle(ligneArticle.RefArticle).TypeSuiviStock)))
            {
                ligneArticle.IdDepot = 0;
            }
            else if (ligneArticle.IdDepot != 0)
            {
                CheckDepot(ligneArticle.IdDepot);
            }
            else if (document.Domaine == DomaineDocument.Stock)
            {
                ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
            }
            else
            {
                ligneArticle.IdDepot = document.IdDepot;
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
        /// Zero means not supplied and is replaced by the computed weight, which the caller derives
        /// as the article's gross weight times the final quantity, e.g. 1.5 × 4 = 6. A supplied
        /// negative weight throws, while a computed value is stored without the sign test.
        /// </summary>
        private void CheckOrInitializePoidsBrut(LigneArticle ligneArticle, decimal poidBrutLigne)
        {
            if (ligneArticle.PoidsBrut != 0)
            {
                if (ligneArticle.PoidsBrut < 0)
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
        /// Same rule as for the gross weight, applied to the net weight.
        /// </summary>
        private void CheckOrInitializePoidsNet(LigneArticle ligneArticle, decimal poidsNetLigne)
        {
            if (ligneArticle.PoidsNet != 0)
            {
                if (ligneArticle.PoidsNet < 0)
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
        /// Fills the supplier reference only when it is empty. Purchase lines take the reference
        /// for the document's supplier (NumeroTiers), while sales, stock and internal lines take
        /// the main supplier's reference; lines in any other domain keep it empty.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(LigneArticle ligneArticle, Document document)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefFournisseur))
            {
                switch (document.Domaine)
                {
                    case DomaineDocument.Vente:
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.Achat:
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.Stock:
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DomaineDocument.DocumentInterne:
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                }
            }
        }

        /// <summary>
        /// Validates or defaults the packaging label by domain. Sales and internal documents check
        /// it against the article's packaging list or its sales unit. Purchases check it against
        /// the supplier tariff's unit or the sales unit, and stock documents against the sales
        /// unit. If the label is still blank at the end, it becomes the name of the unit held in
        /// idUniteVente, or empty when that unit is not found.
        /// </summary>
        private void CheckOrInitializeConditionnement(LigneArticle ligneArticle, Document document, Article article)
        {
            // Default unit for the final fallback; a purchase line with a supplier tariff replaces
            // it with the tariff's unit.
            int idUniteVente = article.IdUniteVente;
            bool conditionnementRenseigne = !string.IsNullOrWhiteSpace(ligneArticle.Conditionnement);

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    ArticleStandard articleStandard = article as ArticleStandard;
                    // An ArticleStandard with a positive IdConditionnement is treated as an
                    // article sold by packaging; other article kinds never are.
                    bool articleAConditionnementAchat = articleStandard != null && articleStandard.IdConditionnement > 0;

                    if (conditionnementRenseigne)
                    {
                        if (articleAConditionnementAchat)
                        {
                            CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
                        }
                        else
                        {
                            // Articles with VenteAuDebit set accept any label here; otherwise the
                            // label must equal the sales unit name.
                            if (!article.VenteAuDebit && articleStandard != null)
                            {
                                UniteVente uniteVente = GetUniteVenteById(articleStandard.IdUniteVente);
                                if (uniteVente == null)
                                {
                                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                                }

                                if (uniteVente.Nom != ligneArticle.Conditionnement)
                                {
                                    GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(
                                                o => o.Intitule);
                                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.", document.Domaine, "VenteAuDebit", uniteVente.Nom));
                                }
                            }
                        }
                    }
                    else
                    {
                        // When no label is given, a packaging article with a principal packaging
                        // gets that principal label; without one, the fallback at the end of the
                        // method applies.
                        if (articleAConditionnementAchat)
                        {
                            IList<ConditionnementArticle> listeConditionnnements = GetConditionnementArticleListByRefArticle(article.Reference);
                            if (listeConditionnnements.Any(o => o.EstPrincipal))
                            {
                                ConditionnementArticle conditionnementPrincipal = GetConditionnementPrincipal(article.Reference);
                                if (conditionnementPrincipal != null)
                                {
                                    ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
                                }
                            }
                        }
                    }
                    break;
                case DomaineDocument.Achat:
                    // The supplier tariff for this article and the document's supplier, or null
                    // when there is none.
                    ArticleFournisseur articleFournisseur = GetArticleFournisseur(article.Reference, document.NumeroTiers);

                    if (conditionnementRenseigne)
                    {
                        // With a tariff, the label must be the tariff unit's name, whatever
                        // VenteAuDebit says.
                        if (articleFournisseur != null)
                        {
                            UniteVente uniteVente = GetUniteVenteById(articleFournisseur.IdUnite);
                            if (uniteVente.Nom != ligneArticle.Conditionnement)
                            {
                                throw new ArgumentException(string.Format("Si vous définissez un conditionnement pour un document du domaine {0} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]", document.Domaine, ligneArticle.RefArticle, articleFournisseur.IdFournisseur, uniteVente.Nom));
                            }
                        }
                        else
                        {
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
                        // Leaves the label blank so that the fallback below uses the tariff unit
                        // instead of the article's own unit.
                        if (articleFournisseur != null)
                        {
                            idUniteVente = articleFournisseur.IdUnite;
                        }
                    }
                    break;
                case DomaineDocument.Stock:
                    // Stock documents accept only the article's sales unit; a blank label is
                    // filled by the fallback.
                    if (conditionnementRenseigne)
                    {
                        UniteVente uniteVente = GetUniteVenteById(article.IdUniteVente);
                        if (ligneArticle.Conditionnement != uniteVente.Nom)
                        {
                            throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0}, vous devez utiliser l'unité de vente de l'article [Article : '{1}'; Unité de vente :'{2}'] !", document.Domaine, article.Reference, uniteVente.Nom));
                        }
                    }
                    break;
            }
            // Runs for every domain. A label already set above, for example from a principal
            // packaging, is no longer blank and is kept.
            if (string.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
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
        /// Returns the first packaging flagged as principal, or null when the list is null or has
        /// no such entry.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            IList<ConditionnementArticle> listeConditionnnements = GetConditionnementArticleListByRefArticle(refArticle);
            if (listeConditionnnements == null)
            {
                return null;
            }
            return listeConditionnnements.FirstOrDefault(o => o.EstPrincipal);
        }

        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
        {
            return CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
        }

        /// <summary>
        /// Sets the storage location. Lines whose document and stock tracking need no location get
        /// 0, and a supplied location is checked to exist in the line's depot. Otherwise, incoming
        /// documents prefer a transit location, outgoing sales and stock documents follow the
        /// destocking priority, and the rest take the default location.
        /// </summary>
        private void CheckOrInitializeEmplacement(LigneArticle ligneArticle, Document document, PrioriteDestockage prioriteDestockage, int idEmplacementDefaut)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            if (!(DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper)))
            {
                ligneArticle.IdEmplacement = 0;
            }
            else if (ligneArticle.IdEmplacement != 0)
            {
                CheckEmplacement(ligneArticle.IdDepot, ligneArticle.IdEmplacement);
            }
            else
            {
                List<StockEmplacement> eplacements = null;
                // Incoming movements are sales returns, sales invoices coming from a return,
                // purchase delivery notes, normal purchase invoices and stock entry movements. The
                // first transit location for the article, depot and gammes wins; if there is none,
                // the default is used.
                if (document.TypeDocument == TypeDocument.BonDeRetourVente || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.FactureDeRetour) ||
                    document.TypeDocument == TypeDocument.BonDeLivraisonAchat || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale) ||
                    document.TypeDocument == TypeDocument.MouvementEntreeStock)
                {
                    eplacements = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where(o => o.TypeEmplacement == TypeEmplacement.Transit).ToList();
                    if (eplacements != null && eplacements.Count > 0)
                    {
                        StockEmplacement stockEmplacementReception = eplacements.FirstOrDefault();
                        ligneArticle.IdEmplacement = stockEmplacementReception.IdEmplacement;
                    }
                    else
                    {
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                    }
                }
                else if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Stock)
                {
                    switch (prioriteDestockage)
                    {
                        case PrioriteDestockage.EmplacementNonPrincipal:
                            eplacements = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where(o => o.QteStock > 0 && o.TypeEmplacement == TypeEmplacement.Standard).OrderByDescending(o => o.QteStock).ToList();
                            if (eplacements != null && eplacements.Count > 0)
                            {
                                // Among standard locations, sorted by stock descending, the
                                // first non-default one that covers the full quantity wins.
                                // Failing that, the smallest one covering it, which may be the
                                // default, is taken. If none covers it, the default is used.
                                // Example: stocks 50 (default), 20, 8 with quantity 10 give 20.
                                StockEmplacement stockEmplacement = eplacements.FirstOrDefault(o => o.IdEmplacement != idEmplacementDefaut && o.QteStock >= ligneArticle.Quantite);
                                if (stockEmplacement == null)
                                {
                                    // Re-sorted in ascending order so that the tightest fit is
                                    // chosen. Example: with stocks 50 (default) and 8 and a
                                    // quantity of 10, the default location holding 50 is chosen.
                                    stockEmplacement = eplacements.OrderBy(o => o.QteStock).FirstOrDefault(o => o.QteStock >= ligneArticle.Quantite);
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
                            // The default location is taken without looking at its stock.
                            ligneArticle.IdEmplacement = idEmplacementDefaut;
                            break;
                        case PrioriteDestockage.ZoneEmplacement:
                            // Zone-based destocking priority is refused outright.
                            throw new Exception("La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
                    }
                }
                else
                {
                    // Purchase documents other than the incoming types above, and internal
                    // documents, land here.
                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                }
            }
        }

        /// <summary>
        /// A null section inherits the document's section, while an empty string is kept as it is.
        /// The result is then checked, and a null or empty section passes.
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
        /// The line reference defaults to the document reference when it is null or empty.
        /// </summary>
        private void CheckOrInitializeRefDocument(LigneArticle ligneArticle, string referenceDocument)
        {
            if (string.IsNullOrEmpty(ligneArticle.Reference))
            {
                ligneArticle.Reference = referenceDocument;
            }
        }

        /// <summary>
        /// Only the stock domain requires stock tracking; the other domains accept untracked
        /// articles.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(TypeSuiviStock typeSuiviStock, DomaineDocument domaine)
        {
            if (typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
            {
                throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
            }
        }

        /// <summary>
        /// For non-gamme articles both gamme ids are forced to 0, so any values sent by the caller
        /// are dropped.
        /// </summary>
        private void CheckOrInitializeGammes(LigneArticle ligneArticle)
        {
            if (CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle == TypeArticle.Gamme)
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
        /// Applies lot/serial rules to articles under lot/serial tracking; other articles pass
        /// untouched. Depending on the document type, the number is either required or cleared.
        /// Serialised articles must carry a quantity of 1 or -1 where the document manages
        /// lot/serial stock. Numbers are uppercased, and for documents that bring lots into stock
        /// the formats are checked and the dates normalised.
        /// </summary>
        private void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                DocumentHelper documentHelper = new DocumentHelper(Manager);
                string typeDocumentString = documentHelper.GetTypeDocumentString(document);
                bool numLotSerieRenseigne = !string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);
                // A missing number is an error only for document types that need one.
                if (!numLotSerieRenseigne)
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                    {
                        throw new Exception("Le numéro de lot/série est requis sur les documents de type '" + typeDocumentString + "' !");
                    }
                }
                else
                {
                    // A number given on a type that forbids it is dropped rather than raising an
                    // error.
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }
                // Example: a quantity of -2 on a serialised article throws where the document
                // manages lot/serial stock; elsewhere the number is just cleared.
                if (article.TypeSuiviStock == TypeSuiviStock.Serialise && Math.Abs(ligneArticle.Quantite) > 1)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
                    {
                        throw new ArgumentException("La quantité de l'article sérialisé '" + article.Reference + "' sur un document de type '" + typeDocumentString + "' doit être définie à 1 ou -1 !");
                    }
                    else
                    {
                        if (numLotSerieRenseigne)
                        {
                            ligneArticle.NumLotSerie = string.Empty;
                        }
                    }
                }
                // Uppercased before the format checks below.
                if (!string.IsNullOrEmpty(ligneArticle.NumLotSerie))
                {
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
                }
                if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
                {
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
                }
                // Formats and dates are only checked when the helper, judging from the document
                // and the quantity, finds that the line brings the lot into stock.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document, ligneArticle.Quantite, CacheHelper))
                {
                    CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie, CacheHelper.GetFormatNumeroLotSerie(), "NumLotSerie");
                    CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie, CacheHelper.GetFormatComplementLotSerie(), "ComplementLotSerie");

                    DateTime minDate = Manager.CommonManager.DateManager.MinDateValue;
                    DateTime maxDate = Manager.CommonManager.DateManager.MaxDateValue;
                    // A manufacturing date outside the date manager's min/max range is replaced by
                    // today.
                    if (ligneArticle.DateFabrication < minDate || ligneArticle.DateFabrication > maxDate)
                    {
                        ligneArticle.DateFabrication = DateTime.Today;
                    }
                    ligneArticle.DatePeremption = Manager.CommonManager.DateManager.GetMinValueOfInvalid(ligneArticle.DatePeremption);
                }
            }
        }

        /// <summary>
        /// Checks a number against the format chosen by typeFormat, and skips blank values. Format
        /// 0 allows letters, digits and the characters - _ $ + / % . only. Format 1 allows digits
        /// only, and formats 2, 3 and 4 allow digits only with at most 8, 13 and 20 characters.
        /// Format 5 and any other value accept anything.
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
                case 5:
                    break;
            }
            // Formats 0 and 1 are also limited to 31 characters; a 32-digit value under format 1
            // passes the pattern and then fails here.
            if (typeFormat == 0 || typeFormat == 1)
            {
                if (numero.Length > 31)
                {
                    throw new ArgumentException("La longueur du champs " + nomChamps + " dépasse la longueur autorisée (31 caractères) !");
                }
            }
        }

        /// <summary>
        /// The input is uppercased and the match is case-insensitive, so lowercase letters pass
        /// format 0; the error message echoes the text as given.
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
        /// Gamme 1 must always match one of the article's gamme 1 entries, so 0 fails unless an
        /// entry has id 0. Gamme 2 is checked only when it is positive. Non-gamme articles return
        /// at once.
        /// </summary>
        internal void CheckIndexGamme(LigneArticle ligneArticle)
        {
            if (CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle != TypeArticle.Gamme)
            {
                return;
            }
            string msg = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";
            if (CacheHelper.GetGammeArticle1(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme1) == null)
            {
                throw new Exception(string.Format(msg, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));
            }
            if (ligneArticle.IdGamme2 > 0)
            {
                if (CacheHelper.GetGammeArticle2(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme2) == null)
                {
                    throw new Exception(string.Format(msg, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
                }
            }
        }

        /// <summary>
        /// Document-level checks used by the delete path: the domain and type must be supported,
        /// and the document must not be a posted invoice.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            CheckDocumentTraiteParFramework(typeDocument, numeroDocument);
            CheckTypeDocumentNonComptabilise(typeDocument);
        }

        /// <summary>
        /// Before a deletion, the document and line must pass the support and FIFO/LIFO checks, and
        /// the stored row must not carry a security hash. Stock must also allow the removal:
        /// lot/serial lines are checked by the stock helper and CMUP lines against depot stock,
        /// while untracked lines and other tracking types pass.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            CheckTamponTypeArticle(ligneArticle);
            // Throws when no stored row has this DL_No.
            F_DOCLIGNE fDocLigne = GetF_DOCLIGNE(ligneArticle.Id);
            CheckLigneVerrouille(fDocLigne);
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            DocumentLigneStockHelper documentLigneStockHelper = new DocumentLigneStockHelper(Manager, CacheHelper);
            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.ParLot:
                    documentLigneStockHelper.CheckLotInNonSortie(ligneArticle.Id);
                    break;
                case TypeSuiviStock.Aucun:
                    break;
                case TypeSuiviStock.CMUP:
                    CheckStockSuffisantSuppression(fDocLigne);
                    break;
            }
        }

        /// <summary>
        /// Only sales, purchase, stock and internal documents are handled, and within those domains
        /// several stock and manufacturing types are refused.
        /// </summary>
        private void CheckDocumentTraiteParFramework(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = CacheHelper.GetDocument(typeDocument, numeroDocument);
            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                case DomaineDocument.Vente:
                case DomaineDocument.Stock:
                case DomaineDocument.DocumentInterne:
                    break;
                default:
                    throw new Exception(string.Format("Le traitement de lignes dans les documents du domaine '{0}' n'est pas prise en charge dans cette version du framework !", document.Domaine));
            }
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

        /// <summary>
        /// Dates at or below the SQL minimum count as unset; for example, default(DateTime) is
        /// replaced by the document date.
        /// </summary>
        private void CheckOrInitializeDate(LigneDocument ligneDocument, Document document)
        {
            if (ligneDocument.Date <= MinDateValue)
            {
                ligneDocument.Date = document.Date;
            }
        }

        /// <summary>
        /// Document-level checks shared by every line kind. A document number is required, the
        /// document must exist, and its type and domain must match the line's. The document must
        /// also be supported and not posted. The line date is then defaulted and the free fields
        /// are checked.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.NumeroDocument))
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
            CheckInfosLibres(ligneDocument.InfosLibres);
        }

        /// <summary>
        /// Main per-article pass, and its order matters. Gammes are settled before the depot and
        /// location lookups that use the gamme ids, and the depot before the price and location.
        /// Packaging comes before quantities, which read the label, and quantities come before the
        /// unit price, lot/serial data, weights and location, which use the final quantity.
        /// </summary>
        private void CheckOrInitializeInfosBase(LigneArticle ligneArticle, bool useSageProcess)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }
            // Read without a null test; CheckInfosInsertOrUpdate has already confirmed that this
            // document exists.
            Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            // Uppercased before the format check and the cache lookup, so both work on the
            // normalised reference.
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
            CheckOrInitializePoidsBrut(ligneArticle, article.PoidsBrut * ligneArticle.Quantite);
            CheckOrInitializePoidsNet(ligneArticle, article.PoidsNet * ligneArticle.Quantite);
            CheckOrInitializeSectionAnalytique(ligneArticle, document);
            CheckOrInitializeRefDocument(ligneArticle, document.Reference);
            // The default location depends on the depot and gammes settled above, so it is read
            // only after them.
            int idEmplacementDefaut = CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            CheckOrInitializeEmplacement(ligneArticle, document, CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);
            InitializeIfEmptyRefFournisseur(ligneArticle, document);
            // Articles flagged InterdireCommande cannot appear in purchase orders, purchase
            // delivery notes or purchase requests. This test runs last, after the line has already
            // been filled in.
            if (article.InterdireCommande)
            {
                if (document.TypeDocument == TypeDocument.BonDeCommandeAchat || document.TypeDocument == TypeDocument.BonDeLivraisonAchat || document.TypeDocument == TypeDocument.DemandeAchat)
                {
                    throw new ArgumentException(string.Format("Il n'est pas possible d'inclure l'article '{0}' dont la propriété {1} est cochée dans un document de type {2} !", article.Reference, "InterdireCommande", document.TypeDocument));
                }
            }
        }

        /// <summary>
        /// Checks the line's free fields against the definitions that the info-libre manager
        /// returns for document lines.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresLigneDocument());
        }

        /// <summary>
        /// Checks the quantity's sign, then reconciles Quantite with QuantiteConditionnement. Sales
        /// and internal lines for packaging articles use the matching packaging's factor, and
        /// purchases with a supplier tariff use its conversion. Every other case requires the two
        /// quantities to be equal.
        /// </summary>
        private void CheckOrInitializeQuantites(LigneArticle ligneArticle)
        {
            var sensQuantiteChecker = GetNewSensQuantiteLigneArticleChecker();
            sensQuantiteChecker.CheckSensQuantiteValide(ligneArticle);

            ArticleStandard articleStandard = CacheHelper.GetArticle(ligneArticle.RefArticle) as ArticleStandard;
            bool articleAConditionnementAchatOuTiers = articleStandard != null && articleStandard.IdConditionnement > 0;
            Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    if (articleAConditionnementAchatOuTiers)
                    {
                        // Matches the label set earlier by CheckOrInitializeConditionnement; a
                        // label equal to the sales unit has no packaging entry and falls back to
                        // the one-to-one rule.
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
            }
        }

        /// <summary>
        /// Rounds both quantities to the configured decimals, then derives one from the other using
        /// Conversion / DiviseurConversion, with each 0 replaced by 1. Example: conversion 12 and
        /// divisor 1 turn QuantiteConditionnement 3 into Quantite 36, while Quantite 30 alone gives
        /// 2.5.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(LigneArticle ligneArticle, ArticleFournisseur articleFournisseur)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            ligneArticle.Quantite = Math.Round(ligneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            ligneArticle.QuantiteConditionnement = Math.Round(ligneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);
            bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0;
            bool quantiteRenseignee = ligneArticle.Quantite != 0;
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
            decimal conversionUniteVente = conversion / diviseurConversion;
            if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }
            if (quantiteConditionnementRenseignee && !quantiteRenseignee)
            {
                ligneArticle.Quantite = Math.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, arrondis.NombreDecimalesQuantite);
            }
            if (!quantiteConditionnementRenseignee && quantiteRenseignee)
            {
                ligneArticle.QuantiteConditionnement = Math.Round(ligneArticle.Quantite / conversionUniteVente, arrondis.NombreDecimalesQuantite);
            }
            if (quantiteConditionnementRenseignee && quantiteRenseignee)
            {
                decimal quantiteCalculee = Math.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, arrondis.NombreDecimalesQuantite);
                // Exact comparison after rounding: with a factor of 12, quantities 3 and 36.01
                // throw.
                if (quantiteCalculee != ligneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format(@"Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]", "Quantite", ligneArticle.Quantite, "QuantiteConditionnement", ligneArticle.QuantiteConditionnement, "Conditionnement", ligneArticle.Conditionnement, conversionUniteVente));
                }
            }
        }

        /// <summary>
        /// Uses the packaging's Quantite as the factor. Example: with a packaging of 6,
        /// QuantiteConditionnement 4 gives Quantite 24, and Quantite 15 alone gives 2.5. Unlike the
        /// tariff path, the supplied quantities are not rounded first.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(LigneArticle ligneArticle, ConditionnementArticle conditionnementArticle)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0;
            bool quantiteRenseignee = ligneArticle.Quantite != 0;
            if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");
            }
            if (!quantiteConditionnementRenseignee && quantiteRenseignee)
            {
                decimal quantiteCalculee = Math.Round(ligneArticle.Quantite / conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                ligneArticle.QuantiteConditionnement = quantiteCalculee;
            }

            if (quantiteConditionnementRenseignee && !quantiteRenseignee)
            {
                decimal quantiteCalculee = Math.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                ligneArticle.Quantite = quantiteCalculee;
            }
            if (quantiteConditionnementRenseignee && quantiteRenseignee)
            {
                decimal quantiteCalculee = Math.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                if (quantiteCalculee != ligneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !", ligneArticle.Quantite, ligneArticle.QuantiteConditionnement, conditionnementArticle.Intitule, conditionnementArticle.Quantite));
                }
            }
        }

        /// <summary>
        /// Without a factor, both quantities are the same number: one fills the other, and two
        /// different values throw.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
        {
            bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0;
            bool quantiteRenseignee = ligneArticle.Quantite != 0;
            if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }
            if (quantiteConditionnementRenseignee && !quantiteRenseignee)
            {
                ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
            }
            if (!quantiteConditionnementRenseignee && quantiteRenseignee)
            {
                ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
            }
            if (quantiteConditionnementRenseignee && quantiteRenseignee)
            {
                if (ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
                {
                    throw new ArgumentException(string.Format(@"Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]", "Quantite", ligneArticle.Quantite, "QuantiteConditionnement", ligneArticle.QuantiteConditionnement, "Conditionnement", ligneArticle.Conditionnement));
                }
            }
        }

        /// <summary>
        /// Stock exits take their price from stock: lot/serial articles from the entry line of that
        /// lot, and other articles from depot value divided by depot quantity. Sales and purchases
        /// with a zero price either take it from the tariff manager when CalculAutoPrixUnitaire is
        /// set, or convert a given currency price into the base price. Internal documents are
        /// always priced 0.
        /// </summary>
        private void CheckOrInitializePrixUnitaire(LigneArticle ligneArticle, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Stock:
                    if (document.TypeDocument == TypeDocument.MouvementDeSortieStock)
                    {
                        Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
                        if (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot)
                        {
                            if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                            {
                                int idLigneEntreeStock = new DocumentLigneStockHelper(Manager, CacheHelper).GetIdLigneEntreeArticleLotSerie(article.Reference, ligneArticle.NumLotSerie);
                                // The cast yields null for a line that is not an article line, and
                                // the price is then left unchanged.
                                LigneArticle ligneArticleEntree = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntreeStock) as LigneArticle;
                                if (ligneArticleEntree != null)
                                {
                                    ligneArticle.PrixUnitaire = ligneArticleEntree.PrixUnitaire;
                                }
                            }
                        }
                        else
                        {
                            StockDepot stockDepot = GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            if (stockDepot != null && stockDepot.QteStock != 0)
                            {
                                // Average cost, e.g. 150 / 12 = 12.5, rounded to the price
                                // decimals; skipped when the depot quantity is 0.
                                ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock, CacheHelper.Arrondis.NombreDecimalesPrix);
                            }
                        }
                    }
                    break;
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                    // A price already given is kept as it is, together with its currency price.
                    if (ligneArticle.PrixUnitaire == 0)
                    {
                        // AdditionalParams of another type, or null, counts as false.
                        if ((ligneArticle.AdditionalParams as AdditionalParams)?.CalculAutoPrixUnitaire ?? false)
                        {
                            Devise devise = CacheHelper.GetDevise(document.IdDevise);

                            PrixUnitaireLigneArticleParams prixUnitaireParams = new PrixUnitaireLigneArticleParams()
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
                            PrixUnitaireLigneArticle tarifsLigneArticle = Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(prixUnitaireParams);

                            ligneArticle.PrixUnitaireDevise = tarifsLigneArticle.PrixDevise;
                            ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;
                            ligneArticle.LigneTTC = tarifsLigneArticle.TypePrix;
                            // The tariff price goes into the TTC field or the base field according
                            // to the price type returned.
                            if (ligneArticle.LigneTTC == TypePrix.TTC)
                            {
                                ligneArticle.PrixUnitaireTTC = tarifsLigneArticle.Prix;
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = tarifsLigneArticle.Prix;
                            }
                            // When the document uses a currency and the tariff gave no currency
                            // price, that price is derived from PrixUnitaire: multiplied by the
                            // rate under Certain quotation, divided by it otherwise. Example: 10
                            // at rate 1.2 gives 12, or 8.33 at two decimals.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise == 0)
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
                            // Without auto pricing, a given currency price is turned into the base
                            // price the opposite way: divided by the rate under Certain,
                            // multiplied otherwise, then rounded to the price decimals. Example:
                            // 12 at rate 1.2 gives 10 under Certain.
                            if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise != 0)
                            {
                                Arrondis arrondis = CacheHelper.Arrondis;
                                Devise devise = CacheHelper.GetDevise(document.IdDevise);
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
                    }
                    break;
                case DomaineDocument.DocumentInterne:
                    ligneArticle.PrixUnitaire = 0;
                    break;
            }
        }

        /// <summary>
        /// Stock exit movements carry no discount, so the three values are zeroed and the types
        /// reset to percentage; other document types keep what the caller set.
        /// </summary>
        private void CheckOrInitializeRemises(LigneArticle ligneArticle, TypeDocument typeDocument, bool useSageProcess)
        {
            if (typeDocument == TypeDocument.MouvementDeSortieStock)
            {
                ligneArticle.RemiseValeur1 = 0;
                ligneArticle.RemiseValeur2 = 0;
                ligneArticle.RemiseValeur3 = 0;
                ligneArticle.RemiseType1 = RemiseTypeLigne.Pourcentage;
                ligneArticle.RemiseType2 = RemiseTypeLigne.Pourcentage;
                ligneArticle.RemiseType3 = RemiseTypeLigne.Pourcentage;
            }
        }

        /// <summary>
        /// Blank sections pass. Otherwise the section must exist in the analytic plan configured
        /// for documents. When no commercial parameters are available, no check is made.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                ParametresCommercial parametreCial = CacheHelper.GetParametreCial();
                if (parametreCial != null)
                {
                    short idPlanAnalytiqueDocument = parametreCial.IdPlanAnalytiqueDocument;
                    CompteAnalytique section = Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytiqueDocument, sectionAnalytique);
                    if (section == null || section.IdPlanAnalytique != idPlanAnalytiqueDocument)
                    {
                        throw new Exception(string.Format("Code affaire '{0}' n'existe pas !", sectionAnalytique));
                    }
                }
            }
        }

        /// <summary>
        /// For an update, only the change in quantity is checked. Example: a stored line of 8
        /// raised to 10 checks 2, and one lowered to 5 checks -3. The location is passed only when
        /// location management is on.
        /// </summary>
        private void CheckStock(LigneArticle ligneArticle, bool useSageProcess)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            int idEmplacement = CacheHelper.GestionEmplacement ? ligneArticle.IdEmplacement : 0;
            decimal quantiteAvecQuantiteDeLaLigne = ligneArticle.Quantite;
            if (ligneArticle.Id != 0)
            {
                LigneArticle ligneAvant = (LigneArticle)Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);
                if (ligneAvant != null)
                {
                    quantiteAvecQuantiteDeLaLigne = ligneArticle.Quantite - ligneAvant.Quantite;
                }
            }
            CheckStockSuffisant(quantiteAvecQuantiteDeLaLigne, article, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, idEmplacement);
        }

        /// <summary>
        /// A non-null cbHash marks the stored row as locked, and such a line cannot be deleted.
        /// </summary>
        private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
        {
            if (fDocLigne.cbHash != null)
            {
                throw new ArgumentException(string.Format(@"La ligne {0} est vérrouillée par le contrôle des données sécurisées !", fDocLigne.DL_No));
            }
        }

        /// <summary>
        /// The check applies only to lines that moved stock in (DL_MvtStock 1, positive quantity)
        /// and only when negative stock is forbidden. Deletion is refused when stock is below the
        /// line quantity. Example: 9 in stock, line of 10 refused; 10 in stock, allowed.
        /// </summary>
        private void CheckStockSuffisantSuppression(F_DOCLIGNE ligne)
        {
            if (ligne.DL_MvtStock == 1 && ligne.DL_Qte > 0 && !CacheHelper.GetPreferences().GestionStockNegatifAutorisee)
            {
                // Compares with the depot stock for the reference alone, without gammes.
                decimal stockArticle = Manager.Gecomaes.StockManager.GetStockByRefArticle(ligne.AR_Ref, ligne.DE_No.Value).QteStock;
                if (stockArticle < ligne.DL_Qte)
                {
                    throw new ArgumentException(string.Format(@"L'état du stock de l'article '{0}' sur le dépot {1} ne permet pas la suppression !", ligne.AR_Ref, ligne.DE_No));
                }
            }
        }

        /// <summary>
        /// For composite or linked articles, checks the stock of each component listed for the
        /// article and its gammes. Fixed quantities are checked as given, while variable ones are
        /// multiplied by the line quantity, e.g. 2 per unit times 5 gives 10. Errors name the
        /// parent article and its kind.
        /// </summary>
        private void CheckStockNomenclatureSuffisant(LigneArticle ligneArticle, Article article, decimal quantite)
        {
            string typeArticle = string.Empty;
            switch (article.TypeNomenclature)
            {
                case TypeNomenclature.CommercialeCompose:
                    typeArticle = "composant";
                    break;
                case TypeNomenclature.ArticleLie:
                    typeArticle = "lié";
                    break;
            }
            foreach (NomenclatureArticle nomenclature in CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
            {
                Article componentArticle = CacheHelper.GetArticle(nomenclature.refArticleComposant);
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
                decimal quantiteComponent = nomenclature.Quantite;
                if (nomenclature.EstQuantiteVariable)
                {
                    quantiteComponent = nomenclature.Quantite * quantite;
                }
                CheckStockSuffisant(quantiteComponent, componentArticle, idGamme1, idGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, 0, ligneArticle.RefArticle, typeArticle);
            }
        }

        /// <summary>
        /// Skips untracked articles and uses the document depot when none is given. When the
        /// document needs a sufficiency check for this quantity, lot/serial articles on types
        /// requiring a number must have one lot that covers the whole quantity, either the given
        /// lot or any lot. CMUP articles are checked against depot stock and, when a location is
        /// given, against location stock.
        /// </summary>
        private void CheckStockSuffisant(decimal quantite, Article article, int idGamme1, int idGamme2, TypeDocument typeDocument, string numDocument, int idDepot, string numeroLotSerie, int idEmplacement = 0, string refArticleCompose = "", string typeArticle = "")
        {
            if (!(DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock)))
            {
                return;
            }
            Document document = CacheHelper.GetDocument(typeDocument, numDocument);
            if (idDepot == 0)
            {
                idDepot = document.IdDepot;
            }

            if (DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(document, quantite, CacheHelper))
            {
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                {
                    if (string.IsNullOrWhiteSpace(numeroLotSerie))
                    {
                        // Lots the stock manager returns as available for the article in the
                        // depot; an empty result means no lot at all.
                        IEnumerable<LotSerie> listeLotSerie = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite);

                        if (listeLotSerie.Count() == 0)
                        {
                            Depot _depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" + article.Reference + "' sur le dépot '" + _depot.Intitule + "' !");
                        }

                        // A single lot must hold the full quantity, so lots of 4 and 3 do not
                        // cover 5.
                        listeLotSerie = listeLotSerie.Where(o => o.QuantiteRestante >= quantite);
                        if (listeLotSerie.Count() == 0)
                        {
                            Depot _depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" + article.Reference + "' sur le dépot " + _depot.Intitule + " !");
                        }
                    }
                    else
                    {
                        IEnumerable<LotSerie> listeLotSerie = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite).Where(o => o.NumLotSerie == numeroLotSerie);

                        if (listeLotSerie.Count() == 0)
                        {
                            Depot _depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" + numeroLotSerie + "' pour l'article '" + article.Reference + "' sur le dépot '" + _depot.Intitule + "' !");
                        }

                        listeLotSerie = listeLotSerie.Where(o => o.QuantiteRestante >= quantite);
                        if (listeLotSerie.Count() == 0)
                        {
                            Depot _depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" + numeroLotSerie + "' de l'article '" + article.Reference + "' sur le dépot " + _depot.Intitule + " !");
                        }
                    }
                }

                if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                {
                    // When called for a component, the extra text names the component's kind and
                    // the parent article's reference.
                    string composeText = string.IsNullOrWhiteSpace(typeArticle) ? string.Empty : string.Format(" '{0}' de l'article '{1}'", typeArticle, refArticleCompose);
                    CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot, composeText);
                    if (idEmplacement != 0)
                    {
                        CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, composeText);
                    }
                }
            }
        }

        /// <summary>
        /// Standard articles are checked at depot level and other articles per gamme pair; a
        /// missing stock row counts as zero stock.
        /// </summary>
        private void CheckStockArticle(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, string typeArticleText)
        {
            decimal qteStock = 0M;
            decimal qtePrepa = 0M;
            string description = string.Empty;

            StockDepot stockDepot = null;

            if (article.TypeArticle == TypeArticle.Standard)
            {
                stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
                description = typeArticleText;
            }
            else
            {
                stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
                description = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
            }

            if (stockDepot != null)
            {
                qteStock = stockDepot.QteStock;
                qtePrepa = stockDepot.StockPrepare;
            }
            ThrowExceptionIfStockInsufisant(quantite, qteStock, qtePrepa, article.Reference, description, idDepot, string.Empty);
        }

        /// <summary>
        /// The article must have a stock row at this location; its stock and prepared quantities
        /// are then tested in the same way as at depot level.
        /// </summary>
        private void CheckStockEmplacement(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, int idEmplacement, string typeArticleText)
        {
            if (idEmplacement != 0)
            {
                decimal qteStock = 0M;
                decimal qtePrepa = 0M;
                StockEmplacement stockEmplacement = Manager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2).FirstOrDefault(o => o.IdEmplacement == idEmplacement);
                if (stockEmplacement == null)
                {
                    throw new Exception(string.Format("L'article '{0}' n'est pas stocké à l'emplacement '{1}' du dépot '{2}' !", article.Reference, idEmplacement, idDepot));
                }
                qteStock = stockEmplacement.QteStock;
                qtePrepa = stockEmplacement.StockPrepare;
                string emplacementText = string.Format(" emplacement '{0}'", idEmplacement);
                string description = string.Empty;
                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    description = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
                }
                else
                {
                    description = typeArticleText;
                }
                ThrowExceptionIfStockInsufisant(quantite, qteStock, qtePrepa, article.Reference, description, idDepot, emplacementText);
            }
        }

        /// <summary>
        /// Runs two tests: total stock must cover the quantity, then stock minus prepared quantity
        /// must cover it too. Example: stock 10, prepared 4 and quantity 7 pass the first test and
        /// fail the second, with 6 available.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(decimal quantite, decimal quantiteEnStock, decimal quantitePreparee, string referenceArticle, string descriptionArticleSupplementaire, int idDepot, string descriptionEmplacement)
        {
            string emplacement = string.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : string.Format(" {0}", descriptionEmplacement);
            string typeArticle = string.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : string.Format(" {0}", descriptionArticleSupplementaire);
            if (quantiteEnStock < quantite)
            {
                throw new Exception(string.Format("Le stock de l'article '{0}'{1} est insuffisant sur le dépôt '{2}' '{3}' ! Quantité en stock = '{4}'.", referenceArticle, typeArticle, idDepot, emplacement, quantiteEnStock));
            }
            decimal quantiteDisponible = quantiteEnStock - quantitePreparee;
            if (quantiteDisponible < quantite)
            {
                throw new Exception(string.Format("Il n'y a pas assez de stock disponible pour l'article '{0}'{1} sur le dépôt {2}{3} ! (Quantité disponible: {4}, quantité en stock: {5}, quantité préparée: {6})", referenceArticle, typeArticle, idDepot, descriptionEmplacement, quantiteDisponible, quantiteEnStock, quantitePreparee));
            }
        }


        /// <summary>
        /// The location must exist in the given depot.
        /// </summary>
        private void CheckEmplacement(int idDepot, int idEmplacement)
        {
            if (Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement) == null)
            {
                throw new Exception(string.Format("L'emplacement '{0}' sur le dépot '{1}' n'existe pas !", idEmplacement, idDepot));
            }
        }

        /// <summary>
        /// Works out whether the article or any of its components uses lot/serial or FIFO/LIFO
        /// tracking. Only the FIFO/LIFO case leads to a refusal, and only when the helper flags the
        /// document type as managing such stock.
        /// </summary>
        private void CheckTamponTypeArticle(LigneArticle ligneArticle)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            IList<NomenclatureArticle> lstNomenclatureARticles = CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            bool gestionLotSerieAActiver = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) ||
            lstNomenclatureARticles.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(CacheHelper.GetArticle(o.refArticleComposant)));
            bool gestionFIFOLIFOAActiver = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article) ||
            lstNomenclatureARticles.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(CacheHelper.GetArticle(o.refArticleComposant)));

            if (gestionLotSerieAActiver | gestionFIFOLIFOAActiver)
            {
                Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                DocumentHelper documentHelper = new DocumentHelper(Manager);
                string typeDocumentString = documentHelper.GetTypeDocumentString(document);
                if (gestionFIFOLIFOAActiver)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, CacheHelper))
                    {
                        throw new Exception(string.Format("La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{0}' n'est pas gérée par cette version du framework !", typeDocumentString));
                    }
                }
            }
        }

        /// <summary>
        /// Standard articles have depot-level stock, while other articles are read per gamme pair.
        /// </summary>
        private StockDepot GetStockDepot(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            Article article = CacheHelper.GetArticle(refArticle);
            if (article.TypeArticle == TypeArticle.Standard)
            {
                return Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
            }
            return Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
        }

        /// <summary>
        /// A tariff currency of 0 is not checked, and any other value must equal the document's
        /// currency. Sales read the client tariff through the prix-unitaire reader using the
        /// client's tariff category, and purchases read the supplier tariff. Other domains pass.
        /// </summary>
        private void CheckDeviseValide(LigneArticle ligneArticle, Document document)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            if (ligneArticle == null)
            {
                throw new ArgumentNullException(nameof(ligneArticle));
            }

            int idDeviseDocument = document.IdDevise;
            string refArticle = ligneArticle.RefArticle;
            string numeroTiers = document.NumeroTiers;
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    Client client = CacheHelper.GetClient(numeroTiers);
                    IF_TarifArtClient articleTarif = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numeroTiers, client.IdCategorieTarifaire);
                    if (articleTarif != null && articleTarif.AC_Devise != 0 && articleTarif.AC_Devise != idDeviseDocument)
                    {
                        string clientText = string.Empty;
                        // When CT_Num is empty, the message names the tariff category instead of a
                        // client.
                        if (string.IsNullOrEmpty(articleTarif.CT_Num))
                        {
                            clientText = string.Format(" pour la catégorie tarifaire '{0}'", articleTarif.AC_Categorie);
                        }
                        else
                        {
                            clientText = " pour le client '" + articleTarif.CT_Num + "'";
                        }
                        throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !", ligneArticle.RefArticle, clientText, "IdDevise", articleTarif.AC_Devise.GetValueOrDefault(), "IdDevise", idDeviseDocument));
                    }

                    break;
                case DomaineDocument.Achat:
                    ArticleFournisseur articlefournisseur = GetArticleFournisseur(refArticle, numeroTiers);
                    if (articlefournisseur != null && articlefournisseur.IdDevise != 0 && articlefournisseur.IdDevise != idDeviseDocument)
                    {
                        throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !", ligneArticle.RefArticle, numeroTiers, "IdDevise", articlefournisseur.IdDevise, "IdDevise", idDeviseDocument));
                    }
                    break;
            }
        }

        /// <summary>
        /// Full validation of an article line, run in this order: document checks, per-line
        /// initialisation, the FIFO/LIFO guard, then stock. The stock check therefore sees the
        /// final quantity, depot, gammes and location.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            CheckInfosInsertOrUpdate(ligneArticle as LigneDocument);
            CheckOrInitializeInfosBase(ligneArticle, useSageProcess);
            CheckTamponTypeArticle(ligneArticle);
            CheckStock(ligneArticle, useSageProcess);
        }

        /// <summary>
        /// Reads the stored row through the repository rather than the cache, so the delete checks
        /// see the persisted quantity, depot and hash.
        /// </summary>
        private F_DOCLIGNE GetF_DOCLIGNE(int id)
        {
            F_DOCLIGNERepository repo = new F_DOCLIGNERepository(Context);
            F_DOCLIGNE fDocligne = repo.GetByWhere("DL_No = @dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", id) }).FirstOrDefault();
            if (fDocligne == null)
            {
                throw new ArgumentException(string.Format("La ligne {0} n'existe pas !", id));
            }
            return fDocligne;
        }

        /// <summary>
        /// A new checker is built on each call and shares this helper's manager and cache.
        /// </summary>
        private ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
        {
            return new SensQuantiteLigneArticleChecker(Manager, CacheHelper);
        }

        /// <summary>
        /// A new price helper is built on each call from the manager alone.
        /// </summary>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            return new Veldevo.SageFramework.Bll.Common.Helper.PrixUnitaireHelper(Manager);
        }
    }
}
