/*
 * Inserts lines into existing depot-to-depot stock transfer documents through the Sage transfer
 * process. Incoming lines are grouped by document number, type and domain, and each group's
 * document is read once. For each line, a fresh process is configured for a lot/serial,
 * single-range, double-range or plain article. When multi-location management is enabled, origin
 * and destination locations are also set on it. Every line the process produces is registered with
 * RollbackManager, written, and its DL_No collected into a list shared across groups.
 * RollbackManager must be assigned before GroupAndInsertLignesDepotDepot is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Objets100cLib;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    /// <summary>
    /// Cette classe permet d'insérer des transferts dépôt-à-dépôt via le process Sage.
    /// </summary>
    internal class ProcessTransferDepotDepot
    {
        private readonly BSCIALApplication100c _appGescom;
        private readonly DepotEmplacementHelper _depotEmplacementHelper;
        private readonly IPredicateBuilder _predicateBuilder;

        /// <summary>
        /// Must be set before GroupAndInsertLignesDepotDepot runs; each line the process creates is
        /// registered here through AddRemoveAction before it is modified and written.
        /// </summary>
        public RollbackManager RollbackManager { get; set; }
        
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ProcessTransferDepotDepot"/>.
        /// </summary>
        public ProcessTransferDepotDepot(BSCIALApplication100c appGescom, IPredicateBuilder predicateBuilder, DepotEmplacementHelper depotEmplacementHelper)
        {
            _appGescom = appGescom;
            _depotEmplacementHelper = depotEmplacementHelper;
            _predicateBuilder = predicateBuilder;
        }

        /// <summary>
        /// Insère des lignes de transfert de dépôt à dépôt.
        /// </summary>
        /// <param name="lignesDocument">Lignes de document.</param>
        /// <param name="deleteDocumentIfRollback">Si true, supprime le document en cas de rollback.</param>
        /// <returns>Les ids des lignes insérées</returns>
        public List<int> GroupAndInsertLignesDepotDepot(List<LigneDepotDepot> lignesDocument, bool deleteDocumentIfRollback = false)
        {
            // This guard rejects a missing RollbackManager up front, before any document is read
            // or any line is created.
            if (RollbackManager == null)
            {
                throw new NullReferenceException("Impossible de procéder à l'insertion, le RollbackManager est null !");
            }
            
            List<int> idsLigneInserted = new List<int>();

            // Lines sharing document number, type and domain form one group. For example, three
            // lines for document A and one for document B of the same type and domain give two
            // groups, so each document is fetched and processed once.
            var lignesDocumentGroupedByNumeroDoc = lignesDocument
                .GroupBy(ligne => new
                {
                    ligne.NumeroDocument,
                    ligne.TypeDocument,
                    ligne.Domaine,
                }, ligne => ligne)
                .ToList();

            foreach (var group in lignesDocumentGroupedByNumeroDoc)
            {
                // The as cast yields null when the document is not an IBODocumentStock3. Such
                // groups, and documents whose DO_Type is not depot-to-depot, are skipped without
                // error, and their lines add nothing to the returned ids.
                var docDepotDepotOm = LigneInsertor.GetDocOM(_appGescom, group.Key.NumeroDocument, group.Key.Domaine, group.Key.TypeDocument) as IBODocumentStock3;

                if (docDepotDepotOm != null && docDepotDepotOm.DO_Type == DocumentType.DocumentTypeDepotDepot)
                {
                    InsertLignesDepotDepotViaProcessWithRollback(docDepotDepotOm, group.ToList(), deleteDocumentIfRollback, idsLigneInserted);
                }
            }

            // Holds the DL_No of every written line across all groups, in processing order.
            return idsLigneInserted;
        }

        /// <summary>
        /// Insère les lignes du document dépôt-dépôt via le process.
        /// </summary>
        /// <param name="docDepotDepotOM">Document dépôt-dépôt OM.</param>
        /// <param name="lignesDepotDepot">Lignes de dépôt.</param>
        /// <param name="deleteDocumentIfRollback">Si true, supprime le document en cas de rollback.</param>
        /// <param name="idsLigneInserted">Liste d'entiers pour les ids des lignes insérées en cas de réussite.</param>
        private void InsertLignesDepotDepotViaProcessWithRollback(IBODocumentStock3 docDepotDepotOM, List<LigneDepotDepot> lignesDepotDepot, bool deleteDocumentIfRollback, List<int> idsLigneInserted)
        {
            // Any failure in the loop, including the validation exceptions thrown below, is
            // rethrown wrapped with the original as inner exception. Lines already written stay
            // registered with RollbackManager.
            try
            {
                IBODepot3 depotDest = docDepotDepotOM.DepotDestination;
                IBODepot3 depotOrigine = docDepotDepotOM.DepotOrigine;

                foreach (LigneDepotDepot ligneDepotDepot in lignesDepotDepot)
                {
                    // A new process is created for each line, so article, quantity and locations
                    // never carry over from the previous line.
                    IPMDocTransferer processDepotDepot = _appGescom.CreateProcess_DocTransferer();

                    processDepotDepot.Transactional = true;
                    processDepotDepot.Document = docDepotDepotOM;
                    IBOArticle3 article = _appGescom.FactoryArticle.ReadReference(ligneDepotDepot.RefArticle);
                    double quantite = ligneDepotDepot.Quantite.ToDouble();
                    string numLotSerie = ligneDepotDepot.NumLotSerie;
                    int idGamme1 = ligneDepotDepot.IdGamme1;
                    int idGamme2 = ligneDepotDepot.IdGamme2;
                    int idEmplacementOrigine = ligneDepotDepot.IdEmplacementOrigine;
                    int idEmplacementDestination = ligneDepotDepot.IdEmplacementDestination;

                    // Lot/serial tracking and ranges are mutually exclusive: a line with a
                    // NumLotSerie and any non-zero range id is refused before the process is
                    // configured.
                    if (!string.IsNullOrEmpty(numLotSerie) && (idGamme1 != 0 || idGamme2 != 0))
                    {
                        throw new Exception("Un article suivi lot/série ne peut pas avoir de gamme !");
                    }

                    if (!string.IsNullOrEmpty(numLotSerie)) // Article géré en lot série 
                    {
                        // For lot/serial articles, the origin location goes to
                        // SetDefaultArticleNumeroSerie, and only when the dossier parameter
                        // enables multi-location; otherwise null is passed.
                        IBODepotEmplacement emplacementOrgine = IsMultiEmplacementEnabled(_appGescom) 
                            ? _depotEmplacementHelper.FindByIdDepotAndIdEmplacement(depotOrigine, idEmplacementOrigine)
                            : null;

                        processDepotDepot.SetDefaultArticleNumeroSerie(article, quantite, numLotSerie, emplacementOrgine);
                    }
                    else if (idGamme1 != 0) // Article ayant des gammes 
                    {
                        // Range ids are resolved to range enumerations through the article's
                        // first-range factory with index 1; the second range uses the second
                        // factory with index 2.
                        IBOArticleGammeEnum3 gamme1 = LigneInsertor.GetArticleGammeEnumere(_predicateBuilder, article.AR_Ref, idGamme1, article.FactoryArticleGammeEnum1, 1);

                        // IdGamme2 is only looked at once IdGamme1 is non-zero. A line with only
                        // IdGamme2 set falls through to the plain-article branch.
                        if (idGamme2 == 0) //mono gamme
                        {
                            processDepotDepot.SetDefaultArticleMonoGamme(gamme1, quantite);
                        }
                        else // double gamme
                        {
                            IBOArticleGammeEnum3 gamme2 = LigneInsertor.GetArticleGammeEnumere(_predicateBuilder, article.AR_Ref, idGamme2, article.FactoryArticleGammeEnum2, 2);
                            processDepotDepot.SetDefaultArticleDoubleGamme(gamme1, gamme2, quantite);
                        }
                    }
                    else // Article normal
                    {
                        processDepotDepot.SetDefaultArticle(article, quantite);
                    }

                    if (_depotEmplacementHelper.IsMultiEmplacementEnabled())
                    {
                        // A zero id means no origin location. Lot/serial lines are excluded here
                        // because their origin location was already given to the process above.
                        if (idEmplacementOrigine != 0 && string.IsNullOrEmpty(numLotSerie))
                        {
                            IBODepotEmplacement depotEmplacementOrigine = _depotEmplacementHelper.FindByIdDepotAndIdEmplacement(depotOrigine, idEmplacementOrigine);

                            // A control-type location is refused as a transfer origin.
                            if (depotEmplacementOrigine.DP_Type == DepotEmplType.DepotEmplType_Control)
                            {
                                throw new Exception("Seules les entrées en stock peuvent être affectées à un emplacement de contrôle !");
                            }
                            processDepotDepot.DepotEmplOrigine = depotEmplacementOrigine;
                        }

                        // The destination location is looked up in the document's destination
                        // depot, whereas the origin location was looked up in the origin depot.
                        if (idEmplacementDestination != 0)
                        {
                            processDepotDepot.DepotEmplDest = _depotEmplacementHelper.FindByIdDepotAndIdEmplacement(depotDest, idEmplacementDestination);
                        }
                    }

                    // When CanProcess is false, nothing is processed and the process's errors are
                    // turned into an exception instead.
                    if (processDepotDepot.CanProcess)
                    {
                        processDepotDepot.Process();

                        // On boucle sur ListLignesResult pour récupérer les ids des lignes insérées
                        foreach (IBODocumentStockLigne3 ligneResult in processDepotDepot.ListLignesResult)
                        {
                            // Registering the line before changing it lets the rollback remove it
                            // if a later line or document fails.
                            RollbackManager?.AddRemoveAction(ligneResult);
                            // Copies the document's CompteA onto each generated line, then writes
                            // it before collecting its DL_No.
                            ligneResult.CompteA = docDepotDepotOM.CompteA;
                            ligneResult.Write();
                            idsLigneInserted.Add(ligneResult.DL_No);
                        }
                    }
                    else
                    {
                        // Each error becomes one line of the form "ErrorCode - Indice - Text", and
                        // all of them form the exception message.
                        var errors = new StringBuilder();
                        foreach (IFailInfo err in processDepotDepot.Errors)
                        {
                            errors.AppendLine($"{err.ErrorCode} - {err.Indice} - {err.Text}");
                        }

                        throw new Exception(errors.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Erreur lors de l'exécution du process Transfert Dépot-Dépot !", e);
            }
        }
        /// <summary>
        /// Vérifie si la gestion multi-emplacement est activée.
        /// </summary>
        /// <param name="appGescom">L'objet d'application GESCOM.</param>
        /// <returns>Renvoie true si le paramètre est activé.</returns>
        public static bool IsMultiEmplacementEnabled(BSCIALApplication100c appGescom)
        {
            // Reads Emplacement_IsMulti from the element at index 1 of
            // FactoryDossierParam.ListForward, cast to IBPDossierParamCial.
            return (appGescom.FactoryDossierParam.ListForward[1] as IBPDossierParamCial).Emplacement_IsMulti;
        }
    }
}
