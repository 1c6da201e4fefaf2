/*
 * Validates and applies header-field updates for a batch of documents, each identified by its
 * number and type. The check methods trim invalid fields and entries from the input list and
 * append readable messages to a shared error list instead of throwing. Because CheckChampsValues
 * and CheckChampStatutDoublon change the input, any check run after them sees the trimmed data.
 * GetNumAndTypeDocs and GetExistingDocumentsForUpdateChamps load the stored headers matching the
 * requested pairs. MapChampsAndGetTrackingInfos then writes each requested field onto those
 * records, producing before-and-after tracking entries when tracking is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Méthodes privées

        /// <summary>
        /// Groups every field code not defined in ChampsDocumentUpdate by document number and type;
        /// for example, a document "FA001" sent with one valid code and the undefined codes 998 and
        /// 999 gives the key ("FA001", type) mapped to [998, 999].
        /// </summary>
        public void CheckChampsValues(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var invalidChampsDict = listUpdateEnteteDoc.Documents
                .SelectMany(doc => doc.ProprietesDocument
                    .Select(data => new
                    {
                        NumeroDocument = doc.NumeroDocument,
                        TypeDocument = doc.TypeDocument,
                        Champ = data.Champ
                    }))
                .Where(item => !Enum.IsDefined(typeof(ChampsDocumentUpdate), item.Champ))
                .GroupBy(item => new { item.NumeroDocument, item.TypeDocument })
                .ToDictionary(
                    group => (group.Key.NumeroDocument, group.Key.TypeDocument),
                    group => group.Select(x => x.Champ).ToList()
                );

            if (invalidChampsDict.Any())
            {
                StringBuilder sb = new StringBuilder();

                foreach (var kvp in invalidChampsDict)
                {
                    var keyNumDoc = kvp.Key.Item1;
                    var keyTypeDoc = kvp.Key.Item2;
                    // Removes every entry with that number and type, including repeated entries
                    // whose fields were all valid, so none of them reaches the later steps.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);
                    // Each offending document adds one line listing its invalid codes.
                    sb.AppendLine($"Document : '{kvp.Key.Item1}' ({kvp.Key.Item2}), type de propriété de document invalides : '{string.Join(", ", kvp.Value.Select(item => item))}'");
                }

                // All offending documents are reported in this single message, however many there
                // are.
                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{sb}.");
            }
        }

        /// <summary>
        /// Vérifie s'il n'y a pas de doublons de champs dans les données des documents
        /// </summary>
        /// <param name="listUpdateEnteteDoc">La liste des documents a vérifier</param>
        /// <param name="erreurs">Référence vers la liste d'erreurs</param>
        private void CheckChampStatutDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument doc in listUpdateEnteteDoc.Documents)
            {
                // Fields are grouped by code so repeated definitions of the same field on one
                // document can be compared.
                var champsGroupedByChampsName = doc.ProprietesDocument.GroupBy(p => p.Champ).ToList();
                // A field counts as a duplicate only when its values disagree once converted to
                // strings, so "2" given twice passes while "2" and "3" are reported.
                var statutDuplicates = champsGroupedByChampsName
                    .Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1)
                    .ToList();
                if (statutDuplicates.Any())
                {
                    // Each conflicting field is shown as its integer code followed by its enum
                    // name.
                    var duplicateChampsNames = String.Join(", ", statutDuplicates.Select(g => $"{(int)g.Key} ({g.Key})"));
                    if (statutDuplicates.Count == 1)
                    {
                        erreurs.Add($"La propriété '{duplicateChampsNames}' a été définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                    else
                    {
                        erreurs.Add($"Les propriétés '{duplicateChampsNames}' ont été définies plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                }

                // Keeps only the first entry seen for each field, so equal repeats collapse
                // silently and conflicting ones, already reported, are reduced to their first
                // value.
                var dico = new Dictionary<ChampsDocumentUpdate, UpdateEnteteData>();
                foreach (var champ in doc.ProprietesDocument)
                {
                    if (!dico.ContainsKey(champ.Champ))
                    {
                        dico[champ.Champ] = champ;
                    }
                }
                doc.ProprietesDocument = dico.Values.ToList();
            }
        }

        /// <summary>
        /// Vérifie la cohérence des valeurs dans chaque champ
        /// </summary>
        /// <param name="listUpdateEnteteDoc">La liste des documents a vérifier</param>
        /// <param name="erreurs">Référence vers la liste d'erreurs</param>
        private void CheckChampsValuesConsistency(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument doc in listUpdateEnteteDoc.Documents)
            {
                // Errors are gathered per document so they can be reported under a single heading
                // for that document.
                List<string> erreursDeValeursDeDocuments = new List<string>();
                foreach (var champsDocument in doc.ProprietesDocument)
                {
                    // Each checker signals a bad value by throwing; the catch turns the message
                    // into an entry, so one bad field does not stop the others from being checked.
                    try
                    {
                        switch (champsDocument.Champ)
                        {
                            case ChampsDocumentUpdate.Affaire:
                                CheckSectionAnalytique(champsDocument.Value);
                                break;
                            case ChampsDocumentUpdate.DateLivraison:
                                CheckDateLivraison(champsDocument.Value);
                                break;
                            case ChampsDocumentUpdate.Expedition:
                                CheckModeExpedition(champsDocument.Value);
                                break;
                            case ChampsDocumentUpdate.Representant:
                                CheckRepresentant(champsDocument.Value);
                                break;
                            case ChampsDocumentUpdate.Statut:
                                // The status value is validated by attempting the conversion; the
                                // converted result is not kept here.
                                ConvertToStatutMotifDevis(champsDocument.Value);
                                break;
                            case ChampsDocumentUpdate.Depot:
                                CheckDepot(champsDocument.Value);
                                break;
                            case ChampsDocumentUpdate.Escompte:
                                CheckEscompte(champsDocument.Value);
                                break;
                            // These header and reference fields have no value check.
                            case ChampsDocumentUpdate.Entete1:
                            case ChampsDocumentUpdate.Entete2:
                            case ChampsDocumentUpdate.Entete3:
                            case ChampsDocumentUpdate.Reference:
                            case ChampsDocumentUpdate.Entete4:
                                break;
                            default:
                                // A defined field code with no case above is reported as not
                                // implemented rather than being silently accepted.
                                throw new ArgumentException($"La mise à jour du champs de document '{champsDocument.Champ}' n'est pas implémentée !");
                        }
                    }
                    catch (Exception ex)
                    {
                        erreursDeValeursDeDocuments.Add(ex.Message);
                    }
                }

                if (erreursDeValeursDeDocuments.Any())
                {
                    // Produces "number (type) :" followed by one "- message" line per failed
                    // field.
                    erreurs.Add($"{doc.NumeroDocument} ({doc.TypeDocument}) :{Environment.NewLine}{String.Join(Environment.NewLine, erreursDeValeursDeDocuments.Select(x => $"- {x}"))}");
                }
            }
        }

        /// <summary>
        /// Vérifie si les documents reçus existent dans la base de données
        /// </summary>
        /// <param name="listUpdateEnteteDoc">La liste des documents a vérifier</param>
        /// <param name="erreurs">Référence vers la liste d'erreurs</param>
        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var receivedPieceType = listUpdateEnteteDoc.Documents
                .Select(doc => (doc.NumeroDocument, doc.TypeDocument))
                .ToList();

            var criteriaListPrep = receivedPieceType
                .Select(doc =>
                {
                    // One criterion per document requires both DO_Type and DO_Piece to match.
                    var crtType = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument);
                    var crtNumPiece = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument);
                    return new CriteriaLogical(LogicalOperator.And, new[] { crtType, crtNumPiece });
                }).ToList();
            // A single document uses its And criterion directly; several are combined with Or so
            // one query fetches them all.
            var criteriaList = criteriaListPrep.Count == 1 ? criteriaListPrep.First() : new CriteriaLogical(LogicalOperator.Or, criteriaListPrep.ToArray());

            var existingPieceType = GetList(criteriaList)
                .Select(doc => (doc.NumeroDocument, doc.TypeDocument))
                .ToList();

            // Except compares the tuples by value and returns distinct results, so a missing
            // document listed twice is named only once.
            var nonExistentPieceType = receivedPieceType.Except(existingPieceType).ToList();

            if (nonExistentPieceType.Any())
            {
                var nonExistentPieceNames = nonExistentPieceType.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})").ToList();
                // Wording switches between singular and plural depending on how many documents are
                // missing.
                string error = nonExistentPieceType.Count == 1 ?
                    $"Le document '{String.Join(", ", nonExistentPieceNames)}' n'existe pas !" :
                    $"Les documents suivants n'existent pas : '{String.Join(", ", nonExistentPieceNames)}' !";

                erreurs.Add(error);
            }
        }

        private List<TrackingInfo> MapChampsAndGetTrackingInfos(TrackingHelper trackingHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, List<F_DOCENTETE> documentsTrouves)
        {
            // The tracking state is read once and applies to every document in the batch.
            var isTrackingOn = trackingHelper.IsTrackingOn();

            List<TrackingInfo> returnValue = new List<TrackingInfo>();
            F_DOCENTETE DOCENTETE_AV = null;
            // The creator identifier is resolved once and shared by every tracking entry.
            var guidCreateur = CheckGuidCreateur(listUpdateEnteteDoc.GuidUtilisateur);

            // Keyed by (number, type). A document requested several times has all its entries
            // applied in order.
            var docsDict = listUpdateEnteteDoc.Documents.ToLookup(x => (x.NumeroDocument, x.TypeDocument));
            foreach (var doc in documentsTrouves)
            {
                // DO_Type is cast to TypeDocument so the key matches the request tuples; a lookup
                // returns an empty sequence for an unknown key, so loaded records that were not
                // requested are skipped without throwing.
                var updateEnteteDocs = docsDict[(doc.DO_Piece, (TypeDocument)doc.DO_Type)];
                if (updateEnteteDocs.Any())
                {
                    // The snapshot is taken before any field is written so the tracking entry can
                    // compare the record's state before and after.
                    DOCENTETE_AV = (isTrackingOn ? Clone(doc) : null);
                    // Mettre à jour chaque propriété
                    foreach (var champUpdateData in updateEnteteDocs.SelectMany(u => u.ProprietesDocument))
                    {
                        // Fields are written onto the loaded record itself; nothing is saved in
                        // this method.
                        CheckAndMapChampsDocumentUpdated(doc, champUpdateData.Champ, champUpdateData.Value);
                    }
                    if (isTrackingOn)
                    {
                        // Ajouter le TrackingInfo à la liste
                        var trackingInfo = GetUpdateTrackingInfo(doc, DOCENTETE_AV, guidCreateur);
                        // One tracking entry is added per updated record; the list stays empty
                        // when tracking is off.
                        returnValue.Add(trackingInfo);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Keeps the input order and any repeated pairs.
        /// </summary>
        private List<(string NumeroDocument, TypeDocument TypeDocument)> GetNumAndTypeDocs(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            return listUpdateEnteteDoc.Documents
                .Select(x => ValueTuple.Create(x.NumeroDocument, x.TypeDocument))
                .ToList();
        }

        /// <summary>
        /// Builds the same And/Or criteria as CheckDocumentsExistence and passes the free-field
        /// list so those fields are loaded along with the headers.
        /// </summary>
        private List<F_DOCENTETE> GetExistingDocumentsForUpdateChamps(F_DOCENTETERepository repository, List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs, in ListInfoLibre infosLibres)
        {
            var criteriaListPrep = numeroDocs
                .Select(doc =>
                {
                    var crtType = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument);
                    var crtNumPiece = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument);
                    return new CriteriaLogical(LogicalOperator.And, new[] { crtType, crtNumPiece });
                }).ToList();
            var criteriaList = criteriaListPrep.Count == 1 ? criteriaListPrep.First() : new CriteriaLogical(LogicalOperator.Or, criteriaListPrep.ToArray());
            // ToList runs the query here, so the caller receives loaded records rather than a
            // deferred query.
            return repository.GetByCriteria(criteriaList, freeFields: infosLibres).ToList();
        }
        #endregion
    }
}
