#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;

using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;

using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

#endregion

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Update Document
        /// <summary>
        /// Cette méthode permet de mettre à jour les documents de Ventes
        /// </summary>
        /// <param name="DocumentList">Liste Document à modifier</param> 
        public void UpdateDocument(List<Document> DocumentList)
        {
            #region Préparation des variables

            // Préparation des dictionnaires
            List<Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE> fDocTrouves = new List<F_DOCENTETE>();
            List<TrackingInfo> trackingInfoList = new List<TrackingInfo>();

            // Paramétrage de la requete
            CriteriaLogical searchDoc = new CriteriaLogical();
            foreach (Document document in DocumentList)
            {
                // Each document adds a piece-number condition and then its type condition to the
                // same criteria object. If DocumentList is empty, no condition is added at all.
                searchDoc.Or(F_DOCENTETE._Fields.DO_Piece, Oper.Equal, document.Numero);
                searchDoc.And(F_DOCENTETE._Fields.DO_Type, Oper.Equal, (int)document.TypeDoc);
            }

            // Récupération de la repository
            F_DOCENTETERepository repository = new F_DOCENTETERepository();
            #endregion

            #region Récupération des informations dans le repository
            // Vérification de la présence des includes en amont
            bool isIncludeRelatedEntities = repository.RepositoryContext.bIncludeRelatedEntities;

            // The flag lives on the repository context, so it is restored in finally. Without
            // this, a failing Find would leave includes switched on for later callers.
            try
            {
                // Utilisation des includes pour éviter les erreurs
                repository.RepositoryContext.bIncludeRelatedEntities = true;

                // Récupération de l'entête
                fDocTrouves = repository.Find(searchDoc);
            }
            finally
            {
                // Réinitialisation de isIncludeRelatedEntities pour éviter une modification non désirée
                repository.RepositoryContext.bIncludeRelatedEntities = isIncludeRelatedEntities;
            }

            // Préparation du dictionnaire des documents trouvés
            var documentsDict = fDocTrouves.ToDictionary(
                d => (d.DO_Piece, (TypeDocument)d.DO_Type.Value),
                d => d
            );

            #endregion

            #region Modification des infos libres
            // Ajout des info libres grâce au dictionnaire
            foreach (Document f_Doc in DocumentList)
            {
                // Documents whose number and type did not come back from the search are skipped
                // without error. A document with null or empty InfosLibres is left unchanged here,
                // but it is still passed to Update below.
                if (documentsDict.TryGetValue(
                (f_Doc.Numero, f_Doc.TypeDoc),
                out Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE matchedDoc)
                && f_Doc.InfosLibres != null && f_Doc.InfosLibres.Any())
                {
                    foreach (InfoLibre infoLibre in f_Doc.InfosLibres)
                    {
                        // Values are applied in list order onto the matched header; nothing is
                        // persisted until Update.
                        matchedDoc.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                    }
                }
            }
            #endregion

            #region Mise à jour de la bdd sage
            // Every header returned by the search is written back, including those that received
            // no free-field values.
            fDocTrouves.ForEach(repository.Update);
            #endregion

            #region Suivit des modifications

            // Traitement Tracking Pièce
            trackingInfoList.ForEach(tr => this.Manager.CommonManager.TrackingHelper.AddTrackingInfo(tr));
            #endregion
        }
        #endregion

        #region Update Entete
        /// <summary>
        /// Cette méthode permet de mettre à jour l'en-tête d'un document
        /// </summary>
        /// <param name="DocumentList">Liste Document à modifier</param> 
        public void UpdateEnteteDocument(List<UpdateEnteteDocument> DocumentList)
        {
            #region Préparation des variables

            // GetDictFromList groups the requests by (piece number, type). Only the keys are used
            // to build the search; the values applied below are read from DocumentList itself.
            ListUpdateEnteteDoc listUpdateEnteteDoc = new ListUpdateEnteteDoc()
            { Documents = DocumentList };

            // Préparation des dictionnaires
            var updMap = listUpdateEnteteDoc.GetDictFromList();
            List<Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE> fDocTrouves = new List<F_DOCENTETE>();
            List<TrackingInfo> trackingInfoList = new List<TrackingInfo>();

            // Traitement Tracking Pièce
            TrackingHelper trackingHelper = new TrackingHelper();

            // Paramétrage de la requete
            CriteriaLogical searchDoc = new CriteriaLogical();

            // Itération sur chacun des groupes
            foreach (var grp in updMap)
            {
                // La clé du groupe
                var cle = grp.Key;

                // The keys come from updMap, so several requests for the same piece and type add
                // only one pair of conditions.
                searchDoc.Or(F_DOCENTETE._Fields.DO_Piece, Oper.Equal, cle.Item1);
                searchDoc.And(F_DOCENTETE._Fields.DO_Type, Oper.Equal, (int)cle.Item2);
            }

            // Récupération de la repository
            F_DOCENTETERepository repository = new F_DOCENTETERepository();
            #endregion

            #region Récupération des informations dans le repository
            // Vérification de la présence des includes en amont
            bool isIncludeRelatedEntities = repository.RepositoryContext.bIncludeRelatedEntities;

            // The previous flag is restored even when Find throws, which keeps the shared context
            // setting unchanged.
            try
            {
                // Utilisation des includes pour éviter les erreurs
                repository.RepositoryContext.bIncludeRelatedEntities = true;

                // Récupération de l'entête
                fDocTrouves = repository.Find(searchDoc);
            }
            finally
            {
                // Réinitialisation de isIncludeRelatedEntities pour éviter une modification non désirée
                repository.RepositoryContext.bIncludeRelatedEntities = isIncludeRelatedEntities;
            }

            // Préparation du dictionnaire des documents trouvés
            var documentsDict = fDocTrouves.ToDictionary(
                d => (d.DO_Piece, (TypeDocument)d.DO_Type.Value),
                d => d
            );

            #endregion

            #region Modification des infos libres
            // Ajout des info libres grâce au dictionnaire
            foreach (UpdateEnteteDocument f_Doc in DocumentList)
            {
                // This lookup uses the same (piece, type) key as the dictionary. A request with no
                // matching header is ignored.
                if (documentsDict.TryGetValue(
                (f_Doc.NumeroDocument, f_Doc.TypeDocument),
                out Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE matchedDoc))
                {
                    // Unlike UpdateDocument, InfosLibresList is not null-checked, so it must be
                    // non-null for every request that matches a header.
                    foreach (InfoLibre infoLibre in f_Doc.InfosLibresList)
                    {
                        matchedDoc.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                    }
                }
            }
            #endregion

            #region Mise à jour de la bdd sage
            // All updates run before any display refresh. If one Update throws, the headers after
            // it are not saved and no display is refreshed.
            fDocTrouves.ForEach(repository.Update);
            #endregion

            #region Suivit des modifications
            // Traitement Tracking Pièce
            trackingInfoList.ForEach(tr => trackingHelper.AddTrackingInfo(tr));

            // Application des infos libres également
            fDocTrouves.ForEach(fDoc => this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)fDoc.DO_Type.Value, fDoc.DO_Piece, OperationType.MiseAJour));
            #endregion
        }

        /// <summary>
        /// Met à jour l’en-tête d’un document commercial (DOCENTETE).
        /// </summary>
        /// <param name="fDocEnTete">
        /// Le DTO F_DOCENTETE déjà modifié en mémoire (ex. via SetInfoLibreValue(...)).
        /// </param>
        /// <param name="typeDocument">Le type de document Sage (DO_Type).</param>
        /// <param name="numeroDocument">La pièce (DO_Piece).</param>
        public void UpdateEnteteDocument(Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE fDocEnTete, TypeDocument typeDocument, string numeroDocument)
        {
            #region Préparation des variables

            // Récupération de la repository
            F_DOCENTETERepository repository = new F_DOCENTETERepository();
            #endregion

            #region Mise à jour de la bdd sage
            // The DTO must already carry its changes in memory; only this one header row is
            // written.
            repository.Update(fDocEnTete);
            #endregion

            #region Suivit des modifications

            // Traitement Tracking Pièce
            TrackingHelper trackingHelper = new TrackingHelper();

            // Populate du trackingInfo
            TrackingInfo trackingInfo = new TrackingInfo()
            {
                DocumentType = typeDocument,
                DocumentRef = new DocumentReference() { DocumentNo = numeroDocument },
                Action = TrackingAction.Modif,
                TrackingConsultOperationInfo = new TrackingConsultOperationInfo()
                {
                    RefreshData = TrackingRefreshData.Document,
                    ForceRefreshData = true,
                    Window = IntPtr.Zero
                }
            };
            // Tracking and the display refresh run only after Update has returned, so a failed
            // save records neither. The tracking entry forces a document-level data refresh, and
            // since Window is IntPtr.Zero it targets no specific window.
            trackingHelper.AddTrackingInfo(trackingInfo);

            // Application des infos libres également
            this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
            #endregion
        }
        #endregion

    }
}
