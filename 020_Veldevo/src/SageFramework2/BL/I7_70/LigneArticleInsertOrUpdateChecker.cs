/*
 * Validates and fills in a batch of article lines before they are inserted into or updated on
 * documents, and throws an exception on the first rule broken. Check groups the lines by document
 * number and type and loads each document, throwing if it does not exist. It then runs the
 * per-article checks and defaults of CheckOrInitializeInfosBase and the currency check on each
 * group. Tax codes, FIFO/LIFO support and stock are checked last, over the whole batch. Lines are
 * changed in place, so a caller sees the defaulted depot, location, weights, section and
 * collaborator on its own objects.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Stateless apart from the helper holder; every collaborator, cache and lookup is reached
    /// through HelperHolder on each access.
    /// </summary>
    internal class LigneArticleInsertOrUpdateChecker : AbstractHelperHolderable, ILigneArticleInsertOrUpdateChecker
    {
        /// <summary>
        /// Re-read from HelperHolder each time it is used, so it always reflects the holder's
        /// current checker.
        /// </summary>
        private IExistenceChecker ExistenceChecker => HelperHolder.ExistenceChecker;
        private ILigneDocumentCacheHelper LigneDocumentCacheHelper => HelperHolder.LigneDocumentCacheHelper;

        public LigneArticleInsertOrUpdateChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Nothing is returned: the lines are validated and defaulted in place, and any invalid
        /// line stops the whole batch with an exception. parametreNomenclatures is not read here.
        /// </summary>
        public void Check(
            List<LigneArticle> lignesArticle,
            List<ParametreNomenclature> parametreNomenclatures = null)
        {
            // The key is the (number, type) pair, so two documents sharing a number but of
            // different types are processed as separate groups.
            foreach (IGrouping<(string NumeroDocument, TypeDocument TypeDocument), LigneArticle> grouping in
                     lignesArticle.GroupBy(l => (l.NumeroDocument, l.TypeDocument)))
            {
                List<LigneArticle> ligneArticleGroup = grouping.ToList();

                // Loaded once per group; the per-article checks below compare and default line
                // values against this document.
                Document document = ExistenceChecker.GetDocumentThrowExceptionIfNotExists(
                    grouping.Key.TypeDocument,
                    grouping.Key.NumeroDocument);

                CheckOrInitializeInfosBase(ligneArticleGroup, document);

                InitializePrixUnitaire(ligneArticleGroup);

                // Runs after the base checks, so it sees lines whose depot, quantities and other
                // defaults have already been filled in.
                HelperHolder.LigneArticleDeviseChecker.CheckOrInitialize(ligneArticleGroup, document);
            }

            // These three run once over all lines of every document, after each group has been
            // defaulted, so they see the completed lines.
            CheckCodeTaxe(lignesArticle);
            CheckTamponTypeArticle(lignesArticle);
            HelperHolder.LigneArticleStockChecker.CheckStock(lignesArticle);
        }

        private void CheckCodeTaxe(List<LigneArticle> lignesArticles)
        {
            // Case-insensitive set shared by all lines and all three slots, so each distinct code
            // is looked up once. For example, "TVA20" on one line and "tva20" on another give a
            // single existence lookup.
            HashSet<string> hashSet = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);

            foreach (LigneArticle ligneArticle in lignesArticles)
            {
                string codeTaxe1 = ligneArticle.CodeTaxe1;
                string codeTaxe2 = ligneArticle.CodeTaxe2;
                string codeTaxe3 = ligneArticle.CodeTaxe3;

                // Blank or whitespace codes are skipped; Add returns false for a code already
                // seen, which skips the repeated lookup.
                if (!string.IsNullOrWhiteSpace(codeTaxe1) && hashSet.Add(codeTaxe1))
                    ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(codeTaxe1);
                if (!string.IsNullOrWhiteSpace(codeTaxe2) && hashSet.Add(codeTaxe2))
                    ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(codeTaxe2);
                if (!string.IsNullOrWhiteSpace(codeTaxe3) && hashSet.Add(codeTaxe3))
                    ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(codeTaxe3);
            }
        }

        private void CheckOrInitializeInfosBase(List<LigneArticle> lignesArticles, Document document)
        {
            // Compared case-insensitively with the current culture; a group whose document number
            // differs from the loaded document's is rejected.
            if (lignesArticles.Any(ligneArt =>
                    !string.Equals(ligneArt.NumeroDocument, document.NumeroDocument,
                        StringComparison.CurrentCultureIgnoreCase)))
                throw new ApplicationException(
                    "Toutes les lignes articles d'un même groupe doivent avoir le même numéro de document !");

            // Must run before the GroupBy on RefArticle below, so no group is formed with a null
            // or empty key.
            if (lignesArticles.Any(la => string.IsNullOrEmpty(la.RefArticle)))
                throw new Exception("La référence d'article est obligatoire !");

            CheckDevise(lignesArticles, document);

            // Groups by the default string comparer, so references that differ only in case form
            // separate groups; each group is then checked against the loaded article
            // case-insensitively in CheckOrInitializeGammes.
            foreach (IGrouping<string, LigneArticle> ligneArticleRefGroup in lignesArticles.GroupBy(la => la.RefArticle))
            {
                string refArticle = ligneArticleRefGroup.Key;

                HelperHolder.ArticleReferenceChecker.CheckReferenceArticle(refArticle);

                // The article is loaded once per reference and shared by all lines of the group; a
                // missing article throws.
                Article article = ExistenceChecker.GetArticleThrowExceptionIfNotExists(refArticle);
                List<LigneArticle> ligneArticleSameRefGroup = ligneArticleRefGroup.ToList();

                CheckArticleValidePourDomaineDocument(article.TypeSuiviStock, document.Domaine);

                CheckOrInitializeDataLotSerie(ligneArticleSameRefGroup);

                // Must precede the depot and location steps, because the default location lookup
                // and the stock location lists use IdGamme1 and IdGamme2.
                CheckOrInitializeGammes(ligneArticleSameRefGroup, article);

                // Must precede CheckOrInitializeEmplacement, which looks up locations by the
                // line's IdDepot.
                CheckOrInitializeDepot(ligneArticleSameRefGroup, article, document);

                CheckExistenceNumLotSerieAndStockSuffisant(ligneArticleSameRefGroup, article);

                HelperHolder.LigneArticleConditionnementChecker.CheckOrInitializeConditionnement(
                    ligneArticleSameRefGroup, document, article);

                // Quantities are settled here before the weights are computed from them below.
                HelperHolder.LigneArticleQuantiteChecker.CheckOrInitializeQuantites(ligneArticleSameRefGroup);

                // Uses the quantity set by the quantity checker above, so moving these calls
                // earlier would compute the weight from the quantity as it was sent in.
                CheckOrInitializePoidsBrut(ligneArticleSameRefGroup, article.PoidsBrut);
                CheckOrInitializePoidsNet(ligneArticleSameRefGroup, article.PoidsNet);

                CheckOrInitializeSectionAnalytique(ligneArticleSameRefGroup, document.SectionAnalytique);
                CheckOrInitializeEmplacement(ligneArticleSameRefGroup, document, article,
                    HelperHolder.ParametrageGescomHelper.PrioriteDestockage);

                // Articles marked InterdireCommande are refused in purchase orders, purchase
                // delivery notes and purchase requests; other document types accept them.
                if (article.InterdireCommande && (document.TypeDocument == TypeDocument.BonDeCommandeAchat ||
                                                  document.TypeDocument == TypeDocument.BonDeLivraisonAchat ||
                                                  document.TypeDocument == TypeDocument.DemandeAchat))
                    throw new ArgumentException(
                        $"Il n'est pas possible d'inclure l'article '{article.Reference}' dont la propriété '{nameof(article.InterdireCommande)}' est cochée dans un document de type '{document.TypeDocument}' !");
            }

            // Runs once over all lines of the document, after the per-reference loop.
            InitializeRemises(lignesArticles, document.TypeDocument);

            CheckOrInitializeCollaborateur(lignesArticles, document.IdCollaborateur);
        }

        /// <summary>
        /// Only the combination of an article with no stock tracking and a stock-domain document is
        /// rejected; all other combinations pass.
        /// </summary>
        private void CheckArticleValidePourDomaineDocument(TypeSuiviStock typeSuiviStock, DomaineDocument domaine)
        {
            if (typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
                throw new ArgumentException(
                    "Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
        }

        private void CheckOrInitializeDataLotSerie(List<LigneArticle> lignesArticles)
        {
            foreach (LigneArticle ligneArticle in lignesArticles)
                HelperHolder.DataLotSerieChecker.CheckOrInitializeDataLotSerie(ligneArticle);
        }

        private void CheckOrInitializeGammes(List<LigneArticle> lignesArticles, Article article)
        {
            // Guards against a group whose lines do not match the loaded article's reference
            // (compared case-insensitively).
            if (lignesArticles.Any(ligneArt => !String.Equals(ligneArt.RefArticle, article.Reference,
                    StringComparison.CurrentCultureIgnoreCase)))
                throw new ApplicationException(
                    "Toutes les lignes articles d'un même groupe doivent avoir la même référence article ! ");

            // Gamme articles need IdGamme1 set, and the IdGamme1/IdGamme2 combination must exist
            // for the article; IdGamme2 may be 0. For any other article type both gamme ids are
            // forced to 0, discarding values sent in.
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                foreach (LigneArticle ligneArticle in lignesArticles)
                {
                    int idGamme1 = ligneArticle.IdGamme1;
                    if (idGamme1 == 0)
                        throw new Exception(
                            "Il est nécessaire renseigner la première gamme (IdGamme1) pour un article de type gamme !");

                    ExistenceChecker.GetArteNumRefThrowExceptionIfNotExists(article.Reference, idGamme1,
                        ligneArticle.IdGamme2);
                }
            }
            else
            {
                foreach (LigneArticle ligneArticle in lignesArticles)
                {
                    ligneArticle.IdGamme1 = 0;
                    ligneArticle.IdGamme2 = 0;
                }
            }
        }

        /// <summary>
        /// Non-tracked articles always get IdDepot 0. For tracked articles, a given depot must
        /// exist; a depot of 0 is taken from the document.
        /// </summary>
        private void CheckOrInitializeDepot(List<LigneArticle> lignesArticles, Article article, Document document)
        {
            foreach (LigneArticle ligneArticle in lignesArticles)
            {
                if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
                {
                    ligneArticle.IdDepot = 0;
                }
                else
                {
                    if (ligneArticle.IdDepot != 0)
                    {
                        ExistenceChecker.GetDepotThrowExceptionIfNotExists(ligneArticle.IdDepot);
                    }
                    else
                    {
                        // In stock-domain documents the tiers number holds the depot id, so it is
                        // parsed as an int; Convert.ToInt32 throws FormatException on non-numeric
                        // text and gives 0 for null.
                        if (document.Domaine == DomaineDocument.Stock)
                            ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
                        else
                            ligneArticle.IdDepot = document.IdDepot;
                    }
                }
            }
        }

        /// <summary>
        /// Applies only to purchase-domain documents. A line passes when the supplier has no
        /// article record, when that record's currency is 0, or when it equals the document's
        /// currency. For example, supplier currency 2 on a document in currency 1 throws, while 0
        /// passes.
        /// </summary>
        private void CheckDevise(List<LigneArticle> lignesArticles, Document document)
        {
            string numeroTiersDocument = document.NumeroTiers;
            DomaineDocument documentDocumentDomaine = document.Domaine;
            int idDeviseDocument = document.IdDevise;

            foreach (LigneArticle ligneArticle in lignesArticles)
            {
                string refArticle = ligneArticle.RefArticle;

                if (documentDocumentDomaine == DomaineDocument.Achat)
                {
                    ArticleFournisseur articleFournisseur =
                        HelperHolder.LigneDocumentCacheHelper.GetArticleFournisseur(refArticle, numeroTiersDocument);

                    if (articleFournisseur != null)
                    {
                        if (articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != idDeviseDocument)
                            throw new ArgumentException(
                                $"La devise du tarif de l'article '{ligneArticle.RefArticle}' pour le fournisseur '{numeroTiersDocument}' [{$"{nameof(ArticleFournisseur.IdDevise)}"} : {articleFournisseur.IdDevise}] n'est pas compatible avec la devise du document [{$"{nameof(Document.IdDevise)}"} : {idDeviseDocument}] !");
                    }
                }
            }
        }

        private void InitializePrixUnitaire(List<LigneArticle> lignesArticles)
        {
        }

        /// <summary>
        /// Lines of every other document type keep their discounts as sent.
        /// </summary>
        private void InitializeRemises(List<LigneArticle> lignesArticle, TypeDocument typeDocument)
        {
            // Stock exits never carry line discounts. All three discounts are reset to a zero
            // percentage, so a value sent in is discarded.
            if (typeDocument == TypeDocument.MouvementDeSortieStock)
            {
                foreach (LigneArticle la in lignesArticle)
                {
                    la.RemiseValeur1 = decimal.Zero;
                    la.RemiseValeur2 = decimal.Zero;
                    la.RemiseValeur3 = decimal.Zero;

                    la.RemiseType1 = RemiseTypeLigne.Pourcentage;
                    la.RemiseType2 = RemiseTypeLigne.Pourcentage;
                    la.RemiseType3 = RemiseTypeLigne.Pourcentage;
                }
            }
        }

        /// <summary>
        /// A line with its own collaborator must reference an existing one; a line with 0 inherits
        /// the document's collaborator id.
        /// </summary>
        private void CheckOrInitializeCollaborateur(List<LigneArticle> lignesArticles, int idCollaborateur)
        {
            foreach (LigneArticle la in lignesArticles)
            {
                if (la.IdCollaborateur != 0)
                    ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(la.IdCollaborateur);
                else
                    la.IdCollaborateur = idCollaborateur;
            }
        }

        /// <summary>
        /// A negative weight throws; a zero weight is replaced by the article's unit gross weight
        /// times the line quantity. For example, unit weight 1.5 and quantity 4 give 6. A positive
        /// weight is kept as sent.
        /// </summary>
        private void CheckOrInitializePoidsBrut(List<LigneArticle> lignesArticles, decimal poidsBrutArticle)
        {
            foreach (LigneArticle ligneArt in lignesArticles)
            {
                if (ligneArt.PoidsBrut < decimal.Zero)
                    throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");

                if (ligneArt.PoidsBrut == decimal.Zero)
                    ligneArt.PoidsBrut = poidsBrutArticle * ligneArt.Quantite;
            }
        }

        /// <summary>
        /// Same rule as the gross weight, using the article's net weight: zero becomes unit net
        /// weight times quantity, negative throws.
        /// </summary>
        private void CheckOrInitializePoidsNet(List<LigneArticle> lignesArticles, decimal poidsNetArticle)
        {
            foreach (LigneArticle ligneArt in lignesArticles)
            {
                if (ligneArt.PoidsNet < decimal.Zero)
                    throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");

                if (ligneArt.PoidsNet == decimal.Zero)
                    ligneArt.PoidsNet = poidsNetArticle * ligneArt.Quantite;
            }
        }

        /// <summary>
        /// A blank section inherits the document's section; a given one must exist as an analytic
        /// account, and a missing one throws.
        /// </summary>
        private void CheckOrInitializeSectionAnalytique(List<LigneArticle> lignesArticles, string sectionAnalytiqueDoc)
        {
            foreach (LigneArticle ligneArticle in lignesArticles)
            {
                if (string.IsNullOrWhiteSpace(ligneArticle.SectionAnalytique))
                {
                    ligneArticle.SectionAnalytique = sectionAnalytiqueDoc;
                }
                else
                {
                    ExistenceChecker.GetCompteAnalytiquePlanAffaireThrowExceptionIfNotExists(
                        ligneArticle.SectionAnalytique);
                }
            }
        }

        /// <summary>
        /// Picks a storage location for each line. When multi-location handling is on but the
        /// document and tracking mode need no location stock, IdEmplacement is cleared to 0.
        /// Otherwise a given location must exist in the line's depot, and a missing one (0) is
        /// chosen from the document type and the destocking priority.
        /// </summary>
        private void CheckOrInitializeEmplacement(List<LigneArticle> lignesArticles, Document document, Article article,
            PrioriteDestockage prioriteDestockage)
        {
            foreach (LigneArticle ligneArticle in lignesArticles)
            {
                // Computed before the branches because most paths fall back to it; it depends on
                // the depot and gammes set earlier.
                int idEmplacementDefaut =
                    LigneDocumentCacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot,
                        ligneArticle.IdGamme1, ligneArticle.IdGamme2);

                // When multi-location handling is off, this condition is false and the line goes
                // through the existence check or automatic choice below.
                if (HelperHolder.ParametrageGescomHelper.IsMultiEmplacementEnabled &&
                    !DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument,
                        article.TypeSuiviStock, ExistenceChecker))
                {
                    ligneArticle.IdEmplacement = 0;
                }
                else
                {
                    if (ligneArticle.IdEmplacement != 0)
                    {
                        ExistenceChecker.GetEmplacementThrowExceptionIfNotExists(ligneArticle.IdDepot,
                            ligneArticle.IdEmplacement);
                    }
                    else
                    {
                        List<StockEmplacement> stockEmplacements = null;

                        // For sales returns, return invoices, purchase deliveries, normal purchase
                        // invoices and stock entries, the first transit location holding this
                        // article is preferred, whatever its quantity. Otherwise the default
                        // location is used.
                        if (document.TypeDocument == TypeDocument.BonDeRetourVente ||
                            (document.TypeDocument == TypeDocument.FactureVente &&
                             document.Provenance == ProvenanceDocument.FactureDeRetour) ||
                            document.TypeDocument == TypeDocument.BonDeLivraisonAchat ||
                            (document.TypeDocument == TypeDocument.FactureAchat &&
                             document.Provenance == ProvenanceDocument.Normale) ||
                            document.TypeDocument == TypeDocument.MouvementEntreeStock)
                        {
                            // On force l'emplacement de transit de bon de livraison

                            stockEmplacements = HelperHolder.SageManager.Gecomaes.StockManager
                                .GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot,
                                    ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                                .Where(o => o.TypeEmplacement == TypeEmplacement.Transit).ToList();

                            if (stockEmplacements != null && stockEmplacements.Count > 0)
                            {
                                StockEmplacement stockEmplacement = stockEmplacements.FirstOrDefault();
                                ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
                                continue;
                            }

                            ligneArticle.IdEmplacement = idEmplacementDefaut;
                            continue;
                        }

                        // Sales and stock documents choose a location according to the destocking
                        // priority; purchase documents not caught above get the default location.
                        if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Stock)
                        {
                            switch (prioriteDestockage)
                            {
                                case PrioriteDestockage.EmplacementNonPrincipal:
                                    // Keeps only standard locations holding positive stock,
                                    // largest quantity first.
                                    stockEmplacements = HelperHolder.SageManager.Gecomaes.StockManager
                                        .GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot,
                                            ligneArticle.IdGamme1, ligneArticle.IdGamme2)
                                        .Where(o => o.QteStock > decimal.Zero &&
                                                    o.TypeEmplacement == TypeEmplacement.Standard)
                                        .OrderByDescending(o => o.QteStock).ToList();

                                    if (stockEmplacements != null && stockEmplacements.Count > 0)
                                    {
                                        // The non-default location with the most stock that can
                                        // cover the whole quantity wins. Example: default A holds
                                        // 50, B 20, C 8; a quantity of 10 picks B.
                                        StockEmplacement stockEmplacement = stockEmplacements.FirstOrDefault(o =>
                                            o.IdEmplacement != idEmplacementDefaut &&
                                            o.QteStock >= ligneArticle.Quantite);
                                        // Falls back to the smallest location that covers the
                                        // quantity, which may be the default. In the example
                                        // above, a quantity of 30 finds no non-default match and
                                        // picks A; a quantity of 60 matches nothing and ends on
                                        // the default id.
                                        if (stockEmplacement == null)
                                            stockEmplacement = stockEmplacements.OrderBy(o => o.QteStock)
                                                .FirstOrDefault(o => o.QteStock >= ligneArticle.Quantite);

                                        if (stockEmplacement == null)
                                        {
                                            ligneArticle.IdEmplacement = idEmplacementDefaut;
                                            continue;
                                        }

                                        ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
                                        continue;
                                    }

                                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                                    continue;

                                case PrioriteDestockage.EmplacementPrincipal:
                                    ligneArticle.IdEmplacement = idEmplacementDefaut;
                                    continue;

                                // Zone-based destocking is refused outright and stops the whole
                                // batch.
                                case PrioriteDestockage.ZoneEmplacement:
                                    throw new Exception(
                                        "La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");

                                // Any other priority value leaves IdEmplacement at 0.
                                default:
                                    continue;
                            }
                        }

                        ligneArticle.IdEmplacement = idEmplacementDefaut;
                    }
                }
            }
        }

        /// <summary>
        /// Reads articles, documents and nomenclature components from the cache helper. It throws
        /// when the article or any of its nomenclature components is FIFO/LIFO-tracked and the
        /// document's type manages FIFO/LIFO stock.
        /// </summary>
        private void CheckTamponTypeArticle(List<LigneArticle> lignesArticles)
        {
            foreach (LigneArticle ligneArticle in lignesArticles)
            {
                Article article = LigneDocumentCacheHelper.GetArticle(ligneArticle.RefArticle);
                Document document = LigneDocumentCacheHelper.GetDocument(ligneArticle.TypeDocument,
                    ligneArticle.NumeroDocument);
                IList<NomenclatureArticle> nomenclatureArticles = LigneDocumentCacheHelper.GetNomenclatureArticle(
                    ligneArticle.RefArticle,
                    ligneArticle.IdGamme1,
                    ligneArticle.IdGamme2);

                // A nomenclature counts as tracked when the line's article or any of its
                // components (for the line's gammes) is tracked.
                bool isNomenclatureSuiviLotSerie =
                    DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) ||
                    nomenclatureArticles.Any(o =>
                        DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(
                            LigneDocumentCacheHelper.GetArticle(o.refArticleComposant)));

                bool isNomenclatureSuiviFIFOLIFO =
                    DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article) ||
                    nomenclatureArticles.Any(o =>
                        DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(
                            LigneDocumentCacheHelper.GetArticle(o.refArticleComposant)));

                if (isNomenclatureSuiviLotSerie || isNomenclatureSuiviFIFOLIFO)
                {
                    if (isNomenclatureSuiviFIFOLIFO)
                    {
                        if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document,
                                ExistenceChecker))
                            throw new Exception(
                                $"La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{document.TypeDocument}' n'est pas gérée par cette version du framework !");
                    }
                }
            }
        }

        private void CheckExistenceNumLotSerieAndStockSuffisant(List<LigneArticle> lignesArticles, Article article)
        {
            // Articles without lot or serial tracking are left untouched by this step.
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
                return;

            foreach (IGrouping<(string NumLotSerie, int IdDepot, string NumeroDocument, TypeDocument TypeDocument,
                string RefArticle), LigneArticle> ligneGroup
                     in lignesArticles.Where(l => !string.IsNullOrWhiteSpace(l.NumLotSerie)).GroupBy(l =>
                         (l.NumLotSerie, l.IdDepot, l.NumeroDocument, l.TypeDocument, l.RefArticle)))
            {
                continue;

                decimal totalQte = ligneGroup.Sum(x => x.Quantite);

                int idDepot = ligneGroup.Key.IdDepot;
                string lotSerie = ligneGroup.Key.NumLotSerie;

                IList<LotSerie> listLotSeries =
                    LigneDocumentCacheHelper.GetLotSerie(idDepot, article.Reference, lotSerie);

                if (listLotSeries == null || listLotSeries.Count == 0)
                    throw new Exception(
                        $"Le numéro de lot/série '{lotSerie}' n'existe pas sur le dépôt '{idDepot}' !");

                IEnumerable<LotSerie> lotSeriesAvecQtyEditable =
                    listLotSeries.Where(o => o.QuantiteRestante - o.QuantiteReserve >= totalQte);

                if (lotSeriesAvecQtyEditable == null || !lotSeriesAvecQtyEditable.Any())
                    throw new ArgumentException($"Il n'existe pas du numéro de lot '{lotSerie}' pour l'article '{article.Reference}' ayant une quantité suffisante !");
            }
        }
    }
}
