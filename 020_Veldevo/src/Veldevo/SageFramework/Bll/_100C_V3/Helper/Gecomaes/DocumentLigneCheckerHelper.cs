/*
 * Validates a document line before it is inserted, updated or deleted, and fills in any field the
 * caller left empty. CheckInfosInsertOrUpdate(LigneArticle, bool) runs the header checks shared by
 * all lines, then CheckOrInitializeInfosBase, which walks the line through a fixed chain of
 * check-or-initialize steps, then the FIFO/LIFO check and the stock check. CheckInfosDelete has
 * its own path: it loads the stored F_DOCLIGNE row and checks lock and stock state. Articles,
 * documents, units and tariffs come from the injected ICacheHelper, while stock, prices and
 * collaborators come from Manager. Every step edits the same LigneArticle in place, and later
 * steps read fields that earlier steps set, so the call order matters.
 */
namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Bll;
    using Bll.Common.Helper;
    using Common;
    using Veldevo.SageFramework.Common;
    using Dal._100C_V3.Dto;
    using Dal._100C_V3.Repository;
    using Dal.Common;
    using global::SageFramework.Common.Interfaces;

    using Veldevo.SageFramework.Interface.Helpers;
    using _100C = Veldevo.SageFramework.Bll._100C;

    internal class DocumentLigneCheckerHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Backing field for the lazily loaded Arrondis property; it stays null until the first
        /// read.
        /// </summary>
        private Arrondis _arrondis;
        /// <summary>
        /// Lower bound for line dates: CheckOrInitializeDate treats a Date at or below the SQL
        /// datetime minimum as unset. default(DateTime) falls below that minimum, so a line whose
        /// Date was never set counts as unset.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// The cache helper is shared with the rest of the line-processing code, so every lookup
        /// here reads the same cached articles, documents and units.
        /// </summary>
        internal DocumentLigneCheckerHelper(ISageManager manager, ICacheHelper docLigneCacheHelper) : base(manager)
        {
            this.CacheHelper = docLigneCacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Loads the dossier's rounding settings once and keeps them for the life of this instance.
        /// If the load throws for any reason, it falls back to 2 decimals for price, quantity and
        /// amount instead of failing the line.
        /// </summary>
        private Arrondis Arrondis
        {
            get
            {
                if (this._arrondis == null)
                {
                    try
                    {
                        // The call happens only on the first read; later reads return the cached
                        // object even if the dossier settings change.
                        this._arrondis = this.Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch (Exception)
                    {
                        this._arrondis = new Arrondis();
                        this._arrondis.NombreDecimalesPrix = 2;
                        this._arrondis.NombreDecimalesQuantite = 2;
                        this._arrondis.NombreDecimalesMontant = 2;
                    }
                }

                return this._arrondis;
            }
        }

        /// <summary>
        /// Line inserts and deletes are refused on posted sale and purchase invoices. No other
        /// document type is blocked here.
        /// </summary>
        internal void CheckTypeDocumentNonComptabilise(DataModel.TypeDocument typeDocument)
        {
            if ((typeDocument == DataModel.TypeDocument.FactureComptabiliseeVente) || (typeDocument == DataModel.TypeDocument.FactureComptabiliseeAchat))
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A non-empty designation is kept and must not be only whitespace. An empty or null one is
        /// replaced by the article's label. A designation of only spaces is not empty, so it goes
        /// through CheckDesignation and throws.
        /// </summary>
        private void CheckOrInitializeDesignation(DataModel.LigneArticle ligneArticle, string designationDefaut)
        {
            if (!string.IsNullOrEmpty(ligneArticle.Designation))
            {
                this.CheckDesignation(ligneArticle);
                return;
            }

            ligneArticle.Designation = designationDefaut;
        }

        /// <summary>
        /// Zero means "no collaborator given": the line then takes the document's collaborator
        /// without a lookup. Any other id must exist, or the call throws.
        /// </summary>
        private void CheckOrInitializeCollaborateur(DataModel.LigneArticle ligneArticle, int idCollaborateur)
        {
            if (ligneArticle.IdCollaborateur != 0)
            {
                this.CheckCollaborateur(ligneArticle.IdCollaborateur);
                return;
            }

            ligneArticle.IdCollaborateur = idCollaborateur;
        }

        private void CheckCollaborateur(int idCollaborateur)
        {
            if (this.Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur) == null)
            {
                throw new Exception(String.Format("Le collaborateur Id:'{0}' n'existe pas !", idCollaborateur));
            }
        }

        /// <summary>
        /// Accepts the packaging if it matches a packaging label of the article. If it does not,
        /// and the article has a principal packaging, it throws and lists the valid labels. With no
        /// principal packaging, the article's sales unit name is the only other value accepted.
        /// Example: packagings "Carton" and "Palette" with none principal, sales unit "Pièce":
        /// "Carton" and "Pièce" pass, "Sac" throws.
        /// </summary>
        internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(
                string conditionnement,
                DataModel.ArticleStandard articleStandard,
                DataModel.DomaineDocument domaine)
        {
            var liste = this.GetConditionnementArticleListByRefArticle(articleStandard.Reference);

            // Labels are compared with ==, so the match is case sensitive and exact.
            var conditionnementTrouve = liste.FirstOrDefault(o => o.Intitule == conditionnement);
            if (conditionnementTrouve != null)
            {
                return;
            }

            var conditionnementPrincipalTrouve = liste.Any(o => o.EstPrincipal);
            if (conditionnementPrincipalTrouve)
            {
                throw new ArgumentException(
                    string.Format("Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les documents du domaine {2} pour les articles à conditionnement. [{3}]", conditionnement, articleStandard.Reference, domaine, string.Join(" - ", liste.Select(o => o.Intitule))));
            }

            var uniteVente = this.GetUniteVenteById(articleStandard.IdUniteVente);
            if (uniteVente == null)
            {
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
            }

            if (uniteVente.Nom != conditionnement)
            {
                var expressions = liste.Select(o => o.Intitule);

                throw new ArgumentException(
                    String.Format(
                        "Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                        domaine,
                        string.Join(" - ", expressions),
                        uniteVente.Nom));
            }
        }

        /// <summary>
        /// Same sales-unit rule as the last step of the method above, with the domain fixed to sale
        /// in the message. The packaging list is read only to build the error text.
        /// </summary>
        private void CheckConditionnementEqualsUniteVenteArticle(string conditionnement, DataModel.ArticleStandard articleStandard)
        {
            var uniteVente = this.GetUniteVenteById(articleStandard.IdUniteVente);
            if (uniteVente == null)
            {
                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
            }

            if (uniteVente.Nom != conditionnement)
            {
                var expressions = this.GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(o => o.Intitule);
                throw new ArgumentException(
                    String.Format(
                        "Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.",
                        DataModel.DomaineDocument.Vente,
                        string.Join(" - ", expressions),
                        uniteVente.Nom));
            }
        }

        /// <summary>
        /// Checks that the name exists as a unit, whatever the article is; the article reference
        /// appears only in the error message.
        /// </summary>
        private void CheckUniteVente(string conditionnement, string referenceArticle)
        {
            if (this.CacheHelper.GetUniteVenteByName(conditionnement) == null)
            {
                throw new ArgumentException("Il n'existe pas de conditionnement '" + conditionnement + "' pour l'article '" + referenceArticle + "' !");
            }
        }

        internal void CheckDesignation(DataModel.LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.Designation))
            {
                throw new Exception("La désignation de la ligne est vide !");
            }
        }

        /// <summary>
        /// Articles with no stock tracking never carry a depot, so their IdDepot is forced to 0.
        /// For tracked articles, a given depot must exist. A missing depot (0) is taken from the
        /// document, except on stock documents, where the depot number is read from the document's
        /// NumeroTiers.
        /// </summary>
        private void CheckOrInitializeDepot(DataModel.LigneArticle ligneArticle, DataModel.Document document)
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
                if (document.Domaine == DataModel.DomaineDocument.Stock)
                {
                    // Convert.ToInt32 throws when NumeroTiers is not numeric text; a null
                    // NumeroTiers yields 0.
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
            var depot = this.CacheHelper.GetDepot(idDepot);
            if (depot == null)
            {
                throw new Exception(String.Format("Le dépôt '{0}' n'existe pas !", idDepot));
            }
        }

        /// <summary>
        /// Zero means "not given" and takes the computed weight. A negative value throws, and a
        /// positive one is kept. The caller passes the article's unit gross weight times the line
        /// quantity, e.g. 1.5 × 4 = 6.
        /// </summary>
        private void CheckOrInitializePoidsBrut(DataModel.LigneArticle ligneArticle, decimal poidBrutLigne)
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
        /// Same rule as the gross weight: 0 takes the article's net weight times quantity, a
        /// negative value throws, and a positive one is kept.
        /// </summary>
        private void CheckOrInitializePoidsNet(DataModel.LigneArticle ligneArticle, decimal poidsNetLigne)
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
        /// Only an empty supplier reference is filled in. Purchase lines take the article's
        /// reference at the document's supplier, matched on the gamme ids. Sale, stock and internal
        /// lines take the reference at the article's principal supplier. Other domains leave it
        /// empty.
        /// </summary>
        private void InitializeIfEmptyRefFournisseur(DataModel.LigneArticle ligneArticle, DataModel.Document document)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefFournisseur))
            {
                switch (document.Domaine)
                {
                    case DataModel.DomaineDocument.Vente:
                        ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DataModel.DomaineDocument.Achat:
                        ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DataModel.DomaineDocument.Stock:
                        ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                    case DataModel.DomaineDocument.DocumentInterne:
                        ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        break;
                }
            }
        }

        /// <summary>
        /// Checks or defaults the line's packaging (unit) by domain. Sale and internal lines follow
        /// the article's packagings or its sales unit. Purchase lines follow the supplier tariff's
        /// unit when the document's supplier has one. Stock lines must use the sales unit. A line
        /// still without packaging at the end gets the name of idUniteVente. That is the article's
        /// sales unit, or the supplier tariff's unit on a purchase line with no packaging given.
        /// </summary>
        private void CheckOrInitializeConditionnement(DataModel.LigneArticle ligneArticle, DataModel.Document document, DataModel.Article article)
        {
            var idUniteVente = article.IdUniteVente;
            var hasConditionnementOnLigne = !string.IsNullOrWhiteSpace(ligneArticle.Conditionnement);
            switch (document.Domaine)
            {
                case DataModel.DomaineDocument.DocumentInterne:
                case DataModel.DomaineDocument.Vente:

                    DataModel.ArticleStandard articleStandard = article as DataModel.ArticleStandard;
                    // An article counts as packaged only when it is a standard article with a
                    // positive packaging id; other article kinds never take the packaging branch.
                    bool hasConditionnementOnArticle = articleStandard != null && articleStandard.IdConditionnement > 0;

                    if (hasConditionnementOnLigne)
                    {
                        if (hasConditionnementOnArticle)
                        {
                            this.CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
                        }
                        else if ((!article.VenteAuDebit) && (articleStandard != null))
                        {
                            var uniteVente = this.GetUniteVenteById(articleStandard.IdUniteVente);
                            if (uniteVente == null)
                            {
                                throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
                            }

                            if (uniteVente.Nom != ligneArticle.Conditionnement)
                            {
                                var expressions = this.GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(o => o.Intitule);

                                throw new ArgumentException(
                                    String.Format(
                                        "Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.",
                                        document.Domaine,
                                        "VenteAuDebit",
                                        uniteVente.Nom));
                            }
                        }
                    }
                    else
                    {
                        // With no packaging given on a packaged article, the principal packaging
                        // is used when one exists. Otherwise the sales-unit fallback at the end of
                        // the method applies.
                        if (hasConditionnementOnArticle)
                        {
                            if (this.GetConditionnementArticleListByRefArticle(article.Reference).Any(o => o.EstPrincipal))
                            {
                                var conditionnementPrincipal = this.GetConditionnementPrincipal(article.Reference);

                                if (conditionnementPrincipal != null)
                                {
                                    ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
                                }
                            }
                        }
                    }

                    break;
                case DataModel.DomaineDocument.Achat:
                    // The supplier tariff is looked up for the document's third party; null means
                    // this supplier has no tariff for the article.
                    var articleFournisseur = this.GetArticleFournisseur(article.Reference, document.NumeroTiers);

                    if (hasConditionnementOnLigne)
                    {
                        if (articleFournisseur != null)
                        {
                            // GetUniteVenteById is not null-checked here; a tariff unit id that
                            // resolves to nothing fails when Nom is read.
                            var unite = this.GetUniteVenteById(articleFournisseur.IdUnite);

                            if (unite.Nom != ligneArticle.Conditionnement)
                            {
                                throw new ArgumentException(
                                    string.Format(
                                        "Si vous définissez un conditionnement pour un document du domaine {0} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]",
                                        document.Domaine,
                                        ligneArticle.RefArticle,
                                        articleFournisseur.IdFournisseur,
                                        unite.Nom));
                            }
                        }
                        else
                        {
                            // Without a supplier tariff, a purchase line packaging must equal the
                            // sales unit only when VenteAuDebit is false; with it set, any text
                            // passes.
                            if (!article.VenteAuDebit)
                            {
                                var uniteVente = this.GetUniteVenteById(article.IdUniteVente);
                                if (ligneArticle.Conditionnement != uniteVente.Nom)
                                {
                                    throw new ArgumentException(
                                        string.Format(
                                            "Si vous définissez un conditionnement sur un document du domaine {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{2}'; Unité de vente : '{3}'] !",
                                            document.Domaine,
                                            "VenteAuDebit",
                                            article.Reference,
                                            uniteVente.Nom));
                                }
                            }
                        }
                    }
                    else
                    {
                        if (articleFournisseur != null)
                        {
                            // The supplier unit replaces the sales unit only as the source of the
                            // default packaging applied after the switch.
                            idUniteVente = (short)articleFournisseur.IdUnite;
                        }
                    }

                    break;
                case DataModel.DomaineDocument.Stock:
                    if (hasConditionnementOnLigne)
                    {
                        var uniteVente = this.GetUniteVenteById(article.IdUniteVente);
                        if (ligneArticle.Conditionnement != uniteVente.Nom)
                        {
                            throw new ArgumentException(
                                string.Format(
                                    "Si vous définissez un conditionnement sur un document du domaine {0}, vous devez utiliser l'unité de vente de l'article [Article : '{1}'; Unité de vente :'{2}'] !",
                                    document.Domaine,
                                    article.Reference,
                                    uniteVente.Nom));
                        }
                    }

                    break;
            }

            // The fallback runs for every domain, including those not listed in the switch. If the
            // unit id does not resolve, the packaging becomes an empty string rather than staying
            // null.
            if (string.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
            {
                var uniteVente = this.GetUniteVenteById(idUniteVente);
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

        private DataModel.UniteVente GetUniteVenteById(int id)
        {
            return this.CacheHelper.GetUniteVenteById(id);
        }

        private IList<DataModel.ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return this.CacheHelper.GetConditionnementArticleListByRefArticle(refArticle);
        }

        /// <summary>
        /// Returns the first packaging flagged principal, or null when the article has none or the
        /// list is null.
        /// </summary>
        private DataModel.ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            var listeConditionnement = this.GetConditionnementArticleListByRefArticle(refArticle);
            if (listeConditionnement == null)
            {
                return null;
            }

            return listeConditionnement.FirstOrDefault(o => o.EstPrincipal);
        }

        private DataModel.ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
        {
            return this.CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
        }

        /// <summary>
        /// Sets or checks the line's stock location. Lines that do not manage location stock get 0.
        /// A given location must exist in the line's depot. Otherwise incoming documents take a
        /// transit location, while sale and stock documents follow the destocking priority. All
        /// other cases take the default location.
        /// </summary>
        private void CheckOrInitializeEmplacement(
                DataModel.LigneArticle ligneArticle,
                DataModel.Document document,
                DataModel.PrioriteDestockage prioriteDestockage,
                int idEmplacementDefaut)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, this.CacheHelper))
            {
                ligneArticle.IdEmplacement = 0;
                return;
            }

            // A location given by the caller is kept as is; only its existence is checked, not its
            // stock.
            if (ligneArticle.IdEmplacement != 0)
            {
                this.CheckEmplacement(ligneArticle.IdDepot, ligneArticle.IdEmplacement);
                return;
            }

            IList<DataModel.StockEmplacement> listeEmplacement = null;

            // These types bring stock in: sales returns, sales invoice returns, purchase delivery
            // notes, normal purchase invoices and location entry notes. Incoming goods are placed
            // on the first reception location found for the article, if there is one.
            if ((document.TypeDocument == DataModel.TypeDocument.BonDeRetourVente)
                || ((document.TypeDocument == DataModel.TypeDocument.FactureVente) && (document.Provenance == DataModel.ProvenanceDocument.FactureDeRetour))
                || (document.TypeDocument == DataModel.TypeDocument.BonDeLivraisonAchat)
                || ((document.TypeDocument == DataModel.TypeDocument.FactureAchat) && (document.Provenance == DataModel.ProvenanceDocument.Normale))
                || (document.TypeDocument == DataModel.TypeDocument.MouvementEntreeStock))
            {
                // Only transit-type locations holding a stock record for this article, depot and
                // gamme are kept; the first one returned is used. When none exists, the default
                // location is used.
                listeEmplacement = this.Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2).Where(o => o.TypeEmplacement == DataModel.TypeEmplacement.Transit).ToList();

                if (listeEmplacement != null && listeEmplacement.Count > 0)
                {
                    var emplacement = listeEmplacement.FirstOrDefault();
                    ligneArticle.IdEmplacement = emplacement.IdEmplacement;
                }
                else
                {
                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                }
            }
            else
            {
                if ((document.Domaine == DataModel.DomaineDocument.Vente)
                    || (document.Domaine == DataModel.DomaineDocument.Stock))
                {
                    switch (prioriteDestockage)
                    {
                        // Keeps standard locations with positive stock, largest stock first. It
                        // first takes a non-default location that covers the quantity, then the
                        // smallest location that covers it, and last the default. Example with
                        // default A=20, B=8, C=3: quantity 5 gives B; quantity 10 gives A
                        // (ascending C, B, A); quantity 25 gives A as the default.
                        case DataModel.PrioriteDestockage.EmplacementNonPrincipal:
                            listeEmplacement =
                                                        this.Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                                                            .Where(o => o.QteStock > 0 && o.TypeEmplacement == DataModel.TypeEmplacement.Standard)
                                                            .OrderByDescending(o => o.QteStock).ToList();

                            if (listeEmplacement != null && listeEmplacement.Count > 0)
                            {
                                var emplacement =
                                    listeEmplacement.FirstOrDefault(
                                        o => (o.IdEmplacement != idEmplacementDefaut) && (o.QteStock >= ligneArticle.Quantite));
                                if (emplacement == null)
                                {
                                    emplacement =
                                                            listeEmplacement.OrderBy(o => o.QteStock).FirstOrDefault(o => o.QteStock >= ligneArticle.Quantite);
                                }

                                if (emplacement == null)
                                {
                                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                                }
                                else
                                {
                                    ligneArticle.IdEmplacement = emplacement.IdEmplacement;
                                }
                            }
                            else
                            {
                                ligneArticle.IdEmplacement = idEmplacementDefaut;
                            }

                            break;
                        case DataModel.PrioriteDestockage.EmplacementPrincipal:
                            ligneArticle.IdEmplacement = idEmplacementDefaut;

                            break;
                        // Zone-based destocking is refused outright; no location is assigned.
                        case DataModel.PrioriteDestockage.ZoneEmplacement:
                            throw new Exception("La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
                    }
                }
                else
                {
                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                }
            }
        }

        /// <summary>
        /// Only a null section inherits the document's section; an empty string is kept and then
        /// skips the existence check.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(DataModel.LigneArticle ligneArticle, DataModel.Document document)
        {
            if (ligneArticle.SectionAnalytique == null)
            {
                ligneArticle.SectionAnalytique = document.SectionAnalytique;
            }

            this.CheckSectionAnalytique(ligneArticle.SectionAnalytique);
        }

        /// <summary>
        /// Only a null or empty reference takes the document's reference; a reference given by the
        /// caller is kept.
        /// </summary>
        private void CheckOrInitializeRefDocument(DataModel.LigneArticle ligneArticle, string referenceDocument)
        {
            if (string.IsNullOrEmpty(ligneArticle.Reference))
            {
                ligneArticle.Reference = referenceDocument;
            }
        }

        /// <summary>
        /// Articles with no stock tracking are rejected only on stock documents; sale, purchase and
        /// internal lines accept them.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(DataModel.TypeSuiviStock typeSuiviStock, DataModel.DomaineDocument domaine)
        {
            if ((typeSuiviStock == DataModel.TypeSuiviStock.Aucun) && (domaine == DataModel.DomaineDocument.Stock))
            {
                throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
            }
        }

        /// <summary>
        /// Articles that are not gamme articles have both gamme ids reset to 0, which is what the
        /// later stock and location lookups expect. Gamme articles must reference existing gammes.
        /// </summary>
        private void CheckOrInitializeGammes(DataModel.LigneArticle ligneArticle)
        {
            var typeArticle = this.CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle;
            if (typeArticle == DataModel.TypeArticle.Gamme)
            {
                this.CheckIndexGamme(ligneArticle);
            }
            else
            {
                ligneArticle.IdGamme1 = 0;
                ligneArticle.IdGamme2 = 0;
            }
        }

        /// <summary>
        /// Settles lot/serial data for lot- or serial-tracked articles; other articles are left
        /// untouched. The document type decides whether a number is required, forbidden or
        /// format-checked. Numbers are stored in upper case. On documents that bring lot stock in,
        /// the manufacture and expiry dates are also corrected.
        /// </summary>
        private void CheckOrInitializeDataLotSerie(DataModel.LigneArticle ligneArticle)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
            var document = this.CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                DocumentHelper documentHelper = new DocumentHelper(this.Manager);
                string typeDocumentText = documentHelper.GetTypeDocumentString(document);
                bool hasNumLotSerie = !string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);

                // A missing number throws only on document types that require one; a number on a
                // type that forbids it is silently cleared.
                if (!hasNumLotSerie)
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, this.CacheHelper))
                    {
                        throw new Exception("Le numéro de lot/série est requis sur les documents de type '" + typeDocumentText + "' !");
                    }
                }
                else
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, this.CacheHelper))
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                // A serial article must move one unit at a time. On documents that manage
                // lot/serial stock, |Quantite| > 1 throws, e.g. quantity 3 or -2. On other
                // documents the number is dropped so the line stays valid.
                if ((article.TypeSuiviStock == DataModel.TypeSuiviStock.Serialise) && (Math.Abs(ligneArticle.Quantite) > 1))
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, this.CacheHelper))
                    {
                        throw new ArgumentException("La quantité de l'article sérialisé '" + article.Reference + "' sur un document de type '" + typeDocumentText + "' doit être définie à 1 ou -1 !");
                    }

                    if (hasNumLotSerie)
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                if (!string.IsNullOrEmpty(ligneArticle.NumLotSerie))
                {
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
                }

                if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
                {
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
                }

                // Format and date corrections apply only when the document type and the sign of
                // the quantity mean stock is coming in.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document, ligneArticle.Quantite, this.CacheHelper))
                {
                    //On vérifie le format du numéro de lot/série
                    this.CheckFormatNumeroLotSerie(
                        ligneArticle.NumLotSerie,
                        this.CacheHelper.GetFormatNumeroLotSerie(),
                        "NumLotSerie");

                    //On vérifie le format du complément du numéro de lot/série
                    this.CheckFormatNumeroLotSerie(
                        ligneArticle.ComplementLotSerie,
                        this.CacheHelper.GetFormatComplementLotSerie(),
                        "ComplementLotSerie");

                    //Si les dates de fabrication ou péremption sont invalide, on les correctes
                    var minDateValue = this.Manager.CommonManager.DateManager.MinDateValue;
                    var maxDateValue = this.Manager.CommonManager.DateManager.MaxDateValue;

                    // A manufacture date outside the date manager's range is replaced by today.
                    // This covers an unset DateTime, which is below the minimum.
                    if ((ligneArticle.DateFabrication < minDateValue) || (ligneArticle.DateFabrication > maxDateValue))
                    {
                        ligneArticle.DateFabrication = DateTime.Today;
                    }

                    // The expiry date is normalised by the date manager rather than replaced by
                    // today.
                    ligneArticle.DatePeremption = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(ligneArticle.DatePeremption);
                }
            }
        }

        /// <summary>
        /// A blank number passes without a check. Codes 0 to 4 map to the regex patterns below.
        /// Code 5 and any unknown code do no pattern check. Codes 0 and 1 also cap the length at 31
        /// characters, e.g. a 32-character alphanumeric value throws even though it matches the
        /// pattern.
        /// </summary>
        private void CheckFormatNumeroLotSerie(string numero, short typeFormat, string nomChamps)
        {
            if (string.IsNullOrWhiteSpace(numero))
            {
                return;
            }

            var text = typeFormat;

            switch (text)
            {
                case 0:
                    this.CheckFormat(numero, "^[A-Z0-9\\-_$+/%.]*$"); //A-Z 0-9 - _ $ + / %
                    break;
                case 1:
                    this.CheckFormat(numero, "^[0-9]*$"); //0-9
                    break;
                case 2:
                    // With the {1,8} bound, "123" passes and a 9-digit value fails; there is no
                    // lower bound other than one digit.
                    this.CheckFormat(numero, "^[0-9]{1,8}$"); // Numérique de 8 chiffres
                    break;
                case 3:
                    this.CheckFormat(numero, "^[0-9]{1,13}$"); // Code EAN 13
                    break;
                case 4:
                    this.CheckFormat(numero, "^[0-9]{1,20}$"); // Code EAN 128
                    break;
                case 5: // GS1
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
        /// The text is upper-cased and the match is also case-insensitive, so a lower-case letter
        /// never causes a failure. Any character outside the pattern throws, e.g. "AB#1" for code
        /// 0.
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
        /// Returns at once for articles without gammes. For gamme articles, IdGamme1 must match a
        /// first-level gamme of the article, so 0 fails unless a gamme has id 0. IdGamme2 is
        /// checked only when positive, so 0 means "no second gamme".
        /// </summary>
        internal void CheckIndexGamme(DataModel.LigneArticle ligneArticle)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            var typeArticle = article.TypeArticle;

            if (typeArticle != DataModel.TypeArticle.Gamme)
            {
                return;
            }

            string errorMessage = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";

            var gamme1 = this.CacheHelper.GetGammeArticle1(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme1);
            if (gamme1 == null)
            {
                throw new Exception(String.Format(errorMessage, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));
            }

            if (ligneArticle.IdGamme2 > 0)
            {
                var gamme2 = this.CacheHelper.GetGammeArticle2(ligneArticle.RefArticle).FirstOrDefault(o => o.Id == ligneArticle.IdGamme2);

                if (gamme2 == null)
                {
                    throw new Exception(String.Format(errorMessage, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
                }
            }
        }

        /// <summary>
        /// Shared by insert, update and delete: checks that the domain and type are handled, then
        /// that the invoice is not posted.
        /// </summary>
        internal void CheckInfosDocument(DataModel.TypeDocument typeDocument, string numeroDocument)
        {
            this.CheckDocumentTraiteParFramework(typeDocument, numeroDocument);
            this.CheckTypeDocumentNonComptabilise(typeDocument);
        }

        /// <summary>
        /// Checks a deletion in this order: document state, FIFO/LIFO restriction, stored row
        /// existence and lock, then stock. Lot/serial lines must not have lots already taken out by
        /// outgoing lines. CMUP lines must leave non-negative stock when negative stock is not
        /// allowed. Other tracking types get no stock check.
        /// </summary>
        internal void CheckInfosDelete(DataModel.LigneArticle ligneArticle)
        {
            this.CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            this.CheckTamponTypeArticle(ligneArticle);

            // Reads the stored row by id; it throws when the line does not exist, so the lock
            // check always gets a row.
            var docLigne = this.GetF_DOCLIGNE(ligneArticle.Id);

            this.CheckLigneVerrouille(docLigne);

            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);

            DocumentLigneStockHelper stockHelper = new DocumentLigneStockHelper(this.Manager, this.CacheHelper);

            switch (article.TypeSuiviStock)
            {
                case DataModel.TypeSuiviStock.ParLot:
                case DataModel.TypeSuiviStock.Serialise:
                    stockHelper.CheckLotInNonSortie(ligneArticle.Id);
                    break;
                case DataModel.TypeSuiviStock.CMUP:
                    this.CheckStockSuffisantSuppression(docLigne);
                    break;
            }
        }

        /// <summary>
        /// Only sale, purchase, stock and internal documents are handled. Within those,
        /// depreciation, depot transfer, manufacturing and actuals documents are refused.
        /// </summary>
        private void CheckDocumentTraiteParFramework(DataModel.TypeDocument typeDocument, string numeroDocument)
        {
            // The result is used without a null check, so callers must have checked that the
            // document exists; CheckInfosInsertOrUpdate does so before calling.
            var document = this.CacheHelper.GetDocument(typeDocument, numeroDocument);
            var domaine = document.Domaine;
            if ((domaine != DataModel.DomaineDocument.Achat)
                && (domaine != DataModel.DomaineDocument.Stock)
                && (domaine != DataModel.DomaineDocument.DocumentInterne)
                && (domaine != DataModel.DomaineDocument.Vente))
            {
                throw new Exception(String.Format("Le traitement de lignes dans les documents du domaine '{0}' n'est pas prise en charge dans cette version du framework !", document.Domaine));
            }

            DataModel.TypeDocument typeDocumentDatadocBase = document.TypeDocument;
            if ((typeDocumentDatadocBase == DataModel.TypeDocument.DepreciationDeStock)
                || (typeDocumentDatadocBase == DataModel.TypeDocument.VirementDeDepotDepotStock)
                || (typeDocumentDatadocBase == DataModel.TypeDocument.PreparationDeFabricationStock)
                || (typeDocumentDatadocBase == DataModel.TypeDocument.OrdreDeFabricationStock)
                || (typeDocumentDatadocBase == DataModel.TypeDocument.BonDeFabricationStock)
                || (typeDocumentDatadocBase == DataModel.TypeDocument.SaisieDuRealise))
            {
                throw new Exception(String.Format("Le traitement de lignes dans les documents de type '{0}' n'est pas prise en charge dans cette version du framework !", document.TypeDocument));
            }
        }

        private void CheckOrInitializeDate(DataModel.LigneDocument ligneDocument, DataModel.Document document)
        {
            if (ligneDocument.Date <= this.MinDateValue)
            {
                ligneDocument.Date = document.Date;
            }
        }

        /// <summary>
        /// Generic checks for any line: the document number must be given and must resolve to a
        /// document. That document's type and domain must match the line's. Then the handled-type
        /// and posted-invoice rules apply. Last, the line date is defaulted and the free fields are
        /// checked.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(DataModel.LigneDocument ligneDocument)
        {
            if (string.IsNullOrWhiteSpace(ligneDocument.NumeroDocument))
            {
                throw new ArgumentException("Un numéro de document est requis");
            }

            var document = this.CacheHelper.GetDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
            if (document == null)
            {
                throw new Exception(String.Format("Le document '{0}' de type '{1}' n'existe pas !", ligneDocument.NumeroDocument, ligneDocument.TypeDocument));
            }

            if (document.TypeDocument != ligneDocument.TypeDocument)
            {
                throw new Exception(String.Format("Le type de document '{0}' du document '{1}' ne correspond pas au type de document '{2}' de la ligne.", document.TypeDocument, document.NumeroDocument, ligneDocument.TypeDocument));
            }

            if (document.Domaine != ligneDocument.Domaine)
            {
                throw new Exception(String.Format("Le domaine '{0}' du document ne correspond pas au domaine '{1}' de la ligne.", document.Domaine, ligneDocument.Domaine));
            }

            this.CheckDocumentTraiteParFramework(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);

            this.CheckTypeDocumentNonComptabilise(document.TypeDocument);

            this.CheckOrInitializeDate(ligneDocument, document);

            this.CheckInfosLibres(ligneDocument.InfosLibres);
        }

        /// <summary>
        /// Runs the per-field steps in a fixed order, each reading fields set by the ones before.
        /// Gammes and depot come before the default location lookup. Packaging comes before
        /// quantities, which find the packaging by its label. Quantities come before prices, which
        /// take the quantity and packaging as parameters, and before the weights computed from the
        /// quantity.
        /// </summary>
        private void CheckOrInitializeInfosBase(DataModel.LigneArticle ligneArticle, bool useSageProcess)
        {
            if (string.IsNullOrEmpty(ligneArticle.RefArticle))
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            var document = this.CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            // Upper-casing happens before the format check and the cache lookup, so "abc12" and
            // "ABC12" refer to the same article.
            ligneArticle.RefArticle = ligneArticle.RefArticle.ToUpper();

            _100C.Helper.Gecomaes.ArticleHelper.CheckReferenceArticle(ligneArticle.RefArticle);

            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
            if (article == null)
            {
                throw new Exception(String.Format("L'article '{0}' n'existe pas !", ligneArticle.RefArticle));
            }

            // Runs before any initialization, so a stock document holding an untracked article
            // fails before the line is changed.
            this.CheckArticleValidePourDomaineDocument(article.TypeSuiviStock, document.Domaine);

            this.CheckOrInitializeGammes(ligneArticle);

            this.CheckOrInitializeDepot(ligneArticle, document);

            this.CheckDeviseValide(ligneArticle, document);

            this.CheckOrInitializeRemises(ligneArticle, document.TypeDocument, useSageProcess);

            this.CheckOrInitializeDesignation(ligneArticle, article.Intitule);

            this.CheckOrInitializeCollaborateur(ligneArticle, document.IdCollaborateur);

            this.CheckOrInitializeConditionnement(ligneArticle, document, article);

            this.CheckOrInitializeQuantites(ligneArticle);

            this.CheckOrInitializePrixUnitaire(ligneArticle, document);

            // Lot/serial data is settled once quantities are reconciled. A serial article with
            // |Quantite| > 1 has its number cleared here, using the reconciled quantity.
            this.CheckOrInitializeDataLotSerie(ligneArticle);

            this.CheckOrInitializePoidsBrut(ligneArticle, article.PoidsBrut * ligneArticle.Quantite);

            this.CheckOrInitializePoidsNet(ligneArticle, article.PoidsNet * ligneArticle.Quantite);

            this.CheckOrInitializeSectionAnalytique(ligneArticle, document);

            this.CheckOrInitializeRefDocument(ligneArticle, document.Reference);

            // The default location is resolved from the depot and gammes already settled above; it
            // is the fallback at every step of the location choice.
            var idEmplacementDefaut =
                           this.CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            this.CheckOrInitializeEmplacement(ligneArticle, document, this.CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);

            this.InitializeIfEmptyRefFournisseur(ligneArticle, document);
        }

        /// <summary>
        /// Loads the free-field definitions for document lines and lets the free-field helper check
        /// or initialize the given values against them.
        /// </summary>
        public void CheckInfosLibres(List<DataModel.InfoLibre> infosLibres)
        {
            _100C.Helper.Common.InfoLibreHelper helper = new _100C.Helper.Common.InfoLibreHelper(this.Manager);
            var listeInfosLibreSurFiche = this.Manager.InfoLibreManager.GetInfosLibresLigneDocument();
            helper.CheckOrInitializeInfosLibres(infosLibres, listeInfosLibreSurFiche);
        }

        /// <summary>
        /// First checks that the quantity sign suits the document, then links Quantite and
        /// QuantiteConditionnement. Sale and internal lines with a matching packaging use its
        /// per-package quantity. Purchase lines use the supplier tariff's conversion. Every other
        /// case requires both quantities to be equal.
        /// </summary>
        private void CheckOrInitializeQuantites(DataModel.LigneArticle ligneArticle)
        {
            ISensQuantiteLigneArticleChecker sensQuantiteChecker = this.GetNewSensQuantiteLigneArticleChecker();
            sensQuantiteChecker.CheckSensQuantiteValide(ligneArticle);
            var standard = this.CacheHelper.GetArticle(ligneArticle.RefArticle) as DataModel.ArticleStandard;
            bool isArticleStandard = standard != null;
            bool hasConditionnementOnArticle = isArticleStandard && standard.IdConditionnement > 0;
            var document = this.CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            switch (document.Domaine)
            {
                case DataModel.DomaineDocument.DocumentInterne:
                case DataModel.DomaineDocument.Vente:

                    if (hasConditionnementOnArticle)
                    {
                        var unitPackagings = this.GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle);
                        // The label set earlier in CheckOrInitializeConditionnement is used here;
                        // a sales-unit label matches no packaging and falls back to the 1:1 rule.
                        var unitPackaging = unitPackagings?.FirstOrDefault(o => o.Intitule == ligneArticle.Conditionnement);

                        if (unitPackaging != null)
                        {
                            this.CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(ligneArticle, unitPackaging);
                        }
                        else
                        {
                            this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                        }
                    }
                    else
                    {
                        this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    }

                    break;
                case DataModel.DomaineDocument.Achat:
                    var articleFournisseur = this.GetArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers);
                    if (articleFournisseur != null)
                    {
                        this.CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(ligneArticle, articleFournisseur);
                    }
                    else
                    {
                        this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    }

                    break;
                case DataModel.DomaineDocument.Stock:
                    this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                    break;
            }
        }

        /// <summary>
        /// Rounds both quantities first. At least one must be non-zero. A missing one is derived
        /// through Conversion / DiviseurConversion, each 0 being read as 1. When both are given
        /// they must agree after rounding. Example: Conversion 12, divisor 1 and
        /// QuantiteConditionnement 2 give Quantite 24. Quantite 30 alone gives
        /// QuantiteConditionnement 2.50 with 2 decimals.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(DataModel.LigneArticle ligneArticle, DataModel.ArticleFournisseur articleFournisseur)
        {
            var arrondis = this.CacheHelper.Arrondis;

            ligneArticle.Quantite = decimal.Round(ligneArticle.Quantite, arrondis.NombreDecimalesQuantite);

            ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.QuantiteConditionnement, arrondis.NombreDecimalesQuantite);

            bool hasQuantiteConditionnement = ligneArticle.QuantiteConditionnement != 0;
            bool hasQuantite = ligneArticle.Quantite != 0;

            var conversion = articleFournisseur.Conversion;
            if (conversion == 0)
            {
                conversion = 1;
            }

            var diviseurConversion = articleFournisseur.DiviseurConversion;
            if (diviseurConversion == 0)
            {
                diviseurConversion = 1;
            }

            decimal coefficientConversion = conversion / diviseurConversion;

            if ((!hasQuantiteConditionnement) && (!hasQuantite))
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (hasQuantiteConditionnement && (!hasQuantite))
            {
                ligneArticle.Quantite = decimal.Round(ligneArticle.QuantiteConditionnement * coefficientConversion, arrondis.NombreDecimalesQuantite);
            }

            if ((!hasQuantiteConditionnement) && hasQuantite)
            {
                ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.Quantite / coefficientConversion, arrondis.NombreDecimalesQuantite);
            }

            if (hasQuantiteConditionnement && hasQuantite)
            {
                // Only the packaging side is recomputed and compared, e.g. coefficient 12 with 2
                // and 25 throws because 24 ≠ 25.
                if (decimal.Round(ligneArticle.QuantiteConditionnement * coefficientConversion, arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
                {
                    throw new ArgumentException(String.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]", "Quantite", ligneArticle.Quantite, "QuantiteConditionnement", ligneArticle.QuantiteConditionnement, "Conditionnement", ligneArticle.Conditionnement, coefficientConversion));
                }
            }
        }

        /// <summary>
        /// Links quantities through the packaging's per-package quantity, rounded to the dossier's
        /// quantity decimals. Example with 10 per package: Quantite 25 gives
        /// QuantiteConditionnement 2.50, and QuantiteConditionnement 3 gives Quantite 30. Giving 3
        /// and 25 throws. Given values are not rounded first, unlike the supplier variant. A
        /// packaging quantity of 0 makes the division throw.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(
            DataModel.LigneArticle ligneArticle,
            DataModel.ConditionnementArticle conditionnementArticle)
        {
            var arrondis = this.CacheHelper.Arrondis;

            bool hasQuantiteConditionnement = ligneArticle.QuantiteConditionnement != 0;
            bool hasQuantite = ligneArticle.Quantite != 0;

            if ((!hasQuantiteConditionnement) && (!hasQuantite))
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");
            }

            if ((!hasQuantiteConditionnement) && hasQuantite)
            {
                var quantiteConditionnement = ligneArticle.Quantite / conditionnementArticle.Quantite;
                quantiteConditionnement = decimal.Round(quantiteConditionnement, arrondis.NombreDecimalesQuantite);
                ligneArticle.QuantiteConditionnement = quantiteConditionnement;
            }

            if (hasQuantiteConditionnement && (!hasQuantite))
            {
                var ingredient = ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite;
                ingredient = decimal.Round(ingredient, arrondis.NombreDecimalesQuantite);
                ligneArticle.Quantite = ingredient;
            }

            if (hasQuantiteConditionnement && hasQuantite)
            {
                var ingredient = ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite;
                ingredient = decimal.Round(ingredient, arrondis.NombreDecimalesQuantite);
                if (ingredient != ligneArticle.Quantite)
                {
                    throw new ArgumentException(String.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !", ligneArticle.Quantite, ligneArticle.QuantiteConditionnement, conditionnementArticle.Intitule, conditionnementArticle.Quantite));
                }
            }
        }

        /// <summary>
        /// Without a conversion factor, the two quantities are the same number: a missing one
        /// copies the other, both zero throws, and two different values throw, e.g. 5 and 6.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(DataModel.LigneArticle ligneArticle)
        {
            bool hasQuantiteConditionnement = ligneArticle.QuantiteConditionnement != 0;
            bool hasQuantite = ligneArticle.Quantite != 0;

            if ((!hasQuantiteConditionnement) && (!hasQuantite))
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (hasQuantiteConditionnement && (!hasQuantite))
            {
                ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
            }

            if ((!hasQuantiteConditionnement) && (hasQuantite))
            {
                ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
            }

            if (hasQuantiteConditionnement && hasQuantite)
            {
                if (ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
                {
                    throw new ArgumentException(String.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]", "Quantite", ligneArticle.Quantite, "QuantiteConditionnement", ligneArticle.QuantiteConditionnement, "Conditionnement", ligneArticle.Conditionnement));
                }
            }
        }

        /// <summary>
        /// Fills in the unit price by domain. Stock exits take the price of the lot's entry line,
        /// or the depot's average cost, and overwrite any given price. Sale and purchase lines act
        /// only when the price is 0. Internal lines are always set to 0. Other stock documents keep
        /// the given price.
        /// </summary>
        private void CheckOrInitializePrixUnitaire(DataModel.LigneArticle ligneArticle, DataModel.Document document)
        {
            var domaine = document.Domaine;
            switch (domaine)
            {
                case DataModel.DomaineDocument.Stock:
                    if (document.TypeDocument == DataModel.TypeDocument.MouvementDeSortieStock)
                    {
                        var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
                        if ((article.TypeSuiviStock == DataModel.TypeSuiviStock.ParLot) || (article.TypeSuiviStock == DataModel.TypeSuiviStock.Serialise))
                        {
                            // A lot/serial exit without a number keeps its price, as does one
                            // whose entry line is not found.
                            if (string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                            {
                                break;
                            }

                            var idLigneDocInformationSortie = new DocumentLigneStockHelper(this.Manager, this.CacheHelper).GetIdLigneEntreeArticleLotSerie(article.Reference, ligneArticle.NumLotSerie);

                            var ligneDocInformationSortie = this.Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneDocInformationSortie) as DataModel.LigneArticle;
                            if (ligneDocInformationSortie == null)
                            {
                                break;
                            }

                            ligneArticle.PrixUnitaire = ligneDocInformationSortie.PrixUnitaire;
                        }
                        else
                        {
                            var stockDepot = this.GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            if ((stockDepot == null) || (stockDepot.QteStock == 0))
                            {
                                break;
                            }

                            // Average cost is the stock value divided by quantity, e.g. 150 / 12 =
                            // 12.50 with 2 price decimals. Empty or missing stock leaves the price
                            // unchanged and avoids the division by zero.
                            ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock, this.CacheHelper.Arrondis.NombreDecimalesPrix);
                        }
                    }

                    break;
                case DataModel.DomaineDocument.Vente:
                case DataModel.DomaineDocument.Achat:
                    if (ligneArticle.PrixUnitaire == 0)
                    {
                        // Automatic pricing runs only when AdditionalParams is of the expected
                        // type and asks for it; otherwise the price is derived from a given
                        // currency price, if any.
                        if ((ligneArticle.AdditionalParams as DataModel.AdditionalParams)?.CalculAutoPrixUnitaire ?? false)
                        {
                            var devisePrixUnitaire = this.CacheHelper.GetDevise(document.IdDevise);
                            var prixUnitaireHelper = this.GetNewPrixUnitaireHelper();
                            var parametresPrixUnitaire = new DataModel.PrixUnitaireLigneArticleParams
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
                                Devise = devisePrixUnitaire
                            };
                            var prixUnitaire = this.Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(parametresPrixUnitaire);
                            ligneArticle.PrixUnitaireDevise = prixUnitaire.PrixDevise;
                            ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;
                            ligneArticle.LigneTTC = prixUnitaire.TypePrix;
                            // The tariff price goes into the TTC or the HT field depending on the
                            // price type returned, so only one of the two is set here.
                            if (ligneArticle.LigneTTC == DataModel.TypePrix.TTC)
                            {
                                ligneArticle.PrixUnitaireTTC = prixUnitaire.Prix;
                            }
                            else
                            {
                                ligneArticle.PrixUnitaire = prixUnitaire.Prix;
                            }

                            // A currency price is derived only on foreign-currency documents when
                            // the tariff returned none. "Certain" quotation multiplies by the
                            // rate, other quotations divide, rounded to the currency's decimals.
                            // Example: price 10, rate 1.2 gives 12.00 or 8.33 with 2 decimals.
                            if (document.IdDevise == 0 || ligneArticle.PrixUnitaireDevise != 0)
                            {
                                break;
                            }

                            var coursDevise = document.CoursDevise;
                            if (devisePrixUnitaire.Cotation == DataModel.CotationDevise.Certain)
                            {
                                ligneArticle.PrixUnitaireDevise = Math.Round(ligneArticle.PrixUnitaire * coursDevise, devisePrixUnitaire.NbDecimales);
                            }
                            else
                            {
                                ligneArticle.PrixUnitaireDevise = Math.Round(ligneArticle.PrixUnitaire / coursDevise, devisePrixUnitaire.NbDecimales);
                            }
                        }
                        else
                        {
                            // Without auto pricing, a currency price on a foreign-currency
                            // document is turned back into the local price. The direction is the
                            // reverse of the branch above: "Certain" divides, others multiply.
                            // Example: currency price 12 at rate 1.2 gives 10.00 under "Certain".
                            if (document.IdDevise == 0 || ligneArticle.PrixUnitaireDevise == 0)
                            {
                                break;
                            }

                            var arrondis = this.CacheHelper.Arrondis;

                            if (this.CacheHelper.GetDevise(document.IdDevise).Cotation == DataModel.CotationDevise.Certain)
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
                case DataModel.DomaineDocument.DocumentInterne:
                    ligneArticle.PrixUnitaire = 0;
                    break;
            }
        }

        /// <summary>
        /// Only exit stock movements are changed: the three discounts are zeroed and set to amount
        /// type. Every other document type keeps the discounts as given.
        /// </summary>
        private void CheckOrInitializeRemises(DataModel.LigneArticle ligneArticle, DataModel.TypeDocument typeDocument, bool useSageProcess)
        {
            if (typeDocument == DataModel.TypeDocument.MouvementDeSortieStock)
            {
                ligneArticle.RemiseValeur1 = 0;
                ligneArticle.RemiseValeur2 = 0;
                ligneArticle.RemiseValeur3 = 0;

                ligneArticle.RemiseType1 = DataModel.RemiseTypeLigne.Montant;
                ligneArticle.RemiseType2 = DataModel.RemiseTypeLigne.Montant;
                ligneArticle.RemiseType3 = DataModel.RemiseTypeLigne.Montant;
            }
        }

        /// <summary>
        /// An empty or null section is accepted. A non-empty one must exist as an analytic account
        /// in the plan set for documents in the commercial parameters; the plan id is compared
        /// again after the lookup. Without parameters, no check is made.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                Veldevo.SageFramework.Common.Dtos.ParametresCommercial parametresCommercial = this.CacheHelper.GetParametreCial();

                if (parametresCommercial != null)
                {
                    short idPlanAnalytiqueDocument = parametresCommercial.IdPlanAnalytiqueDocument;

                    var sousPlanAnalytique = this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytiqueDocument, sectionAnalytique);

                    if ((sousPlanAnalytique == null) || (sousPlanAnalytique.IdPlanAnalytique != idPlanAnalytiqueDocument))
                    {
                        throw new Exception(String.Format("Code affaire '{0}' n'existe pas !", sectionAnalytique));
                    }
                }
            }
        }

        /// <summary>
        /// Checks stock for the line's quantity. On an update, only the change from the stored line
        /// is checked, e.g. stored 5, new 8 checks 3, and new 4 checks -1. The location is passed
        /// only when location management is on; 0 skips the location check.
        /// </summary>
        private void CheckStock(DataModel.LigneArticle ligneArticle, bool useSageProcess)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
            var idEmplacement = this.CacheHelper.GestionEmplacement ? ligneArticle.IdEmplacement : 0;
            var quantite = ligneArticle.Quantite;

            if (ligneArticle.Id != 0)
            {
                var ligneActuelle = (DataModel.LigneArticle)this.Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);

                if (ligneActuelle != null)
                {
                    quantite = ligneArticle.Quantite - ligneActuelle.Quantite;
                }
            }

            this.CheckStockSuffisant(
                quantite,
                article,
                ligneArticle.IdGamme1,
                ligneArticle.IdGamme2,
                ligneArticle.TypeDocument,
                ligneArticle.NumeroDocument,
                ligneArticle.IdDepot,
                ligneArticle.NumLotSerie,
                idEmplacement);
        }

        /// <summary>
        /// A stored row with a non-null hash is locked by secured data control and cannot be
        /// deleted.
        /// </summary>
        private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
        {
            if (fDocLigne.cbHash != null)
            {
                throw new ArgumentException(String.Format("La ligne {0} est vérrouillée par le contrôle des données sécurisées !", fDocLigne.DL_No));
            }
        }

        private void CheckStockSuffisantSuppression(F_DOCLIGNE ligne)
        {
            // Applies only when the stored row has DL_MvtStock equal to 1 and a positive quantity,
            // and only when negative stock is not allowed.
            if (ligne.DL_MvtStock == 1)
            {
                if (ligne.DL_Qte > 0 && !this.CacheHelper.GetPreferences().GestionStockNegatifAutorisee)
                {
                    // The test is "less than". When stock equals the line quantity exactly,
                    // deleting the line brings stock to zero, and that is allowed.
                    // Example: stock 5, line 5, so the deletion passes; stock 4, line 5 throws.
                    if (this.Manager.Gecomaes.StockManager.GetStockByRefArticle(ligne.AR_Ref, ligne.DE_No.Value).QteStock < ligne.DL_Qte)
                    {
                        throw new ArgumentException(String.Format("L'état du stock de l'article '{0}' sur le dépot {1} ne permet pas la suppression !", ligne.AR_Ref, ligne.DE_No));
                    }
                }
            }
        }

        /// <summary>
        /// Checks stock for each component of the article's bill of materials at the line's depot,
        /// without a location. A fixed component quantity is checked as is. A variable one is
        /// multiplied by the given quantity, e.g. 2 per unit × 5 = 10. The parent reference and
        /// link kind appear in the error text.
        /// </summary>
        private void CheckStockNomenclatureSuffisant(DataModel.LigneArticle ligneArticle, DataModel.Article article, decimal quantite)
        {
            string articleType = string.Empty;

            var typeNomenclature = article.TypeNomenclature;

            switch (typeNomenclature)
            {
                case DataModel.TypeNomenclature.CommercialeComposant:
                    articleType = "composant";
                    break;
                case DataModel.TypeNomenclature.ArticleLie:
                    articleType = "lié";
                    break;
            }

            var nomenclature = this.CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

            foreach (DataModel.NomenclatureArticle ligneNomen in nomenclature)
            {
                DataModel.Article articleCompose = this.CacheHelper.GetArticle(ligneNomen.refArticleComposant);

                // A component without gammes keeps 0; the component's own gammes are used rather
                // than the parent line's.
                int idGamme1 = 0;
                int idGamme2 = 0;

                if (ligneNomen.IdGamme1 != 0)
                {
                    idGamme1 = ligneNomen.IdGamme1;
                }

                if (ligneNomen.IdGamme2 != 0)
                {
                    idGamme2 = ligneNomen.IdGamme2;
                }

                decimal quantiteLigneNomenclature = ligneNomen.Quantite;

                if (ligneNomen.EstQuantiteVariable)
                {
                    quantiteLigneNomenclature = ligneNomen.Quantite * quantite;
                }

                this.CheckStockSuffisant(
                    quantiteLigneNomenclature,
                    articleCompose,
                    idGamme1,
                    idGamme2,
                    ligneArticle.TypeDocument,
                    ligneArticle.NumeroDocument,
                    ligneArticle.IdDepot,
                    ligneArticle.NumLotSerie,
                    0,
                    ligneArticle.RefArticle,
                    articleType);
            }
        }

        /// <summary>
        /// Skips articles with no stock tracking and uses the document's depot when idDepot is 0.
        /// Checks run only when the document and quantity sign call for a stock control. Lot/serial
        /// articles on documents that require a number need a lot covering the quantity: any lot
        /// when no number is given, otherwise the named one. CMUP articles are checked at depot
        /// level and then at location level.
        /// </summary>
        private void CheckStockSuffisant(
                decimal quantite,
                DataModel.Article article,
                int idGamme1,
                int idGamme2,
                DataModel.TypeDocument typeDocument,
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

            if (DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(document, quantite, this.CacheHelper))
            {
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, this.CacheHelper))
                {
                    if (string.IsNullOrWhiteSpace(numeroLotSerie))
                    {
                        var listeLotSerie = this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite);

                        if (listeLotSerie.Count() == 0)
                        {
                            var depot = this.CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }

                        // One lot must cover the whole quantity by itself: lots of 3 and 4 do not
                        // satisfy a quantity of 5.
                        var listeLotSerieSuffisant = listeLotSerie.Where(o => o.QuantiteRestante >= quantite);

                        if (listeLotSerieSuffisant.Count() == 0)
                        {
                            var depot = this.CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" + article.Reference + "' sur le dépot " + depot.Intitule + " !");
                        }
                    }
                    else
                    {
                        var listeLotSerie = this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite).Where(o => o.NumLotSerie == numeroLotSerie);

                        if (listeLotSerie.Count() == 0)
                        {
                            var depot = this.CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" + numeroLotSerie + "' pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }

                        var listeLotSerieSuffisant = listeLotSerie.Where(o => o.QuantiteRestante >= quantite);

                        if (listeLotSerieSuffisant.Count() == 0)
                        {
                            var depot = this.CacheHelper.GetDepot(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" + numeroLotSerie + "' de l'article '" + article.Reference + "' sur le dépot " + depot.Intitule + " !");
                        }
                    }
                }

                if (article.TypeSuiviStock == DataModel.TypeSuiviStock.CMUP)
                {
                    // For components, the message names the component kind and the parent article;
                    // for a plain line the extra text is empty.
                    var typeArticleText = string.IsNullOrWhiteSpace(typeArticle) ? string.Empty : string.Format(" '{0}' de l'article '{1}'", typeArticle, refArticleCompose);
                    this.CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot, typeArticleText);

                    if (idEmplacement != 0)
                    {
                        this.CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, typeArticleText);
                    }
                }
            }
        }

        /// <summary>
        /// Standard articles are checked on depot totals; other articles on the total for their
        /// gamme pair. With no stock record, both stock and prepared quantities count as 0, so any
        /// positive quantity fails.
        /// </summary>
        private void CheckStockArticle(decimal quantite, DataModel.Article article, int idGamme1, int idGamme2, int idDepot, string typeArticleText)
        {
            decimal quantiteEnStock = 0;
            decimal quantitePreparee = 0;
            string descriptionArticleSupplementaire = string.Empty;
            DataModel.StockDepot stockDepot = null;
            if (article.TypeArticle == DataModel.TypeArticle.Standard)
            {
                stockDepot = this.Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
                descriptionArticleSupplementaire = typeArticleText;
            }
            else
            {
                stockDepot = this.Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
                descriptionArticleSupplementaire = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
            }

            if (stockDepot != null)
            {
                quantiteEnStock = stockDepot.QteStock;
                quantitePreparee = stockDepot.StockPrepare;
            }

            this.ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference, descriptionArticleSupplementaire, idDepot, string.Empty);
        }

        /// <summary>
        /// Unlike the depot check, a missing stock record at the location throws at once instead of
        /// counting as zero stock.
        /// </summary>
        private void CheckStockEmplacement(decimal quantite, DataModel.Article article, int idGamme1, int idGamme2, int idDepot, int idEmplacement, string typeArticleText)
        {
            if (idEmplacement != 0)
            {
                decimal quantiteEnStock = 0;
                decimal quantitePreparee = 0;
                var stockEmplacement = this.Manager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2).FirstOrDefault(o => o.IdEmplacement == idEmplacement);
                if (stockEmplacement == null)
                {
                    throw new Exception(string.Format("L'article '{0}' n'est pas stocké à l'emplacement '{1}' du dépot '{2}' !", article.Reference, idEmplacement, idDepot));
                }

                quantiteEnStock = stockEmplacement.QteStock;
                quantitePreparee = stockEmplacement.StockPrepare;
                var descriptionEmplacement = string.Format(" emplacement '{0}'", idEmplacement);
                string descriptionArticleSupplementaire = string.Empty;

                if (article.TypeArticle == DataModel.TypeArticle.Gamme)
                {
                    descriptionArticleSupplementaire = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
                }
                else
                {
                    descriptionArticleSupplementaire = typeArticleText;
                }

                this.ThrowExceptionIfStockInsufisant(quantite, quantiteEnStock, quantitePreparee, article.Reference, descriptionArticleSupplementaire, idDepot, descriptionEmplacement);
            }
        }

        /// <summary>
        /// Fails in two steps: first when stock on hand is below the quantity, then when stock
        /// minus prepared stock is below it. Example: stock 10, prepared 4, quantity 7 passes the
        /// first test but fails the second, because 6 are available. A zero or negative quantity
        /// always passes.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(
            decimal quantite,
            decimal quantiteEnStock,
            decimal quantitePreparee,
            string referenceArticle,
            string descriptionArticleSupplementaire,
            int idDepot,
            string descriptionEmplacement)
        {
            var descriptionEmplacementText = string.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : string.Format(" {0}", descriptionEmplacement);
            var descriptionArticleSupplementaireText = string.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : string.Format(" {0}", descriptionArticleSupplementaire);

            if (quantiteEnStock < quantite)
            {
                throw new Exception(string.Format("Le stock de l'article '{0}'{1} est insuffisant sur le dépôt '{2}' '{3}' ! Quantité en stock = '{4}'.", referenceArticle, descriptionArticleSupplementaireText, idDepot, descriptionEmplacementText, quantiteEnStock));
            }

            decimal quantiteDisponible = quantiteEnStock - quantitePreparee;

            if (quantiteDisponible < quantite)
            {
                throw new Exception(string.Format("Il n'y a pas assez de stock disponible pour l'article '{0}'{1} sur le dépôt {2}{3} ! (Quantité disponible: {4}, quantité en stock: {5}, quantité préparée: {6})", referenceArticle, descriptionArticleSupplementaireText, idDepot, descriptionEmplacement, quantiteDisponible, quantiteEnStock, quantitePreparee));
            }
        }

        private void CheckEmplacement(int idDepot, int idEmplacement)
        {
            var emplacement = this.Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);

            if (emplacement == null)
            {
                throw new Exception(String.Format("L'emplacement '{0}' sur le dépot '{1}' n'existe pas !", idEmplacement, idDepot));
            }
        }

        /// <summary>
        /// Looks at the article and at each bill-of-materials component. Throws only when one of
        /// them uses FIFO/LIFO tracking and the document type manages FIFO/LIFO stock. Lot/serial
        /// tracking alone leads only to the document lookup, never to an error here.
        /// </summary>
        private void CheckTamponTypeArticle(DataModel.LigneArticle ligneArticle)
        {
            var article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
            var nomenclature = this.CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);

            var articleEnSuiviStockLotSerie = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article)
                                              || nomenclature.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(this.CacheHelper.GetArticle(o.refArticleComposant)));

            var articleEnSuiviFIFOLIFO = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article)
                                         || nomenclature.Any(o => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(this.CacheHelper.GetArticle(o.refArticleComposant)));

            if (articleEnSuiviStockLotSerie || articleEnSuiviFIFOLIFO)
            {
                var document = this.CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

                DocumentHelper documentHelper = new DocumentHelper(this.Manager);
                string typeDocumentText = documentHelper.GetTypeDocumentString(document);

                if (articleEnSuiviFIFOLIFO && DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, this.CacheHelper))
                {
                    throw new Exception(String.Format("La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{0}' n'est pas gérée par cette version du framework !", typeDocumentText));
                }
            }
        }

        /// <summary>
        /// Picks the depot total for standard articles and the gamme-pair total for others, as in
        /// CheckStockArticle; the result may be null.
        /// </summary>
        private Veldevo.SageFramework.DataModel.StockDepot GetStockDepot(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            var article = this.CacheHelper.GetArticle(refArticle);
            if (article.TypeArticle == Veldevo.SageFramework.DataModel.TypeArticle.Standard)
            {
                return this.Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
            }

            return this.Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
        }

        /// <summary>
        /// Checks that the article's tariff currency matches the document currency. Sale lines use
        /// the client or price category tariff, and purchase lines the supplier tariff. A tariff
        /// currency of 0 means no constraint. Other domains are not checked.
        /// </summary>
        private void CheckDeviseValide(Veldevo.SageFramework.DataModel.LigneArticle ligneArticle, Veldevo.SageFramework.DataModel.Document document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            if (ligneArticle == null)
            {
                throw new ArgumentNullException("ligneArticle");
            }

            var idDevise = document.IdDevise;
            var refArticle = ligneArticle.RefArticle;
            var numeroTiers = document.NumeroTiers;
            switch (document.Domaine)
            {
                case Veldevo.SageFramework.DataModel.DomaineDocument.Vente:
                    var client = this.CacheHelper.GetClient(numeroTiers);
                    var reader = this.GetNewPrixUnitaireHelper().GetPrixUnitaireReader();
                    // The client is not null-checked; a document third party missing from the
                    // client cache fails when its category is read.
                    var tarifs = reader.GetF_ARTCLIENT(refArticle, numeroTiers, client.IdCategorieTarifaire);
                    if (tarifs != null && tarifs.AC_Devise != 0 && tarifs.AC_Devise != idDevise)
                    {
                        var cible = string.Empty;
                        // A tariff without a client number belongs to a price category, so the
                        // message names the category instead of the client.
                        if (string.IsNullOrEmpty(tarifs.CT_Num))
                        {
                            cible = string.Format(" pour la catégorie tarifaire '{0}'", tarifs.AC_Categorie);
                        }
                        else
                        {
                            cible = " pour le client '" + tarifs.CT_Num + "'";
                        }

                        throw new ArgumentException(
                            string.Format(
                                "La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !",
                                ligneArticle.RefArticle,
                                cible,
                                "IdDevise",
                                tarifs.AC_Devise.GetValueOrDefault(),
                                "IdDevise",
                                idDevise));
                    }

                    break;
                case Veldevo.SageFramework.DataModel.DomaineDocument.Achat:
                    var tarifFournisseur = this.GetArticleFournisseur(refArticle, numeroTiers);
                    if (tarifFournisseur != null && tarifFournisseur.IdDevise != 0 && tarifFournisseur.IdDevise != idDevise)
                    {
                        throw new ArgumentException(
                            string.Format(
                                "La devise du tarif de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !",
                                ligneArticle.RefArticle,
                                numeroTiers,
                                "IdDevise",
                                tarifFournisseur.IdDevise,
                                "IdDevise",
                                idDevise));
                    }

                    break;
            }
        }

        /// <summary>
        /// Order matters: the header checks confirm the document exists before the base steps read
        /// it. The base steps settle depot, gammes, lot and quantity before the stock check uses
        /// them.
        /// </summary>
        internal void CheckInfosInsertOrUpdate(DataModel.LigneArticle ligneArticle, bool useSageProcess)
        {
            this.CheckInfosInsertOrUpdate((DataModel.LigneDocument)ligneArticle);
            this.CheckOrInitializeInfosBase(ligneArticle, useSageProcess);
            this.CheckTamponTypeArticle(ligneArticle);
            this.CheckStock(ligneArticle, useSageProcess);
        }

        /// <summary>
        /// Queries by line number with a SQL parameter and returns the first row; a missing row
        /// throws instead of returning null.
        /// </summary>
        private F_DOCLIGNE GetF_DOCLIGNE(int id)
        {
            var repository = new F_DOCLIGNERepository(this.Context);
            var docLigne = repository.GetByWhere("DL_No = @dlNo", new List<SqlParameter> { new SqlParameter("@dlNo", id) }).FirstOrDefault();
            if (docLigne == null)
            {
                throw new ArgumentException(string.Format("La ligne {0} n'existe pas !", id));
            }

            return docLigne;
        }

        /// <summary>
        /// A new checker is built on each call, sharing this helper's manager and cache.
        /// </summary>
        private ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
        {
            return new Bll.I7_70.Helper.Gecomaes.SensQuantiteLigneArticleChecker(this.Manager, this.CacheHelper);
        }

        /// <summary>
        /// Also used to reach the tariff reader in CheckDeviseValide; a new instance is built on
        /// each call.
        /// </summary>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            return new PrixUnitaireHelper(this.Manager);
        }
    }
}
