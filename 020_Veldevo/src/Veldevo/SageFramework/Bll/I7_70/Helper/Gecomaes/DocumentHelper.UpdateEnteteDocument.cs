/*
 * Writes free-information values onto Sage document headers read from F_DOCENTETE, saves them and
 * refreshes their display in Sage. The single-document path queries headers by piece, type and
 * optional status. It sets every name and value pair on each header, then updates and refreshes
 * them one by one. The batch path loads all headers of one status into a dictionary keyed by piece
 * and type and sets values on the matching in-memory objects. It then runs a second query joined
 * to F_DOCLIGNE and maps each row back to its dictionary object, and only objects returned by that
 * query are saved and refreshed.
 */
using System.Linq;

using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    partial class DocumentHelper : AbstractSageManagerable
    {
        #region Update

        /// <summary>
        /// Finds the document by its type and number whatever its status, by forwarding no status
        /// to the overload below.
        /// </summary>
        public void UpdateEnteteDocument(UpdateEnteteDocument EnteteDocument)
        {
            UpdateEnteteDocument(EnteteDocument, null);
        }

        public void UpdateEnteteDocument(UpdateEnteteDocument EnteteDocument, int? statut)
        {
            var repository = new F_DOCENTETERepository();
            // A piece number can match several rows. The type and status filters narrow the match,
            // and every returned header is updated in the loop below. A null status matches any.
            var result = repository.ExecuteQuery("select * from F_DOCENTETE where DO_Piece = :DO_Piece and DO_Type = :DO_Type and DO_Statut = isnull(:DO_Statut, DO_Statut)", 
                new object[] { EnteteDocument.NumeroDocument, EnteteDocument.TypeDocument, statut },
                d => d);

            // With no free-information list or codes, the query still runs but no header is
            // changed, saved or refreshed.
            if (EnteteDocument.ListInfoLibre != null && EnteteDocument.ListInfoLibre.Codes != null)
            {
                foreach (var fDocEnTete in result)
                {
                    foreach (var infoLibre in EnteteDocument.ListInfoLibre.Codes)
                    {
                        fDocEnTete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                    }

                    repository.Update(fDocEnTete);
                    // The refresh takes the request's type and piece, which every matched row
                    // shares, and runs once per header updated.
                    Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(EnteteDocument.TypeDocument, EnteteDocument.NumeroDocument, OperationType.MiseAJour);
                }
            }
        }
		
        public void UpdateEnteteDocuments(ListUpdateEnteteDoc listUpdateEnteteDoc, int statut)
        {
            var repository = new F_DOCENTETERepository();

            // Indexation des documents par Piece et DO_Type
            var documentsDict = repository
                .ExecuteQuery("select * from F_DOCENTETE where DO_Statut = :DO_Statut",
                    new object[] { statut },
                    d => d)
                .ToDictionary(
                    d => (d.DO_Piece, (TypeDocument)d.DO_Type.Value),
                    d => d
                );

            // Values are only set in memory here, and a document absent from the dictionary is
            // skipped without error.
            foreach (var eDoc in listUpdateEnteteDoc.Documents)
            {
                if (documentsDict.TryGetValue((eDoc.NumeroDocument, eDoc.TypeDocument), out var fDoc))
                {
                    foreach (var infoLibre in eDoc.InfosLibresList)
                    {
                        fDoc.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                    }
                }
            }

            // Recherche FDocs
            var fDocTrouves = repository.ExecuteQuery(
                @"select f.* 
                    from F_DOCENTETE f 
                    left join F_DOCLIGNE l on f.DO_Piece = l.DO_Piece and f.DO_Type = l.DO_Type and f.DO_Domaine = l.DO_Domaine 
                    where f.DO_Statut = :statut and l.DO_Statut = :statut_ligne",
                new object[] { statut, (int)DocumentStatut.Document },
                d => documentsDict[(d.DO_Piece, (TypeDocument)d.DO_Type.Value)]);

            // All headers are saved before any display is refreshed.
            fDocTrouves.ForEach(fDoc => repository.Update(fDoc));
            // Each refresh uses the header's own type and piece, with UpdateEnteteDoc rather than
            // the MiseAJour used by the single-document path.
            fDocTrouves.ForEach(fDoc =>
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)fDoc.DO_Type.Value, fDoc.DO_Piece, OperationType.UpdateEnteteDoc)
            );
        }

        #endregion
    }
}
