/*
 * Updates document headers in bulk and fills in their payment data. For header updates, all
 * requested documents are fetched in one query and keyed by piece number and type. Their free-info
 * fields are set, each is saved, and Sage is asked to refresh its display. Documents that are not
 * found are skipped. For payments, each document's id is resolved by piece and type, which throws
 * if it is missing. Requested third-party payments are linked to the document's free payment slots
 * of the default mode, and the supplied amounts, rates and creation date are copied onto the
 * document. The document is then saved and set back to its current status.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Flushe les documents en question en provoquant un rafraichissement sage.
        /// </summary>
        /// <param name="listUpdateEnteteDoc"></param>
        internal void FlushDocuments(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Stockage des documents en objets C#
            var documentsDict = this.ResolveDocuments(listUpdateEnteteDoc);

            // Mise à jour des FDocEnTete
            foreach(var updateDoc in listUpdateEnteteDoc.Documents)
            {
                // Pairs with no header found are skipped silently, so a wrong piece number raises
                // no error here.
                if(documentsDict.TryGetValue((updateDoc.NumeroDocument, updateDoc.TypeDocument), out var fDocEnTete))
                    foreach(var infoLibre in updateDoc.InfosLibresList)
                        fDocEnTete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
            }

            // Enregistrement des documents
            var fDocTrouves = documentsDict.Values.ToList();
            var repository = new F_DOCENTETERepository(Context);
            // Every found header is saved first, and the Sage display is refreshed only after all
            // saves are done.
            fDocTrouves.ForEach(fDoc => repository.Update(fDoc));

            // Refraichissement dans adbusiness !
            fDocTrouves.ForEach(fDoc => this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument) fDoc.DO_Type.Value, fDoc.DO_Piece, OperationType.MiseAJour));
        }

        /// <summary>
        /// Permet de mettre a jour les informations libre director d'un document.
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Objet regroupant les informations necessaire pour la mise a jour des information libre der documents.</param>
        internal void UpdateInfoLibreDocuments(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            //Stockage des documents en objets C#
            var documentsDict = this.ResolveDocuments(listUpdateEnteteDoc);

            // Mise à jour des FDocEnTete
            foreach(var updateDoc in listUpdateEnteteDoc.Documents)
            {
                if(documentsDict.TryGetValue((updateDoc.NumeroDocument, updateDoc.TypeDocument), out var fDocEnTete))
                {
                    foreach(var infoLibre in updateDoc.InfosLibresList)
                        fDocEnTete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
            }

            // Enregistrement des documents
            var fDocTrouves = documentsDict.Values.ToList();
            var repository  = new F_DOCENTETERepository(Context);
            fDocTrouves.ForEach(fDoc => repository.Update(fDoc));

            // Refraichissement dans adbusiness !
            fDocTrouves.ForEach(fDoc => this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument) fDoc.DO_Type.Value, fDoc.DO_Piece, OperationType.MiseAJour));
        }

        /// <summary>
        /// Permet de mettre a jour les informations de règlement des documents.
        /// </summary>
        /// <param name="listUpdateInfosReglementDoc">Objet regroupant les informations necessaire pour la mise a jour des informations de règlement des documents.</param>
        internal void UpdateInfosReglement(ListUpdateInfosReglementDocument listUpdateInfosReglementDoc)
        {
            // Documents are handled one at a time. An exception on one document stops the loop,
            // leaving any later documents in the list untouched.
            foreach(var infosReglementDocument in listUpdateInfosReglementDoc.InfosReglementDocument)
            {
                var documentId = this.ResolveDocumentId(new GetIdDocumentGecomaeV2Request(
                                                                                infosReglementDocument.NumeroDocument, 
                                                                                infosReglementDocument.TypeDocument
                                                                            )).Value;

                if(infosReglementDocument.ModeRegReglementTiers != null)
                {
                    // Only the document's existing payments whose default mode equals the
                    // requested ModeRegDefaut can receive a third-party payment.
                    var regsTiersAMettreAJour = this.Manager.Gecomaes.ReglementManager.GetListReglementTiersByDocument(
                                                                infosReglementDocument.NumeroDocument, 
                                                                infosReglementDocument.TypeDocument
                                                            ).Where(o =>(short?) o.ModeRegDefaut == infosReglementDocument.ModeRegDefaut)
                                                             .ToList();

                    byte compteurDAssociationReussis = 0;

                    for(int i = 0; i < infosReglementDocument.ModeRegReglementTiers.Count; i++)
                    {
                        var regTiers        = infosReglementDocument.ModeRegReglementTiers[i];
                        // Takes the first payment not yet linked. Setting ReglementTiersId on it
                        // below makes the next loop turn pick the next free one.
                        var regTiersAModifier = regsTiersAMettreAJour.FirstOrDefault(o => o.ReglementTiersId == null);

                        // Runs out of free payments: the loop stops early, and the count check
                        // below then throws.
                        if(regTiersAModifier == null)
                            break;

                        // An Id of 0 means a new third-party payment. It is created first, and the
                        // new Id is written back into the request item.
                        if(regTiers.Id == 0)
                        {
                            var id = this.Manager.Gecomaes.ReglementManager.CreateOrUpdateReglementTiers(regTiers).Id.Value;
                            regTiers.Id = id;
                        }

                        regTiersAModifier.ReglementTiersId = regTiers.Id;

                        this.Manager.Gecomaes.ModificationManager.UpdateReglementTiers(regTiersAModifier);
                        this.Manager.Gecomaes.ModificationManager.AssocierReglementTiersDocument(documentId, regTiersAModifier.Id);

                        compteurDAssociationReussis++;
                    }

                    // For example, three payments are requested but only two free slots exist: the
                    // counter reaches 2 and the exception is raised.
                    if(compteurDAssociationReussis != infosReglementDocument.ModeRegReglementTiers.Count)
                        throw new Exceptions.OperationNotSupportedException($"Aucun règlement de mode {infosReglementDocument.ModeRegDefaut} disponible. Ajouter manuellement des règlements.");
                }

                // The document is read again after the payment links, so the changes below are
                // made on its current state.
                var doc = this.Manager.Gecomaes.DocumentManager.GetDocument(documentId);

                //On modifie les autres valeurs uniquement si les paramètres ont été mis en paramètre lors de l'appel de la méthode.
                if(infosReglementDocument.DateCreation != null)
                {
                    this._utilitiesManager.SetDateCreationDocument(doc.Id, (DateTime)infosReglementDocument.DateCreation);
                }
                // Only TauxEscompte1 is tested for null, and the other two rates are copied along
                // with it. The same holds for MontantRegle with ResteAReglerNet, and for NetTVA
                // with NetTTC.
                if(infosReglementDocument.TauxEscompte1 != null)
                {
                    doc.TauxEscompte1    = (decimal) infosReglementDocument.TauxEscompte1;
                    doc.TauxEscompte2    = (decimal) infosReglementDocument.TauxEscompte2;
                    doc.TauxEscompte3    = (decimal) infosReglementDocument.TauxEscompte3;
                }
                if(infosReglementDocument.MontantRegle != null)
                {
                    doc.MontantRegle     = (decimal) infosReglementDocument.MontantRegle;
                    doc.ResteAReglerNet  = (decimal) infosReglementDocument.ResteAReglerNet;
                }
                if(infosReglementDocument.NetTVA != null)
                {
                    doc.NetTVA           = (decimal) infosReglementDocument.NetTVA;
                    doc.NetTTC           = (decimal) infosReglementDocument.NetTTC;
                }

                this.Manager.Gecomaes.ModificationManager.UpdateEntity(doc);
                // The document is saved, then moved to the status it already carries.
                this.Manager.Gecomaes.ModificationManager.TransformToStatus(doc.Id, (BaseDocumentstatusType) doc.Status);
            }
        }

        private Dictionary<(string, TypeDocument), Dal._100C_V2.Dto.F_DOCENTETE> ResolveDocuments(ListUpdateEnteteDoc listUpdateDoc)
        {
            // Builds one condition per requested document, matching both DO_Piece and DO_Type.
            var criterias     = listUpdateDoc.Documents.Select(doc               => (doc.NumeroDocument, doc.TypeDocument))
                                                       .ToList()
                                                       .Select(n                 => new CriteriaLogical(XXX_MachineAbstraite100c.LogicalOperator.And, "DO_Piece", "=", n.NumeroDocument, SqlDbType.NVarChar)
                                                                                                        .Add(XXX_MachineAbstraite100c.LogicalOperator.And, "DO_Type", "=", (int)n.TypeDocument, SqlDbType.Int));
            // The conditions are wrapped in parentheses and joined with OR, for example "(c1) OR
            // (c2)". This way all headers come back in a single read-uncommitted query.
            var fDocuments    = this.FindFDocEnTetesByWhere(string.Join(" OR ", criterias.Select(c => $"({c.GetCondition()})")), System.Data.IsolationLevel.ReadUncommitted, "DO_Piece", "DO_Type");

            // The key is the piece number and type. Two headers with the same key would make
            // ToDictionary throw.
            return fDocuments.ToDictionary(d => (d.DO_Piece, (TypeDocument) d.DO_Type.Value), d => d);
        }

        private int? ResolveDocumentId(GetIdDocumentGecomaeV2Request request)
        {
            // Here the type is passed as text, and the piece and type must both match.
            var findCriterias = new CriteriaLogical("DO_Type", "=", ((int) request.DocumentType).ToString())
                                    .Add(XXX_MachineAbstraite100c.LogicalOperator.And, "DO_Piece", "=", request.NumeroPiece);

            var fDocEnTete = this.FindFDocEnTetesByWhere(findCriterias.GetCondition(), System.Data.IsolationLevel.ReadUncommitted, "DO_Piece", "DO_Type").FirstOrDefault();
            if(fDocEnTete == null)
                throw new Exceptions.ObjectNotFoundException($"Aucune pièce trouvée type '{request.DocumentType}' - pièce '{request.NumeroPiece}' - détail recherche : {string.Join(",", findCriterias.GetCriteriasAndValues())}");

            // The header's cbMarq is used as the document id for the payment and status calls.
            return (int?) fDocEnTete.cbMarq;
        }
    }
}
