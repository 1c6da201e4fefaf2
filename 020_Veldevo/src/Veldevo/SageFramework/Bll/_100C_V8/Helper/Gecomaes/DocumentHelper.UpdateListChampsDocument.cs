/*
 * Updates header fields and free-info values of documents stored as F_DOCENTETE rows, either for
 * one field on one document or for a batch of documents. The single path loads the header by type
 * and piece number and rejects it if it is missing, in use or the field cannot be changed. It then
 * snapshots the header when tracking applies, maps the new value, and writes the row, the tracking
 * entry and the display refresh in one transaction. The batch path runs its checks in a fixed
 * order and adds their messages to one shared error list. Those checks also rewrite the request
 * list in place, merging duplicates and dropping invalid entries, so each later check only sees
 * what survived the earlier ones. All messages are thrown together before any write.
 */
namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    using Veldevo.SageFramework.Bll.Common;
    using Veldevo.SageFramework.Bll.Common.InternalDtos;
    using Veldevo.SageFramework.Bll._100C.Helper.Common;
    using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Common.Comparers;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.DataModel.Enum;
    using Veldevo.SageFramework.Dal._100C_V6.Dto;
    using Veldevo.SageFramework.Dal._100C_V6.Repository;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal partial class DocumentHelper : AbstractSageManagerable
    {
        internal void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            // The header is found by type and piece number together, and FirstOrDefault keeps only
            // the first match.
            var repository = new F_DOCENTETERepository(this.Context);
            var critereType = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var critereDoPiece = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critereType, critereDoPiece });
            var fDocEnTete = repository.GetByCriteria(criteria).FirstOrDefault();

            if (fDocEnTete == null)
              throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");

            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");

            // DO_Valide and DO_Provenance are read from the stored row, not from the request, so
            // the permission check reflects the document's current state.
            var isValidate = Convert.ToBoolean(fDocEnTete.DO_Valide);
            if (!CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance, champs, isValidate, fDocEnTete.DO_Piece))
                throw new ArgumentException($"Il est impossible de mettre à jour le champs '{champs}' sur un document de type '{typeDocument}' !");

            var trackingHelper = this.GetNewTrackingHelper();
            var isTrackingOn = trackingHelper.IsTrackingOn();
            var isTypeDocumentSousTracking = false;
            F_DOCENTETE cloneF_FDOCENTETE = null;

            if (isTrackingOn)
            {
                isTypeDocumentSousTracking = trackingHelper.EstTypeDocumentSousTracking(typeDocument);
                if (isTypeDocumentSousTracking)
                {
                    // The clone must be taken before CheckAndMapChampsDocumentUpdated changes
                    // fDocEnTete; otherwise the before and after images given to
                    // GetUpdateTrackingInfo would be identical.
                    cloneF_FDOCENTETE = Clone(fDocEnTete);
                    // The user guid is replaced by CheckGuidCreateur's result only when the
                    // document type is tracked; otherwise the caller's value is left as is.
                    guidUtilisateur = this.CheckGuidCreateur(guidUtilisateur);
                }
            }

            // This changes the loaded entity only in memory; nothing reaches the database until
            // repository.Update runs inside the transaction.
            this.CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

            TrackingInfo trackingInfo = null;

            if (isTypeDocumentSousTracking)
            {
                trackingInfo = this.GetUpdateTrackingInfo(fDocEnTete, cloneF_FDOCENTETE, guidUtilisateur);
            }

            // The row update, the tracking entry and the display refresh run in one transaction,
            // so none of them persists alone if a step throws.
            this
                .ExecuteInTransaction(() =>
                {
                    repository.Update(fDocEnTete);
                    trackingHelper.AddTrackingInfo(trackingInfo);

                    this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
                });
        }

        internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Every check adds to this list instead of throwing, so the caller receives all
            // problems in one exception.
            var erreurs = new List<string>();

            var infoLibreListDb = this.Manager.InfoLibreManager.GetInfosLibresDocument();

            // This check also mutates listUpdateEnteteDoc (merging duplicates, removing bad
            // entries), so everything below works on the cleaned list.
            this.CheckDataFilledByUser(listUpdateEnteteDoc, in erreurs, in infoLibreListDb);

            var numeroTypedoc = this.GetNumAndTypeDocs(listUpdateEnteteDoc);

            var repository = GetNewF_DOCENTETERepository();
            var fDocTrouves = this.GetExistingDocumentsForUpdateChamps(repository, numeroTypedoc, in infoLibreListDb);
            // The key is the (piece, type) pair; ToDictionary throws if two loaded rows share the
            // same pair.
            var documentsDict = fDocTrouves.ToDictionary(
                doc => (doc.DO_Piece, (TypeDocument)doc.DO_Type), // Clé: Numéro et Type
                doc => doc);

            this.CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);

            // Any collected message stops the update before the in-use check and before any row is
            // written.
            if (erreurs.Any())
            {
                throw new Exception(string.Join(Environment.NewLine, erreurs));
            }


            this.CheckDocumentsInUseForUpdateChamps(numeroTypedoc);

            var trackingHelper = GetNewTrackingHelper();

            // Field values and free infos are applied to the loaded entities in memory here; the
            // tracking entries are built in the same pass.
            var trackingInfoList = this.MapChampsAndGetTrackingInfos(trackingHelper, listUpdateEnteteDoc, fDocTrouves);

            // All document updates and the tracking list are committed together or not at all.
            this.ExecuteInTransaction(() =>
            {
                fDocTrouves.ForEach(repository.Update);
                trackingHelper.AddTrackingInfo(trackingInfoList);
            });
        }

        /// <summary>
        /// The order matters: duplicates are merged before validation. Invalid types and empty
        /// entries are removed before the free-info checks. Unknown free infos are removed before
        /// CheckInfoLibresConsistencyData looks each one up in the database list.
        /// </summary>
        private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs, in ListInfoLibre infoLibreListDb)
        {
            this.CheckNumeroDocumentEmpty(listUpdateEnteteDoc, in erreurs);
            this.GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);
            this.CheckTypeDocument(listUpdateEnteteDoc, in erreurs);
            this.CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, in erreurs);
            var infoLibreHelper = new InfoLibreHelper(this.Manager);
            var infoLibreListDbHashSet = infoLibreListDb.ToHashSet();
            this.CheckDistinctInfosLibres(listUpdateEnteteDoc, in erreurs);
            this.CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet, in erreurs);
            this.CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet, in erreurs);
            this.CheckChampsValues(listUpdateEnteteDoc, in erreurs);
            this.CheckChampStatutDoublon(listUpdateEnteteDoc, in erreurs);
            this.CheckChampsValuesConsistency(listUpdateEnteteDoc, in erreurs);
            this.CheckDocumentsExistence(listUpdateEnteteDoc, in erreurs);
        }

        private void CheckNumeroDocumentEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // The positions reported are zero-based indexes in the request as sent, before
            // merging; blanks at positions 0 and 3 give "0, 3".
            var nullNumeroDocuments = listUpdateEnteteDoc.Documents
                    .Select((doc, index) => new
                    {
                        doc,
                        index
                    })
                    .Where( x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
                    .ToList();

            if (nullNumeroDocuments.Any())
            {
                var indexList = string.Join(", ", nullNumeroDocuments.Select(x => x.index));

                erreurs.Add($"La propriété '{nameof(UpdateEnteteDocument.NumeroDocument)}' est obligatoire pour les éléments aux positions : {indexList} !");
            }
        }

        private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Grouping on an anonymous type compares number and type by value, so two entries for
            // the same document become one. For example, one entry carrying property P and another
            // carrying free info X merge into a single entry with P and X. Null lists are treated
            // as empty.
            var groupedDocuments = listUpdateEnteteDoc.Documents
                .GroupBy(doc => new { doc.NumeroDocument, doc.TypeDocument })
                .Select(group => new UpdateEnteteDocument
                {
                    NumeroDocument = group.Key.NumeroDocument,
                    TypeDocument = group.Key.TypeDocument,
                    ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>()).ToList(),
                    InfosLibresList = ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>()).ToList()),
                })
                .ToList();

            // The list is cleared and refilled rather than reassigned, so the caller's
            // ListUpdateEnteteDoc instance holds the merged entries.
            listUpdateEnteteDoc.Documents.Clear();
            listUpdateEnteteDoc.Documents.AddRange(groupedDocuments);
        }

        private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Distinct makes each undefined type value appear once in the message; the hash set
            // serves the RemoveAll below.
            var invalidDocumentTypes = listUpdateEnteteDoc.Documents
                            .Select(x => x.TypeDocument)
                            .Distinct()
                            .Where(item => !Enum.IsDefined(typeof(TypeDocument), item))
                            .ToHashSet(); // Pour optimiser l'appel à Contains() dans le prédicat.

            if (invalidDocumentTypes.Any())
            {
                // Entries with an undefined type are removed so later checks and the database
                // lookup never receive them.
                listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));
                erreurs.Add($"Les types de documents suivants n'existent pas : '{string.Join(", ", invalidDocumentTypes)}' !");
            }
        }

        private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // A document is empty only when it has neither a property nor a free info; one of
            // either is enough to keep it.
            Func<UpdateEnteteDocument, bool> isEmptyDocument = (doc) => (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any())
                                                                        && (doc.InfosLibresList == null || !doc.InfosLibresList.Any());

            var emptyDocuments = listUpdateEnteteDoc.Documents.Where(isEmptyDocument).ToList();

            if (emptyDocuments.Any())
            {
                listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));
                var documentsInfo = string.Join(", ", emptyDocuments.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));

                erreurs.Add($"Aucune propriété ou information libre n’est définie pour les documents suivants : '{documentsInfo}' !");
            }
        }

        private void CheckExistingInfoLibres( InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            // This collects free infos from every document into one case-insensitive name map,
            // keeping the first entry per name, so each name is checked against the database once.
            var infosLibresList = listUpdateEnteteDoc.Documents
                            .Select(x => x.InfosLibresList)
                            .Distinct()
                            .SelectMany(x => x)
                            .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
                            .ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);

            var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(infosLibresList, infoLibreListDb);

            // Zero, one and several unknown names are handled separately: no message, a singular
            // message or a plural one.
            if (infoLibreNoExisting.Count == 1)
            {
                erreurs.Add($"L'information libre '{infoLibreNoExisting.FirstOrDefault()?.Name}' n'existe pas !");
            }

            if (infoLibreNoExisting.Count > 1)
            {
                erreurs.Add($"Les informations libres '{string.Join(" ,", infoLibreNoExisting.Select(x => x.Name))}' n'existent pas !");
            }

            // Unknown names are removed from every document so the later consistency check only
            // meets names that exist in the database list.
            foreach (var document in listUpdateEnteteDoc.Documents)
            {
                document.InfosLibresList.RemoveAll(infoLibre => infoLibreNoExisting.Any(x => x.Name.IsEqualToCaseInsensitive(infoLibre.Name)));
            }
        }

        private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Within one document, entries sharing a case-insensitive name are reduced to those
            // the comparer treats as distinct.
            var infoLibreValueComparer = new InfoLibreValueComparer();

            foreach (var document in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList != null))
            {
                var groupedByName = document.InfosLibresList
                                                .Select(x => x)
                                                .GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

                var infoLibreUnique = new List<InfoLibre>();

                foreach (var group in groupedByName)
                {
                    var name = group.Key;
                    var itemsWithSameName = group.Distinct(infoLibreValueComparer).ToList();

                    // Conflicting entries for one name are all dropped and reported; for example,
                    // "Note"="A" and "note"="B" remove both, while "Note"="A" given twice keeps
                    // one.
                    if (itemsWithSameName.Count > 1)
                    {
                        erreurs.Add($"L’information libre '{name}' est définie plusieurs fois sur le document '{document.NumeroDocument} ({document.TypeDocument})'");
                    }
                    else
                    {
                        infoLibreUnique.Add(itemsWithSameName.First());
                    }
                }

                // The document's list is rebuilt from the kept entries, which drops every
                // conflicting name.
                document.InfosLibresList = ListInfoLibre.Create(infoLibreUnique);
            }
        }

        private void CheckInfoLibresConsistencyData(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            // Each remaining free info is validated against its database definition by
            // InfoLibreHelper.CheckForUpdate.
            foreach (var document in listUpdateEnteteDoc.Documents)
            {
                foreach (var infoLibreToCheck in document.InfosLibresList)
                {
                    // On est certain qu'il existe grâce à CheckExistingInfoLibres().
                    var infoLibreDb = infoLibreListDb.FirstOrDefault(infoLibre => infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name))
                                        ?? throw new Exception("Erreur lors de la détermination de l'Information Libre de la base données.");

                    try
                    {
                        infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreDb, "de document");
                    }
                    catch(Exception ex)
                    {
                        erreurs.Add($"Erreur avec une information libre du document '{document.NumeroDocument} ({document.TypeDocument}) : {ex.Message} !");
                    }
                }
            }
        }
    }
}
