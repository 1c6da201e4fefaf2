/*
 * Inserts document lines into commercial-management documents through the Sage object model.
 * Incoming lines are checked first. Depot-to-depot transfer lines go to a separate transfer
 * process, and the other lines are grouped by domain, type and number so that each target document
 * is read once. For each line an OM line is made from the document's line factory, filled field by
 * field, then written in two steps with price and free-info mapping between them. Component lines
 * of a nomenclature are built while the parent is mapped, held in an instance-wide queue and
 * written just after the parent. Written line numbers are collected in write order.
 */
using Objets100cLibV8_05;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.OM.Classes;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework.Common.OM.DTO;

namespace LibraryOM100CV8
{
    /// <summary>
    /// Line insertor built on the OM actor base, which supplies the application objects (AppGescom,
    /// AppCompta), the helpers and the rollback manager used throughout.
    /// </summary>
    internal class LigneInsertor : BaseActorOM, IDocumentLineInsertor
    {
        /// <summary>
        /// Maps each internal-document type to its stock movement kind, as read from the
        /// internal-document settings. It is null until InitializeCustomHelpersMappersAndFactories
        /// runs, and CanSetNumLotSerieOnThisLine reads it for every internal-domain line.
        /// </summary>
        private Dictionary<DocumentType, DocumentInterneMvtType> _dicoCorrespondanceDocInterneTypeMvtStock;
        /// <summary>
        /// Component lines built for the parent line being mapped, in order, each with an optional
        /// unit price. CreateLigneOM clears it and WriteNomenclatures drains it, so it only ever
        /// holds one parent's components.
        /// </summary>
        private Queue<NomenclatureLineToWrite<IBODocumentLigne3>> QueueLignesNomenclatures { get; set; }
        /// <summary>
        /// Document types whose lines never receive a lot/serial number, whatever the article's
        /// tracking. Internal documents are not listed here because they are decided by their stock
        /// movement kind instead.
        /// </summary>
        private HashSet<DocumentType> _docTypeCannotSetNumLotSerie = new HashSet<DocumentType>()
        {
            DocumentType.DocumentTypeAchatAcompte,
            DocumentType.DocumentTypeVenteAcompte,
            DocumentType.DocumentTypeVentePrepa,
            DocumentType.DocumentTypeVenteAttente,
            DocumentType.DocumentTypeVenteLivraison,
            DocumentType.DocumentTypeAchatPrepa,
            DocumentType.DocumentTypeAchatAttente,
            DocumentType.DocumentTypeAchatReception,
            DocumentType.DocumentTypeAchatAvoirFinancier
        };

        public LigneInsertor(IHelperHolder helperHolder, OMConnectionParameters oMConnectionParameters) : base(helperHolder, oMConnectionParameters, true)
        {
            // The queue is created once per instance and reused for every parent line.
            QueueLignesNomenclatures = new Queue<NomenclatureLineToWrite<IBODocumentLigne3>>();
        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            // The movement-type dictionary must exist before any internal-domain line reaches
            // CanSetNumLotSerieOnThisLine, which indexes it without a fallback.
            BuildDicoCorrespondanceDocInterneTypeMvtStock();
        }

        private void BuildDicoCorrespondanceDocInterneTypeMvtStock()
        {
            // Rebuilt from scratch on each call, so settings are reread and not merged with
            // earlier ones.
            _dicoCorrespondanceDocInterneTypeMvtStock = new Dictionary<DocumentType, DocumentInterneMvtType>();

            foreach (IBPParamDocInterne item in AppGescom.FactoryParamDocInterne.List)
            {
                // Dictionary.Add throws if two settings rows carry the same DO_Type, so a
                // duplicate type stops initialisation instead of being silently overwritten.
                _dicoCorrespondanceDocInterneTypeMvtStock.Add(item.DO_Type, item.D_MvtStock);
            }
        }

        public List<int> Insert(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess, List<ParametreNomenclature> parametreNomenclatureList,
            bool checkDocIsInUse)
        {
            // Validation runs before anything is opened or written, so an invalid list fails with
            // nothing inserted.
            HelperHolder.LigneOMChecker.CheckInsert(ligneList, parametreNomenclatureList, checkDocIsInUse);

            // Depot-to-depot lines are picked out by runtime type. Except then removes them by
            // reference, which leaves every other line in its original order.
            List<LigneDepotDepot> lignesDepotDepot = ligneList.OfType<LigneDepotDepot>().ToList();
            List<LigneDocument> lignesDocumentToInsert = ligneList.Except(lignesDepotDepot).ToList();
            // Shared accumulator: transfer line ids are added first, then the ids of ordinary
            // lines and their components.
            List<int> idsLigneInserted = new List<int>();
            try
            {
                // Both the transfer and the ordinary insertions run inside one OpenExecuteClose
                // call, so they share the same opened session.
                OpenExecuteClose(() =>
                {
                    if (lignesDepotDepot.Count > 0)
                    {
                        ProcessTransferDepotDepot processTransferDepotDepot = new ProcessTransferDepotDepot(AppGescom, PredicateBuilder,
                            DepotEmplacementHelper);
                        // The transfer process gets this actor's rollback manager, so its writes
                        // are undone together with the ordinary lines if something fails.
                        processTransferDepotDepot.RollbackManager = RollbackManager;
                        // The false argument is passed as is; its meaning is defined by the
                        // transfer process.
                        List<int> idsLigneDepotDepotInserted = processTransferDepotDepot.GroupAndInsertLignesDepotDepot(lignesDepotDepot, false);
                        idsLigneInserted.AddRange(idsLigneDepotDepotInserted);
                    }

                    InsertListLignesPublic(lignesDocumentToInsert, parametreNomenclatureList, useSageProcess, idsLigneInserted);
                });
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, keeping its stack trace.
                throw;
            }

            return idsLigneInserted;
        }

