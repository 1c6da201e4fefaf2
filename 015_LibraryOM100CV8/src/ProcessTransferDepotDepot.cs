/*
 * Inserts depot-to-depot transfer lines into existing Sage stock documents through the
 * DocTransferer process. Lines are grouped by document number, type and domain. Each matching
 * document gets one process run per line, set up for lot/serial, single range, double range or
 * plain article, plus optional origin and destination locations. Every line the process creates is
 * registered with RollbackManager, given the document's analytic account and written, and its
 * DL_No is collected for the caller. RollbackManager must be set before insertion starts.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LibraryOM100CV8
{
    /// <summary>
    /// Manage GESTIONCOMMERCIALE => DepotsDepots
    /// </summary>
    internal class ProcessTransferDepotDepot
    {
        /// <summary>
        /// Set by the caller. GroupAndInsertLignesDepotDepot throws while it is null.
        /// </summary>
        public RollbackManager RollbackManager { get; set; }

        private readonly BSCIALApplication100c _appGescom;
        private readonly DepotEmplacementHelper _depotEmplacementHelper;
        private readonly IPredicateBuilder _predicateBuilder;
        public ProcessTransferDepotDepot(BSCIALApplication100c appGescom, 
                                          IPredicateBuilder predicateBuilder,
                                          DepotEmplacementHelper depotEmplacementHelper)
        {
            _appGescom = appGescom;
            _depotEmplacementHelper = depotEmplacementHelper;
            _predicateBuilder = predicateBuilder;
        }

        /// <summary>
        /// Groupe les lignes par document et insère sur chacun le process DocTransferer
        /// </summary>
        /// <param name="lignesDocument"></param>
        /// <param name="deleteDocumentIfRollback">Supprime le document créé en cas de rollback</param>
        public List<int> GroupAndInsertLignesDepotDepot(List<LigneDepotDepot> lignesDocument, bool deleteDocumentIfRollback = false)
        {
            if (RollbackManager == null)
            {
                throw new NullReferenceException($"Impossible de procéder à l'insertion, le {nameof(RollbackManager)} est null !");
            }

            var idsLigneInserted = new List<int>();
            // Lines that share number, type and domain form one group and so one document lookup,
            // e.g. five lines of the same document cause a single GetDocOM call.
            var docsBand = lignesDocument.GroupBy(ligne => new { ligne.NumeroDocument, ligne.TypeDocument, ligne.Domaine}).ToList();
            foreach (var docBand in docsBand)
            {
                var omDocASolder = LigneInsertor.GetDocOM(_appGescom, docBand.Key.NumeroDocument,docBand.Key.Domaine,docBand.Key.TypeDocument) as IBODocumentStock3;
                // A document that is not found, is not an IBODocumentStock3, or has another
                // DO_Type value is skipped without error, and its lines add no ids.
                if (omDocASolder is not null && (int)omDocASolder.DO_Type == 210)
                {
                    InsertLignesDepotDepotViaProcessWithRollback(omDocASolder, docBand.ToList(), deleteDocumentIfRollback, idsLigneInserted);
                }
            }

            return idsLigneInserted;
        }

        //modèle pour process https://developer.sage.com/domains/integration/docs/api/processes/create-endo-transfer-via-document-transferer?language=cs
        private void InsertLignesDepotDepotViaProcessWithRollback(IBODocumentStock3 docDepotDepotOM, List<LigneDepotDepot> lignesDepotDepot, bool deleteDocumentIfRollback, List<int> idsLigneInserted)
        {
            try
            {
                var depotDestinationOM = docDepotDepotOM.DepotDestination;
                var depotOrigineOM = docDepotDepotOM.DepotOrigine;

                foreach (var ligneDepotDepot in lignesDepotDepot)
                {
                    // A fresh transactional process is created for every line, so each line is
                    // processed and checked on its own.
                    var omDocTransferer = _appGescom.CreateProcess_DocTransferer();
                    omDocTransferer.Transactional = true;
                    omDocTransferer.Document = docDepotDepotOM;

                    var omArticle = _appGescom.FactoryArticle.ReadReference(ligneDepotDepot.RefArticle);
                    var quantiteAInserer = ligneDepotDepot.Quantite.ToDouble();
                    var lotSerie = ligneDepotDepot.NumLotSerie;
                    var idGamme1 = ligneDepotDepot.IdGamme1;
                    var idGamme2 = ligneDepotDepot.IdGamme2;
                    var idEmplacementDepotOrigine = ligneDepotDepot.IdEmplacementOrigine;
                    var idEmplacementAssigne = ligneDepotDepot.IdEmplacementDestination;

                    // A lot or serial number rules out both ranges; this is checked before any
                    // value is given to the process.
                    if (!string.IsNullOrEmpty(lotSerie))
                    {
                        if (idGamme1 != 0 || idGamme2 != 0)
                        {
                            throw new Exception("Un article suivi lot/série ne peut pas avoir de gamme !");
                        }
                    }

                    if (!string.IsNullOrEmpty(lotSerie))
                    {
                        // For lot lines the origin location is looked up only when the company
                        // parameters enable multiple locations; otherwise null is passed.
                        var omEmplacement = IsMultiEmplacementEnabled(_appGescom) ?
                                _depotEmplacementHelper.FindByIdDepotAndIdEmplacement(depotOrigineOM, idEmplacementDepotOrigine) : null;
                        omDocTransferer.SetDefaultArticleNumeroSerie(omArticle, quantiteAInserer, lotSerie, omEmplacement);
                    }
                    else if (idGamme1 != 0)
                    {
                        // Range ids resolve to the article's enumerated range values. idGamme1
                        // alone selects the single-range setter and both ids select the
                        // double-range one. When idGamme1 is 0 the line takes the plain-article
                        // branch, whatever idGamme2 holds.
                        var omGammeEnumereGA1 = LigneInsertor.GetArticleGammeEnumere(_predicateBuilder, omArticle.AR_Ref, idGamme1,
                            omArticle.FactoryArticleGammeEnum1, 1);
                        if (idGamme2 == 0)
                        {
                            omDocTransferer.SetDefaultArticleMonoGamme(omGammeEnumereGA1, quantiteAInserer);
                        }
                        else
                        {
                            var omGammeEnumereGA2 = LigneInsertor.GetArticleGammeEnumere(_predicateBuilder, omArticle.AR_Ref, idGamme2,
                                omArticle.FactoryArticleGammeEnum2, 2);
                            omDocTransferer.SetDefaultArticleDoubleGamme(omGammeEnumereGA1, omGammeEnumereGA2, quantiteAInserer);
                        }
                    }
                    else
                    {
                        omDocTransferer.SetDefaultArticle(omArticle, quantiteAInserer);
                    }

                    if (_depotEmplacementHelper.IsMultiEmplacementEnabled())
                    {
                        // Lot lines skip this step because their origin location was already given
                        // with the serial number. A control-type origin location is rejected.
                        if (idEmplacementDepotOrigine != 0 && string.IsNullOrEmpty(lotSerie))
                        {
                            var omEmplacementOrigine = _depotEmplacementHelper
                                    .FindByIdDepotAndIdEmplacement(depotOrigineOM, idEmplacementDepotOrigine);
                            if (omEmplacementOrigine.DP_Type == DepotEmplType.DepotEmplTypeCtrl)
                            {
                                throw new Exception("Seules les entrées en stock peuvent être affectées à un emplacement de contrôle !");
                            }
                            omDocTransferer.DepotEmplOrigine = omEmplacementOrigine;
                        }
                        if (idEmplacementAssigne != 0)
                        {
                            // The destination location is looked up in the destination depot,
                            // while the origin location above comes from the origin depot.
                            omDocTransferer.DepotEmplDest = _depotEmplacementHelper.FindByIdDepotAndIdEmplacement(depotDestinationOM, idEmplacementAssigne);
                        }
                    }

                    if (omDocTransferer.CanProcess)
                    {
                        omDocTransferer.Process();
                        foreach (IBODocumentStockLigne3 ligneFille in omDocTransferer.ListLignesResult)
                        {
                            // Each created line is registered through AddRemoveAction before it
                            // gets the document's analytic account and is written.
                            RollbackManager?.AddRemoveAction(ligneFille);
                            ligneFille.CompteA = docDepotDepotOM.CompteA;
                            ligneFille.Write();
                            idsLigneInserted.Add(ligneFille.DL_No);
                        }
                    }
                    else
                    {
                        // When the process cannot run, each failure is reported on its own line as
                        // code, index and text, and the whole message is thrown.
                        var sbErrorReport = new StringBuilder();
                        foreach (IFailInfo error in omDocTransferer.Errors)
                            sbErrorReport.AppendLine($"{error.ErrorCode} - {error.Indice} - {error.Text}");

                        throw new Exception(sbErrorReport.ToString());
                    }                  
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the checks above, is wrapped with the original kept as
                // inner exception. Lines already written for earlier lines stay written, and their
                // ids stay in idsLigneInserted.
                throw new Exception("Erreur lors de l'exécution du process Transfert Dépot-Dépot !", ex);
            }
        }

        /// <summary>
        /// Si l'option multi-emplacement est active.
        /// </summary>
        public static bool IsMultiEmplacementEnabled(BSCIALApplication100c appGescom)
        {
            // Reads the element at index 1 of the dossier parameter list as IBPDossierParamCial.
            // If that cast fails, the as operator yields null and reading the flag throws.
            return (appGescom.FactoryDossierParam.List[1] as IBPDossierParamCial).Emplacement_IsMulti;
        }
    }
}
