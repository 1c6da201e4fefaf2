/*
 * Refuses article lines whose quantity exceeds what the stock can supply, throwing with a
 * descriptive message on the first shortfall. CheckStock walks the lines, skips depot-to-depot
 * lines, works out the quantity to check (only the change, for a line already stored) and hands it
 * to CheckStockSuffisant. That method leaves untracked articles alone, fills in the depot from the
 * document, and asks a shared helper whether the document needs a sufficiency check at all. If it
 * does, the method checks lot/serial availability when the article and document require it, then
 * depot stock and, when a location is given, location stock. Depot and location checks both end in
 * ThrowExceptionIfStockInsufisant, which tests total stock first and then stock net of prepared
 * quantities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class LigneArticleStockChecker : AbstractHelperHolderable, ILigneArticleStockChecker
    {
        /// <summary>
        /// Both helpers are read from HelperHolder on each access rather than kept in the instance.
        /// </summary>
        private IExistenceChecker ExistenceChecker => HelperHolder.ExistenceChecker;

        private ILigneDocumentCacheHelper LigneDocumentCacheHelper => HelperHolder.LigneDocumentCacheHelper;

        public LigneArticleStockChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckStock(List<LigneArticle> lignesArticles)
        {
            foreach (LigneArticle lArt in lignesArticles)
            {
                // Depot-to-depot lines get no stock check here.
                if (!(lArt is LigneDepotDepot))
                {
                    Article article = LigneDocumentCacheHelper.GetArticle(lArt.RefArticle);
                    
                    // With multi-location disabled, the location id is forced to 0, which later
                    // skips the location check.
                    int idEmpalcement = HelperHolder.ParametrageGescomHelper.IsMultiEmplacementEnabled ? lArt.IdEmplacement : 0;
                    decimal quantite = lArt.Quantite;
                    
                    // Selon l'action, doit-on se limiter aux stocks disponibles?
                    if (lArt.Id != 0)
                    {
                        // Cas d'une ligne article déjà existante en base : on se limite à la quantité à ajouter en stock.
                        var ligneArticleExistante = (LigneArticle) HelperHolder.SageManager.Gecomaes.DocumentManager.GetLigneDocument(lArt.Id);

                        // For a line already stored, only the change is checked: stored 4 and new
                        // 10 gives 6, and a decrease gives a negative amount that is passed on as
                        // is. If the stored line is not found, the full quantity is used.
                        if (ligneArticleExistante != null)
                        {
                            quantite = lArt.Quantite - ligneArticleExistante.Quantite;
                        }
                    }

                    CheckStockSuffisant(quantite,
                                        article,
                                        lArt.IdGamme1,
                                        lArt.IdGamme2,
                                        lArt.TypeDocument,
                                        lArt.NumeroDocument,
                                        lArt.IdDepot,
                                        lArt.NumLotSerie,
                                        idEmpalcement);
                }
            }
        }

        /// <summary>
        /// refArticleCompose and typeArticle only shape error messages; CheckStock passes neither,
        /// so their defaults apply.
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
            // Articles whose stock is not tracked need no check, whatever the quantity.
            if (DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock) == false)
            {
                return;
            }

            Document document = LigneDocumentCacheHelper.GetDocument(typeDocument, numDocument);

            // A line depot of 0 falls back to the document's depot, and that resolved depot is
            // used by every lookup below.
            if (idDepot == 0)
            {
                idDepot = document.IdDepot;
            }

            // The shared helper decides, from the document, the quantity and whether negative
            // stock is allowed, whether any check applies; when it answers false, no lot, depot or
            // location test runs.
            if (DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(document, quantite, ExistenceChecker, HelperHolder.PreferencesHelper.StockNegatifAutorise == false))
            {
                // Cas article en gestion de lot/série
                //Cas où le document nécessite de renseigner un numéro de lot série (document de stock).
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) &&
                    DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, ExistenceChecker))
                {
                    //Cas où le numéro de lot serie est non renseigné : on recherche juste l'existence d'un LS avec quantité suffisante.
                    if (string.IsNullOrWhiteSpace(numeroLotSerie))
                    {
                        // Lots are listed for the depot and the requested quantity; the two counts
                        // then distinguish having no lot at all from having no single lot that
                        // holds the whole quantity.
                        IEnumerable<LotSerie> lotSeries = HelperHolder.SageManager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite);

                        if (lotSeries.Count() == 0)
                        {
                            Depot depot = ExistenceChecker.GetDepotThrowExceptionIfNotExists(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" + article.Reference + "' sur le dépot '" +
                                                        depot.Intitule + "' !");
                        }

                        // Each lot must hold the full quantity on its own: two lots of 3 do not
                        // cover a request of 5.
                        lotSeries = lotSeries.Where(o => o.QuantiteRestante >= quantite);

                        if (lotSeries.Count() == 0)
                        {
                            Depot depot = ExistenceChecker.GetDepotThrowExceptionIfNotExists(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" + article.Reference + "' sur le dépot " +
                                                        depot.Intitule + " !");
                        }
                    }
                    //Cas où le numéro de lot série est renseigné : on recherche l'existence d'un LS ayant ce numéro ET avec une quantité suffisante.
                    else
                    {
                        // With a number given, only lots with exactly that number count, and the
                        // same sufficiency test is then applied to them.
                        IEnumerable<LotSerie> lotSeries = HelperHolder.SageManager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite).Where(o => o.NumLotSerie == numeroLotSerie);

                        if (lotSeries.Count() == 0)
                        {
                            Depot depot = ExistenceChecker.GetDepotThrowExceptionIfNotExists(idDepot);
                            throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" +
                                                        numeroLotSerie + "' pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
                        }

                        lotSeries = lotSeries.Where(o => o.QuantiteRestante >= quantite);

                        if (lotSeries.Count() == 0)
                        {
                            Depot depot = ExistenceChecker.GetDepotThrowExceptionIfNotExists(idDepot);
                            throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" +
                                                        numeroLotSerie + "' de l'article '" + article.Reference +
                                                        "' sur le dépot " + depot.Intitule + " !");
                        }
                    }
                }


                // Depot and location stock are checked for every tracked article but serial-numbered
                // ones, which stop after the lot/serial check.
                if (article.TypeSuiviStock != TypeSuiviStock.Serialise)
                {
                    // Cas article stocké au niveau du dépôt

                    //message de l'exception avec mention sur article composé si renseigné
                    string typeArticleText = string.IsNullOrWhiteSpace(typeArticle) ? string.Empty : $" '{typeArticle}' de l'article '{refArticleCompose}'";

                    // The depot check runs first, so a depot shortfall is reported before any
                    // location shortfall.
                    CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot, typeArticleText);

                    // Only a non-zero location adds the location check; CheckStock passes zero
                    // when multi-location is off.
                    if (idEmplacement != 0)
                    {
                        // Cas article stocké à l'emplacement
                        CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, typeArticleText);
                    }
                }
            }
        }

        /// <summary>
        /// Standard articles are read from depot stock by reference; any other article type is read
        /// for its gamme1/gamme2 pair, and the gamme ids are added to the message.
        /// </summary>
        private void CheckStockArticle(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, string typeArticleText)
        {
            decimal qteStockArticle = 0;
            decimal qtePrepaArticle = 0;

            string articleGammeDescription = string.Empty;

            StockDepot stockArticle = null;

            if (article.TypeArticle == TypeArticle.Standard)
            {
                stockArticle = HelperHolder.SageManager.Gecomaes.StockManager.GetStockByRefArticle(
                                                                                                   article.Reference,
                                                                                                   idDepot);
                articleGammeDescription = typeArticleText;
            }
            else
            {
                // Dans le cas d'un article à gamme, on recherche le stock du couple gamme1/gamme2.
                stockArticle = HelperHolder.SageManager.Gecomaes.StockManager.GetStockByRefArticleGamme(
                                                                                                        article.Reference, idDepot, idGamme1, idGamme2);
                articleGammeDescription = $" Gamme1='{idGamme1}' et Gamme2='{idGamme2}' '{typeArticleText}'";
            }

            // When no stock row exists, both quantities stay at zero, so any positive quantity
            // fails the first test below.
            if (stockArticle != null)
            {
                qteStockArticle = stockArticle.QteStock;
                qtePrepaArticle = stockArticle.StockPrepare;
            }

            ThrowExceptionIfStockInsufisant(quantite, qteStockArticle, qtePrepaArticle, article.Reference, articleGammeDescription, idDepot, string.Empty);
        }

        private void CheckStockEmplacement(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, int idEmplacement, string typeArticleText)
        {
            if (idEmplacement != 0)
            {
                
                decimal quantiteStock = 0;
                decimal quantitePreparee = 0;

                // Only the location row matching the id is used; an article with no row there
                // throws before any quantity comparison.
                StockEmplacement stockEmplacement =
                    HelperHolder.SageManager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2).FirstOrDefault(o => o.IdEmplacement == idEmplacement);
                if (stockEmplacement == null)
                {
                    throw new Exception($"L'article '{article.Reference}' n'est pas stocké à l'emplacement '{idEmplacement}' du dépot '{idDepot}' !");
                }

                quantiteStock = stockEmplacement.QteStock;
                quantitePreparee = stockEmplacement.StockPrepare;

                string emplacementDescription = $" emplacement '{idEmplacement}'";
                string gammeDescription = string.Empty;
                // The message adds gamme ids only for Gamme articles; other types get only the
                // type text.
                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    gammeDescription = $" Gamme1='{idGamme1}' et Gamme2='{idGamme2}' '{typeArticleText}'";
                }
                else
                {
                    gammeDescription = typeArticleText;
                }

                ThrowExceptionIfStockInsufisant(quantite, quantiteStock, quantitePreparee, article.Reference, gammeDescription, idDepot, emplacementDescription);
            }
        }

        /// <summary>
        /// Two thresholds are tested in order: total stock must cover the quantity, then stock
        /// minus prepared quantity must cover it too. Example with quantity 5: stock 3 throws the
        /// first error; stock 8 with 4 prepared leaves 4 available and throws the second; stock 8
        /// with 2 prepared passes.
        /// </summary>
        private void ThrowExceptionIfStockInsufisant(decimal quantite, decimal quantiteEnStock, decimal quantitePreparee, string referenceArticle, string descriptionArticleSupplementaire, int idDepot, string descriptionEmplacement)
        {
            string emplacementDescription = string.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : $" {descriptionEmplacement}";
            string articleDescriptionSupplementaire = string.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : $" {descriptionArticleSupplementaire}";

            if (quantiteEnStock < quantite)
            {
                throw new Exception(
                    $"Le stock de l'article '{referenceArticle}'{articleDescriptionSupplementaire} est insuffisant sur le dépôt '{idDepot}' '{emplacementDescription}' ! Quantité en stock = '{quantiteEnStock}'.");
            }

            decimal quantiteDisponible = quantiteEnStock - quantitePreparee;
            if (quantiteDisponible < quantite)
            {
                // Le calcul de stock selon le document est fait via une sélection en base,
                // hors, la requête effectuée empéche de traiter le cas où le document
                // courant est transformé (on exclue les documents transformés dans la requete de sélection).
                throw new Exception(
                    $"Il n'y a pas assez de stock disponible pour l'article '{referenceArticle}'{articleDescriptionSupplementaire} sur le dépôt {idDepot}{descriptionEmplacement} ! (Quantité disponible: {quantiteDisponible}, quantité en stock: {quantiteEnStock}, quantité préparée: {quantitePreparee})");
            }
        }
    }
}
