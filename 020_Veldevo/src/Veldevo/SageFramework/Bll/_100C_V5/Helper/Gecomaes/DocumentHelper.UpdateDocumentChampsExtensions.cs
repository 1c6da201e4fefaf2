/*
 * Validates and applies header-field updates for a batch of documents, each identified by its
 * number and type. The check methods never throw to the caller; they append French messages to the
 * shared erreurs list, and two of them also trim the request itself, dropping documents with
 * unknown fields and keeping one entry per field. The existence check and the loader both query
 * the store with one OR of (DO_Type AND DO_Piece) pairs. MapChampsAndGetTrackingInfos then writes
 * every requested field onto the loaded entities and, when tracking is on, compares each against a
 * clone taken before the writes.
 */
namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Dal._100C_V5.Dto;
    using Veldevo.SageFramework.Dal._100C_V5.Repository;

    using Veldevo.SageFramework.Bll.Common.InternalDtos;



    using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
    using Document = DataModel.Document;

    internal partial class DocumentHelper : AbstractSageManagerable
    {   
        /// <summary>
        /// Unknown fields are ChampsDocumentUpdate values with no named member, such as an integer
        /// cast to the enum. They are grouped by (number, type), so each offending document gives
        /// one line in a single combined error. The in modifier only stops the list reference being
        /// reassigned; entries are still appended.
        /// </summary>
        public void CheckChampsValues(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>> invalidChampsDict = listUpdateEnteteDoc.Documents.
                SelectMany(doc => doc.ProprietesDocument,
                            (doc, data) => new { doc.NumeroDocument, doc.TypeDocument, Champ = data.Champ }).
                Where(item => !Enum.IsDefined(typeof(ChampsDocumentUpdate), item.Champ)).
                GroupBy(item => new { item.NumeroDocument, item.TypeDocument }).
                ToDictionary(group => (group.Key.NumeroDocument, group.Key.TypeDocument), group => group.Select(x => x.Champ).ToList());

            if (invalidChampsDict.Any())
            {
                StringBuilder builder = new StringBuilder();
                foreach (var kvp in invalidChampsDict)
                {
                    string keyNumDoc = kvp.Key.Item1;
                    TypeDocument keyTypeDoc = kvp.Key.Item2;
                    // Drops every request for that document, including repeated ones with the same
                    // number and type, so later steps never see a field they cannot handle while
                    // the rest of the batch goes on.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);
                    builder.AppendLine($"Document : '{kvp.Key.Item1}' ({kvp.Key.Item2}), type de propriété de document invalides : '{string.Join(", ", kvp.Value.Select(item => item))}'");
                }
                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{builder}.");
            }
        }

        private void CheckChampStatutDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument oneDocument in listUpdateEnteteDoc.Documents)
            {
                // Only fields given conflicting values are reported. Two entries with the same
                // value give one distinct string and pass, while null and "x" count as two because
                // null is kept as a distinct value.
                List<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>> duplicates = oneDocument.ProprietesDocument.GroupBy(p => p.Champ).ToList().Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1).ToList();
                if (duplicates.Any())
                {
                    // Each field is shown as its numeric value followed by its name.
                    string champsDupliques = string.Join(", ", duplicates.Select(g => $"{(int)g.Key} ({g.Key})") );

                    if (duplicates.Count == 1)
                    {
                        erreurs.Add($"La propriété '{champsDupliques}' a été définie plusieurs fois sur le document '{oneDocument.NumeroDocument} ({oneDocument.TypeDocument})'");
                    }
                    else
                    {
                        erreurs.Add($"Les propriétés '{champsDupliques}' ont été définies plusieurs fois sur le document '{oneDocument.NumeroDocument} ({oneDocument.TypeDocument})'");
                    }
                }

                // Remove duplicated
                Dictionary<ChampsDocumentUpdate, UpdateEnteteData> distinctChampsUpdate = new Dictionary<ChampsDocumentUpdate, UpdateEnteteData>();
                // Keeps the first entry for each field whatever the values, so a conflicting later
                // value is reported above but discarded here. This only removes repeats within one
                // request entry; separate entries for the same document are merged later, in
                // MapChampsAndGetTrackingInfos.
                foreach (UpdateEnteteData oneChampsUpdate in oneDocument.ProprietesDocument)
                {
                    if (!distinctChampsUpdate.ContainsKey(oneChampsUpdate.Champ))
                    {
                        distinctChampsUpdate[oneChampsUpdate.Champ] = oneChampsUpdate;
                    }
                }
                oneDocument.ProprietesDocument = distinctChampsUpdate.Values.ToList();
            }
        }

        private void CheckChampsValuesConsistency(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument oneDocument in listUpdateEnteteDoc.Documents)
            {
                List<string> documentErreurs = new List<string>();
                foreach (UpdateEnteteData oneChampsValues in oneDocument.ProprietesDocument)
                {
                    // Any exception raised while checking a field becomes one message, so a single
                    // document can report several bad fields at once instead of stopping at the
                    // first.
                    try
                    {
                        switch (oneChampsValues.Champ)
                        {
                            case ChampsDocumentUpdate.Statut:
                                ConvertToStatutMotifDevis(oneChampsValues.Value);
                                break;
                            case ChampsDocumentUpdate.DateLivraison:
                                CheckDateLivraison(oneChampsValues.Value);
                                break;
                            // Reference and the four Entete fields accept any value and are not
                            // checked.
                            case ChampsDocumentUpdate.Reference:
                                break;
                            case ChampsDocumentUpdate.Affaire:
                                CheckSectionAnalytique(oneChampsValues.Value);
                                break;
                            case ChampsDocumentUpdate.Representant:
                                CheckRepresentant(oneChampsValues.Value);
                                break;
                            case ChampsDocumentUpdate.Expedition:
                                CheckModeExpedition(oneChampsValues.Value);
                                break;
                            case ChampsDocumentUpdate.Entete1:
                            case ChampsDocumentUpdate.Entete2:
                            case ChampsDocumentUpdate.Entete3:
                            case ChampsDocumentUpdate.Entete4:
                                break;
                            case ChampsDocumentUpdate.Depot:
                                CheckDepot(oneChampsValues.Value);
                                break;
                            case ChampsDocumentUpdate.Escompte:
                                CheckEscompte(oneChampsValues.Value);
                                break;

                            // Reached by any enum value without a case here, defined or not, which
                            // turns it into an error for that document rather than an update.
                            default:
                                throw new ArgumentException($"La mise à jour du champs de document '{oneChampsValues.Champ}' n'est pas implémentée !");
                        }

                    }
                    catch (Exception ex)
                    {
                        documentErreurs.Add(ex.Message);
                    }
                }

                if (documentErreurs.Any())
                {
                    // Example: two bad fields on document A of type T give "A (T) :" followed by
                    // two lines, each starting with "- ".
                    erreurs.Add($"{oneDocument.NumeroDocument} ({oneDocument.TypeDocument}) :{Environment.NewLine}{string.Join(Environment.NewLine, documentErreurs.Select(x => "- " + x))}");
                }
            }
        }
        
        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            List<(string NumDoc, TypeDocument TypeDoc)> numeroDocs = listUpdateEnteteDoc.Documents.Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();

            List<CriteriaLogical> listCriteria = numeroDocs.Select(doc =>
                {
                    CriteriaComparison typeCriteria = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDoc);
                    CriteriaComparison pieceCriteria = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumDoc);
                    return new CriteriaLogical(LogicalOperator.And, new[] { typeCriteria, pieceCriteria });
                }).ToList();

            // A single pair is used directly instead of an OR with one operand.
            Criteria documentsCriteria = listCriteria.Count == 1 ? listCriteria.First() : new CriteriaLogical(LogicalOperator.Or, listCriteria.ToArray());

            List<(string NumDoc, TypeDocument TypeDoc)> queriedDocs = GetList(documentsCriteria).Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();

            // Set difference between the requested pairs and the pairs the query returned; Except
            // also collapses a document requested twice into one entry. Example: asking for A and
            // B when only A exists leaves [B] and the singular message.
            List<(string NumDoc, TypeDocument TypeDoc)> exceptedNumDocs = numeroDocs.Except(queriedDocs).ToList();
            if (exceptedNumDocs.Any())
            {
                List<string> stringDocs = exceptedNumDocs.Select(x => $"{x.NumDoc} ({x.TypeDoc})").ToList();
                string message = exceptedNumDocs.Count == 1
                    ? $"Le document '{string.Join(", ", stringDocs)}' n'existe pas !"
                    : $"Les documents suivants n'existent pas : '{string.Join(", ", stringDocs)}' !";
                erreurs.Add(message);
            }
        }

        private List<TrackingInfo> MapChampsAndGetTrackingInfos(TrackingHelper trackingHelper, ListUpdateEnteteDoc listUpdateEnteteDoc,
            List<F_DOCENTETE> documentsTrouves)
        {
            // Read once, so whether to clone and whether to record tracking is decided the same
            // way for the whole batch.
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            List<TrackingInfo> trackingInfos = new List<TrackingInfo>();
            F_DOCENTETE clonedOldDoc = null;
            Guid? guidUser = CheckGuidCreateur(listUpdateEnteteDoc.GuidUtilisateur);
            // Keyed on (number, type), so requests sharing a number with different types stay apart,
            // and a document requested several times has all its requests applied in order.
            ILookup<(string, TypeDocument), UpdateEnteteDocument> documentDict = listUpdateEnteteDoc.Documents.ToLookup(x => (x.NumeroDocument, x.TypeDocument));

            // Iterates the loaded entities, not the request, so a requested document that was not
            // found is skipped here.
            foreach (F_DOCENTETE oneDoc in documentsTrouves)
            {
                // An ILookup returns an empty sequence for a missing key instead of throwing,
                // which the Any check below relies on.
                IEnumerable<UpdateEnteteDocument> oneDocUpdates = documentDict[(oneDoc.DO_Piece, (TypeDocument)oneDoc.DO_Type)];
                if (oneDocUpdates.Any())
                {
                    if (isTrackingOn)
                    {
                        // Snapshot taken before any field is written, so the tracking entry can
                        // compare old and new state; it is reassigned for each document.
                        clonedOldDoc = Clone(oneDoc);
                    }
                   
                    // Fields from all requests for this document are applied in request order, so
                    // if two requests set the same field the later one is written last.
                    foreach (UpdateEnteteData updateEntete in oneDocUpdates.SelectMany(u => u.ProprietesDocument))
                    {
                        CheckAndMapChampsDocumentUpdated(oneDoc, updateEntete.Champ, updateEntete.Value);
                    }

                    if (isTrackingOn)
                    {
                        // One tracking entry per updated document, built after all its fields are
                        // mapped; the list stays empty when tracking is off.
                        TrackingInfo trackingInfo = GetUpdateTrackingInfo(oneDoc, clonedOldDoc, guidUser);
                        trackingInfos.Add(trackingInfo);
                    }
                }
            }

            return trackingInfos;
        }

        /// <summary>
        /// Keeps request order and any duplicate pairs.
        /// </summary>
        private List<(string NumeroDocument, TypeDocument TypeDocument)> GetNumAndTypeDocs(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            return listUpdateEnteteDoc.Documents.Select(x => (x.NumeroDocument, x.TypeDocument)).ToList();
        }

        /// <summary>
        /// Uses the same OR of (DO_Type AND DO_Piece) filter as the existence check, but queries
        /// through the repository with the requested free fields loaded. It returns the entities
        /// that the mapping step then modifies.
        /// </summary>
        private List<F_DOCENTETE> GetExistingDocumentsForUpdateChamps(F_DOCENTETERepository repository, List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs, in ListInfoLibre infosLibres)
        {
            List<CriteriaLogical> listCriteria = numeroDocs.Select(doc =>
                {
                    CriteriaComparison typeCriteria = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument);
                    CriteriaComparison pieceCriteria = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument);
                    return new CriteriaLogical(LogicalOperator.And, new[] { typeCriteria, pieceCriteria });
                }).ToList();

            Criteria documentsCriteria = listCriteria.Count == 1 ? listCriteria.First() : new CriteriaLogical(LogicalOperator.Or, listCriteria.ToArray());

            return repository.GetByCriteria(documentsCriteria, freeFields: infosLibres).ToList();
        }
    }
}
