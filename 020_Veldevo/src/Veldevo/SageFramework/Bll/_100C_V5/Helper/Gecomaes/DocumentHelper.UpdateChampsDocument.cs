/*
 * Updates header fields of existing sales or purchase documents, either one field on one document
 * or a batch of fields and free-information values across several documents. The single path loads
 * the header by type and number, refuses missing, in-use or non-updatable documents, applies the
 * value, and saves it in a transaction with optional tracking. The batch path first runs a chain
 * of input checks that also rewrite the request list in place (merging, pruning, de-duplicating),
 * gathers every message into one exception, and only then maps, saves and refreshes all documents
 * in a single transaction.
 */
using System;
using System.Collections.Generic;
using TorveVia;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System.Linq;
using SageFramework.Common.OM;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        internal void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            // The header is found by both type and number, because the same piece number alone
            // does not identify a single document here.
            var repository = new F_DOCENTETERepository(Context);

            Criteria criteriaType = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumeroDocument = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            Criteria pilotageCriteria = new CriteriaLogical(LogicalOperator.And, criteriaType, criteriaNumeroDocument);
            var fDocEnTete = repository.GetByCriteria(pilotageCriteria).FirstOrDefault();

            if (fDocEnTete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            // DO_Valide is stored as a number, so any non-zero value counts as validated, and
            // validation restricts which fields CanUpdateChamps allows.
            var isDocumentValide = Convert.ToBoolean(fDocEnTete.DO_Valide);

            if (!CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance, champs, isDocumentValide, fDocEnTete.DO_Piece))
            {
                throw new ArgumentException($"Il est impossible de mettre à jour le champs '{champs}' sur un document de type '{typeDocument}' !");
            }

            var trackingHelper = GetNewTrackingHelper();

            var isTrackingOn = trackingHelper.IsTrackingOn();
            var isTypeDocumentSousTracking = false;
            F_DOCENTETE? cloneFDocEnteteBeforeUpdate = null;

            // The clone and the user check are done only when tracking is on and this document
            // type is tracked; otherwise trackingInfo stays null and no before-image is taken.
            if (isTrackingOn)
            {
                isTypeDocumentSousTracking = trackingHelper.EstTypeDocumentSousTracking(typeDocument);

                if (isTypeDocumentSousTracking)
                {
                    // The clone must be taken before CheckAndMapChampsDocumentUpdated mutates
                    // fDocEnTete, since the tracking info is built by comparing the before and
                    // after states.
                    cloneFDocEnteteBeforeUpdate = Clone(fDocEnTete);
                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
                }
            }

            CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

            TrackingInfo? trackingInfo = null;

            if (isTypeDocumentSousTracking)
            {
                trackingInfo = GetUpdateTrackingInfo(fDocEnTete, cloneFDocEnteteBeforeUpdate!, guidUtilisateur);
            }

            // Saving, recording tracking and refreshing the display run in one transaction, so a
            // failure in any step leaves no partial update.
            ExecuteInTransaction(() =>
            {
                repository.Update(fDocEnTete);

                // Enregistrement des traçabilités
                trackingHelper.AddTrackingInfo(trackingInfo);

                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
            });
        }

        internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            //Va rechercher les documents en base de données
            var erreurs = new List<string>();            
            var infoLibreListDb = Manager.InfoLibreManager.GetInfosLibresDocument();

            // The checks rewrite listUpdateEnteteDoc in place (duplicates merged, invalid entries
            // removed), so every later step works on the cleaned list rather than the caller's
            // original entries.
            CheckDataFilledByUser(listUpdateEnteteDoc, in erreurs, in infoLibreListDb);

            var numDocsAndTypeDocs = GetNumAndTypeDocs(listUpdateEnteteDoc);

            var repository = GetNewF_DOCENTETERepository();
            var fDocTrouves = GetExistingDocumentsForUpdateChamps(repository, numDocsAndTypeDocs, in infoLibreListDb);
            // The dictionary key matches the (number, type) pair used to merge duplicates;
            // ToDictionary throws if two found headers share the same pair.
            var documentsDict = fDocTrouves.ToDictionary(doc => (doc.DO_Piece, (TypeDocument)doc.DO_Type), doc => doc);

            CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);

            // All validation messages are collected first and thrown together, one per line, so
            // the caller sees every problem at once instead of only the first.
            if (erreurs.Any())
            {
                throw new Exception(string.Join(Environment.NewLine, erreurs));
            }

            // The in-use check runs only after input validation succeeds, so a request with bad
            // data is rejected without querying document locks.
            CheckDocumentsInUseForUpdateChamps(numDocsAndTypeDocs);

            var trackingHelper = GetNewTrackingHelper();
            // Fields are mapped and tracking infos built outside the transaction; the transaction
            // then only persists the already-modified headers.
            var trackingInfoList = MapChampsAndGetTrackingInfos(trackingHelper, listUpdateEnteteDoc, fDocTrouves);

            ExecuteInTransaction(() =>
            {
                fDocTrouves.ForEach(repository.Update);
                trackingHelper.AddTrackingInfo(trackingInfoList);

                numDocsAndTypeDocs.ForEach(g => Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(g.TypeDocument, g.NumeroDocument, OperationType.MiseAJour));
            });
        }

        /// <summary>
        /// On recherche toutes les erreurs de remplissage de l'objet listupdateEnteteDoc:
        /// NumeroDocument vide, type de document incorrect, etc.
        /// </summary>
        /// <param name="listUpdateEnteteDoc"></param>
        /// <param name="erreurs"></param>
        /// <param name="infoLibreListDb"></param>
        private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs, in ListInfoLibre infoLibreListDb)
        {
            // Order matters: empty numbers are reported on the original positions before merging,
            // and CheckExistingInfoLibres must remove unknown names before
            // CheckInfoLibresConsistencyData, which throws outright for a name absent from the
            // database.
            CheckNumeroDocumentEmpty(listUpdateEnteteDoc, in erreurs);

            GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);

            CheckTypeDocument(listUpdateEnteteDoc, in erreurs);

            CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, in erreurs);

            var infolibreHelper = new Bll._100C.Helper.Common.InfoLibreHelper(Manager);
            var infoLibreListDbHashset = infoLibreListDb.ToHashSet();

            CheckDistinctInfosLibres(listUpdateEnteteDoc, in erreurs);

            CheckExistingInfoLibres(infolibreHelper, listUpdateEnteteDoc, infoLibreListDbHashset, in erreurs);

            CheckInfoLibresConsistencyData(infolibreHelper, listUpdateEnteteDoc, infoLibreListDbHashset, in erreurs);

            CheckChampsValues(listUpdateEnteteDoc, in erreurs);

            CheckChampStatutDoublon(listUpdateEnteteDoc, in erreurs);

            CheckChampsValuesConsistency(listUpdateEnteteDoc, in erreurs);

            CheckDocumentsExistence(listUpdateEnteteDoc, in erreurs);
        }

        private void CheckNumeroDocumentEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Positions are zero-based indexes in the list as received; for entries "FA001", ""
            // and null the message lists "1, 2". These entries are reported but not removed.
            var invalidDocs = listUpdateEnteteDoc.Documents.Select((doc, index) => new { doc, index })
                                                            .Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument)).ToList();

            if (invalidDocs.Any())
            {
                var itemNumerosDocumentEmpty = string.Join(", ", invalidDocs.Select(x => x.index));
                erreurs.Add($"La propriété 'NumeroDocument' est obligatoire pour les éléments aux positions : {itemNumerosDocumentEmpty} !");
            }
        }

        /// <summary>
        /// Entries with the same number and type collapse into one, concatenating their properties
        /// and free informations; e.g. two "FA001" invoice entries carrying A and B become one
        /// entry carrying A and B. The key compares the number case-sensitively.
        /// </summary>
        private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            //Si le numéro et type de document sont en doublon dans la liste, merge des propriétés 
            var updateEnteteMerged = listUpdateEnteteDoc.Documents.GroupBy(doc => new { doc.NumeroDocument, doc.TypeDocument })
                                                                    .Select(group => new UpdateEnteteDocument
                                                                    {
                                                                        NumeroDocument = group.Key.NumeroDocument,
                                                                        TypeDocument = group.Key.TypeDocument,
                                                                        ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>()).ToList(),
                                                                        InfosLibresList = ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>()).ToList())
                                                                    }).ToList();

            // The merged entries replace the contents of the same list object rather than a new
            // list, so the caller's request reflects the merge.
            listUpdateEnteteDoc.Documents.Clear();
            listUpdateEnteteDoc.Documents.AddRange(updateEnteteMerged);
        }

        private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Vérifier si les TypeDocument existent
            var invalidDocumentTypes = listUpdateEnteteDoc.Documents.Select(x => x.TypeDocument).Distinct()
                            .Where(item => !Enum.IsDefined(typeof(TypeDocument), item)).ToHashSet();

            if (invalidDocumentTypes.Any())
            {
                // Entries with an undefined type are dropped so later checks and the database
                // lookup never see them.
                listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));
                erreurs.Add("Les types de documents suivants n'existent pas : '" + string.Join(", ", invalidDocumentTypes) + "' !");
            }
        }

        private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // A document counts as empty only when both its properties and its free informations
            // are null or empty; having either one is enough to keep it.
            bool isEmptyDocument(UpdateEnteteDocument doc) =>
                    (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
                    (doc.InfosLibresList == null || !doc.InfosLibresList.Any());

            var emptyDocuments = listUpdateEnteteDoc.Documents.Where(isEmptyDocument).ToList();
            if (emptyDocuments.Any())
            {
                listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));

                var emptyDocumentsString = string.Join(", ", emptyDocuments.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));
                erreurs.Add("Aucune propriété ou information libre n’est définie pour les documents suivants : '" + emptyDocumentsString + "' !");
            }
        }

        private void CheckExistingInfoLibres(Bll._100C.Helper.Common.InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            // Distinct here removes only repeated list references; the flattened free informations
            // are then grouped by name ignoring case, keeping the first of each name, so each name
            // is checked against the database once.
            var infosLibresDocumentToCheck = listUpdateEnteteDoc.Documents.Select(x => x.InfosLibresList).Distinct()
                                            .SelectMany(x => x)
                                            .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
                                            .ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);

            // Vérifier si les infolibres existent
            var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(infosLibresDocumentToCheck, infoLibreListDb);
          
            // One unknown name gets a singular message and several get a plural one; with none, no
            // message is added.
            if (infoLibreNoExisting.Count == 1)
            {
                erreurs.Add("L'information libre '" +  infoLibreNoExisting.FirstOrDefault()?.Name + "' n'existe pas !");
            }

            if (infoLibreNoExisting.Count > 1)
            {
                erreurs.Add($"Les informations libres '" + string.Join(" ,", infoLibreNoExisting.Select(x => x.Name)) + "' n'existent pas !");
            }

            foreach (var itemListUpdateEnteteDoc in listUpdateEnteteDoc.Documents)
            {
                ((List<InfoLibre>)itemListUpdateEnteteDoc.InfosLibresList).RemoveAll(infoLibre => infoLibreNoExisting.Any(x => x.Name.IsEqualToCaseInsensitive(infoLibre.Name)));
            }
        }

        private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var comparer = new InfoLibreValueComparer();

            foreach (var doc in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList != null))
            {
                // Names are grouped ignoring case, so "Couleur" and "couleur" are the same free
                // information on one document.
                var infosLibresGroupByName = doc.InfosLibresList.Select(x => x).GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

                var distinctInfosLibres = new List<InfoLibre>();
                foreach (var group in infosLibresGroupByName)
                {
                    var infoLibreName = group.Key;
                    // Duplicates that the value comparer treats as equal collapse to one; e.g. two
                    // "Couleur" entries both "Rouge" keep a single entry.
                    var distinctValues = group.Distinct(comparer).ToList();
                    
                    // Conflicting values, e.g. "Rouge" and "Bleu" for the same name, produce an
                    // error and the name is left out of the rebuilt list entirely.
                    if (distinctValues.Count > 1)
                    {
                        erreurs.Add($"L’information libre '{infoLibreName}' est définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                    else
                    {
                        distinctInfosLibres.Add(distinctValues.First());
                    }
                }

                // Each document's list is replaced with the de-duplicated one, so later steps see
                // at most one value per name.
                doc.InfosLibresList = ListInfoLibre.Create(distinctInfosLibres);
            }
        }

        //Le [Value] de l'info libre dans la liste envoyée peut être incorrecte
        private void CheckInfoLibresConsistencyData(Bll._100C.Helper.Common.InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            foreach (var documentUpdate in listUpdateEnteteDoc.Documents)
            {
                // Each remaining value is validated against its database definition, which holds
                // the rules its Value must satisfy.
                foreach (var infoLibreToCheck in documentUpdate.InfosLibresList)
                {
                    // A missing definition here means the earlier removal of unknown names did not
                    // happen, so this is thrown immediately rather than collected as a user error.
                    var infoLibreDb = infoLibreListDb.FirstOrDefault(infoLibre => infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name))
                        ?? throw new Exception("Erreur lors de la détermination de l'Information Libre de la base données.");

                    try
                    {
                        infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreDb, "de document");
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from CheckForUpdate are turned into collected messages, so
                        // one bad value does not stop the remaining values and documents from
                        // being checked.
                        erreurs.Add($"Erreur avec une information libre du document '{documentUpdate.NumeroDocument} ({documentUpdate.TypeDocument}) : {ex.Message} !");
                    }
                }
            }
        }
    }
}
