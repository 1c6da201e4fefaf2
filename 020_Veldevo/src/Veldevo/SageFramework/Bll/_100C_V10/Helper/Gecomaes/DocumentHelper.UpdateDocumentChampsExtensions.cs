/*
 * Validates and applies header-field updates to a batch of documents, each identified by its
 * number and type. CheckChampsValues, CheckChampStatutDoublon, CheckChampsValuesConsistency and
 * CheckDocumentsExistence each add messages to a shared error list passed in by the caller. The
 * first two also change the request itself, removing documents or duplicate properties.
 * GetExistingDocumentsForUpdateChamps loads the matching F_DOCENTETE rows with a combined
 * criteria. MapChampsAndGetTrackingInfos writes the requested values onto loaded rows and, when
 * tracking is on, builds one before/after record per updated row.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentHelper
    {
        /// <summary>
        /// Builds a map from each (number, type) pair to the field values that are not defined
        /// members of ChampsDocumentUpdate. Enum.IsDefined checks the raw value, so a field cast
        /// from an integer outside the enum counts as invalid. Documents with only valid fields get
        /// no key.
        /// </summary>
        public void CheckChampsValues(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Request entries that share a number and type fall into one group, so their invalid
            // fields are merged under one key.
            Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>> invalidChampsDict = listUpdateEnteteDoc.Documents
                .SelectMany(doc => doc.ProprietesDocument, (doc, data) => new { doc.NumeroDocument, doc.TypeDocument, data.Champ })
                .Where(item => !Enum.IsDefined(typeof(ChampsDocumentUpdate), item.Champ))
                .GroupBy(item => new { item.NumeroDocument, item.TypeDocument })
                .ToDictionary(group => (group.Key.NumeroDocument, group.Key.TypeDocument), group => group.Select(x => x.Champ).ToList());

            if (invalidChampsDict.Any())
            {
                StringBuilder stringBuilder = new StringBuilder();

                foreach (var kvp in invalidChampsDict)
                {
                    var (keyNumDoc, keyTypeDoc) = kvp.Key;

                    // Removes every entry with this key from the caller's list, duplicates
                    // included, so later steps no longer see the document.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);

                    // An undefined enum value has no name, so ToString prints it as its number.
                    stringBuilder.AppendLine($"Document : '{kvp.Key.NumeroDocument}' ({kvp.Key.TypeDocument}), type de propriété de document invalides : '{string.Join(", ", kvp.Value.Select(item => item))}'");
                }

                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{stringBuilder}.");
            }
        }

        /// <summary>
        /// Reports a field only when its entries carry different values. Entries that repeat the
        /// same value are removed silently: "1" and "1" are deduplicated, while "1" and "2" are
        /// reported.
        /// </summary>
        private void CheckChampStatutDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                var duplicatedFields = doc.ProprietesDocument.ToList()
                                          .GroupBy(p => p.Champ)
                                          .Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1)
                                          .ToList();

                if (duplicatedFields.Any())
                {
                    // Each field is shown as its integer code followed by its name.
                    var fieldNames = string.Join(", ", duplicatedFields.Select(g => $"{(int)g.Key} ({g.Key})"));
                    if (duplicatedFields.Count == 1)
                    {
                        erreurs.Add($"La propriété '{fieldNames}' a été définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                    else
                    {
                        erreurs.Add($"Les propriétés '{fieldNames}' ont été définies plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                }

                // Runs even when an error was added above, so the first entry seen for each field
                // wins and later entries are dropped.
                var uniqueFields = new Dictionary<ChampsDocumentUpdate, UpdateEnteteData>();

                foreach (var prop in doc.ProprietesDocument)
                {
                    if (!uniqueFields.ContainsKey(prop.Champ))
                    {
                        uniqueFields[prop.Champ] = prop;
                    }
                }

                // Replaces the property list on the request object, so callers see the
                // deduplicated list.
                doc.ProprietesDocument = uniqueFields.Values.ToList();
            }
        }

        /// <summary>
        /// Each field gets its own try block, so one failing check does not stop the others. All
        /// messages for a document are grouped into one error entry.
        /// </summary>
        private void CheckChampsValuesConsistency(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                List<string> listErreurs = new List<string>();

                foreach (var champData in doc.ProprietesDocument)
                {
                    try
                    {
                        switch (champData.Champ)
                        {
                            case ChampsDocumentUpdate.Affaire:
                                CheckSectionAnalytique(champData.Value);
                                break;
                            case ChampsDocumentUpdate.DateLivraison:
                                CheckDateLivraison(champData.Value);
                                break;
                            case ChampsDocumentUpdate.Expedition:
                                CheckModeExpedition(champData.Value);
                                break;
                            case ChampsDocumentUpdate.Representant:
                                CheckRepresentant(champData.Value);
                                break;
                            // The converted status is discarded; the call only serves to throw
                            // when the value cannot be converted.
                            case ChampsDocumentUpdate.Statut:
                                ConvertToStatutMotifDevis(champData.Value);
                                break;
                            case ChampsDocumentUpdate.Depot:
                                CheckDepot(champData.Value);
                                break;
                            case ChampsDocumentUpdate.Escompte:
                                CheckEscompte(champData.Value);
                                break;
                            // These fields take any value and have no check.
                            case ChampsDocumentUpdate.Entete1:
                            case ChampsDocumentUpdate.Entete2:
                            case ChampsDocumentUpdate.Reference:
                            case ChampsDocumentUpdate.Entete3:
                            case ChampsDocumentUpdate.Entete4:
                                break;
                            default:
                                // Any enum member without a case is caught below and reported like
                                // a failed check.
                                throw new ArgumentException($"La mise à jour du champs de document '{champData.Champ}' n'est pas implémentée !");
                        }
                    }
                    catch (Exception ex)
                    {
                        listErreurs.Add(ex.Message);
                    }
                }

                if (listErreurs.Any())
                {
                    // For example, this produces "FA001 (type) :" followed by one "- message" line
                    // per failure.
                    erreurs.Add($"{doc.NumeroDocument} ({doc.TypeDocument}) :{Environment.NewLine}{string.Join(Environment.NewLine, listErreurs.Select(x => "- " + x))}");
                }
            }
        }

        /// <summary>
        /// Builds an OR of (DO_Type = type AND DO_Piece = number) over every requested pair and
        /// reports the pairs the query does not return.
        /// </summary>
        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var keysToCheck = listUpdateEnteteDoc.Documents.Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();

            var criteriaConditions = keysToCheck.Select(doc =>
            {
                var criteriaTypeDocument = new CriteriaComparison($"{nameof(F_DOCENTETE.DO_Type)}", ComparisonOperator.Equals, doc.TypeDocument);
                var criteriaNumDocument = new CriteriaComparison($"{nameof(F_DOCENTETE.DO_Piece)}", ComparisonOperator.Equals, doc.NumeroDocument);

                return new CriteriaLogical(LogicalOperator.And, new[] { criteriaTypeDocument, criteriaNumDocument });
            }).ToList();

            // A single pair uses its AND condition directly, without wrapping it in an OR.
            Criteria criteria = criteriaConditions.Count == 1
                            ? criteriaConditions.First()
                            : new CriteriaLogical(LogicalOperator.Or, criteriaConditions.ToArray());

            var existingDocs = GetList(criteria).Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();

            // Except is set-based, so a missing document requested twice is reported once. Tuple
            // equality uses the default string comparison, which is case-sensitive on the number.
            var missingKeys = keysToCheck.Except(existingDocs).ToList();

            if (missingKeys.Any())
            {
                var missingKeysString = missingKeys.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})").ToList();

                string msgErreur = missingKeys.Count == 1
                                   ? $"Le document '{string.Join(", ", missingKeysString)}' n'existe pas !"
                                   : $"Les documents suivants n'existent pas : '{string.Join(", ", missingKeysString)}' !";

                erreurs.Add(msgErreur);
            }
        }

        private List<TrackingInfo> MapChampsAndGetTrackingInfos(TrackingHelper trackingHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, List<F_DOCENTETE> documentsTrouves)
        {
            bool trackingOn = trackingHelper.IsTrackingOn();
            var trackingInfos = new List<TrackingInfo>();

            // Reassigned for each updated row; it holds the row's state from before the mapping.
            F_DOCENTETE oldValue = null;

            var guidCreateur = CheckGuidCreateur(listUpdateEnteteDoc.GuidUtilisateur);

            // Keyed by (number, type). A document requested several times has all its entries applied in order.
            var updateDocumentsDict = listUpdateEnteteDoc.Documents.ToLookup(x => (x.NumeroDocument, x.TypeDocument));

            foreach (var docCourant in documentsTrouves)
            {
                // The cast to TypeDocument lets the stored type match the request key. A lookup
                // returns an empty sequence for an absent key, so rows that were not requested are
                // skipped.
                var updatesCourants = updateDocumentsDict[(docCourant.DO_Piece, (TypeDocument)docCourant.DO_Type)];
                if (updatesCourants.Any())
                {
                    // The clone must be taken before mapping. Otherwise the old and new values
                    // passed to tracking would be the same updated object.
                    oldValue = trackingOn ? Clone(docCourant) : null;

                    //Mapping du champ à modifier entre F_DOCENTETE <=> DocumentEnteteData
                    foreach (var documentEnteteData in updatesCourants.SelectMany(u => u.ProprietesDocument))
                    {
                        CheckAndMapChampsDocumentUpdated(docCourant, documentEnteteData.Champ, documentEnteteData.Value);
                    }

                    if (trackingOn)
                    {
                        // Only rows that had at least one request entry produce a tracking record.
                        TrackingInfo updateTrackingInfo = GetUpdateTrackingInfo(docCourant, oldValue, guidCreateur);
                        trackingInfos.Add(updateTrackingInfo);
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
        /// Uses the same criteria shape as CheckDocumentsExistence, but goes through the given
        /// repository and also loads the requested free fields.
        /// </summary>
        private List<F_DOCENTETE> GetExistingDocumentsForUpdateChamps(F_DOCENTETERepository repository, List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs, in ListInfoLibre infosLibres)
        {
            var criteriaConditions = numeroDocs.Select(doc =>
            {
                var criteriaTypeDocument = new CriteriaComparison($"{nameof(F_DOCENTETE.DO_Type)}", ComparisonOperator.Equals, doc.TypeDocument);
                var criteriaNumDocument = new CriteriaComparison($"{nameof(F_DOCENTETE.DO_Piece)}", ComparisonOperator.Equals, doc.NumeroDocument);
                return new CriteriaLogical(LogicalOperator.And, new[] { criteriaTypeDocument, criteriaNumDocument });
            }).ToList();

            Criteria criteria = criteriaConditions.Count == 1
                           ? criteriaConditions.First()
                           : new CriteriaLogical(LogicalOperator.Or, criteriaConditions.ToArray());

            return repository.GetByCriteria(criteria, freeFields: infosLibres).ToList();
        }
    }
}
