/*
 * Writes free-information field values onto a batch of document headers and saves them. It loads
 * the headers for the requested numbers under the first entry's type and indexes them by trimmed
 * number and type. It sets each entry's fields on its matching header, then updates every loaded
 * header, records tracking info and refreshes the Sage display of each.
 */
using System;
using System.Linq;
using LibraryOM100CV8;
using Newtonsoft.Json;
using Veldevo.SageFramework.Bll._100C_V5;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        public void UpdateEnteteDocInfolibreById(ListUpdateEnteteDoc listDoc)
        {
            // Besides skipping work, this guard keeps the First() calls below from throwing on an
            // empty list.
            if (listDoc.Documents.Count == 0) return;

            // Only the first entry's type is queried, so entries of another type find no header.
            var fDocTrouves = Manager.Dal._100CV6.Repository.F_DOCENTETERepository.GetEnteteDocs(listDoc.Documents.Select(d => d.NumeroDocument).Distinct().ToList(), listDoc.Documents.First().TypeDocument);

            // Grouping keeps one header per key, so duplicate numbers cannot make ToDictionary
            // throw.
            var documentsDict = fDocTrouves
            .Where(doc => !string.IsNullOrEmpty(doc.DO_Piece))
                .GroupBy(doc => (doc.DO_Piece.Trim(), (TypeDocument)(int)doc.DO_Type.Value))
                .ToDictionary(g => g.Key, g => g.First());


            foreach (var e in listDoc.Documents)
            {
                // The lookup uses the number as given, so it must already be trimmed to match the
                // key.
                if (documentsDict.TryGetValue((e.NumeroDocument, e.TypeDocument), out var doc))
                {
                    foreach (var infoLibre in e.InfosLibresList)
                    {
                        doc.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                    }
                }
            }

            var trackingInfoList = Manager.Dal.TrackingInfoRepository.Repository.GetTrackingInfoList(listDoc.Documents.Select(d => d.NumeroDocument).ToList(), listDoc.Documents.First().TypeDocument);


            var repository = Manager.Dal._100CV6.Repository.F_DOCENTETERepository.Repository;

            // Every loaded header is updated, including ones that no entry changed.
            fDocTrouves.ForEach(fDoc =>
            {
                repository.Update(fDoc);
            });

            trackingInfoList.ForEach(tr =>
            {
                var trackingHelper= new TrackingHelper(tr);
                trackingHelper.AddTrackingInfo(tr);
            });


            fDocTrouves.ForEach(fDoc =>
            {
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)(int)fDoc.DO_Type.Value, fDoc.DO_Piece, OperationType.MiseAJour);
            });

        }

     
    }
}