        /// <summary>
        /// Public entry that skips the checks done in Insert. idsLigneInserted may be null, in
        /// which case no ids are recorded.
        /// </summary>
        public void InsertListLignesPublic(List<LigneDocument> lignes, List<ParametreNomenclature> parametreNomenclatureList, bool useSageProcess,
            List<int> idsLigneInserted = null)
        {
            try
            {
                // Grouping on domain, type and number means each target document is fetched once,
                // however many lines it receives. Groups come out in the order their first line
                // appears.
                var groupedLignesByDocuments = lignes.GroupBy(l => new
                {
                    l.Domaine,
                    l.TypeDocument,
                    l.NumeroDocument
                });
                foreach (var ligneGroup in groupedLignesByDocuments)
                {
                    var domaine = ligneGroup.Key.Domaine;
                    var typeDocument = ligneGroup.Key.TypeDocument;
                    var numeroDocument = ligneGroup.Key.NumeroDocument;

                    // Throws if the document cannot be read, which aborts all remaining groups;
                    // lines of earlier groups are already written.
                    var docOM = GetDocOM(AppGescom, numeroDocument, domaine, typeDocument);

                    foreach (LigneDocument ligneDocWS in ligneGroup)
                    {
                        // Lines are inserted one at a time in input order, each fully written,
                        // components included, before the next one is mapped.
                        Insert(ligneDocWS, docOM, useSageProcess, idsLigneInserted);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Insert(LigneDocument ligneDocWS, IBODocument3 docOM, bool useSageProcess, List<int> idsLigneInserted = null)
        {
            // Mapping fills the queue of component lines; the write step that follows empties it,
            // so these two calls must stay paired and in this order.
            IBODocumentLigne3 ligneOM = CreateLigneOM(ligneDocWS, docOM, useSageProcess);

            WriteLineWithInfoLibresAndNomenclatures(ligneOM, ligneDocWS, idsLigneInserted);
        }

        private IBODocumentLigne3 CreateLigneOM(LigneDocument ligneDocWS, IBODocument3 docOM, bool useSageProcess)
        {
            // Clearing first means components left over from a line that failed before its write
            // can never be attached to this new parent.
            QueueLignesNomenclatures?.Clear();

            // A new unsaved line on the target document; nothing is stored until WriteDefault is
            // called.
            IBODocumentLigne3 ligneOM = docOM.FactoryDocumentLigne.Create() as IBODocumentLigne3;

            if (ligneDocWS is LigneArticle ligneArtWS)
            {
                string refArt = ligneArtWS.RefArticle;
                IBOArticle3 articleOM = GetArticleOMThrowExceptionIfNotExist(refArt);
                // Stock documents accept only stock-tracked articles; this throws before any line
                // field is set.
                CheckAndThrowExceptionIfArticleInsertInStockAndIsNotSuiviEnStock(docOM, articleOM);
                int idGamme1 = ligneArtWS.IdGamme1;
                int idGamme2 = ligneArtWS.IdGamme2;

                // The quantity passed to the article defaults may be the packaging quantity
                // instead of the ordered one, see GetQuantiteAAffecter.
                double quantiteAAffecter = GetQuantiteAAffecter(docOM, articleOM, ligneArtWS.Quantite, ligneArtWS.QuantiteConditionnement);
                AffecterArticleDefault(ligneOM, refArt, idGamme1, idGamme2, quantiteAAffecter, articleOM);

                // Because && binds tighter than ||, this reads as (neither purchase nor stock, and
                // the article has any nomenclature) or (purchase and the nomenclature is fixed).
                // Stock lines never get components. Example: a sales line for an article with a
                // non-fixed nomenclature qualifies; a purchase line for the same article does not.
                if (ligneOM.DO_Domaine != DomaineType.DomaineAchat && ligneOM.DO_Domaine != DomaineType.DomaineStock &&
                    articleOM.AR_Nomencl != NomenclatureType.NomenclatureType_Aucune ||
                    (ligneOM.DO_Domaine == DomaineType.DomaineAchat && articleOM.AR_Nomencl == NomenclatureType.NomenclatureType_Fixe))
                {
                    // Only builds and queues component lines here; they are written after the
                    // parent in WriteNomenclatures.
                    MapLigneNomenclature(ligneArtWS, docOM.FactoryDocumentLigne, articleOM, useSageProcess, docOM);
                }

                MapReferenceAndDate(ligneOM, ligneArtWS, docOM);

                MapLigneArticleCommon(ligneOM, ligneArtWS, articleOM);

                // Each specialised mapping runs only when both the line and its document have the
                // matching interface, so one line can get several of them.
                if (ligneOM is IBODocumentPartLigne3 && docOM is IBODocumentPart3)
                {
                    MapLigneArticlePart3((IBODocumentPartLigne3)ligneOM, ligneArtWS, (IBODocumentPart3)docOM);
                }

                if (ligneOM is IBODocumentVenteLigne3 && docOM is IBODocumentVente3)
                {
                    MapLigneArticleVente((IBODocumentVenteLigne3)ligneOM, ligneArtWS);
                }

                if (ligneOM is IBODocumentStockLigne3 && docOM is IBODocumentStock3)
                {
                    MapLigneStock((IBODocumentStockLigne3)ligneOM, ligneArtWS);
                }
            }

            // A total line takes no article mapping, only its quantity and weights.
            if (ligneDocWS is LigneTotal ligneTotalWS)
            {
                MapLigneTotalCommon(ligneOM, ligneTotalWS);
            }

            // Runs last for every kind of line, so its designation overrides the one set by the
            // article defaults.
            MapLigneDocumentCommon(ligneOM, ligneDocWS, docOM);

            return ligneOM;
        }

        private void MapLigneNomenclature(LigneArticle ligneNomenclatureWS, IBODocumentLigneFactory ligneFactory,
            IBOArticle3 articleParent,
            bool useSageProcess, IBODocument3 docOM)
        {
            // The article's settings come from the line document cache, looked up by the parent
            // reference.
            Article articleParentWS = HelperHolder.LigneDocumentCacheHelper.GetArticle(ligneNomenclatureWS.RefArticle);

            bool autorisationModificationEnSaisie = /* another version, TypeNomenclature has no Fixe: articleParentWS.TypeNomenclature == TypeNomenclature.Fixe || */
                                                    articleParentWS.AutorisationModificationNomenclatureEnSaisie;
            // The first argument is true when the incoming line carries an explicit component
            // list.
            bool insertionAutomatiqueNomenclature = IsNomenclatureInsertionAutomatic(
                ligneNomenclatureWS is LigneArticleInsertNomenclature,
                autorisationModificationEnSaisie,
                useSageProcess);

            if (!insertionAutomatiqueNomenclature)
            {
                // Manual path: the components come from the caller's list, not from the article's
                // stored nomenclature.
                InsertLigneNomenclatureManuellement(ligneNomenclatureWS, ligneFactory, articleParent);
            }
            else
            {
                InsertLigneNomenclatureAutomatiquement(articleParent,
                    ligneFactory,
                    ligneNomenclatureWS.IdGamme1,
                    ligneNomenclatureWS.IdGamme2,
                    docOM,
                    ligneNomenclatureWS.Quantite > 0,
                    ligneNomenclatureWS.IdDepot);
            }
        }

        /// <summary>
        /// Decision table: an explicit component line always means manual insertion and throws if
        /// in-entry changes are not allowed for the article; otherwise useSageProcess true means
        /// automatic and false means manual. With a plain LigneArticle and useSageProcess false,
        /// the manual path finds no component list and inserts nothing.
        /// </summary>
        private static bool IsNomenclatureInsertionAutomatic(bool isLigneNomenclature, bool autorisationModificationEnSaisie, bool useSageProcess)
        {
            bool insertionAutomatiqueNomenclature = false;

            if (isLigneNomenclature)
            {
                if (!autorisationModificationEnSaisie)
                    throw new Exception(
                        "Impossible d’utiliser une ligne de type LigneArticleInsertNomenclature pour un article dont la modification en saisie n’est pas autorisée.");
                insertionAutomatiqueNomenclature = false;
            }
            else if (useSageProcess)
            {
                insertionAutomatiqueNomenclature = true;
            }
            else
            {
                insertionAutomatiqueNomenclature = false;
            }

            return insertionAutomatiqueNomenclature;
        }

        private void InsertLigneNomenclatureManuellement(LigneArticle ligneNomenclatureWS, IBODocumentLigneFactory ligneFactory,
            IBOArticle3 articleParent)
        {
            // The as-cast gives null for a plain LigneArticle, so the early return also covers
            // that case.
            List<DetailParametreNomenclature> nomenclature = (ligneNomenclatureWS as LigneArticleInsertNomenclature)?.Nomenclature;
            if (nomenclature == null || nomenclature.Count == 0)
                return;

            foreach (DetailParametreNomenclature nomenclatureWS in nomenclature)
            {
                IBODocumentLigne3 ligneNomOM = ligneFactory.Create() as IBODocumentLigne3;
                IBOArticle3 articleOM = GetArticleOMThrowExceptionIfNotExist(nomenclatureWS.RefArticle);
                // Each component is resolved by reference and takes its ranges and quantity from
                // the list entry.
                AffecterArticleDefault(ligneNomOM, nomenclatureWS.RefArticle, nomenclatureWS.IdGamme1, nomenclatureWS.IdGamme2,
                    nomenclatureWS.Quantite.ToDouble(), articleOM);

                if (!string.IsNullOrEmpty(nomenclatureWS.Designation))
                    ligneNomOM.DL_Design = nomenclatureWS.Designation;

                // As elsewhere in this class, zero or empty values mean not given and leave the
                // defaults in place.
                if (nomenclatureWS.PrixRevientUnitaire != 0)
                    ligneNomOM.DL_PrixRU = nomenclatureWS.PrixRevientUnitaire.ToDouble();

                if (ligneNomOM is IBODocumentPartLigne3 ligneNomOMPart3)
                {
                    if (nomenclatureWS.RemiseValeur1 != 0)
                        MapRemises(1, ligneNomOMPart3, nomenclatureWS.RemiseValeur1, nomenclatureWS.RemiseType1);

                    if (nomenclatureWS.RemiseValeur2 != 0)
                        MapRemises(2, ligneNomOMPart3, nomenclatureWS.RemiseValeur2, nomenclatureWS.RemiseType2);

                    if (nomenclatureWS.RemiseValeur3 != 0)
                        MapRemises(3, ligneNomOMPart3, nomenclatureWS.RemiseValeur3, nomenclatureWS.RemiseType3);

                    AssignerTaxe(nomenclatureWS.CodeTaxe1, 1, ligneNomOMPart3);
                    AssignerTaxe(nomenclatureWS.CodeTaxe2, 2, ligneNomOMPart3);
                    AssignerTaxe(nomenclatureWS.CodeTaxe3, 3, ligneNomOMPart3);

                    // The supplier reference is forced empty on components, whatever the defaults
                    // put there.
                    ligneNomOMPart3.AF_RefFourniss = string.Empty;
                }

                // Only non-fixed nomenclatures link the component to its parent article.
                if (articleParent.AR_Nomencl != NomenclatureType.NomenclatureType_Fixe)
                {
                    SetArticleCompose(ligneNomOM, articleParent);
                }

                if (IsArticleSuiviLotSerie(articleOM))
                {
                    if (CanSetNumLotSerieOnThisLine(ligneNomOM) &&
                        nomenclatureWS.NumLotSerie.HasValue())
                    {
                        // On purchase lines a new lot/serial number must not already exist for
                        // this article.
                        if (ligneNomOM.DO_Domaine == DomaineType.DomaineAchat)
                        {
                            CheckAndThrowExceptionIfNumLotSerieExist(nomenclatureWS.RefArticle, nomenclatureWS.NumLotSerie);
                        }

                        if (CanSetNumLotSerieOnThisLine(ligneNomOM) &&
                            nomenclatureWS.NumLotSerie.HasValue())
                        {
                            ligneNomOM.LS_NoSerie = nomenclatureWS.NumLotSerie;
                        }
                    }

                    if (nomenclatureWS.DatePeremption.HasValue())
                        ligneNomOM.LS_Peremption = nomenclatureWS.DatePeremption;

                    if (nomenclatureWS.DateFabrication.HasValue())
                        ligneNomOM.LS_Fabrication = nomenclatureWS.DateFabrication;
                }

                if (nomenclatureWS.PoidsBrut > 0)
                    ligneNomOM.DL_PoidsBrut = nomenclatureWS.PoidsBrut.ToDouble();

                if (nomenclatureWS.PoidsNet > 0)
                    ligneNomOM.DL_PoidsNet = nomenclatureWS.PoidsNet.ToDouble();

                // The component's unit price is optional; null means WriteNomenclatures keeps the
                // computed price and skips the second Write.
                QueueLignesNomenclatures.Enqueue(new NomenclatureLineToWrite<IBODocumentLigne3>(ligneNomOM, nomenclatureWS.PrixUnitaire?.ToDouble()));
            }
        }

        private void InsertLigneNomenclatureAutomatiquement(IBOArticle3 articleParent, IBODocumentLigneFactory ligneFactory, int idGamme1, int idGamme2,
           IBODocument3 docOM, bool quantiteParentPositive, int idDepot)
        {
            // Walks the parent article's stored nomenclature and keeps the rows whose range values
            // fit the parent line.
            foreach (IBOArticleNomenclature3 nomenclatureOM in articleParent.FactoryArticleNomenclature.List.Cast<IBOArticleNomenclature3>())
            {
                IBOArticleGammeEnum3 gammeOM1 = nomenclatureOM.ArticleComposeGammeEnum1;

                // A row is kept when the parent gives no first range (0), the row has no first
                // range, or the counters match. Example: parent idGamme1 5 and row counter 7 is
                // skipped; parent idGamme1 0 keeps every row.
                if ((idGamme1 == 0 || gammeOM1 == null || idGamme1 == gammeOM1.Compteur))
                {
                    IBOArticleGammeEnum3 gammeOM2 = nomenclatureOM.ArticleComposeGammeEnum2;

                    // Same rule for the second range, applied only to rows that passed the first
                    // one.
                    if ((idGamme2 == 0 || gammeOM2 == null || idGamme2 == gammeOM2.Compteur))
                    {
                        IBODocumentLigne3 ligneNomOM = ligneFactory.Create() as IBODocumentLigne3;
                        IBOArticle3 articleOM = nomenclatureOM.ArticleComposant;
                        IBOArticleGammeEnum3 gammeEnumOM1 = nomenclatureOM.ArticleGammeEnum1;
                        IBOArticleGammeEnum3 gammeEnumOM2 = nomenclatureOM.ArticleGammeEnum2;
                        // Quantity comes from the stored NO_Qte, possibly negated depending on
                        // document type and provenance.
                        double quantite = GetQuantiteWithSensFromNoQte(nomenclatureOM.NO_Qte, docOM, quantiteParentPositive);

                        // The component's own range values pick the default setter: both ranges,
                        // first only, or the bare article.
                        if (gammeEnumOM1 != null && gammeEnumOM2 != null)
                        {
                            ligneNomOM.SetDefaultArticleDoubleGamme(gammeEnumOM1, gammeEnumOM2, quantite);
                        }
                        else if (gammeEnumOM1 != null)
                        {
                            ligneNomOM.SetDefaultArticleMonoGamme(gammeEnumOM1, quantite);
                        }
                        else
                        {
                            ligneNomOM.SetDefaultArticle(articleOM, quantite);
                        }

                        if (articleParent.AR_Nomencl != NomenclatureType.NomenclatureType_Fixe)
                        {
                            SetArticleCompose(ligneNomOM, articleParent);
                        }

                        // Lot/serial numbers are only picked automatically for sales lines of
                        // lot-tracked components on document types that allow them.
                        if (IsArticleSuiviLotSerie(articleOM) && CanSetNumLotSerieOnThisLine(ligneNomOM) && ligneNomOM is IBODocumentVenteLigne3)
                        {
                            // Takes the available lot with the earliest expiry date for this
                            // article, depot and quantity.
                            LotSerie lotSerie = HelperHolder.SageManager.Gecomaes.StockManager.GetListLotSerieDisponible(articleOM.AR_Ref, idDepot,
                                    (decimal)quantite).OrderBy(ls => ls.DatePeremption)
                                .FirstOrDefault();

                            if (lotSerie != null)
                            {
                                ligneNomOM.LS_NoSerie = lotSerie.NumLotSerie;
                                ligneNomOM.LS_Peremption = lotSerie.DatePeremption;
                                ligneNomOM.LS_Fabrication = lotSerie.DateFabrication;
                                ligneNomOM.LS_Peremption = lotSerie.DatePeremption;
                            }
                            else
                            {
                                // No lot available makes the whole insertion fail instead of
                                // writing a component without a lot.
                                throw new Exception($@"Aucun lot/série disponible pour l'article '{articleOM.AR_Ref}' avec une quantité de '{quantite}' dans le dépôt '{ligneNomOM.Depot?.DE_Intitule}' !");
                            }
                        }

                        // Automatic components carry no unit price, so they are written with their
                        // computed defaults only.
                        QueueLignesNomenclatures.Enqueue(new NomenclatureLineToWrite<IBODocumentLigne3>(ligneNomOM));
                    }
                }
            }
        }

        /// <summary>
        /// Only sales, internal and stock lines get the parent link; other line kinds, purchase
        /// included, are left unchanged.
        /// </summary>
        private static void SetArticleCompose(IBODocumentLigne3 ligneNomenclatureOM, IBOArticle3 articleParent)
        {
            switch (ligneNomenclatureOM)
            {
                case IBODocumentVenteLigne3 ligneNomenclatureVenteOM:
                    ligneNomenclatureVenteOM.ArticleCompose = articleParent;
                    break;

                case IBODocumentInterneLigne3 ligneNomenclatureInterneOM:
                    ligneNomenclatureInterneOM.ArticleCompose = articleParent;
                    break;

                case IBODocumentStockLigne3 ligneNomenclatureStockOM:
                    ligneNomenclatureStockOM.ArticleCompose = articleParent;
                    break;
            }
        }

        /// <summary>
        /// Converts the incoming type to the OM type, then reads the piece from the factory of the
        /// given domain. A domain outside the four cases leaves docOM null, so it ends in the same
        /// exception as a piece not found.
        /// </summary>
        public static IBODocument3 GetDocOM(BSCIALApplication100c appGescom, string numPiece, DomaineDocument domaine, TypeDocument typeDocument)
        {
            IBODocument3 docOM = null;
            DocumentType docTypeOM = TypeDocumentMapper.ConvertWSTypeToOMType(typeDocument);

            switch (domaine)
            {
                case DomaineDocument.Vente:
                    docOM = appGescom.FactoryDocumentVente.ReadPiece(docTypeOM, numPiece);
                    break;
                case DomaineDocument.Achat:
                    docOM = appGescom.FactoryDocumentAchat.ReadPiece(docTypeOM, numPiece);
                    break;
                case DomaineDocument.Stock:
                    docOM = appGescom.FactoryDocumentStock.ReadPiece(docTypeOM, numPiece);
                    break;
                case DomaineDocument.DocumentInterne:
                    docOM = appGescom.FactoryDocumentInterne.ReadPiece(docTypeOM, numPiece);
                    break;
            }

            if (docOM == null)
            {
                throw new Exception($@"Erreur lors de la récupération du document '{numPiece} ({typeDocument})' via les OM !");
            }

            return docOM;
        }

        private void MapLigneDocumentCommon(IBODocumentLigne3 ligneOM, LigneDocument ligneWS, IBODocument3 docOM)
        {
            // An empty designation keeps whatever the article defaults set.
            if (ligneWS.Designation.HasValue())
            {
                ligneOM.DL_Design = ligneWS.Designation;
            }

            // Every line, article or not, takes the document date; an article line's delivery date
            // goes to DO_DateLivr.
            ligneOM.DO_Date = docOM.DO_Date;

            if (ligneWS.TexteSupplementaire.HasValue())
            {
                ligneOM.TxtComplementaire = ligneWS.TexteSupplementaire;
            }
        }

        private void MapReferenceAndDate(IBODocumentLigne3 ligneOM, LigneArticle ligneArtWS, IBODocument3 docOM)
        {
            string referenceLigne = ligneArtWS.Reference;

            // A line without its own reference inherits the document's reference.
            if (!string.IsNullOrEmpty(referenceLigne))
            {
                ligneOM.DO_Ref = referenceLigne;
            }
            else
            {
                ligneOM.DO_Ref = docOM.DO_Ref;
            }

            // The line date is the document date; a delivery date given for the line goes to
            // DO_DateLivr in MapLigneArticlePart3.
            ligneOM.DO_Date = docOM.DO_Date;
        }

        private void MapLigneArticleCommon(IBODocumentLigne3 ligneOM, LigneArticle ligneArtWS, IBOArticle3 articleOM)
        {
            // ----- Depot -----
            if (ligneArtWS.IdDepot != 0)
            {
                // IdDepot 0 means not given and keeps the depot chosen by the defaults.
                ligneOM.Depot = DepotHelper.GetById(ligneArtWS.IdDepot);
            }

            // ----- PrixRevientUnitaire -----
            if (ligneArtWS.PrixRevientUnitaire != 0)
            {
                ligneOM.DL_PrixRU = ligneArtWS.PrixRevientUnitaire.ToDouble();
            }

            // ----- CMUP -----
            if (ligneArtWS.CMUP != 0)
            {
                ligneOM.DL_CMUP = ligneArtWS.CMUP.ToDouble();
            }

            // ----- Poids -----
            PoidsHelper.ApplyPoidsToLigne(ligneOM, ligneArtWS, articleOM);

            // Expiry date and lot number are only mapped for lot-tracked articles; for other
            // articles they are ignored without error.
            if (IsArticleSuiviLotSerie(articleOM))
            {
                // ----- DatePeremption -----
                if (ligneArtWS.DatePeremption.HasValue())
                {
                    ligneOM.LS_Peremption = ligneArtWS.DatePeremption;
                }

                // ----- NumLotSerie -----
                if (CanSetNumLotSerieOnThisLine(ligneOM) &&
                    ligneArtWS.NumLotSerie.HasValue())
                {
                    if (ligneOM.DO_Domaine == DomaineType.DomaineAchat)
                    {
                        // Purchase lines create the lot, so an existing number for the same
                        // article is rejected before it is assigned.
                        CheckAndThrowExceptionIfNumLotSerieExist(ligneArtWS.RefArticle, ligneArtWS.NumLotSerie);
                    }

                    ligneOM.LS_NoSerie = ligneArtWS.NumLotSerie;
                }
            }

            // ----- Collaborateur -----
            // Ne pas traiter pour les lignes de domaine DomaineStock (manque le FactoryCollaborateur pour l'interface de documents de stock)
            if (ligneArtWS.IdCollaborateur != 0 && ligneOM.DO_Domaine != DomaineType.DomaineStock)
            {
                IBOCollaborateur collaborateurOM = CollaborateurHelper.GetById(ligneArtWS.IdCollaborateur);
                // Throws if the collaborator does not fit the line's domain, before it is
                // assigned.
                CollaborateurHelper.EnsureCollaborateurIsValidForDomaine(collaborateurOM, ligneOM.DO_Domaine);
                ligneOM.Collaborateur = collaborateurOM;
            }

            // ----- EstValorise -----
            ligneOM.Valorisee = ligneArtWS.EstValorise;

            // ----- Conditionnement -----
            if (ligneArtWS.Conditionnement.HasValue())
            {
                ligneOM.EU_Enumere = ligneArtWS.Conditionnement;
            }

            // ----- QuantiteConditionnement -----
            if (ligneArtWS.QuantiteConditionnement != 0)
            {
                ligneOM.EU_Qte = ligneArtWS.QuantiteConditionnement.ToDouble();
            }
        }

        private void MapLigneArticlePart3(IBODocumentPartLigne3 lignePart3, LigneArticle ligneArtWS, IBODocumentPart3 docPart3)
        {
            // ----- RefFournisseur -----
            if (ligneArtWS.RefFournisseur.HasValue())
            {
                lignePart3.AF_RefFourniss = ligneArtWS.RefFournisseur;
            }

            // ----- SectionAnalytique -----
            if (ligneArtWS.SectionAnalytique.HasValue())
            {
                // The analytic section is looked up in the plan used for business tracking, whose
                // id comes from the commercial-management settings.
                short numPlanAnalytiqueAffaire = HelperHolder.ParametrageGescomHelper.IdPlanAnalytiqueAffaire;
                IBPAnalytique3 planAnalytiqueAffaire = PlanAnalytiqueHelper.GetById(numPlanAnalytiqueAffaire);
                IBOCompteA3 sectionOM = AppCompta.FactoryCompteA.ReadNumero(planAnalytiqueAffaire, ligneArtWS.SectionAnalytique);
                lignePart3.CompteA = sectionOM;
            }

            // ----- QuantiteBC -----
            if (ligneArtWS.QuantiteBC != 0)
            {
                // Zero ordered or delivered quantities mean not given and leave the defaults.
                lignePart3.DL_QteBC = ligneArtWS.QuantiteBC.ToDouble();
            }

            // ----- QuantiteBL -----
            if (ligneArtWS.QuantiteBL != 0)
            {
                lignePart3.DL_QteBL = ligneArtWS.QuantiteBL.ToDouble();
            }

            // ----- DO_DateLivr -----
            // The line's delivery date, when given, replaces the document's.
            lignePart3.DO_DateLivr = ligneArtWS.DateLivraison.HasValue() ? ligneArtWS.DateLivraison : docPart3.DO_DateLivr;

            // ----- EstTypeRemiseExceptionnelle -----
            lignePart3.IsRemiseExceptionnelle = ligneArtWS.EstTypeRemiseExceptionnelle;

            // ----- EstTypeRemisePied -----
            lignePart3.IsRemisePied = ligneArtWS.EstTypeRemisePied;

            // Three discount slots are mapped from the incoming line, each skipped when its value
            // is 0.
            MapRemises(ligneArtWS, lignePart3);

            AssignerTaxe(ligneArtWS.CodeTaxe1, 1, lignePart3);
            AssignerTaxe(ligneArtWS.CodeTaxe2, 2, lignePart3);
            AssignerTaxe(ligneArtWS.CodeTaxe3, 3, lignePart3);
        }

        /// <summary>
        /// Fills one discount slot, numbered 1 to 3, with its value and its type converted to the
        /// OM enum. Internal-domain lines and zero values leave the slot unchanged.
        /// </summary>
        private void MapRemises(short numRemise, IBODocumentPartLigne3 lignePart3, decimal value, RemiseTypeLigne typeRemiseWS)
        {
            if (lignePart3.DO_Domaine == DomaineType.DomaineInterne)
                return;

            if (value != 0)
            {
                IRemiseElem2 remise = lignePart3.Remise[numRemise];
                remise.REM_Valeur = value.ToDouble();
                remise.REM_Type = RemiseTypeMapper.ConvertWSTypeToOMType(typeRemiseWS);
            }
        }

        private void MapRemises(LigneArticle ligneArtWS, IBODocumentPartLigne3 lignePart3)
        {
            // Internal documents take no discounts, so nothing is mapped for them.
            if (lignePart3.DO_Domaine == DomaineType.DomaineInterne)
                return;

            if (ligneArtWS.RemiseValeur1 != 0)
            {
                MapRemises(1, lignePart3, ligneArtWS.RemiseValeur1, ligneArtWS.RemiseType1);
            }

            if (ligneArtWS.RemiseValeur2 != 0)
            {
                MapRemises(2, lignePart3, ligneArtWS.RemiseValeur2, ligneArtWS.RemiseType2);
            }

            if (ligneArtWS.RemiseValeur3 != 0)
            {
                MapRemises(3, lignePart3, ligneArtWS.RemiseValeur3, ligneArtWS.RemiseType3);
            }
        }

        /// <summary>
        /// An empty tax code leaves the slot as it is; otherwise the tax read by code goes into
        /// slot index (1 to 3).
        /// </summary>
        private void AssignerTaxe(string codeTaxe, short index, IBODocumentPartLigne3 lignePart3)
        {
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                IBOTaxe3 taxeOM = AppCompta.FactoryTaxe.ReadCode(codeTaxe);
                lignePart3.Taxe[index] = taxeOM;
            }
        }

        /// <summary>
        /// Unlike article lines, zero is applied here: quantity and both weights are always
        /// overwritten.
        /// </summary>
        private void MapLigneTotalCommon(IBODocumentLigne3 ligneOM, LigneTotal ligneTotalWS)
        {
            ligneOM.DL_Qte = ligneTotalWS.Quantite.ToDouble();
            ligneOM.DL_PoidsBrut = ligneTotalWS.PoidsBrut.ToDouble();
            ligneOM.DL_PoidsNet = ligneTotalWS.PoidsNet.ToDouble();
        }

        private void MapLigneArticleVente(IBODocumentVenteLigne3 ligneVenteOM, LigneArticle ligneArtWS)
        {
            // ----- QuantitePL -----
            ligneVenteOM.DL_QtePL = ligneArtWS.QuantitePL.ToDouble();

            // ----- LigneTTC -----
            ligneVenteOM.TTC = (ligneArtWS.LigneTTC == TypePrix.TTC);
        }

        private void MapLigneStock(IBODocumentStockLigne3 ligneStockOM, LigneArticle ligneArticleWS)
        {
            // Les documents de stocks ont un compteA sur l'entête du document
            // Ce compte est ajouté sur les lignes de de type dépôt dépôt par défaut dans SAGE
            if (ligneArticleWS is LigneDepotDepot)
            {
                ligneStockOM.CompteA = ligneStockOM.Document.CompteA;
            }
        }

        private IBOArticle3 GetArticleOMThrowExceptionIfNotExist(string refArticle)
        {
            // An empty or missing reference is rejected before the existence check, so the article
            // factory never sees it.
            if (!refArticle.HasValue())
            {
                throw new Exception("La référence d'article est obligatoire !");
            }

            if (!AppGescom.FactoryArticle.ExistReference(refArticle))
            {
                throw new Exception("L'article '" + refArticle + "' n'existe pas !");
            }

            // Existence was checked just above, so this read is expected to return an article.
            return AppGescom.FactoryArticle.ReadReference(refArticle);
        }

        /// <summary>
        /// Sets the article and quantity on the line through the setter that fits its ranges. For
        /// an article with ranges, each non-zero id is resolved to its enumerated value (throwing
        /// if absent): both resolved gives the double-range setter, only the first gives the
        /// single-range setter. If the first is not resolved, neither setter is called here.
        /// </summary>
        private void AffecterArticleDefault(IBODocumentLigne3 ligneOM, string refArticle, int idGamme1, int idGamme2, double quantite, IBOArticle3 articleOM)
        {
            if (articleOM.Gamme1 != null || articleOM.Gamme2 != null)
            {
                IBOArticleGammeEnum3 articleGammeEnumereOM1 = null;

                if (idGamme1 != 0 && articleOM.Gamme1 != null)
                {
                    articleGammeEnumereOM1 = GetArticleGammeEnumere(PredicateBuilder, refArticle, idGamme1, articleOM.FactoryArticleGammeEnum1,
                        1);
                }

                IBOArticleGammeEnum3 articleGammeEnumereOM2 = null;
                if (idGamme2 != 0 && articleOM.Gamme2 != null)
                {
                    articleGammeEnumereOM2 = GetArticleGammeEnumere(PredicateBuilder, refArticle, idGamme2, articleOM.FactoryArticleGammeEnum2, 2);
                }

                if (articleGammeEnumereOM1 != null && articleGammeEnumereOM2 != null)
                {
                    ligneOM.SetDefaultArticleDoubleGamme(articleGammeEnumereOM1, articleGammeEnumereOM2, quantite);
                }
                else if (articleGammeEnumereOM1 != null)
                {
                    ligneOM.SetDefaultArticleMonoGamme(articleGammeEnumereOM1, quantite);
                }
            }
            else
            {
                ligneOM.SetDefaultArticle(articleOM, quantite);
            }
        }

        /// <summary>
        /// Finds the one enumerated range value of an article by reference and AG_No, sorted on
        /// those two fields. More than one match is reported as a duplicate in F_ARTGAMME and none
        /// as a missing range; numGamme is only used in that message.
        /// </summary>
        public static IBOArticleGammeEnum3 GetArticleGammeEnumere(IPredicateBuilder predicateBuilder, string refArticle, int agNo, IBOArticleGammeEnumFactory articleGammeEnumFactory, int numGamme)
        {
            IPredicateCompound predicateCompoundAnd = PredicateHelper.GetPredicateCompound(ePredicateTypeCompound.epcNone, predicateBuilder);

            string refArticleProperty = nameof(IBOArticleGammeEnum3.AR_Ref);
            string agNoProperty = nameof(IBOArticleGammeEnum3.AG_No);
            
            PredicateHelper.GetPredicateComparisonFromPredicateCompound(predicateCompoundAnd, refArticleProperty, refArticle);
            PredicateHelper.GetPredicateComparisonFromPredicateCompound(predicateCompoundAnd, agNoProperty, agNo);

            IBICollection articleGammeEnumList = articleGammeEnumFactory.QueryPredicate(predicateCompoundAnd, refArticleProperty + ";" + agNoProperty);

            if (articleGammeEnumList.Count > 1)
            {
                throw new Exception($"Problème de data en base (F_ARTGAMME) : doublon même référence article ('" + refArticle + "') avec même AG_No ('" + agNo + "') ! "
                    );
            }
            else if (articleGammeEnumList.Count == 0)
            {
                throw new Exception($"Il n'existe pas de Gamme '{numGamme}' : '{agNo}' pour l'article '{refArticle}' !");
            }

            // At this point exactly one match remains, and it is read at index 1.
            return articleGammeEnumList[1] as IBOArticleGammeEnum3;
        }

        /// <summary>
        /// Two-step write: WriteDefault stores the line with its computed defaults, prices and free
        /// infos are then applied, and Write saves them. The parent's id is added before those of
        /// its components.
        /// </summary>
        private void WriteLineWithInfoLibresAndNomenclatures(IBODocumentLigne3 ligneOM, LigneDocument ligneWS, in List<int> idsLigneInserted)
        {
            ligneOM.WriteDefault();
            // Registered as soon as the line exists, so a later failure in this or a following
            // line can remove it.
            RollbackManager?.AddRemoveAction(ligneOM);

            if (ligneWS is LigneArticle ligneArtWS)
            {
                // Prices are applied after WriteDefault so that given prices replace the computed
                // ones instead of being recomputed away.
                ApplyPrixAfterWriteDefault(ligneOM, ligneArtWS);
            }

            InfosLibresMapper.MapInfoLibresWsToOm(ligneOM.InfoLibre, ligneWS.InfosLibres);

            ligneOM.Write();
            idsLigneInserted?.Add(ligneOM.DL_No);

            // Components are written only once the parent is saved, which places them after it in
            // the document.
            WriteNomenclatures(idsLigneInserted);
        }

        private void WriteNomenclatures(in List<int> idsLigneInserted)
        {
            // Drains the queue in FIFO order, so components are written in the order they were
            // built.
            if (QueueLignesNomenclatures?.Count > 0)
            {
                while (QueueLignesNomenclatures.Count > 0)
                {
                    NomenclatureLineToWrite<IBODocumentLigne3> ligneNomenclature = QueueLignesNomenclatures.Dequeue();
                    IBODocumentLigne3 ligneNomenclatureOM = ligneNomenclature.Ligne;
                    ligneNomenclatureOM.WriteDefault();
                    // Each component is registered for rollback right after its first write, like
                    // its parent.
                    RollbackManager?.AddRemoveAction(ligneNomenclature.Ligne);

                    if (ligneNomenclature.PrixUnitaire.HasValue)
                    {
                        double prixUnitaire = ligneNomenclature.PrixUnitaire.Value;

                        // A TTC sales line takes the given price as its TTC unit price; every
                        // other line takes it as the unit price.
                        if (ligneNomenclatureOM is IBODocumentVenteLigne3 ligneNomenclatureVente && ligneNomenclatureVente.TTC)
                        {
                            ligneNomenclatureVente.DL_PUTTC = prixUnitaire;
                        }
                        else
                        {
                            ligneNomenclatureOM.DL_PrixUnitaire = prixUnitaire;
                        }

                        // The second Write happens only when a price was given; otherwise the
                        // WriteDefault values stand.
                        ligneNomenclatureOM.Write();
                    }

                    // The id is recorded in both cases, after the parent's.
                    idsLigneInserted?.Add(ligneNomenclatureOM.DL_No);
                }
            }
        }

        private void ApplyPrixAfterWriteDefault(IBODocumentLigne3 ligneOM, LigneArticle ligneArtWS)
        {
            double prixUnitaire = ligneArtWS.PrixUnitaire.ToDouble();
            // True only when AdditionalParams is an AdditionalParams object with
            // CalculAutoPrixUnitaire set.
            bool isCalculAutoPrix = ligneArtWS.AdditionalParams is AdditionalParams ap && ap.CalculAutoPrixUnitaire;

            // A given price is always applied, and so is a zero price unless auto-calculation is
            // requested. Example: price 0 with auto-calculation keeps the computed price; price 0
            // without it sets 0.
            if (!isCalculAutoPrix || prixUnitaire != 0d)
            {
                ligneOM.DL_PrixUnitaire = prixUnitaire;
            }

            // Lignes documents spécifiques Part3
            if (ligneOM is IBODocumentPartLigne3 ligneOMPart3)
            {
                double prixUnitaireTTC = ligneArtWS.PrixUnitaireTTC.ToDouble();

                // The same rule applies to the TTC unit price.
                if (!isCalculAutoPrix || prixUnitaireTTC != 0d)
                {
                    ligneOMPart3.DL_PUTTC = prixUnitaireTTC;
                }

                // Lignes documents spécifiques Part3 multidevise
                IBODocumentPart3 docOM = ligneOMPart3.Document as IBODocumentPart3;
                if (docOM?.Devise != null)
                {
                    // The foreign-currency price is set to 0 if both prices are 0, else to the
                    // given currency price, else derived from the unit price with the document's
                    // rate. Example: unit price 100 and rate 1.25 give 125 in multiply mode and 80
                    // otherwise.
                    if (ligneArtWS.PrixUnitaireDevise == 0 && ligneOMPart3.DL_PrixUnitaire == 0)
                    {
                        ligneOMPart3.DL_PUDevise = 0;
                    }
                    else if (ligneArtWS.PrixUnitaireDevise != 0)
                    {
                        ligneOMPart3.DL_PUDevise = ligneArtWS.PrixUnitaireDevise.ToDouble();
                    }
                    else if (ligneOMPart3.DL_PrixUnitaire != 0)
                    {
                        // The unit price used here is the value just applied, or the computed one
                        // when it was kept.
                        double docCours = docOM.DO_Cours;
                        DeviseMode docMode = docOM.Devise.D_Mode;

                        ligneOMPart3.DL_PUDevise = (docMode == DeviseMode.DeviseMultMulti)
                            ? ligneOMPart3.DL_PrixUnitaire * docCours
                            : ligneOMPart3.DL_PrixUnitaire / docCours;
                    }
                }
            }
        }

        /// <summary>
        /// A null article counts as stock-tracked, so the stock-document check lets it through.
        /// </summary>
        public bool IsArticleSuiviEnStock(IBOArticle3 articleOM)
        {
            if (articleOM == null)
                return true;

            return articleOM.AR_SuiviStock != SuiviStockType.SuiviStockType_Aucun;
        }

        /// <summary>
        /// A null article counts as not lot-tracked, so every lot/serial mapping is skipped.
        /// </summary>
        public bool IsArticleSuiviLotSerie(IBOArticle3 articleOM)
        {
            return articleOM != null &&
                   (articleOM.AR_SuiviStock == SuiviStockType.SuiviStockType_LotSerie ||
                    articleOM.AR_SuiviStock == SuiviStockType.SuiviStockType_LotSerieUnique);
        }

        /// <summary>
        /// Internal documents allow a lot/serial number only for entry or exit movements; other
        /// domains allow it unless the type is in the excluded set.
        /// </summary>
        public bool CanSetNumLotSerieOnThisLine(IBODocumentLigne3 ligneOM)
        {
            DomaineType domaine = ligneOM.DO_Domaine;
            DocumentType docType = ligneOM.DO_Type;

            if (domaine == DomaineType.DomaineInterne)
            {
                // The dictionary indexer throws KeyNotFoundException for an internal type with no
                // settings row.
                DocumentInterneMvtType mvtStock = _dicoCorrespondanceDocInterneTypeMvtStock[docType];
                return mvtStock == DocumentInterneMvtType.DocumentInterneMvtTypeSortie ||
                       mvtStock == DocumentInterneMvtType.DocumentInterneMvtTypeEntree;
            }

            return !_docTypeCannotSetNumLotSerie.Contains(docType);
        }

        public void CheckAndThrowExceptionIfNumLotSerieExist(string artRef, string numLotSerie)
        {
            // Compound of two comparisons on article reference and lot number, run against depot
            // lots.
            IPredicateCompound predicateCompoundAnd = PredicateHelper.GetPredicateCompound(ePredicateTypeCompound.epcNone, PredicateBuilder);

            string refArticleProperty = nameof(IBOArticleDepotLot.AR_Ref);
            string numLotSerieProperty = nameof(IBOArticleDepotLot.LS_No);
            PredicateHelper.GetPredicateComparisonFromPredicateCompound(predicateCompoundAnd, refArticleProperty, artRef);
            PredicateHelper.GetPredicateComparisonFromPredicateCompound(predicateCompoundAnd, numLotSerieProperty, numLotSerie);

            // Any existing depot lot for this article and number makes the check fail.
            if (AppGescom.FactoryArticleDepotLot.QueryPredicate(predicateCompoundAnd, refArticleProperty + ";" + numLotSerieProperty).Count > 0)
            {
                throw new Exception($"Le numéro de lot/série '" + numLotSerie + "' existe déjà !");
            }
        }

        public void CheckAndThrowExceptionIfArticleInsertInStockAndIsNotSuiviEnStock(IBODocument3 docOM, IBOArticle3 articleOM)
        {
            // Only stock-domain documents are concerned; other domains accept any article.
            if (docOM.DO_Domaine == DomaineType.DomaineStock && !IsArticleSuiviEnStock(articleOM))
            {
                throw new Exception($"Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
            }
        }

        /// <summary>
        /// Returns the ordered quantity unless three things hold: the document is of the Part3
        /// kind, a packaging quantity is given, and the article has a supplier price for the
        /// document's third party. In that case the packaging quantity is used. Example: quantity
        /// 12 and packaging quantity 2 from a matching supplier give 2.
        /// </summary>
        private static double GetQuantiteAAffecter(IBODocument3 docOM, IBOArticle3 articleOM, decimal quantite, decimal quantiteConditionnement)
        {
            IBODocumentPart3 docPart3 = docOM as IBODocumentPart3;
            if (docPart3 == null || quantiteConditionnement == 0)
            {
                return (double)quantite;
            }

            // Compares the supplier account number of each of the article's supplier prices with
            // the document's third-party account.
            bool articleSuiviTarifFournisseur = articleOM.FactoryArticleTarifFournisseur.List.OfType<IBOArticleTarifFournisseur3>().Any(x =>
                x.Fournisseur.CT_Num == docPart3.Tiers.CT_Num);

            if (!articleSuiviTarifFournisseur)
            {
                return (double)quantite;
            }

            return (double)quantiteConditionnement;
        }

        /// <summary>
        /// Adjusts the sign of a stored component quantity. Only sales and purchase orders are
        /// affected: SGI provenance always negates it, and teleaction provenance negates it when
        /// the parent quantity is not positive. Example: NO_Qte 3 on an SGI sales order gives -3.
        /// </summary>
        private static double GetQuantiteWithSensFromNoQte(double quantite, IBODocument3 docOM, bool quantiteParentPositive)
        {
            // Documents that are not of the Part3 kind count as manual provenance and are never
            // negated.
            DocumentProvenanceType enumDocProvenance =
                ((docOM as IBODocumentPart3)?.DO_Provenance ?? DocumentProvenanceType.DocumentProvenanceManuelle);
            DocumentType enumDocType = docOM.DO_Type;

            if (enumDocType == DocumentType.DocumentTypeVenteCommande || enumDocType == DocumentType.DocumentTypeAchatCommande)
            {
                if (enumDocProvenance == DocumentProvenanceType.DocumentProvenanceSGI)
                {
                    quantite *= -1;
                }
                else if (enumDocProvenance == DocumentProvenanceType.DocumentProvenanceTeleaction && !quantiteParentPositive)
                {
                    quantite *= -1;
                }
            }

            return quantite;
        }
    }
}
