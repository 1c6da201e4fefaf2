/*
 * Validates article lines of commercial documents before they are inserted, updated or deleted,
 * and fills in the fields the caller left empty. CheckInfosInsertOrUpdate(LigneArticle, bool) runs
 * in a set order: document-level checks, then CheckOrInitializeInfosBase, which takes the line
 * through a fixed chain of check-or-default steps, then the FIFO/LIFO guard and the stock
 * sufficiency checks. CheckInfosDelete runs the document checks, the lock check on the stored
 * F_DOCLIGNE row and a stock check chosen by the article's tracking type. Articles, documents,
 * units, depots and tariffs come from the shared ICacheHelper; stock levels, locations and
 * computed prices come from the manager's services. Most steps keep a value the caller set once it
 * passes validation, or write a default from the document or article, so the line is changed in
 * place. Any failure is reported by throwing an exception with a French message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// The manager passed to the constructor goes to AbstractSageManagerable, which supplies
    /// Manager and Context here; the cache helper is handed on to the stock, quantity-sign and
    /// price helpers this class creates, so they read the same cached data.
    /// </summary>
    internal class DocumentLigneCheckerHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Line dates at or before SQL Server's smallest datetime (SqlDateTime.MinValue, implicitly
        /// converted to DateTime) count as unset and are replaced by the document date in
        /// CheckOrInitializeDate.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Stays null until the Arrondis property is first read; after that it holds the loaded or
        /// fallback rounding settings for the life of this instance.
        /// </summary>
        private Arrondis _arrondis = null;

        /// <summary>
        /// The ISageManager goes to the base class; the cache helper is stored so every later
        /// lookup shares its cached articles, documents, units and depots.
        /// </summary>
        internal DocumentLigneCheckerHelper(ISageManager manager, ICacheHelper docLigneCacheHelper) : base(manager)
        {
            CacheHelper = docLigneCacheHelper;
        }

        /// <summary>
        /// Set only by the constructor. Nothing here checks it for null, so a null helper fails on
        /// the first lookup.
        /// </summary>
        private ICacheHelper CacheHelper { get; set; }

        private Arrondis Arrondis
        {
            get
            {
                // Loaded on the first read only; later reads return the same object, including the
                // fallback if loading failed.
                if (_arrondis == null)
                {
                    try
                    {
                        _arrondis = Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        // Any exception from GetArrondis is swallowed. The fallback rounds prices,
                        // quantities and amounts to two decimals each, so 3.14159 becomes 3.14.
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
        /// Posted invoices of both domains are refused for inserting or deleting lines.
        /// </summary>
        internal void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A designation that is not null or empty goes to CheckDesignation, which also rejects
        /// whitespace, so "   " throws rather than being replaced. Only null or "" takes
        /// designationDefaut, which CheckOrInitializeInfosBase passes as the article's Intitule.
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
        /// An IdCollaborateur of 0 means unset and takes the document's collaborator, which is not
        /// looked up. A non-zero id must resolve through CollaborateurManager.GetCollaborateur, or
        /// the call throws.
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
            // A null result is the only failure case; nothing is cached, so each check hits the
            // collaborator manager again.
            Collaborateur collaborateur = this.Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
            if (collaborateur == null)
            {
                throw new System.Exception(string.Format("Le collaborateur Id:'{0}' n'existe pas !", idCollaborateur));
            }
        }

        /// <summary>
        /// A value equal to one of the article's packaging Intitule entries is accepted at once. If
        /// it matches none, the result depends on whether any packaging is marked principal. With a
        /// principal entry the value is refused and the message lists every entry, joined by " - ".
        /// With no principal entry, only the name of the article's sales unit is accepted. For
        /// example, with packagings "Carton" (principal) and "Palette", the value "Pièce" is
        /// refused even when "Pièce" is the sales unit name.
        /// </summary>
        internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, DomaineDocument domaine)
        {
            IList<ConditionnementArticle> conditionnementArticleListByRefArticle = GetConditionnementArticleListByRefArticle(articleStandard.Reference);
            if (conditionnementArticleListByRefArticle.FirstOrDefault((ConditionnementArticle o) => o.Intitule == conditionnement) == null)
            {
                if (conditionnementArticleListByRefArticle.Any((ConditionnementArticle o) => o.EstPrincipal))
                {
                    throw new ArgumentException(string.Format("Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les documents du domaine {2} pour les articles à conditionnement. [{3}]", conditionnement, articleStandard.Reference, domaine, string.Join(" - ", (from o in conditionnementArticleListByRefArticle select o.Intitule).ToList())));
                }
                // Reached only when no packaging matched and none is principal; a sales unit id
                // that does not resolve throws before any name comparison.
                UniteVente uniteVenteById = GetUniteVenteById(articleStandard.IdUniteVente);
                if (uniteVenteById == null)
                {
                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                }
                if (uniteVenteById.Nom != conditionnement)
                {
                    IEnumerable<string> value = from o in conditionnementArticleListByRefArticle select o.Intitule;
                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.", domaine, string.Join(" - ", value), uniteVenteById.Nom));
                }
            }
        }

        /// <summary>
        /// Accepts only the exact name of the article's sales unit. The message always names the
        /// sales domain, whatever document is being processed.
        /// </summary>
        private void CheckConditionnementEqualsUniteVenteArticle(string conditionnement, ArticleStandard articleStandard)
        {
            UniteVente uniteVenteById = GetUniteVenteById(articleStandard.IdUniteVente);
            if (uniteVenteById == null)
            {
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
            }
            if (uniteVenteById.Nom != conditionnement)
            {
                IEnumerable<string> value = from o in GetConditionnementArticleListByRefArticle(articleStandard.Reference) select o.Intitule;
                throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.", DomaineDocument.Vente, string.Join(" - ", value), uniteVenteById.Nom));
            }
        }

        /// <summary>
        /// Only checks that a sales unit with this name exists in the cache. The article reference
        /// appears only in the message.
        /// </summary>
        private void CheckUniteVente(string conditionnement, string referenceArticle)
        {
            if (CacheHelper.GetUniteVenteByName(conditionnement) == null)
            {
                throw new ArgumentException("Il n'existe pas de conditionnement '" + conditionnement + "' pour l'article '" + referenceArticle + "' !");
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only designations all throw; every other value is accepted as
        /// it stands.
        /// </summary>
        internal void CheckDesignation(LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.Designation))
            {
                throw new Exception("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Needs the article to exist, because GetArticle's result is read directly;
        /// CheckOrInitializeInfosBase checks this before calling here. Articles without stock
        /// tracking always get depot 0, even if the caller supplied one. A supplied non-zero depot
        /// is validated. A blank depot on a stock document is read from the document's NumeroTiers.
        /// On other domains it takes the document's IdDepot.
        /// </summary>
        private void CheckOrInitializeDepot(LigneArticle ligneArticle, Document document)
        {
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
                // Convert.ToInt32 parses NumeroTiers as an int: "3" gives depot 3, null gives 0,
                // and text that is not an integer throws FormatException.
                ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
                return;
            }
            // The document's depot is copied without a lookup, unlike a depot supplied on the
            // line.
            ligneArticle.IdDepot = document.IdDepot;
        }

        /// <summary>
        /// Validates only through the cache helper's depot lookup; a null result throws with the id
        /// in the message.
        /// </summary>
        private void CheckDepot(int idDepot)
        {
            if (CacheHelper.GetDepot(idDepot) == null)
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", idDepot));
            }
        }

        /// <summary>
        /// PoidsBrut of 0 means unset and takes poidBrutLigne. CheckOrInitializeInfosBase passes
        /// the article's PoidsBrut times the final quantity, so 2.5 and a quantity of 4 give 10. A
        /// caller-set negative weight throws. The computed default is stored without the sign
        /// check, so a quantity of -4 gives -10.
        /// </summary>
        private void CheckOrInitializePoidsBrut(LigneArticle ligneArticle, decimal poidBrutLigne)
        {
            if (ligneArticle.PoidsBrut != 0m)
            {
                if (ligneArticle.PoidsBrut < 0m)
                {
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
                }
                return;
            }
            ligneArticle.PoidsBrut = poidBrutLigne;
        }

        /// <summary>
        /// Same rule as the gross weight: 0 takes the computed value (article PoidsNet times
        /// quantity), a caller-set negative value throws, and a positive value is kept.
        /// </summary>
        private void CheckOrInitializePoidsNet(LigneArticle ligneArticle, decimal poidsNetLigne)
        {
            if (ligneArticle.PoidsNet != 0m)
            {
                if (ligneArticle.PoidsNet < 0m)
                {
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
                }
                return;
            }
            ligneArticle.PoidsNet = poidsNetLigne;
        }

        /// <summary>
        /// A RefFournisseur supplied by the caller is never replaced. Purchase lines take the
        /// reference from the document's own supplier (NumeroTiers); sales, stock and internal
        /// lines take the principal supplier's reference. Both lookups use the line's Gamme
        /// indexes, so they must already be settled (CheckOrInitializeGammes runs earlier). Any
        /// other domain leaves the field empty.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(LigneArticle ligneArticle, Document document)
        {
            if (!string.IsNullOrEmpty(ligneArticle.RefFournisseur))
            {
                return;
            }
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    {
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    }
                case DomaineDocument.Achat:
                    {
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    }
                case DomaineDocument.Stock:
                    {
                        ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    }
                case DomaineDocument.DocumentInterne:
                    {
                       ligneArticle.RefFournisseur = CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    }
                    break;
            }
        }

        /// <summary>
        /// Checks a Conditionnement that was supplied, or fills one in. idUniteVente holds the sales unit
        /// used as the fallback at the end. On purchase lines with no Conditionnement it takes the
        /// supplier tariff's unit instead.
        /// </summary>
        private void CheckOrInitializeConditionnement(LigneArticle ligneArticle, Document document, Article article)
        {
            // Starts as the article's sales unit and is replaced only in the purchase branch, when
            // no value was supplied and a supplier tariff exists; the block at the end uses it as
            // the fallback.
            int idUniteVente = article.IdUniteVente;
            // Whitespace-only values count as unset here and are overwritten by the fallback at
            // the end.
            bool conditionnementRenseigne = !string.IsNullOrWhiteSpace(ligneArticle.Conditionnement);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    {
                        ArticleStandard articleStandard = article as ArticleStandard;
                        // An article has packaging only when it is an ArticleStandard with
                        // IdConditionnement above 0; other article kinds never do.
                        bool articleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
                        if (conditionnementRenseigne)
                        {
                            // With packaging, the value is checked against the packaging list.
                            // Without packaging, a non-VenteAuDebit standard article must use its
                            // sales unit name. A VenteAuDebit article, or an article that is not
                            // an ArticleStandard, accepts any supplied value.
                            if (articleAConditionnement)
                            {
                                CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
                            }
                            else if (!article.VenteAuDebit && articleStandard != null)
                            {
                                // Same sales-unit rule as
                                // CheckConditionnementEqualsUniteVenteArticle, with a message
                                // naming VenteAuDebit instead of listing packagings.
                                UniteVente uniteVenteById = GetUniteVenteById(articleStandard.IdUniteVente);
                                if (uniteVenteById == null)
                                {
                                    throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                                }
                                if (uniteVenteById.Nom != ligneArticle.Conditionnement)
                                {
                                    GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select((ConditionnementArticle o) => o.Intitule);
                                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.", document.Domaine, "VenteAuDebit", uniteVenteById.Nom));
                                }
                            }
                        }
                        else if (articleAConditionnement && GetConditionnementArticleListByRefArticle(article.Reference).Any((ConditionnementArticle o) => o.EstPrincipal))
                        {
                            // Reached only when the value is blank and the article has a principal
                            // packaging, so the principal's Intitule is written and the fallback
                            // at the end is skipped.
                            ConditionnementArticle conditionnementPrincipal = GetConditionnementPrincipal(article.Reference);
                            if (conditionnementPrincipal != null)
                            {
                                ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
                            }
                        }
                        break;
                    }
                case DomaineDocument.Achat:
                    {
                        // The tariff is looked up for the article and the document's own tiers,
                        // and it decides both the validation and the default unit.
                        ArticleFournisseur articleFournisseur = GetArticleFournisseur(article.Reference, document.NumeroTiers);
                        if (conditionnementRenseigne)
                        {
                            // With a tariff, a supplied value must equal the tariff unit's name;
                            // the break skips the VenteAuDebit test below. This reads the unit's
                            // Nom directly, with no null check.
                            if (articleFournisseur != null)
                            {
                                UniteVente uniteVenteById2 = GetUniteVenteById(articleFournisseur.IdUnite);
                                if (uniteVenteById2.Nom != ligneArticle.Conditionnement)
                                {
                                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement pour un document du domaine {0} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]", document.Domaine, ligneArticle.RefArticle, articleFournisseur.IdFournisseur, uniteVenteById2.Nom));
                                }
                                break;
                            }
                            // Without a tariff, only an article with VenteAuDebit unset is held to
                            // its sales unit name; a VenteAuDebit article accepts any supplied
                            // value.
                            if (!article.VenteAuDebit)
                            {
                                UniteVente uniteVenteById3 = GetUniteVenteById(article.IdUniteVente);
                                if (ligneArticle.Conditionnement != uniteVenteById3.Nom)
                                {
                                    throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{2}'; Unité de vente : '{3}'] !", document.Domaine, "VenteAuDebit", article.Reference, uniteVenteById3.Nom));
                                }
                            }
                        }
                        else if (articleFournisseur != null)
                        {
                            // A blank purchase line with a tariff falls back to the tariff's unit.
                            // For example, a tariff unit id 5 named "Carton" gives "Carton";
                            // without a tariff the article's sales unit name is used.
                            idUniteVente = articleFournisseur.IdUnite;
                        }
                        break;
                    }
                case DomaineDocument.Stock:
                    {
                        // Stock documents accept only the article's sales unit name, and a blank
                        // value takes that same unit through the fallback below.
                        if (conditionnementRenseigne)
                        {
                            UniteVente uniteVenteById4 = GetUniteVenteById(article.IdUniteVente);
                            if (ligneArticle.Conditionnement != uniteVenteById4.Nom)
                            {
                                throw new ArgumentException(string.Format("Si vous définissez un conditionnement sur un document du domaine {0}, vous devez utiliser l'unité de vente de l'article [Article : '{1}'; Unité de vente :'{2}'] !", document.Domaine, article.Reference, uniteVenteById4.Nom));
                            }
                        }
                        break;
                    }
            }
            // Runs for every domain, so a line is blank here only if no branch filled it in, for
            // example a sales article with packaging but no principal entry. It then gets the unit
            // behind idUniteVente, or an empty string when that unit id does not resolve.
            if (string.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
            {
                UniteVente uniteVenteById5 = GetUniteVenteById(idUniteVente);
                if (uniteVenteById5 == null)
                {
                    ligneArticle.Conditionnement = string.Empty;
                    return;
                }
                ligneArticle.Conditionnement = uniteVenteById5.Nom;
            }
        }

        /// <summary>
        /// Thin wrappers over the cache helper, so every unit, packaging and supplier-tariff lookup
        /// in this class goes through the same cache.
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
        /// Returns null when the cache has no list for the article; otherwise returns the first
        /// entry marked EstPrincipal, or null when none is.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            IList<ConditionnementArticle> conditionnementArticleListByRefArticle = CacheHelper.GetConditionnementArticleListByRefArticle(refArticle);
            if (conditionnementArticleListByRefArticle == null)
            {
                return null;
            }
            return conditionnementArticleListByRefArticle.FirstOrDefault((ConditionnementArticle o) => o.EstPrincipal);
        }

        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
        {
            return CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
        }

        /// <summary>
        /// Requires IdDepot and the Gamme indexes to be final, since the location check, transit
        /// search and stock search all use them; CheckOrInitializeInfosBase calls this after those
        /// steps. Locations are zeroed when DoitGererStockEmplacement says the document or article
        /// does not manage them. A supplied location must exist in the line's depot. Otherwise the
        /// default comes from the document type, the domain and the destocking priority.
        /// </summary>
        private void CheckOrInitializeEmplacement(LigneArticle ligneArticle, Document document, PrioriteDestockage prioriteDestockage, int idEmplacementDefaut)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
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
            List<StockEmplacement> list = null;
            // For these document types and provenances the line goes to the first transit location
            // holding the article in that depot, or to the default location when there is none.
            // The order among several transit locations is whatever GetListStockEmplacement
            // returns.
            if (document.TypeDocument == TypeDocument.BonDeRetourVente || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.FactureDeRetour) || document.TypeDocument == TypeDocument.BonDeLivraisonAchat || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale) || document.TypeDocument == TypeDocument.MouvementEntreeStock)
            {
                list = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where((StockEmplacement o) => o.TypeEmplacement == TypeEmplacement.Transit).ToList();
                if (list != null && list.Count > 0)
                {
                    StockEmplacement stockEmplacement = list.FirstOrDefault<StockEmplacement>();
                    ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
                    return;
                }
                ligneArticle.IdEmplacement = idEmplacementDefaut;
                return;
            }
            // Purchase and internal documents not in the list above take the default location
            // directly; only sales and stock documents reach the priority rules.
            if (document.Domaine != DomaineDocument.Vente && document.Domaine != DomaineDocument.Stock)
            {
                ligneArticle.IdEmplacement = idEmplacementDefaut;
                return;
            }
            switch (prioriteDestockage)
            {
                case PrioriteDestockage.EmplacementPrincipal:
                    {
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                        break;
                    }
                case PrioriteDestockage.EmplacementNonPrincipal:
                    {
                        // Keeps only standard locations with positive stock, largest first, and
                        // prefers a non-default location that can cover the whole quantity.
                        // Example: default A = 50, B = 30, C = 8. A quantity of 10 gives B. A
                        // quantity of 40 finds no non-default match, and the ascending pass (C, B,
                        // A) gives A. A quantity of 60 falls back to the default.
                        list = Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where((StockEmplacement o) => o.QteStock > 0m && o.TypeEmplacement == TypeEmplacement.Standard).OrderByDescending((StockEmplacement o) => o.QteStock).ToList();
                        if (list != null && list.Count > 0)
                        {
                            StockEmplacement stockEmplacement3 = list.FirstOrDefault((StockEmplacement o) => o.IdEmplacement != idEmplacementDefaut && o.QteStock >= ligneArticle.Quantite);
                            if (stockEmplacement3 == null)
                            {
                                // The second pass sorts by ascending stock and may return the
                                // default location itself, as long as it holds the full quantity.
                                stockEmplacement3 = (from o in list
                                                     orderby o.QteStock
                                                     select o).FirstOrDefault((StockEmplacement o) => o.QteStock >= ligneArticle.Quantite);
                            }
                            if (stockEmplacement3 == null)
                            {
                                ligneArticle.IdEmplacement = idEmplacementDefaut;
                                return;
                            }
                            ligneArticle.IdEmplacement = stockEmplacement3.IdEmplacement;
                            return;
                        }
                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                        break;
                    }
                case PrioriteDestockage.ZoneEmplacement:
                    {
                        // Zone-based priority is refused outright; any priority value not handled
                        // here leaves IdEmplacement unchanged, which is 0 at this point.
                        throw new Exception("La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
                    }
                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// Only null takes the document's section; an empty string is kept and then skipped by
        /// CheckSectionAnalytique. A section copied from the document is validated the same way as
        /// a supplied one.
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
        /// Null or empty references take the document's Reference; whitespace-only references are
        /// kept.
        /// </summary>
        private void CheckOrInitializeRefDocument(LigneArticle ligneArticle, string referenceDocument)
        {
            if (string.IsNullOrEmpty(ligneArticle.Reference))
            {
                ligneArticle.Reference = referenceDocument;
            }
        }

        /// <summary>
        /// Only the combination of no stock tracking (Aucun) and the stock domain is refused;
        /// untracked articles stay allowed on sales, purchase and internal documents.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(TypeSuiviStock typeSuiviStock, DomaineDocument domaine)
        {
            if (typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
            {
                throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
            }
        }

        /// <summary>
        /// Range articles have their indexes validated but never defaulted, so a missing first
        /// index throws. Every other article type gets both indexes forced to 0, whatever the
        /// caller sent.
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
        /// Does nothing for articles not tracked by lot or serial. For tracked articles, the rules
        /// on the document type decide whether a missing number throws or a supplied number is
        /// cleared. Serialized articles are limited to a quantity of 1 or -1 on documents that
        /// manage lot stock. Elsewhere, a larger quantity only drops the number. Numbers are
        /// upper-cased. On documents that allow a stock entry for this quantity, formats and dates
        /// are then normalised.
        /// </summary>
        private void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            // The document is fetched again from the cache rather than passed in; it exists
            // because CheckInfosInsertOrUpdate(LigneDocument) has already checked it.
            Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                DocumentHelper documentHelper = new DocumentHelper(this.Manager);
                string str = documentHelper.GetTypeDocumentString(document);
                bool numLotSerieRenseigne = !string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);
                if (!numLotSerieRenseigne)
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                    {
                        throw new Exception("Le numéro de lot/série est requis sur les documents de type '" + str + "' !");
                    }
                }
                else if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                {
                    // A number cleared here becomes empty, so the format checks below skip it.
                    ligneArticle.NumLotSerie = string.Empty;
                }
                // Math.Abs makes -2 and 2 equal here. On a document without lot-stock management,
                // a serialized line of quantity -2 keeps its quantity and loses its number.
                if (article.TypeSuiviStock == TypeSuiviStock.Serialise && Math.Abs(ligneArticle.Quantite) > 1m)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
                    {
                        throw new ArgumentException("La quantité de l'article sérialisé '" + article.Reference + "' sur un document de type '" + str + "' doit être définie à 1 ou -1 !");
                    }
                    if (numLotSerieRenseigne)
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }
                // Upper-casing happens before the format check, so "ab12" is stored and checked as
                // "AB12".
                if (!string.IsNullOrEmpty(ligneArticle.NumLotSerie))
                {
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
                }
                if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
                {
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
                }
                // Format and date normalisation run only when the document type and quantity sign
                // allow an entry into lot stock. Otherwise the caller's values stay as sent.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document, ligneArticle.Quantite, CacheHelper))
                {
                    CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie, CacheHelper.GetFormatNumeroLotSerie(), "NumLotSerie");
                    CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie, CacheHelper.GetFormatComplementLotSerie(), "ComplementLotSerie");
                    DateTime minDateValue = Manager.CommonManager.DateManager.MinDateValue;
                    DateTime maxDateValue = Manager.CommonManager.DateManager.MaxDateValue;
                    // A fabrication date outside the DateManager's supported range, including an
                    // unset DateTime.MinValue, becomes today's date. The expiry date is instead
                    // passed through GetMinValueOfInvalid.
                    if (ligneArticle.DateFabrication < minDateValue || ligneArticle.DateFabrication > maxDateValue)
                    {
                        ligneArticle.DateFabrication = DateTime.Today;
                    }
                    ligneArticle.DatePeremption = Manager.CommonManager.DateManager.GetMinValueOfInvalid(ligneArticle.DatePeremption);
                }
            }
        }

        /// <summary>
        /// Blank values pass without checks. Format 0 allows letters, digits and the punctuation
        /// listed in its pattern. Format 1 allows only digits, of any length. Formats 2, 3 and 4
        /// allow 1 to 8, 13 and 20 digits. Format 5 and any unlisted value apply no pattern.
        /// Formats 0 and 1 also cap the length at 31 characters.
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
                    {
                        CheckFormat(numero, "^[A-Z0-9-_$+/%.]*$");
                        break;
                    }
                case 1:
                    {
                        CheckFormat(numero, "^[0-9]*$");
                        break;
                    }
                case 2:
                    {
                        CheckFormat(numero, "^[0-9]{1,8}$");
                        break;
                    }
                case 3:
                    {
                        CheckFormat(numero, "^[0-9]{1,13}$");
                        break;
                    }
                case 4:
                    {
                        CheckFormat(numero, "^[0-9]{1,20}$");
                        break;
                    }
                case 5:
                    {
                        break;
                    }
            }
            // The 31-character cap is separate from the pattern, because formats 0 and 1 have no
            // length limit in their regex; a 32-digit number passes "^[0-9]*$" but throws here.
            if (typeFormat == 0 || typeFormat == 1)
            {
                int length = numero.Length;
                if (length > 31)
                {
                    throw new ArgumentException("La longueur du champs " + nomChamps + " dépasse la longueur autorisée (31 caractères) !");
                }
            }
        }

        /// <summary>
        /// The text is upper-cased and matched case-insensitively, so lowercase letters always pass
        /// a letter class. A value such as "AB 12" fails format 0 because the space is outside the
        /// class.
        /// </summary>
        private void CheckFormat(string numero, string pattern)
        {
            if (!Regex.Match(numero.ToUpper(), pattern, RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("Le texte " + numero + " contient des caractères interdits !");
            }
        }

        /// <summary>
        /// Articles that are not range articles pass without a check. The first index must match an
        /// entry of the article's first range list, so 0 fails unless such an entry exists. The
        /// second index is checked only when it is above 0, so 0 means "no second range". Example:
        /// IdGamme1 = 12 missing from the list throws a message naming Gamme '1' and value '12'.
        /// </summary>
        internal void CheckIndexGamme(LigneArticle ligneArticle)
        {
            if (CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle != TypeArticle.Gamme)
            {
                return;
            }
            string text = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";
            bool value = CacheHelper.GetGammeArticle1(ligneArticle.RefArticle).FirstOrDefault((GammeArticle o) => o.Id == ligneArticle.IdGamme1) == null;
            if (value)
            {
                throw new Exception(string.Format(text, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));
            }
            value = (ligneArticle.IdGamme2 > 0 && CacheHelper.GetGammeArticle2(ligneArticle.RefArticle).FirstOrDefault((GammeArticle o) => o.Id == ligneArticle.IdGamme2) == null);
            if (value)
            {
                throw new Exception(string.Format(text, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
            }
        }

        /// <summary>
        /// Checks that the document's domain and type are handled before refusing posted invoices;
        /// these two checks are all a delete needs at document level.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            CheckDocumentTraiteParFramework(typeDocument, numeroDocument);
            CheckTypeDocumentNonComptabilise(typeDocument);
        }

        /// <summary>
        /// Steps run in order and any of them may throw: document checks, the FIFO/LIFO guard,
        /// loading the stored row (missing lines throw), the lock check, then a stock check chosen
        /// by tracking type. Serialized and lot articles check that the lot has no exit recorded.
        /// CMUP articles check the remaining stock. Untracked articles and tracking types not
        /// listed pass this switch.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            CheckTamponTypeArticle(ligneArticle);
            F_DOCLIGNE f_DOCLIGNE = GetF_DOCLIGNE(ligneArticle.Id);
            CheckLigneVerrouille(f_DOCLIGNE);
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            DocumentLigneStockHelper documentLigneStockHelper = new DocumentLigneStockHelper(this.Manager, CacheHelper);
            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.ParLot:
                    {
                        documentLigneStockHelper.CheckLotInNonSortie(ligneArticle.Id);
                        break;
                    }
                case TypeSuiviStock.Aucun:
                    {
                        break;
                    }
                case TypeSuiviStock.CMUP:
                    {
                        CheckStockSuffisantSuppression(f_DOCLIGNE);
                        break;
                    }
            }
        }

        /// <summary>
        /// Sales, purchase, internal and stock documents pass the domain test; any other domain
        /// throws. Of the types, depreciation, depot transfer, the three manufacturing stock types
        /// and SaisieDuRealise are refused; every other type returns without error. The document is
        /// read from the cache without a null check, so on the delete path it must exist.
        /// </summary>
        private void CheckDocumentTraiteParFramework(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = CacheHelper.GetDocument(typeDocument, numeroDocument);
            switch (document.Domaine)
            {
                default:
                    {
                        if (document.Domaine != DomaineDocument.Stock)
                        {
                            throw new Exception(string.Format("Le traitement de lignes dans les documents du domaine '{0}' n'est pas prise en charge dans cette version du framework !", document.Domaine));
                        }
                        break;
                    }
                case DomaineDocument.Achat:
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    break;
            }
            switch (document.TypeDocument)
            {
                default:
                    if (document.TypeDocument != TypeDocument.SaisieDuRealise)
                    {
                        return;
                    }
                    break;
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    break;
            }
            throw new Exception(string.Format("Le traitement de lignes dans les documents de type '{0}' n'est pas prise en charge dans cette version du framework !", document.TypeDocument));
        }

        /// <summary>
        /// Only dates at or before the SQL minimum count as unset; any later date, even one far in
        /// the past, is kept.
        /// </summary>
        private void CheckOrInitializeDate(LigneDocument ligneDocument, Document document)
        {
            if (ligneDocument.Date <= MinDateValue)
            {
                ligneDocument.Date = document.Date;
            }
        }

        /// <summary>
        /// Order matters: a missing number or document throws first, then a type or domain that
        /// differs from the document's, then the shared document checks, the date default and the
        /// free-field checks. Later steps read the document from the cache without null checks and
        /// rely on this method having run first.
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
        /// The checks run in a fixed order because later steps read values set by earlier ones.
        /// Ranges and depot come before currency and discounts. Packaging comes before quantities,
        /// and quantities before price and lot data. Weights use the final quantity, and the
        /// default location uses the final depot and ranges. A missing or unknown article throws
        /// before any field is changed, except the upper-cased reference.
        /// </summary>
        private void CheckOrInitializeInfosBase(LigneArticle ligneArticle, bool useSageProcess)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }
            Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            // The reference is upper-cased before the format check and the lookup, so "abc12" is
            // validated, looked up and stored as "ABC12".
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
            // Computed from the article weights and the quantity just settled by
            // CheckOrInitializeQuantites, and used only when the caller left the weight at 0.
            CheckOrInitializePoidsBrut(ligneArticle, article.PoidsBrut * ligneArticle.Quantite);
            CheckOrInitializePoidsNet(ligneArticle, article.PoidsNet * ligneArticle.Quantite);
            CheckOrInitializeSectionAnalytique(ligneArticle, document);
            CheckOrInitializeRefDocument(ligneArticle, document.Reference);
            // The default location depends on the final depot and range indexes set above, so it
            // is computed only now.
            int idEmplacementDefaut = CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            CheckOrInitializeEmplacement(ligneArticle, document, CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);
            InitializeIfEmptyRefFournisseur(ligneArticle, document);
            // Articles with InterdireCommande are refused only on purchase orders, purchase
            // delivery notes and purchase requests, and only after every other field has been
            // checked or filled in.
            if (article.InterdireCommande && (document.TypeDocument == TypeDocument.BonDeCommandeAchat || document.TypeDocument == TypeDocument.BonDeLivraisonAchat || document.TypeDocument == TypeDocument.DemandeAchat))
            {
                throw new ArgumentException(string.Format("Il n'est pas possible d'inclure l'article '{0}' dont la propriété {1} est cochée dans un document de type {2} !", article.Reference, "InterdireCommande", document.TypeDocument));
            }
        }

        /// <summary>
        /// Hands the line's free fields and the free-field definitions for document lines to
        /// InfoLibreHelper, which both checks them and fills them in.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, this.Manager.InfoLibreManager.GetInfosLibresLigneDocument());
        }

        /// <summary>
        /// The sign of the quantity is checked first by SensQuantiteLigneArticleChecker. The
        /// conversion rule is then chosen by domain. Sales and internal lines with packaging
        /// convert through the packaging that matches the line's Conditionnement. Purchase lines
        /// with a supplier tariff convert through the tariff's ratio. Every other case uses a 1:1
        /// rule. Conditionnement must already be final, which is why this runs after
        /// CheckOrInitializeConditionnement.
        /// </summary>
        private void CheckOrInitializeQuantites(LigneArticle ligneArticle)
        {
            GetNewSensQuantiteLigneArticleChecker().CheckSensQuantiteValide(ligneArticle);
            ArticleStandard articleStandard = CacheHelper.GetArticle(ligneArticle.RefArticle) as ArticleStandard;
            bool articleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
            Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    {
                        if (!articleAConditionnement)
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                            break;
                        }
                        IList<ConditionnementArticle> conditionnementArticleListByRefArticle = GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle);
                        // A Conditionnement set to the sales unit name rather than a packaging
                        // entry finds no match and falls back to the 1:1 rule.
                        ConditionnementArticle conditionnementArticle = (conditionnementArticleListByRefArticle == null) ? null : conditionnementArticleListByRefArticle.FirstOrDefault((ConditionnementArticle o) => o.Intitule == ligneArticle.Conditionnement);
                        if (conditionnementArticle != null)
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(ligneArticle, conditionnementArticle);
                            break;
                        }
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                        break;
                    }
                case DomaineDocument.Achat:
                    {
                        ArticleFournisseur articleFournisseur = GetArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers);
                        if (articleFournisseur != null)
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(ligneArticle, articleFournisseur);
                            break;
                        }
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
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
        /// Both quantities are first rounded to the quantity decimals. A Conversion or
        /// DiviseurConversion of 0 counts as 1, and their ratio converts packaging units to base
        /// units. With ratio 12: QuantiteConditionnement 3 alone gives Quantite 36. Quantite 30
        /// alone gives 2.5. The pair 3 and 35 throws, because 3 × 12 rounds to 36.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(LigneArticle ligneArticle, ArticleFournisseur articleFournisseur)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            ligneArticle.Quantite = Math.Round(ligneArticle.Quantite, arrondis.NombreDecimalesQuantite);
            ligneArticle.QuantiteConditionnement = Math.Round(ligneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);
            bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0m;
            bool quantiteRenseignee = ligneArticle.Quantite != 0m;
            decimal conversion = articleFournisseur.Conversion;
            if (conversion == 0m)
            {
                conversion = 1m;
            }
            decimal diviseurConversion = articleFournisseur.DiviseurConversion;
            if (diviseurConversion == 0m)
            {
                diviseurConversion = 1m;
            }
            // With Conversion 1 and DiviseurConversion 3 the ratio is 0.333…, so
            // QuantiteConditionnement 3 gives 0.999… and rounds to 1.00 at two decimals.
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
            if (quantiteConditionnementRenseignee && quantiteRenseignee && Math.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
            {
                throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]", new object[]
                {
                    "Quantite",
                    ligneArticle.Quantite,
                    "QuantiteConditionnement",
                    ligneArticle.QuantiteConditionnement,
                    "Conditionnement",
                    ligneArticle.Conditionnement,
                    conversionUniteVente
                }));
            }
        }

        /// <summary>
        /// Unlike the supplier path, the inputs are not rounded first; only the derived value is
        /// rounded. With a packaging quantity of 6, Quantite 20 gives QuantiteConditionnement 3.33.
        /// Supplying both 3.33 and 20 throws, because 3.33 × 6 = 19.98. A packaging Quantite of 0
        /// makes the decimal division throw DivideByZeroException.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(LigneArticle ligneArticle, ConditionnementArticle conditionnementArticle)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0m;
            bool quantiteRenseignee = ligneArticle.Quantite != 0m;
            if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");
            }
            if (!quantiteConditionnementRenseignee && quantiteRenseignee)
            {
                decimal value = Math.Round(ligneArticle.Quantite / conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                ligneArticle.QuantiteConditionnement = value;
                return;
            }
            if (quantiteConditionnementRenseignee && !quantiteRenseignee)
            {
                decimal value2 = Math.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite);
                ligneArticle.Quantite = value2;
                return;
            }
            if (quantiteConditionnementRenseignee && quantiteRenseignee && Math.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
            {
                throw new ArgumentException(string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !", new object[]
                {
                    ligneArticle.Quantite,
                    ligneArticle.QuantiteConditionnement,
                    conditionnementArticle.Intitule,
                    conditionnementArticle.Quantite
                }));
            }
        }

        /// <summary>
        /// Packaging and base quantities are one-to-one here: a missing side copies the other, and
        /// both supplied must be exactly equal, with no rounding. Example: 5 and 5 pass; 5 and
        /// 5.001 throw.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
        {
            bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0m;
            bool quantiteRenseignee = ligneArticle.Quantite != 0m;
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
            if (quantiteConditionnementRenseignee && quantiteRenseignee && ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
            {
                throw new ArgumentException(string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]", new object[]
                {
                    "Quantite",
                    ligneArticle.Quantite,
                    "QuantiteConditionnement",
                    ligneArticle.QuantiteConditionnement,
                    "Conditionnement",
                    ligneArticle.Conditionnement
                }));
            }
        }

        /// <summary>
        /// For sales and purchase lines a non-zero PrixUnitaire is always kept. A zero price with
        /// CalculAutoPrixUnitaire set is looked up from the tariffs. A zero price without it is
        /// derived from PrixUnitaireDevise when the document has a currency. Stock exit lines and
        /// internal lines are overwritten regardless of input. Other stock documents keep the
        /// caller's price.
        /// </summary>
        private void CheckOrInitializePrixUnitaire(LigneArticle ligneArticle, Document document)
        {
            DomaineDocument domaine = document.Domaine;
            switch (domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                    {
                        if (ligneArticle.PrixUnitaire == 0m)
                        {
                            // AdditionalParams that is missing or not of type AdditionalParams
                            // gives null, which GetValueOrDefault turns into false, so automatic
                            // pricing is off.
                            if (((ligneArticle.AdditionalParams as AdditionalParams)?.CalculAutoPrixUnitaire).GetValueOrDefault())
                            {
                                Devise devise = CacheHelper.GetDevise(document.IdDevise);
                                // The lookup uses the line's final packaging, ranges, quantity and
                                // depot, plus the document's tiers, tariff category, rate and
                                // currency.
                                PrixUnitaireLigneArticleParams prixUnitaireLigneArticleParams = new PrixUnitaireLigneArticleParams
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
                                    CoursDevise = new decimal?(document.CoursDevise),
                                    Devise = devise
                                };
                                PrixUnitaireLigneArticle prixUnitaireLigneArticle = this.Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(prixUnitaireLigneArticleParams);
                                ligneArticle.PrixUnitaireDevise = prixUnitaireLigneArticle.PrixDevise;
                                ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;
                                ligneArticle.LigneTTC = prixUnitaireLigneArticle.TypePrix;
                                // A TTC tariff fills PrixUnitaireTTC and leaves PrixUnitaire
                                // unchanged; an HT tariff fills PrixUnitaire.
                                if (ligneArticle.LigneTTC == TypePrix.TTC)
                                {
                                    ligneArticle.PrixUnitaireTTC = prixUnitaireLigneArticle.Prix;
                                }
                                else
                                {
                                    ligneArticle.PrixUnitaire = prixUnitaireLigneArticle.Prix;
                                }
                                // When the tariff gives no currency price, it is derived from the
                                // base price and rounded to the currency's own decimals. Certain
                                // quotation multiplies by the rate and uncertain quotation divides by
                                // it. For example, 10 at a rate of 1.1 gives 11 (certain) or 9.09
                                // (uncertain).
                                if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise == 0m)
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
                            else if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise != 0m)
                            {
                                Arrondis arrondis = CacheHelper.Arrondis;
                                Devise devise2 = CacheHelper.GetDevise(document.IdDevise);
                                if (devise2.Cotation == CotationDevise.Certain)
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
                    }
                case DomaineDocument.Stock:
                    {
                        // On a stock exit the price is reset to the average cost, stock
                        // amount divided by stock quantity. For example, 1000 / 40 gives 25. Lots
                        // copy the price of their entry line.
                        if (document.TypeDocument == TypeDocument.MouvementDeSortieStock)
                        {
                            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
                            // Average cost applies only to articles not tracked by serial or lot;
                            // those take the price of the lot's entry line instead, and only when
                            // a number is given.
                            if (article.TypeSuiviStock != TypeSuiviStock.Serialise && article.TypeSuiviStock != TypeSuiviStock.ParLot)
                            {
                                // Standard articles read depot-level stock; range articles read
                                // the stock of the line's two range indexes.
                                StockDepot stockDepot = this.GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                // A missing stock record or a zero stock quantity leaves the
                                // caller's price unchanged, which also avoids dividing by zero.
                                if (stockDepot != null && stockDepot.QteStock != 0m)
                                {
                                    ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock, CacheHelper.Arrondis.NombreDecimalesPrix);
                                }
                            }
                            else if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                            {
                                // The entry line is looked up by article and lot number; if it
                                // does not resolve to an article line, the price stays as sent.
                                int idLigneEntreeArticleLotSerie = new DocumentLigneStockHelper(this.Manager, CacheHelper).GetIdLigneEntreeArticleLotSerie(article.Reference, ligneArticle.NumLotSerie);
                                LigneArticle articleLigne = this.Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntreeArticleLotSerie) as LigneArticle;
                                if (articleLigne != null)
                                {
                                    ligneArticle.PrixUnitaire = articleLigne.PrixUnitaire;
                                }
                            }
                        }
                        break;
                    }
                case DomaineDocument.DocumentInterne:
                    {
                        // Internal documents always carry a zero unit price.
                        ligneArticle.PrixUnitaire = 0m;
                        break;
                    }
            }
        }

        /// <summary>
        /// Only stock exit lines are changed: their discounts are cleared to zero percent.
        /// useSageProcess has no effect here.
        /// </summary>
        private void CheckOrInitializeRemises(LigneArticle ligneArticle, TypeDocument typeDocument, bool useSageProcess)
        {
            // Document types other than stock exit keep all three discount values and types
            // exactly as the caller set them.
            if (typeDocument == TypeDocument.MouvementDeSortieStock)
            {
                ligneArticle.RemiseValeur1 = 0m;
                ligneArticle.RemiseValeur2 = 0m;
                ligneArticle.RemiseValeur3 = 0m;
                ligneArticle.RemiseType1 = RemiseTypeLigne.Pourcentage;
                ligneArticle.RemiseType2 = RemiseTypeLigne.Pourcentage;
                ligneArticle.RemiseType3 = RemiseTypeLigne.Pourcentage;
            }
        }

        /// <summary>
        /// Empty sections are accepted without a lookup, and so is any section when the commercial
        /// parameters cannot be read. Otherwise the section must exist in the analytic plan
        /// configured for documents, and the returned account's plan must match that plan.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            if (string.IsNullOrEmpty(sectionAnalytique))
            {
                return;
            }
            ParametresCommercial parametreCial = CacheHelper.GetParametreCial();
            if (parametreCial != null)
            {
                short idPlanAnalytiqueDocument = parametreCial.IdPlanAnalytiqueDocument;
                CompteAnalytique compteAnalytique = this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytiqueDocument, sectionAnalytique);
                if (compteAnalytique == null || compteAnalytique.IdPlanAnalytique != idPlanAnalytiqueDocument)
                {
                    throw new Exception(string.Format("Code affaire '{0}' n'existe pas !", sectionAnalytique));
                }
            }
        }

        /// <summary>
        /// Locations count only when GestionEmplacement is on; otherwise 0 limits the check to the
        /// depot. For a line already stored, only the change in quantity is checked: stored 5 and
        /// new 8 checks 3, while new 3 checks -2. A line that cannot be loaded is checked for its
        /// full quantity.
        /// </summary>
        private void CheckStock(LigneArticle ligneArticle, bool useSageProcess)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            int idEmplacement = CacheHelper.GestionEmplacement ? ligneArticle.IdEmplacement : 0;
            decimal quantite = ligneArticle.Quantite;
            if (ligneArticle.Id != 0)
            {
                LigneArticle articleLigne = (LigneArticle)this.Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);
                if (articleLigne != null)
                {
                    quantite = ligneArticle.Quantite - articleLigne.Quantite;
                }
            }
            CheckStockSuffisant(quantite, article, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, idEmplacement, "", "");
        }

        /// <summary>
        /// A non-null cbHash marks the stored row as locked, and the line is refused with its
        /// DL_No.
        /// </summary>
        private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
        {
            if (fDocLigne.cbHash != null)
            {
                throw new ArgumentException(string.Format("La ligne {0} est vérrouillée par le contrôle des données sécurisées !", fDocLigne.DL_No));
            }
        }

        /// <summary>
        /// Deleting an incoming movement line is refused when remaining stock is below that line's
        /// quantity, unless negative stock is allowed. For example, a stock of 4 and a line
        /// quantity of 5 blocks the delete; a stock of 5 lets it through.
        /// </summary>
        private void CheckStockSuffisantSuppression(F_DOCLIGNE ligne)
        {
            // Only rows with DL_MvtStock equal to 1 are checked; a null or non-positive DL_Qte, or
            // a setting that allows negative stock, lets the delete through.
            if (ligne.DL_MvtStock == 1)
            {
                decimal? dl_Qte = ligne.DL_Qte;
                decimal d = default(decimal);
                if ((dl_Qte.GetValueOrDefault() > d ? (dl_Qte != null) : false) && !CacheHelper.GetPreferences().GestionStockNegatifAutorisee)
                {
                    // Stock is read for the article in the row's depot without range indexes;
                    // DE_No.Value throws InvalidOperationException if the row has no depot.
                    decimal qteStock = this.Manager.Gecomaes.StockManager.GetStockByRefArticle(ligne.AR_Ref, ligne.DE_No.Value).QteStock;
                    dl_Qte = ligne.DL_Qte;
                    if ((qteStock < dl_Qte.GetValueOrDefault() ? (dl_Qte != null) : false))
                    {
                        throw new ArgumentException(string.Format("L'état du stock de l'article '{0}' sur le dépot {1} ne permet pas la suppression !", ligne.AR_Ref, ligne.DE_No));
                    }
                }
            }
        }

        /// <summary>
        /// Each component of the article's bill of materials is checked in the line's depot, at
        /// depot level only (location 0). A variable-quantity component needs its quantity times
        /// the line quantity: 2 per unit on a line of 5 needs 10. A fixed component needs 2
        /// whatever the line quantity. The label and the parent reference only change the error
        /// message.
        /// </summary>
        private void CheckStockNomenclatureSuffisant(LigneArticle ligneArticle, Article article, decimal quantite)
        {
            string typeArticle = string.Empty;
            switch (article.TypeNomenclature)
            {
                case TypeNomenclature.CommercialeComposant:
                    {
                        typeArticle = "composant";
                        break;
                    }
                case TypeNomenclature.ArticleLie:
                    {
                        typeArticle = "lié";
                        break;
                    }
            }
            IList<NomenclatureArticle> nomenclatureArticle = CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            foreach (NomenclatureArticle current in nomenclatureArticle)
            {
                Article articleComposant = CacheHelper.GetArticle(current.refArticleComposant);
                int idGamme = 0;
                int idGamme2 = 0;
                // Range indexes of 0 on a component stay 0; non-zero indexes are passed through
                // unchanged.
                if (current.IdGamme1 != 0)
                {
                    idGamme = current.IdGamme1;
                }
                if (current.IdGamme2 != 0)
                {
                    idGamme2 = current.IdGamme2;
                }
                decimal quantiteComposant = current.Quantite;
                if (current.EstQuantiteVariable)
                {
                    quantiteComposant = current.Quantite * quantite;
                }
                CheckStockSuffisant(quantiteComposant, articleComposant, idGamme, idGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, 0, ligneArticle.RefArticle, typeArticle);
            }
        }

        /// <summary>
        /// Untracked articles return at once. Depot 0 is replaced by the document's depot. The
        /// checks run only when NecessiteControleStockSuffisant accepts the document and quantity,
        /// so for example some reversing quantities can skip them. For lot or serial articles on
        /// documents that need a number, lot availability is checked. CMUP articles then get the
        /// depot check and, for a non-zero location, the location check.
        /// </summary>
        private void CheckStockSuffisant(decimal quantite, Article article, int idGamme1, int idGamme2, TypeDocument typeDocument, string numDocument, int idDepot, string numeroLotSerie, int idEmplacement = 0, string refArticleCompose = "", string typeArticle = "")
        {
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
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
                    // With no number given, at least one available lot must exist, and one single
                    // lot must cover the whole quantity. Lots holding 3 and 4 cannot serve a
                    // quantity of 5, even though together they hold 7.
                    if (string.IsNullOrWhiteSpace(numeroLotSerie))
                    {
                        IEnumerable<LotSerie> enumerable = this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite);
                        if (enumerable.Count<LotSerie>() == 0)
                        {
                            Depot depot = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }
                        enumerable = from o in enumerable
                                     where o.QuantiteRestante >= quantite
                                     select o;
                        if (enumerable.Count<LotSerie>() == 0)
                        {
                            Depot depot2 = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" + article.Reference + "' sur le dépot " + depot2.Intitule + " !");
                        }
                    }
                    else
                    {
                        // With a number given, the lot must appear among the available lots and
                        // its own remaining quantity must cover the line.
                        IEnumerable<LotSerie> enumerable2 = from o in this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite)
                                                            where o.NumLotSerie == numeroLotSerie
                                                            select o;
                        if (enumerable2.Count<LotSerie>() == 0)
                        {
                            Depot depot3 = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" + numeroLotSerie + "' pour l'article '" + article.Reference + "' sur le dépot '" + depot3.Intitule + "' !");
                        }
                        enumerable2 = from o in enumerable2
                                      where o.QuantiteRestante >= quantite
                                      select o;
                        if (enumerable2.Count<LotSerie>() == 0)
                        {
                            Depot depot4 = CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" + numeroLotSerie + "' de l'article '" + article.Reference + "' sur le dépot " + depot4.Intitule + " !");
                        }
                    }
                }
                if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                {
                    // The component wording is added only when a label was passed, so a line's own
                    // article check has no component text in its message.
                    string typeArticleText = string.IsNullOrWhiteSpace(typeArticle) ? string.Empty : string.Format(" '{0}' de l'article '{1}'", typeArticle, refArticleCompose);
                    CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot, typeArticleText);
                    if (idEmplacement != 0)
                    {
                        CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, typeArticleText);
                    }
                }
            }
        }

        /// <summary>
        /// Standard articles use depot-level stock; other types use the stock of the given range
        /// indexes, and their message names both indexes. A missing stock record counts as zero
        /// stock and zero prepared, so any positive quantity then fails.
        /// </summary>
        private void CheckStockArticle(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, string typeArticleText)
        {
            decimal qteStock = 0m;
            decimal stockPrepare = 0m;
            string typeArticleText2 = string.Empty;
            StockDepot stockDepot = null;
            if (article.TypeArticle == TypeArticle.Standard)
            {
                stockDepot = this.Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
                typeArticleText2 = typeArticleText;
            }
            else
            {
                stockDepot = this.Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
                typeArticleText2 = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
            }
            if (stockDepot != null)
            {
                qteStock = stockDepot.QteStock;
                stockPrepare = stockDepot.StockPrepare;
            }
            ThrowExceptionIfStockInsufisant(quantite, qteStock, stockPrepare, article.Reference, typeArticleText2, idDepot, string.Empty);
        }

        private void CheckStockEmplacement(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, int idEmplacement, string typeArticleText)
        {
            if (idEmplacement != 0)
            {
                decimal quantiteEnStock = 0m;
                decimal quantitePreparee = 0m;
                // Unlike the depot check, a missing location record throws instead of counting as
                // zero stock.
                StockEmplacement stockEmplacement = (from o in this.Manager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2)
                                                     where o.IdEmplacement == idEmplacement
                                                     select o).FirstOrDefault<StockEmplacement>();
                if (stockEmplacement == null)
                {
                    throw new Exception(string.Format("L'article '{0}' n'est pas stocké à l'emplacement '{1}' du dépot '{2}' !", article.Reference, idEmplacement, idDepot));
                }
                quantiteEnStock = stockEmplacement.QteStock;
                quantitePreparee = stockEmplacement.StockPrepare;
                string descriptionEmplacement = string.Format(" emplacement '{0}'", idEmplacement);
                string text = string.Empty;
                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    text = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
                }
                else
                {
                    text = typeArticleText;
                }
                ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference, text, idDepot, descriptionEmplacement);
            }
        }

        /// <summary>
        /// There are two tests in order. Stock below the quantity throws first. Then stock minus
        /// prepared quantity below the quantity throws. With stock 10, prepared 4 and quantity 8,
        /// the first test passes and the second fails on an available quantity of 6. A zero or
        /// negative quantity passes both whenever stock and available stock are non-negative.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(decimal quantite, decimal quantiteEnStock, decimal quantitePreparee, string referenceArticle, string descriptionArticleSupplementaire, int idDepot, string descriptionEmplacement)
        {
            string arg = string.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : string.Format(" {0}", descriptionEmplacement);
            string arg2 = string.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : string.Format(" {0}", descriptionArticleSupplementaire);
            if (quantiteEnStock < quantite)
            {
                throw new Exception(string.Format("Le stock de l'article '{0}'{1} est insuffisant sur le dépôt '{2}' '{3}' ! Quantité en stock = '{4}'.", new object[]
                {
                    referenceArticle,
                    arg2,
                    idDepot,
                    arg,
                    quantiteEnStock
                }));
            }
            decimal quantiteDisponible = quantiteEnStock - quantitePreparee;
            if (quantiteDisponible < quantite)
            {
                throw new Exception(string.Format("Il n'y a pas assez de stock disponible pour l'article '{0}'{1} sur le dépôt {2}{3} ! (Quantité disponible: {4}, quantité en stock: {5}, quantité préparée: {6})", new object[]
                {
                    referenceArticle,
                    arg2,
                    idDepot,
                    descriptionEmplacement,
                    quantiteDisponible,
                    quantiteEnStock,
                    quantitePreparee
                }));
            }
        }

        /// <summary>
        /// The location is looked up within the given depot, so a location id that exists only in
        /// another depot is refused.
        /// </summary>
        private void CheckEmplacement(int idDepot, int idEmplacement)
        {
            Emplacement emplacement = this.Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
            if (emplacement == null)
            {
                throw new Exception(string.Format("L'emplacement '{0}' sur le dépot '{1}' n'existe pas !", idEmplacement, idDepot));
            }
        }

        /// <summary>
        /// Only FIFO/LIFO tracking, on the article itself or any of its components, raises an error
        /// here. gestionLotSerieAActiver is computed but does not change the outcome.
        /// </summary>
        private void CheckTamponTypeArticle(LigneArticle ligneArticle)
        {
            Article article = CacheHelper.GetArticle(ligneArticle.RefArticle);
            IList<NomenclatureArticle> nomenclatureArticle = CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            bool gestionLotSerieAActiver = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) || nomenclatureArticle.Any((NomenclatureArticle o) => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(CacheHelper.GetArticle(o.refArticleComposant)));
            bool gestionFIFOLIFOAActiver = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article) || nomenclatureArticle.Any((NomenclatureArticle o) => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(CacheHelper.GetArticle(o.refArticleComposant)));
            // Both flags are already computed, so the non-short-circuit | changes nothing here;
            // only the FIFO/LIFO flag combined with the document type can throw.
            if (gestionLotSerieAActiver | gestionFIFOLIFOAActiver)
            {
                Document document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                DocumentHelper documentHelper = new DocumentHelper(this.Manager);
                string str = documentHelper.GetTypeDocumentString(document);
                if (gestionFIFOLIFOAActiver && DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, CacheHelper))
                {
                    throw new Exception(string.Format("La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{0}' n'est pas gérée par cette version du framework !", str));
                }
            }
        }

        /// <summary>
        /// Same standard-versus-range choice as CheckStockArticle; the article is read from the
        /// cache without a null check.
        /// </summary>
        private StockDepot GetStockDepot(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            Article article = CacheHelper.GetArticle(refArticle);
            if (article.TypeArticle == TypeArticle.Standard)
            {
                return this.Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
            }
            return this.Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
        }

        /// <summary>
        /// Null arguments throw ArgumentNullException. Sales lines check the client tariff for the
        /// article, client and client's tariff category. Purchase lines check the supplier tariff
        /// for the document's tiers. A tariff currency that is non-zero and differs from the
        /// document's IdDevise is refused. Example: a document in currency 2 with a supplier tariff
        /// in 3 throws, while a tariff in 0 passes. Other domains are not checked.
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
            string numeroTiers = document.NumeroTiers;
            DomaineDocument domaine = document.Domaine;
            switch (domaine)
            {
                case DomaineDocument.Vente:
                    {
                        Client client = CacheHelper.GetClient(numeroTiers);
                        var f_ARTCLIENT = GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numeroTiers, client.IdCategorieTarifaire);

                        if (f_ARTCLIENT != null)
                        {
                            if (f_ARTCLIENT.AC_Devise != 0 && f_ARTCLIENT.AC_Devise != idDevise)
                            {
                                string arg = string.Empty;
                                // A tariff row without CT_Num is named by its tariff category in
                                // the message; otherwise the message names the client.
                                if (string.IsNullOrEmpty(f_ARTCLIENT.CT_Num))
                                {
                                    arg = string.Format(" pour la catégorie tarifaire '{0}'", f_ARTCLIENT.AC_Categorie);
                                }
                                else
                                {
                                    arg = " pour le client '" + f_ARTCLIENT.CT_Num + "'";
                                }
                                throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !", new object[]
                                {
                                    ligneArticle.RefArticle,
                                    arg,
                                    "IdDevise",
                                    f_ARTCLIENT.AC_Devise.GetValueOrDefault(),
                                    "IdDevise",
                                    idDevise
                                }));
                            }
                        }
                        break;
                    }
                case DomaineDocument.Achat:
                    {
                        ArticleFournisseur articleFournisseur = GetArticleFournisseur(refArticle, numeroTiers);
                        if (articleFournisseur != null && articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != idDevise)
                        {
                            throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !", new object[]
                            {
                                ligneArticle.RefArticle,
                                numeroTiers,
                                "IdDevise",
                                articleFournisseur.IdDevise,
                                "IdDevise",
                                idDevise
                            }));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// The entry point for insert and update. The LigneDocument checks must come first, because
        /// the later steps read the document from the cache without null checks. Fields are then
        /// filled and checked. The FIFO/LIFO guard and the stock check run last, so they see the
        /// final depot, location, ranges and quantity.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            CheckInfosInsertOrUpdate((LigneDocument)ligneArticle);
            CheckOrInitializeInfosBase(ligneArticle, useSageProcess);
            CheckTamponTypeArticle(ligneArticle);
            CheckStock(ligneArticle, useSageProcess);
        }

        private F_DOCLIGNE GetF_DOCLIGNE(int id)
        {
            // Reads the stored row by DL_No with a SQL parameter; a missing row throws
            // ArgumentException rather than returning null, so callers always get a row.
            F_DOCLIGNERepository f_DOCLIGNERepository = new F_DOCLIGNERepository(Context);
            F_DOCLIGNE f_DOCLIGNE = f_DOCLIGNERepository.GetByWhere("DL_No = @dlNo", new List<SqlParameter>
            {
                new SqlParameter("@dlNo", id)
            }).FirstOrDefault<F_DOCLIGNE>();
            if (f_DOCLIGNE == null)
            {
                throw new ArgumentException(string.Format("La ligne {0} n'existe pas !", id));
            }
            return f_DOCLIGNE;
        }

        /// <summary>
        /// A new checker is created on each call and shares this instance's manager and cache
        /// helper.
        /// </summary>
        private ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
        {
            return new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.SensQuantiteLigneArticleChecker(this.Manager, CacheHelper);
        }

        /// <summary>
        /// A new price helper is created on each call; CheckDeviseValide uses it only to read the
        /// client tariff row.
        /// </summary>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            IPrixUnitaireHelper prixUnitaireReader = new Veldevo.SageFramework.Bll.Common.Helper.PrixUnitaireHelper(this.Manager);

            return prixUnitaireReader;
        }

    }
}
