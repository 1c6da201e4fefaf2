using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Vérification d'un document de dépot dépôt (BL.D).
    /// </summary>
    internal class DocumentDepotDepotLigneDepotDepotChecker
        : AbstractHelperHolderable
        , IDocumentDepotDepotLigneDepotDepotChecker
    {



        #region Helpers



        /// <summary>
        /// Check reads the helper directly from HelperHolder; this property gives the same
        /// instance.
        /// </summary>
        private IExistenceChecker ExistenceChecker { get { return HelperHolder.ExistenceChecker; } }

        #endregion


        #region Constructor



        /// <summary>
        /// Inialisation à l'aide du gestionnaire de helpers SAGE.
        /// </summary>
        /// <param name="helperHolder">Le gestionnaire de helpers SAGE.</param>
        /// <exception cref="ArgumentNullException">Si la valeur {@code helperHolder} est nulle.</exception>
        public DocumentDepotDepotLigneDepotDepotChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }



        #endregion



        #region Public methods



        /// <summary>
        /// Vérifie un ajout, modification ou suppression de document dépôt dépôt.
        /// Vérifie que le document n'est pas en cours d'utilisation, que toutes les lignes appartiennent au même document, ainsi que les emplacements, les stocks et les lots/séries.
        /// </summary>
        /// <exception cref="ArgumentNullException">Si l'un des paramètres obligatoires est nul.</exception>
        public void Check(DocumentDepotDepot documentDepotDepot, List<LigneDepotDepot> lignesDepotDepot)
        {
            // Helpers.
            IExistenceChecker existenceChecker = HelperHolder.ExistenceChecker;

            // Valeurs obligatoires.
            if (documentDepotDepot == null)
                throw new ArgumentNullException("documentDepotDepot");
            // An empty list is rejected along with null, so a document can never be checked
            // without lines.
            if (lignesDepotDepot == null || lignesDepotDepot.Count == 0)
                throw new ArgumentException("lignesDepotDepot");



            // Récupération des informations de document d'entrée en stock.
            string numDoc = documentDepotDepot.NumeroDocument;
            // Type and number together identify the document; both are used for the in-use check
            // and to match every line.
            TypeDocument type = documentDepotDepot.TypeDocument;



            // Staut pratique.
            HelperHolder.UtilitiesHelper.ThrowExceptionIfDocumentIsInUse(type, numDoc);



            // Vérifie si toutes les lignes appartiennent au même document et sont du même type.
            if (lignesDepotDepot.Any(ligne => ligne.NumeroDocument != numDoc || ligne.TypeDocument != type))
                throw new ArgumentException("Pour effectuer la vérification toutes les lignes doivent appartenir au même document !");



            // Dépots.
            int depotOrigineId = documentDepotDepot.IdDepotOrigine;
            // Only the origin depot's existence is checked up front; the destination is checked
            // only through its locations when multi-location is enabled.
            int depotDestinationId = documentDepotDepot.IdDepotDestination;

            // Dépot origine.
            Depot depotOrigine = existenceChecker.GetDepotThrowExceptionIfNotExists(depotOrigineId, null);



            // Multi emplacement.
            bool isEmplacementEnabled = HelperHolder.ParametrageGescomHelper.IsMultiEmplacementEnabled;

            // Stock négatif autorisé.
            bool stockNegatifAutorise = HelperHolder.PreferencesHelper.StockNegatifAutorise;



            // Boucle sur les lignes pour les vérifications.
            foreach (LigneDepotDepot ligneDepotDepot in lignesDepotDepot)
            {
                // Informations de ligne.

                // Emplacements.
                int emplacementOrigineId = ligneDepotDepot.IdEmplacementOrigine;
                // Zero means no location given; both ids may be replaced below by the article's
                // default location.
                int emplacementDestinationId = ligneDepotDepot.IdEmplacementDestination;

                // Article.
                string refArticle = ligneDepotDepot.RefArticle;


                // Without multi-location the location ids are ignored entirely, and the lot/serial
                // check below then falls back to depot-level quantities.
                if (isEmplacementEnabled)
                {
                    // Emplacement origine.
                    if (emplacementOrigineId != 0)
                    {
                        // S'il est spécifié il doit exister.
                        Emplacement emplacementOrigine = existenceChecker.GetEmplacementThrowExceptionIfNotExists(depotOrigineId, emplacementOrigineId, null);

                        // Si l'emplacement est de type contrôle, on renvoie un message d'erreur.
                        if (emplacementOrigine.TypeEmplacement == TypeEmplacement.Contrôle)
                        {
                            // A control location on the origin side is refused, since the message
                            // limits such locations to stock entries.
                            throw new Exception(string.Format("L'emplacement '{0} ({1})' du dépot '{2}' est de type {3}. ", emplacementOrigine.Intitule, emplacementOrigine.Id, depotOrigineId, "Contrôle")
                                                + string.Format("Or seules les entrées en stock peuvent être affectées à un emplacement de contrôle !"));
                        }
                    }
                    else
                    {
                        // Si pas spécifié il faut récupérer l'emplacement par défaut (colonnes N_EmplacementPrincipal ou N_EmplacementInventaire).
                        // En outre cela confirme que l'emplacement sélectionné par défaut est valide.
                        emplacementOrigineId = HelperHolder.SageManager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle: refArticle
                                                                                                                      , idDepot: depotOrigineId
                                                                                                                      , idGamme1: ligneDepotDepot.IdGamme1
                                                                                                                      , idGamme2: ligneDepotDepot.IdGamme2)
                                                                                             .Id;
                    }

                    // Emplacement destination.
                    if (emplacementDestinationId != 0)
                    {
                        // S'il est spécifié il doit exister.
                        existenceChecker.GetEmplacementThrowExceptionIfNotExists(depotDestinationId, emplacementDestinationId, null);
                    }
                    else
                    {
                        // Si pas spécifié il faut récupérer l'emplacement par défaut (colonnes N_EmplacementPrincipal ou N_EmplacementInventaire).
                        // En outre cela confirme que l'emplacement sélectionné par défaut est valide.
                        emplacementDestinationId = HelperHolder.SageManager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle: refArticle
                                                                                                                        , idDepot: depotDestinationId
                                                                                                                        , idGamme1: ligneDepotDepot.IdGamme1
                                                                                                                        , idGamme2: ligneDepotDepot.IdGamme2)
                                                                                                .Id;
                    }
                }



                // Si l'article est soumis aux gammes il faut passer par la table des stocks article gammes (FA_SOUCHE) plutôt que par celle des stocks articles (F_ARTSTOCK).
                // Article, devra être utilisé plusieurs fois et sera mis de côté pour éviter de multiplier les requêtes et les appels.
                bool isArticleAGamme = (existenceChecker.GetArticleThrowExceptionIfNotExists(refArticle, null) is ArticleGamme);



                // Par defaut, occàs en osrtie de stock sur un dépôt, Sage empèche l'opération s'il n'y a pas le stock disponible.


                // Contrôles de stock.
                if (!stockNegatifAutorise)
                {

                    // Stock checks run only when negative stock is not allowed in preferences;
                    // otherwise a line may take more than is held.
                    CheckStockSurDepot(ligneDepotDepot, depotOrigine, isArticleAGamme);


                    if (isEmplacementEnabled)
                    {
                        // Runs after the depot check, so a line must pass both: enough available
                        // stock on the depot, then enough stock on the origin location.
                        CheckStockSurEmplacement(ligneDepotDepot, depotOrigine, isArticleAGamme);
                    }
                }



                // Contrôles de lot/série.
                string numLotSerie = ligneDepotDepot.NumLotSerie;
                // The same line quantity is compared against the lot/serial stock, not converted
                // to any other unit here.
                decimal ligneQte = ligneDepotDepot.Quantite;
                // Lines without a lot/serial number skip this whole block, so a null or empty
                // number means no lot/serial control.
                if (!String.IsNullOrEmpty(numLotSerie))
                {
                    // Existence d'un lot/série avec le numéro passé en paramètre pour l'article spécifié.
                    // On vérifie s'il existe un Lot/Série disponible pour cet article.

                    // On prend en compte les lots/séries dans les articles en attente pour les gérer comme n'importe quel autre article (possibilité d'avoir négatif).
                    // Exemple d'utilisation : Faire un BL.D du stock kitté vers le stock non kitté pour déclencher la synchronisation.

                    IList<LotSerie> lotsSeries = HelperHolder.LotSerieMapper.Get(refArticle, numLotSerie, depotOrigineId, TypeMouvement.EntreeQuantite, false);
                    // A null result and an empty list are treated alike: no entry lot/serial with
                    // this number for the article on the origin depot stops the check.
                    if ((lotsSeries?.Count ?? 0) == 0)
                        throw new Exception("Il n'existe pas de Lot/série disponible ayant le numéro '" + numLotSerie + "' pour l'article '" + refArticle + "' sur le dépot '" + depotOrigine.Intitule + "' !");

                    // The location id used here is the one resolved above, either given on the
                    // line or the article's default, so lot/serial stock is checked on the same
                    // location the transfer leaves from.
                    if (isEmplacementEnabled)
                    {
                        // Stock de lots/séries par emplacement.

                        // Vérifier la quantité de la ligne doc sur la quantité stockée à l'emplacement origine.
                        CheckStockLotSerieSurEmplacement(ligneQte, refArticle, numLotSerie, depotOrigineId, emplacementOrigineId);
                    }
                    else
                    {
                        // Vérifier la quantité de la ligne doc sur la quantité stockée sur le dépot origine.
                        CheckStockLotSerie(ligneQte, refArticle, numLotSerie, depotOrigineId);
                    }
                }
            }
        }

        #endregion



        #region Private methods



        /// <summary>
        /// Exécute la vérification sur le stock du dépot (F_ARTSTOCK).
        /// </summary>
        /// <param name="ligneDepotDepot">Ligne de document.</param>
        /// <param name="depotOrigine">Entité du dépot d'origine.</param>
        /// <param name="isArticleAGamme"><c>true</c> si l'article est soumis à une gamme (Freference présente dans F_ARTSTOCKGAMME correspondant à la ligne), <c>false</c> sinon.</param>
        private void CheckStockSurDepot(LigneDepotDepot ligneDepotDepot, Depot depotOrigine, bool isArticleAGamme)
        {
            // Both checks repeat Check's null guards so the method can be called on its own.
            if (ligneDepotDepot == null)
                throw new ArgumentNullException("ligneDepotDepot");
            if (depotOrigine == null)
                throw new ArgumentNullException("depotOrigine");


            // Helpers.
            IExistenceChecker existenceChecker = HelperHolder.ExistenceChecker;


            // Staut pratique.
            string refArticle = ligneDepotDepot.RefArticle;
            // Stock is always read on the origin depot, since only the outgoing side can run
            // short.
            int depotId = depotOrigine.Id;
            // For articles without ranges these ids are not used in the lookup; they appear only
            // in the error text.
            int idGamme1 = ligneDepotDepot.IdGamme1;
            int idGamme2 = ligneDepotDepot.IdGamme2;


            // Récupération du stock articles.
            StockDepot stockDepot = isArticleAGamme
                ? HelperHolder.StockArticleGammeMapper.Get(arRef: refArticle, idDepot: depotId, idGamme1: idGamme1, idGamme2: idGamme2)
                : HelperHolder.StockArticleMapper.GetByRefArticleAndIdDepot(refArticle: refArticle, idDepot: depotId);

            // Vérification de l'existence du stock.
            if (stockDepot == null)
                throw new Exception(isArticleAGamme
                    ? string.Format("Aucun stock trouvé pour l'article '{0}' avec gammes '{1}' / '{2}' sur le dépôt '{3}' ({4}).", refArticle, idGamme1, idGamme2, depotOrigine.Intitule, depotId)
                    : string.Format("Aucun stock trouvé pour l'article '{0}' sur le dépôt '{1}' ({2}).", refArticle, depotOrigine.Intitule, depotId));


            // Vérifier la quantité de la ligne doc sur la quantité stockée sur le dépot origine.
            decimal qteDisponible = stockDepot.QteStock - stockDepot.StockPrepare;
            // Equal quantities pass; only a line above stock minus prepared stock fails. Example:
            // QteStock 10, StockPrepare 3 gives 7 available, so 7 passes and 8 fails.
            if (ligneDepotDepot.Quantite > qteDisponible)
                throw new Exception(isArticleAGamme
                    ? string.Format("Le stock de l'article '{0}' pour les gammes '{1}' / '{2}' est insuffisant sur le dépôt '{3}' ({4}). Quantité disponible : {5}.", refArticle, idGamme1, idGamme2, depotOrigine.Intitule, depotId, qteDisponible)
                    : string.Format("Le stock de l'article '{0}' est insuffisant sur le dépôt '{1}' ({2}). Quantité disponible : {3}.", refArticle, depotOrigine.Intitule, depotId, qteDisponible));
        }



        /// <summary>
        /// Exécute la vérification sur le stock de l'emplacement (F_ARTSTOCKEMPLACEMENT).
        /// </summary>
        /// <param name="ligneDepotDepot">Ligne de document.</param>
        /// <param name="depotOrigine">Entité du dépot d'origine.</param>
        /// <param name="isArticleAGamme"><c>true</c> si l'article est soumis à une gamme (Freference présente dans F_ARTSTOCKGAMME correspondant à la ligne), <c>false</c> sinon.</param>
        private void CheckStockSurEmplacement(LigneDepotDepot ligneDepotDepot, Depot depotOrigine, bool isArticleAGamme)
        {
            if (ligneDepotDepot == null)
                throw new ArgumentNullException("ligneDepotDepot");
            // Same guard as in the depot check, kept so this method fails early on its own.
            if (depotOrigine == null)
                throw new ArgumentNullException("depotOrigine");


            // Helpers.
            IExistenceChecker existenceChecker = HelperHolder.ExistenceChecker;


            // Staut pratique.
            int depotOrigineId = depotOrigine.Id;
            // This reads the location id straight from the line, not the default resolved in
            // Check, so a line without an origin location goes through the main-location fallback
            // below instead.
            int emplacementOrigineId = ligneDepotDepot.IdEmplacementOrigine;
            // Quantity and range ids are taken from the line so both lookup branches use identical
            // keys.
            decimal ligneQte = ligneDepotDepot.Quantite;
            string refArticle = ligneDepotDepot.RefArticle;
            int idGamme1 = ligneDepotDepot.IdGamme1;
            int idGamme2 = ligneDepotDepot.IdGamme2;


            // Emplacement non spécifié, AKA zéro.
            // Exemple : pas pu trouver l'emplacement par défaut.
            if (emplacementOrigineId == 0)
            {
                // Récupérer l'emplacement principal du stock dépot de l'article, à défaut l'identifiant du dépot.

                StockDepot stockDepot = isArticleAGamme
                    ? HelperHolder.StockArticleGammeMapper.Get(arRef: refArticle, idDepot: depotOrigineId, idGamme1: idGamme1, idGamme2: idGamme2)
                    : HelperHolder.StockArticleMapper.GetByRefArticleAndIdDepot(refArticle: refArticle, idDepot: depotOrigineId);
                if (stockDepot == null)
                    throw new Exception(isArticleAGamme
                        ? string.Format("Aucun stock dépôt (Gamme) n’a été trouvé pour l’article '{0}' sur le dépôt '{1}' pour les gammes '{2}' / '{3}'.", refArticle, depotOrigineId, idGamme1, idGamme2)
                        : string.Format("Aucun stock dépôt n’a été trouvé pour l’article '{0}' sur le dépôt '{1}'.", refArticle, depotOrigineId));

                // When the article stock has no main location, the depot id itself is used as the
                // location id for the lookup below, so this fallback relies on that id also naming
                // a location.
                emplacementOrigineId = (stockDepot.IdEmplacementPrincipal == 0 ? depotOrigine.Id : stockDepot.IdEmplacementPrincipal);
            }


            // Récupération du stock de l'emplacement.
            StockEmplacement stockEmplacement = isArticleAGamme
                ? HelperHolder.StockArticleGammeEmplacementMapper.Get(refArticle: refArticle, idDepot: depotOrigineId, idEmplacement: emplacementOrigineId, idGamme1: idGamme1, idGamme2: idGamme2)
                : HelperHolder.StockArticleEmplacementMapper.Get(refArticle: refArticle, idDepot: depotOrigineId, idEmplacement: emplacementOrigineId);
            // Vérification de l'existence du stock.
            if (stockEmplacement == null)
                throw new Exception(isArticleAGamme
                    ? string.Format("Aucun StockEmplacement (Gamme) n’a été trouvé pour l’article '{0}' sur le dépôt '{1}' à l’emplacement '{2}' pour les gammes '{3}' / '{4}'.", refArticle, depotOrigineId, emplacementOrigineId, idGamme1, idGamme2)
                    : string.Format("Aucun StockEmplacement n’a été trouvé pour l’article '{0}' sur le dépôt '{1}' à l’emplacement '{2}'.", refArticle, depotOrigineId, emplacementOrigineId));


            // Vérifier la quantité de la ligne doc sur la quantité stockée à l'emplacement origine.
            decimal qteDisponible = stockEmplacement.QteStock - stockEmplacement.StockPrepare;
            // As in the depot check, prepared stock is deducted at the location level: the line
            // is tested against QteStock minus StockPrepare.
            // Example: QteStock 10, StockPrepare 4, line 8 fails here as it would fail the depot
            // check.
            if (ligneQte > qteDisponible)
                throw new Exception(isArticleAGamme
                    ? string.Format("Le stock de l'article '{0}' est insuffisant sur le dépôt '{1}' à l'emplacement '{2}' pour les gammes '{3}' / '{4}'. Quantité en stock : {5}.", refArticle, depotOrigineId, stockEmplacement.IdEmplacement, idGamme1, idGamme2, stockEmplacement.QteStock)
                    : string.Format("Le stock de l'article '{0}' est insuffisant sur le dépôt '{1}' à l'emplacement '{2}'. Quantité en stock : {3}.", refArticle, depotOrigineId, stockEmplacement.IdEmplacement, stockEmplacement.QteStock));
        }



        /// <summary>
        /// Exécute la vérification du lot/série sur le stock de l'emplacement (F_LOTSERIEEMPL).
        /// </summary>
        /// <param name="ligneQte">Quantité de la ligne.</param>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <param name="numLotSerie">Le numéro de lot/série.</param>
        /// <param name="idDepotOrigine">L'identifiant du dépot d'origine.</param>
        /// <param name="idEmplacementOrigine">L'identifiant de l'emplacement d'origine.</param>
        private void CheckStockLotSerieSurEmplacement(decimal ligneQte, string refArticle, string numLotSerie, int idDepotOrigine, int idEmplacementOrigine)
        {
            // Vérifier la quantité de la ligne doc sur la quantité stockée à l'emplacement origine.
            // Récupérer la quantité stockée à l'emplacement origine pour le lot/série.
            decimal qteStockLotSerie = HelperHolder.LotSerieStockEmplacementHelper.Get(
                                           refArticle: refArticle
                                         , numLotSerie: numLotSerie
                                         , idDepot: idDepotOrigine
                                         , idEmplacement: idEmplacementOrigine);
            // Comparer avec la quantité de la ligne.
            if (ligneQte > qteStockLotSerie)
                throw new Exception(String.Format("Stock insuffisant pour le lot/série : '{0}' de l'article '{1}' sur le dépôt '{2}' à l'emplacement '{3}' !", numLotSerie, refArticle, idDepotOrigine, idEmplacementOrigine));
        }



        /// <summary>
        /// Exécute la vérification du lot/série sur le stock du dépot.
        /// </summary>
        /// <param name="ligneQte">Quantité de la ligne.</param>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <param name="numLotSerie">Le numéro de lot/série.</param>
        /// <param name="idDepotOrigine">L'identifiant du dépot d'origine.</param>
        private void CheckStockLotSerie(decimal ligneQte, string refArticle, string numLotSerie, int idDepotOrigine)
        {
            // Vérifier la quantité de la ligne doc sur la quantité stockée sur le dépot origine.
            // Récupérer la quantité stockée sur le dépot origine pour le lot/série.
            decimal qteDispoLotSerie = HelperHolder.LotSerieMapper.GetQuantiteDisponible(refArticle, numLotSerie, idDepotOrigine);

            // Comparer avec la quantité de la ligne.
            if (ligneQte > qteDispoLotSerie)
            {
                // The message shows the available quantity so the caller can correct the line.
                throw new Exception(String.Format("Stock insuffisant pour le lot/série '{0}' de l'article '{1}' sur le dépôt '{2}'. Quantité disponible : {3}.", numLotSerie, refArticle, idDepotOrigine, qteDispoLotSerie));
            }
        }



        #endregion

    }// Classe DocumentDepotDepotLigneDepotDepotChecker.
}// Namespace SageFramework2.BL.
