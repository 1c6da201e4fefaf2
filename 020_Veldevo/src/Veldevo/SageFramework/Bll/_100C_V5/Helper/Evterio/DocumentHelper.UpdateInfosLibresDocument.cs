/*
 * Writes free-information name/value pairs (InfoLibre) onto Sage document headers, and in one
 * method onto document lines, through the F_DOCENTETE and F_DOCLIGNE repositories. Each method
 * follows the same path. It builds a header query and narrows it, with FilterQuery for a set of
 * documents or ApplyQueryFilter for one. It logs the query and its result and takes a tracking
 * entry per header through ProcessDocumentLog before changing anything. It then sets the values,
 * saves through the repository, writes the tracking entries and asks UtilitiesManager to refresh
 * each document's display. The batch methods load all matching headers at once and route each
 * entry's values to its header through a dictionary keyed on piece number and type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel.Enum;
using LogFunctions100C = Veldevo.SageFramework.Dal._100C_V5.LogFunctions;
using OperationType = Veldevo.SageFramework.DataModel.Enum.OperationType;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Evterio {
    internal partial class DocumentHelper : AbstractSageManagerable {
        #region Méthodes surchargées

        #region Pour démarrage session SAGE

        #region Pour ENTETES de DOCUMENTS => Spécifique Evterio (Plusieurs documents à mettre à jour avec mêmes valeurs)

        /// <summary>
        /// Batch form. It loads the headers named in document and stamps each with
        /// updateEnteteDocument through UpdateFromDataModel. It then writes each entry of
        /// updateEnteteDocument.Documents's own InfosLibresList onto the matching header. Headers
        /// in document with no matching entry are still stamped and saved, and entries with no
        /// loaded header are skipped.
        /// </summary>
        public void UpdateInfosLibresEnteteDocument(DataModel.Document?[]? document, UpdateEnteteDocument updateEnteteDocument,
            FieldInfo field = null) {
            // The guard looks only at the top-level InfosLibresList. When that list is empty
            // nothing is done, even if entries in Documents carry values, and those nested lists
            // are what the loop below actually writes.
            if (updateEnteteDocument == null || updateEnteteDocument.InfosLibresList.Count == 0) return;

            using (F_DOCENTETERepository repository = new F_DOCENTETERepository(Manager)) {
                IQueryable<F_DOCENTETE> query = repository.GetQueryt();

                IQueryable<F_DOCENTETE> filteredQuery = FilterQuery(query, document);
                LogFunctions100C.ProcessFilterPostQueryLog(filteredQuery, "UpdateInfosLibresEnteteDocument", null);

                // ToList runs the query once and every later step works on this in-memory list, so
                // an empty result means nothing is saved, tracked or refreshed.
                List<F_DOCENTETE> fDocTrouves = filteredQuery.ToList();
                LogFunctions100C.ProcessListLog(fDocTrouves, "UpdateInfosLibresEnteteDocument", null);

                TrackingHelper trackingHelper = new TrackingHelper(Manager);
                List<TrackingInfo> trackingInfoList = new List<TrackingInfo>();

                foreach (F_DOCENTETE fDoc in fDocTrouves) {
                    // The tracking entry is taken for each header before UpdateFromDataModel or
                    // any value change touches it, and it is written only after all headers have
                    // been updated.
                    TrackingInfo? trackingInfo = LogFunctions100C.ProcessDocumentLog(fDoc, trackingHelper, "UpdateInfosLibresEnteteDocument", null);
                    if (trackingInfo != null) {
                        trackingInfoList.Add(trackingInfo);
                    }
                    
                    fDoc.UpdateFromDataModel(updateEnteteDocument);
                }

                // ToDictionary throws if two loaded headers share a piece and type. The key keeps
                // DO_Piece with its stored case and the lookup compares with case, unlike
                // FilterQuery. So an entry whose NumeroDocument differs from the stored piece only
                // by case finds no header, and its values are skipped.
                Dictionary<(string, TypeDocument), F_DOCENTETE> documentsDict =
                    fDocTrouves.ToDictionary(d => (d.DO_Piece, (TypeDocument)d.DO_Type.Value), d => d);
                
                // Appliquer les valeurs à mettre à jour
                foreach (UpdateEnteteDocument updateDoc in updateEnteteDocument.Documents) {
                    // Example: with entries A1/type X and B2/type Y and only A1/X loaded, A1
                    // receives its values and B2 is passed over without error.
                    if (documentsDict.TryGetValue((updateDoc.NumeroDocument, updateDoc.TypeDocument), out F_DOCENTETE fDoc)) {
                        foreach (InfoLibre infoLibre in updateDoc.InfosLibresList) {
                            fDoc.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                        }
                    }
                }

                // MAJ base de données + Traçabilité
                fDocTrouves.ForEach(fDoc => repository.Update(fDoc));
                // Tracking entries are recorded only after every header update has been issued,
                // then each header's display is refreshed by its own stored type and piece.
                trackingInfoList.ForEach(tr => trackingHelper.AddTrackingInfo(tr));
                fDocTrouves.ForEach(fDoc => Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)fDoc.DO_Type.Value, fDoc.DO_Piece));
            }
        }

        #endregion

        #region Pour LIGNES de DOCUMENTS => Spécifique Evterio (Plusieurs documents à mettre à jour avec mêmes valeurs)

        /// <summary>
        /// Same steps as the batch header method, and the values again go to F_DOCENTETE headers,
        /// so no F_DOCLIGNE row is read or changed here. The only difference is that the display
        /// refresh passes OperationType.MiseAJour.
        /// </summary>
        public void UpdateInfosLibresLigneDocument(DataModel.Document?[]? document, UpdateEnteteDocument updateEnteteDocument,
            FieldInfo? field = null) {
            if (updateEnteteDocument == null || updateEnteteDocument.InfosLibresList.Count == 0) return;

            using (F_DOCENTETERepository repository = new F_DOCENTETERepository(Manager)) {
                IQueryable<F_DOCENTETE> query = repository.GetQueryt();

                IQueryable<F_DOCENTETE> filteredQuery = FilterQuery(query, document);
                LogFunctions100C.ProcessFilterPostQueryLog(filteredQuery, "UpdateInfosLibresLigneDocument", null);

                List<F_DOCENTETE> fDocTrouves = filteredQuery.ToList();
                LogFunctions100C.ProcessListLog(fDocTrouves, "UpdateInfosLibresLigneDocument", null);

                TrackingHelper trackingHelper = new TrackingHelper(Manager);
                List<TrackingInfo> trackingInfoList = new List<TrackingInfo>();

                foreach (F_DOCENTETE fDoc in fDocTrouves) {
                    TrackingInfo? trackingInfo = LogFunctions100C.ProcessDocumentLog(fDoc, trackingHelper, "UpdateInfosLibresLigneDocument", null);
                    if (trackingInfo != null) {
                        trackingInfoList.Add(trackingInfo);
                    }
                    
                    fDoc.UpdateFromDataModel(updateEnteteDocument);
                }

                Dictionary<(string, TypeDocument), F_DOCENTETE> documentsDict =
                    fDocTrouves.ToDictionary(d => (d.DO_Piece, (TypeDocument)d.DO_Type.Value), d => d);
                
                foreach (UpdateEnteteDocument updateDoc in updateEnteteDocument.Documents) {
                    if (documentsDict.TryGetValue((updateDoc.NumeroDocument, updateDoc.TypeDocument), out F_DOCENTETE fDoc)) {
                        foreach (InfoLibre infoLibre in updateDoc.InfosLibresList) {
                            fDoc.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                        }
                    }
                }

                // MAJ base de données + Traçabilité
                fDocTrouves.ForEach(fDoc => repository.Update(fDoc));
                trackingInfoList.ForEach(tr => trackingHelper.AddTrackingInfo(tr));
                fDocTrouves.ForEach(fDoc => Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)fDoc.DO_Type.Value, fDoc.DO_Piece, OperationType.MiseAJour));
            }
        }

        #endregion

        #region Pour ENTETES de DOCUMENTS => Spécifique Evterio (Update sur un seul document)
        
        /// <summary>
        /// Single-document form that finds the header by targetDoc's piece and type and sets each
        /// InfosLibres pair on it. There is no empty-list guard, so an empty InfosLibres still
        /// saves the header, records tracking and refreshes the display.
        /// </summary>
        public void UpdateInfosLibresEnteteDocument(Document targetDoc, ListInfoLibre InfosLibres) {
            using (F_DOCENTETERepository repository = new F_DOCENTETERepository(Manager)) {
                IQueryable<F_DOCENTETE> query = repository.GetQueryt();

                query = ApplyQueryFilter(query, targetDoc.NumeroPiece, (TypeDocument)targetDoc.TypeDocument);
                LogFunctions100C.ProcessFilterPostQueryLog(query, "UpdateInfosLibresEnteteDocument", null);

                F_DOCENTETE fDocEnTete = SelectQueryForSingleData(query);
                LogFunctions100C.ProcessSelectQueryLog(fDocEnTete, "UpdateInfosLibresEnteteDocument", null);

                TrackingHelper trackingHelper = new TrackingHelper(Manager);
                // Taken before the values are set and written only after the repository update.
                TrackingInfo? trackingInfo = LogFunctions100C.ProcessDocumentLog(fDocEnTete, trackingHelper, "UpdateInfosLibresEnteteDocument", null);
                    
                foreach (InfoLibre infoLibre in InfosLibres) fDocEnTete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);

                // MAJ base de données + Traçabilité
                repository.Update(fDocEnTete);
                
                if (trackingInfo != null) trackingHelper.AddTrackingInfo(trackingInfo);
                // The refresh uses targetDoc's piece and type rather than the loaded header's
                // fields.
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)targetDoc.TypeDocument, targetDoc.NumeroPiece, OperationType.MiseAJour);
            }
        }
        
        #endregion
        
        #region Pour LIGNES de DOCUMENTS => Spécifique Evterio (Update sur un seul document)

        /// <summary>
        /// Loads the header as the single-document header method does, but writes the values to
        /// every line of that document. The header itself is not updated, though its tracking entry
        /// is still recorded and its display refreshed.
        /// </summary>
        public void UpdateInfosLibresLigneDocument(Document targetDoc, ListInfoLibre InfosLibres) {
            using (F_DOCENTETERepository repository = new F_DOCENTETERepository(Manager)) {
                IQueryable<F_DOCENTETE> query = repository.GetQueryt();

                query = ApplyQueryFilter(query, targetDoc.NumeroPiece, (TypeDocument)targetDoc.TypeDocument);
                LogFunctions100C.ProcessFilterPostQueryLog(query, "UpdateInfosLibresLigneDocument", null);

                F_DOCENTETE fDocEnTete = SelectQueryForSingleData(query);
                LogFunctions100C.ProcessSelectQueryLog(fDocEnTete, "UpdateInfosLibresLigneDocument", null);

                TrackingHelper trackingHelper = new TrackingHelper(Manager);
                TrackingInfo? trackingInfo = LogFunctions100C.ProcessDocumentLog(fDocEnTete, trackingHelper, "UpdateInfosLibresLigneDocument", null);

                // The values go to the document's lines, found by the header's piece and type.
                using (F_DOCLIGNERepository ligneRepository = new F_DOCLIGNERepository(Manager)) {
                    // ToList loads all lines first, so each Update runs after the line query has
                    // finished. A document with no lines saves nothing here but is still
                    // refreshed.
                    foreach (F_DOCLIGNE fDocLigne in ligneRepository.GetQueryt().Where(l => l.DO_Piece == fDocEnTete.DO_Piece && l.DO_Type == fDocEnTete.DO_Type).ToList()) {
                        foreach (InfoLibre infoLibre in InfosLibres) fDocLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);

                        // MAJ base de données + Traçabilité
                        ligneRepository.Update(fDocLigne);
                    }
                }
                
                if (trackingInfo != null) trackingHelper.AddTrackingInfo(trackingInfo);
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)targetDoc.TypeDocument, targetDoc.NumeroPiece, OperationType.MiseAJour);
            }
        }

        #endregion

        #region Pour TOUS les DOCUMENTS => Spécifique Evterio (Plusieurs documents à mettre à jour avec mêmes valeurs)

        /// <summary>
        /// Batch form driven only by per-document entries. Each UpdateEnteteDocument in
        /// listUpdateEnteteDoc.Documents carries its own values, applied to the loaded header with
        /// the same piece and type.
        /// </summary>
        public void UpdateListInfosLibresDocument(DataModel.Document?[]? document, ListUpdateEnteteDoc listUpdateEnteteDoc,
            FieldInfo? field = null) {
            // Unlike the other batch methods, this guard checks the Documents list, not a
            // top-level InfosLibresList.
            if (listUpdateEnteteDoc == null || listUpdateEnteteDoc.Documents.Count == 0) {
                return;
            }

            using (F_DOCENTETERepository repository = new F_DOCENTETERepository(Manager)) {
                // pourLog wraps only the Documents list in a fresh UpdateEnteteDocument, so
                // UpdateFromDataModel, which takes that type, can be applied to every loaded
                // header. Its other properties keep their defaults.
                var pourLog = new UpdateEnteteDocument {
                    Documents = listUpdateEnteteDoc.Documents
                };
                
                IQueryable<F_DOCENTETE> query = repository.GetQueryt();

                IQueryable<F_DOCENTETE> filteredQuery = FilterQuery(query, document);
                LogFunctions100C.ProcessFilterPostQueryLog(filteredQuery, "UpdateListInfosLibresDocument", null);
                
                List<F_DOCENTETE> fDocTrouves = filteredQuery.ToList();
                LogFunctions100C.ProcessListLog(fDocTrouves, "UpdateListInfosLibresDocument", null);
                
                TrackingHelper trackingHelper = new TrackingHelper(Manager);
                List<TrackingInfo> trackingInfoList = new List<TrackingInfo>();

                foreach (F_DOCENTETE fDoc in fDocTrouves) {
                    TrackingInfo? trackingInfo = LogFunctions100C.ProcessDocumentLog(fDoc, trackingHelper, "UpdateListInfosLibresDocument", null);
                    if (trackingInfo != null) {
                        trackingInfoList.Add(trackingInfo);
                    }
                    
                    fDoc.UpdateFromDataModel(pourLog);
                }
                
                Dictionary<(string, TypeDocument), F_DOCENTETE> documentsDict =
                    fDocTrouves.ToDictionary(d => (d.DO_Piece, (TypeDocument)d.DO_Type.Value), d => d);
                
                foreach (UpdateEnteteDocument updateDoc in listUpdateEnteteDoc.Documents) {
                    if (documentsDict.TryGetValue((updateDoc.NumeroDocument, updateDoc.TypeDocument),
                            out F_DOCENTETE fDoc)) {
                        foreach (InfoLibre infoLibre in updateDoc.InfosLibresList) {
                            fDoc.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                        }
                    }
                }
                
                // MAJ base de données + Traçabilité
                fDocTrouves.ForEach(fDoc => repository.Update(fDoc));
                trackingInfoList.ForEach(tr => trackingHelper.AddTrackingInfo(tr));
                fDocTrouves.ForEach(fDoc => Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(
                    (TypeDocument)fDoc.DO_Type.Value, fDoc.DO_Piece,
                    OperationType.MiseAJour));
            }
        }

        #endregion

        #endregion

        #endregion Methodes surchargées

        #region Methodes protected

        #region Methodes Evterio

        /// <summary>
        /// Builds the header query for a batch, keeping only headers whose piece and type match one
        /// of the requested documents.
        /// </summary>
        protected IQueryable<F_DOCENTETE> FilterQuery(IQueryable<F_DOCENTETE> query, DataModel.Document?[]? document) {
            // A null or empty selection matches no header, so the caller loads and updates none
            // rather than every document header the repository exposes.
            if(document == null || document.Length == 0) {
                return query.Where(df => false);
            }

            // Duplicate requests collapse to one, keeping the first. The key joins the piece and
            // the type name, so two entries for A1/type X give a single group.
            var documentGroups = document.GroupBy(d => d.NumeroPiece + "_" + (TypeDocument)d.TypeDocument)
                                         .Select(g => g.First())
                                         .ToArray();

            // For a non-empty document these arrays are never empty, so the first branch applies.
            // Example: requests A1/X and B2/Y let the database also return A1/Y and B2/X, since
            // each field only has to appear in its own list, and the in-memory pass drops those
            // two. After AsEnumerable the rest runs in memory, so the callers' ToList executes the
            // database query and then this filter.
            var numeroDocument = documentGroups.Select(d => d.NumeroPiece).ToArray();
            var typeDocument = documentGroups.Select(d => (TypeDocument)d.TypeDocument).ToArray();

            // The database filter matches piece numbers and types independently, not as pairs, so
            // the result is then narrowed in memory to the exact (piece, type) pairs requested,
            // piece numbers compared without case as the database does.
            return numeroDocument!.Length > 0
                ? typeDocument.Length > 0
                    ? query.Where(df => 
                        numeroDocument.Contains(df.DO_Piece) && 
                        typeDocument.Any(td => df.DO_Type == (int)td))
                        .AsEnumerable()
                        .Where(df => documentGroups.Any(d => string.Equals(d.NumeroPiece, df.DO_Piece, StringComparison.OrdinalIgnoreCase) && df.DO_Type == (int)(TypeDocument)d.TypeDocument))
                        .AsQueryable()
                    : query.Where(df => numeroDocument.Contains(df.DO_Piece))
                : query;
        }

        #endregion Methodes Evterio

        #endregion Methodes protected
    }
}
