/*
 * Updates the free-information fields on document headers. The requested documents are grouped by
 * document number and type, and each distinct key is looked up once. Every request entry then
 * writes its named values onto the matching loaded header entity. After that, each loaded header
 * is saved through the repository and its Sage display is refreshed as an update.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Entries with the same number and type cause only one lookup, because of the grouping,
        /// and keys that return null are dropped.
        /// </summary>
        public void UpdateDocumentEnteteInfoLibres(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Load les DTO
            var documentsDict = listUpdateEnteteDoc.Documents
                .GroupBy(d => (d.NumeroDocument, d.TypeDocument))
                .Select(d => new
                {
                    NumeroDocument = d.Key.NumeroDocument,
                    TypeDocument = (int)d.Key.TypeDocument
                }).Distinct()
                .Select(d => new F_DOCENTETEDTO
                {
                    DO_Piece = d.NumeroDocument,
                    DO_Type = d.TypeDocument
                }).Distinct()
                .Select(d => GetDocumentByKeyFDocenteteDto(d))
                .Where(d => d != null)
                .ToDictionary(d => (d.DO_Piece, (TypeDocument)(int)d.DO_Type), d => d);

            // Load les DTO
            var fDocTrouves = listUpdateEnteteDoc.Documents
           .GroupBy(d => (d.NumeroDocument, d.TypeDocument))
           .Select(d => new
           {
               NumeroDocument = d.Key.NumeroDocument,
               TypeDocument = (int)d.Key.TypeDocument
           }).Distinct()
           .Select(d => new F_DOCENTETE
           {
               DO_Piece = d.NumeroDocument,
               DO_Type = d.TypeDocument
           }).Distinct()
           .Select(d => GetFDocEnteteByKey(d))
           .Where(d => d != null)
           .Select(d => d)
           .ToList();

            F_DOCENTETERepository repository = new F_DOCENTETERepository();
            List<TrackingInfo> trackingInfoList = new List<TrackingInfo>();
            TrackingHelper trackingHelper = new TrackingHelper();

            // Pour chaque document, on met à jour ses informations libres
            foreach (var updateEnteteDocument in listUpdateEnteteDoc.Documents)
            {
                F_DOCENTETE fDocenteteFound;

                // Matching searches the loaded list by piece number and type. Several entries for
                // the same document therefore write into the same entity, in request order.
                // Entries whose document was not loaded change nothing.
                fDocenteteFound = fDocTrouves.FirstOrDefault(d => d.DO_Piece == updateEnteteDocument.NumeroDocument && (TypeDocument)(int)d.DO_Type == updateEnteteDocument.TypeDocument);
                if (fDocenteteFound != null)
                {
                    // Pour chaque info libre, on la met à jour
                    foreach (var infoLibre in updateEnteteDocument.InfosLibresList)
                    {
                        // Values are only set in memory here. Saving is left until after the loop,
                        // so each header is written with all of its entries applied.
                        fDocenteteFound.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                    }
                }
            }

            // Each loaded header is saved once, including one whose entries carried no
            // free-information values.
            fDocTrouves.ForEach(fDoc => repository.Update(fDoc));
            trackingInfoList.ForEach(tr => trackingHelper.AddTrackingInfo(tr));
            // The refresh runs after all saves have completed, so each document's display is asked
            // to reload with its stored values.
            fDocTrouves.ForEach(fDoc => Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)(int)fDoc.DO_Type, fDoc.DO_Piece, OperationType.MiseAJour));
        }
    }
}
