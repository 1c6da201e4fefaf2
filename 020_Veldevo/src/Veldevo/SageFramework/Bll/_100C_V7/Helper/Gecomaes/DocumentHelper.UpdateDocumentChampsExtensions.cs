/*
 * Validates and applies header-field updates for a batch of documents, each identified by its
 * number and type. The check methods read listUpdateEnteteDoc.Documents and report problems by
 * appending messages to a shared erreurs list. CheckChampsValues also removes documents that carry
 * unknown fields, and CheckChampStatutDoublon replaces each document's property list with one
 * entry per field, so later steps see the trimmed data. Documents are looked up with one (type AND
 * number) filter per request, joined by OR. MapChampsAndGetTrackingInfos then writes the requested
 * values onto the loaded entities and, when tracking is on, records before/after tracking entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// erreurs is passed with in, which only stops the method from reassigning the reference;
        /// messages are still added to the caller's list. A field counts as invalid when its value
        /// is not a defined member of ChampsDocumentUpdate, for instance an out-of-range number
        /// cast into the enum.
        /// </summary>
        public void CheckChampsValues(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Flattens every property of every document into (number, type, field) items, keeps
            // only the undefined fields and groups them per document, so each affected document
            // gets one entry listing all its bad fields.
            Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>> invalidChampsDict =
                listUpdateEnteteDoc.Documents
                    .SelectMany(
                        doc => doc.ProprietesDocument,
                        (doc, data) => new { doc.NumeroDocument, doc.TypeDocument, Champ = data.Champ }
                    )
                    .Where(item => !Enum.IsDefined(typeof(ChampsDocumentUpdate), item.Champ))
                    .GroupBy(item => new { item.NumeroDocument, item.TypeDocument })
                    .ToDictionary(
                        group => (group.Key.NumeroDocument, group.Key.TypeDocument),
                        group => group.Select(x => x.Champ).ToList()
                    );

            if (invalidChampsDict.Any())
            {
                StringBuilder errorMessage = new StringBuilder();

                foreach (KeyValuePair<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>> invalidChamps in invalidChampsDict)
                {
                    string keyNumDoc = invalidChamps.Key.NumeroDocument;
                    TypeDocument keyTypeDoc = invalidChamps.Key.TypeDocument;
                    // The whole document is dropped, not just its bad fields. Every entry sharing
                    // that number and type is removed, so a document requested twice disappears
                    // even if only one of the requests held an invalid field.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);

                    errorMessage.AppendLine(
                        $"Document : '{invalidChamps.Key.NumeroDocument}' ({invalidChamps.Key.TypeDocument}), type de propriété de document invalides : '{string.Join(", ", invalidChamps.Value.Select(item => item))}'"
                    );
                }

                // All affected documents are reported in a single error, one line per document;
                // nothing is added when every field is defined.
                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{errorMessage}.");
            }
        }

        /// <summary>
        /// Only conflicting repeats are reported: a field set more than once to values whose
        /// ToString results differ. Repeats with the same value, for example Reference 'X' twice,
        /// produce no error and are simply collapsed. Values are compared as strings, and two null
        /// values count as equal.
        /// </summary>
        private void CheckChampStatutDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Pour chaque document à mettre à jour, s'il y a des en-tête en double, on ne garde que le premier
            foreach (UpdateEnteteDocument document in listUpdateEnteteDoc.Documents)
            {
                // On vérifie si il y a plus d'une entrée avec un même champ en-tête pour ce document
                var duplicateProps = document.ProprietesDocument
                    .GroupBy(p => p.Champ)
                    .Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1)
                    .ToList();

                if (duplicateProps.Any())
                {
                    // Each offending field is shown as its numeric enum value followed by its
                    // name; singular or plural wording depends on how many fields conflict.
                    var duplicatedFields = string.Join(", ", duplicateProps
                        .Select(g => $"{(int)g.Key} ({g.Key})"));

                    if (duplicateProps.Count == 1)
                    {
                        erreurs.Add($"La propriété '{duplicatedFields}' a été définie plusieurs fois sur le document '{document.NumeroDocument} ({document.TypeDocument})'");
                    }
                    else
                    {
                        erreurs.Add($"Les propriétés '{duplicatedFields}' ont été définies plusieurs fois sur le document '{document.NumeroDocument} ({document.TypeDocument})'");
                    }
                }

                // On enlève les prop doublons qui sont les mêmes, pour ne pas avoir d'erreurs lors du traitement.
                Dictionary<ChampsDocumentUpdate, UpdateEnteteData> uniqueEnteteUpd = new();

                // Keeps the first occurrence of each field, conflicting fields included. For Depot
                // 'A', Depot 'A', Depot 'B', the error above is raised, the document keeps 'A',
                // and it stays in the batch.
                foreach (UpdateEnteteData entUpd in document.ProprietesDocument)
                {
                    if (!uniqueEnteteUpd.ContainsKey(entUpd.Champ))
                    {
                        uniqueEnteteUpd[entUpd.Champ] = entUpd;
                    }
                }

                // On update la liste des ProprietesDocument avec les valeurs distincts 
                document.ProprietesDocument = uniqueEnteteUpd.Values.ToList();
            }
        }

        /// <summary>
        /// Every property is checked even after an earlier one fails, because each check's
        /// exception is caught and its message collected. The document then yields one error entry
        /// with one '- ' line per failure.
        /// </summary>
        private void CheckChampsValuesConsistency(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument document in listUpdateEnteteDoc.Documents)
            {
                List<string> localErrors = new List<string>();

                foreach (UpdateEnteteData champsDocumentUpdate in document.ProprietesDocument)
                {
                    try
                    {
                        switch (champsDocumentUpdate.Champ)
                        {
                            case ChampsDocumentUpdate.Affaire:
                                CheckSectionAnalytique(champsDocumentUpdate.Value);
                                break;

                            case ChampsDocumentUpdate.DateLivraison:
                                CheckDateLivraison(champsDocumentUpdate.Value);
                                break;

                            case ChampsDocumentUpdate.Expedition:
                                CheckModeExpedition(champsDocumentUpdate.Value);
                                break;

                            // Entete1 to Entete4 and Reference have no value check and pass as
                            // they are.
                            case ChampsDocumentUpdate.Entete1: break;

                            case ChampsDocumentUpdate.Representant:
                                CheckRepresentant(champsDocumentUpdate.Value);
                                break;

                            case ChampsDocumentUpdate.Entete2: break;

                            case ChampsDocumentUpdate.Statut:
                                // The converted result is discarded here; only an exception raised
                                // by the conversion is recorded as an error.
                                ConvertToStatutMotifDevis(champsDocumentUpdate.Value);
                                break;

                            case ChampsDocumentUpdate.Entete3: break;

                            case ChampsDocumentUpdate.Entete4: break;

                            case ChampsDocumentUpdate.Reference: break;

                            case ChampsDocumentUpdate.Depot:
                                CheckDepot(champsDocumentUpdate.Value);
                                break;

                            case ChampsDocumentUpdate.Escompte:
                                CheckEscompte(champsDocumentUpdate.Value);
                                break;

                            // Reached by a defined field missing from this switch, or by an
                            // undefined one if CheckChampsValues has not already removed its
                            // document. The message becomes a per-document error like the others.
                            default: throw new ArgumentException($"La mise à jour du champs de document '{champsDocumentUpdate.Champ}' n'est pas implémentée !");
                        }
                    }
                    catch (Exception ex)
                    {
                        localErrors.Add(ex.Message);
                    }
                }

                if (localErrors.Any())
                {
                    erreurs.Add($"{document.NumeroDocument} ({document.TypeDocument}) :{Environment.NewLine}{string.Join(Environment.NewLine, localErrors.Select(x => "- " + x))}");
                }
            }
        }

        /// <summary>
        /// Missing documents do not stop the method; they are reported and the request list is left
        /// unchanged.
        /// </summary>
        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            List<(string NumeroDocument, TypeDocument TypeDocument)> docsToUpdate = listUpdateEnteteDoc.Documents
                    .Select(doc => (doc.NumeroDocument, doc.TypeDocument))
                    .ToList();

            List<CriteriaLogical> criterias = docsToUpdate
                .Select(doc =>
                {
                    var typeFilter = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument);
                    var pieceFilter = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument);
                    return new CriteriaLogical(LogicalOperator.And, new[] { typeFilter, pieceFilter });
                })
                .ToList();

            // A single request uses its AND filter directly; several are combined with OR, for
            // example (DO_Type = t1 AND DO_Piece = p1) OR (DO_Type = t2 AND DO_Piece = p2).
            Criteria criteria = criterias.Count == 1
                ? criterias.First()
                : new CriteriaLogical(LogicalOperator.Or, criterias.ToArray());

            List<(string NumeroDocument, TypeDocument TypeDocument)> documentsExistants = GetList(criteria, null, 0, 0)
            .Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();

            // Récupérer les documents manquants
            List<(string NumeroDocument, TypeDocument TypeDocType)> docsManquants = docsToUpdate.Except(documentsExistants).ToList();

            // Générer le message d'erreur
            if (docsManquants.Any())
            {
                // Except works on distinct tuples, so a missing document requested several times
                // is named once. Tuples match only when both number and type are equal, so an
                // existing number stored under another type still counts as missing.
                var missingDocs = docsManquants.Select(x => $"{x.NumeroDocument} ({(TypeDocument)x.TypeDocType})").ToList();

                string erreur = docsManquants.Count == 1
                    ? $"Le document '{string.Join(", ", missingDocs)}' n'existe pas !"
                    : $"Les documents suivants n'existent pas : '{string.Join(", ", missingDocs)}' !";

                erreurs.Add(erreur);
            }
        }

        /// <summary>
        /// Mutates the loaded entities in place; the returned list stays empty when tracking is
        /// off.
        /// </summary>
        private List<TrackingInfo> MapChampsAndGetTrackingInfos(TrackingHelper trackingHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, List<F_DOCENTETE> documentsTrouves)
        {
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            List<TrackingInfo> trackings = new List<TrackingInfo>();
            F_DOCENTETE oldValue = null;

            Guid? guidCreateur = CheckGuidCreateur(listUpdateEnteteDoc.GuidUtilisateur);
            // Keyed by (number, type), so entries sharing a number but differing in type are kept
            // apart, and a document requested several times has all its entries applied in order.
            ILookup<(string, TypeDocument), UpdateEnteteDocument> docToUpdate = listUpdateEnteteDoc.Documents.ToLookup(x => (x.NumeroDocument, x.TypeDocument));
            foreach (F_DOCENTETE doc in documentsTrouves)
            {
                // A loaded document with no matching request gets an empty sequence from the
                // lookup and is skipped.
                IEnumerable<UpdateEnteteDocument> docsToMap = docToUpdate[(doc.DO_Piece, (TypeDocument)doc.DO_Type)];
                if (docsToMap.Any())
                {
                    // The snapshot must be taken before any field is mapped, so that the tracking
                    // entry can compare the old and new states; without tracking, no clone is
                    // made.
                    oldValue = isTrackingOn ? Clone(doc) : null;

                    foreach (UpdateEnteteData data in docsToMap.SelectMany(d => d.ProprietesDocument))
                    {
                        // Entries for the same field coming from several requests are applied one
                        // after another, so the last one wins on the entity.
                        CheckAndMapChampsDocumentUpdated(doc, data.Champ, data.Value);
                    }

                    if (isTrackingOn)
                    {
                        TrackingInfo trackingInfo = GetUpdateTrackingInfo(doc, oldValue, guidCreateur);
                        trackings.Add(trackingInfo);
                    }
                }
            }

            return trackings;
        }

        /// <summary>
        /// Keeps the request order and any repeated (number, type) pairs.
        /// </summary>
        private List<(string NumeroDocument, TypeDocument TypeDocument)> GetNumAndTypeDocs(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            return listUpdateEnteteDoc.Documents
             .Select(x => (x.NumeroDocument, x.TypeDocument))
             .ToList();
        }

        /// <summary>
        /// Builds the same OR-of-(type AND number) filter as CheckDocumentsExistence, but returns
        /// the full entities from the repository, with infosLibres passed through to it.
        /// </summary>
        private List<F_DOCENTETE> GetExistingDocumentsForUpdateChamps(F_DOCENTETERepository repository, List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs, in ListInfoLibre infosLibres)
        {
            List<CriteriaLogical> criterias = numeroDocs
                .Select(doc =>
                {
                    var typeFilter = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument);
                    var pieceFilter = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument);
                    return new CriteriaLogical(LogicalOperator.And, new[] { typeFilter, pieceFilter });
                })
                .ToList();

            Criteria criteria = criterias.Count == 1
                ? criterias.First()
                : new CriteriaLogical(LogicalOperator.Or, criterias.ToArray());

            return repository.GetByCriteria(criteria, null, 0, 0, infosLibres).ToList();
        }
    }
}
