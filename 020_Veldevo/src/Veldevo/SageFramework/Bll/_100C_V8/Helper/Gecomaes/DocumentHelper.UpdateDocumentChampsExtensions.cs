/*
 * Validates and applies a batch of document header field updates, where each request entry names a
 * document by number and type and carries field/value pairs. The check methods either prune the
 * request in place, by dropping documents with undefined fields and collapsing repeated fields, or
 * append French messages to a shared error list instead of throwing. The lookup methods turn the
 * requested (number, type) pairs into one OR of AND criteria on DO_Piece and DO_Type. The mapping
 * method writes the values into the loaded header records and, when tracking is on, builds one
 * tracking entry per updated record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal._100C_V8.Repository;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Collects, for each (number, type) pair, the fields whose value is not a named member of
        /// ChampsDocumentUpdate, such as a field sent as 999. Grouping makes each pair a unique
        /// dictionary key. Documents with all fields defined are left untouched and no message is
        /// added.
        /// </summary>
        public void CheckChampsValues(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var invalidChampsDict =
                (from doc in listUpdateEnteteDoc.Documents
                    from data in doc.ProprietesDocument
                    select new {doc.NumeroDocument, doc.TypeDocument, data.Champ}
                    into item
                    where !Enum.IsDefined(typeof(ChampsDocumentUpdate), item.Champ)
                    group item by new {item.NumeroDocument, item.TypeDocument}
                    into @group
                    select new {@group.Key, Data = (from x in @group select x.Champ).ToList()})
                .ToDictionary(
                    item => new ValueTuple<string, TypeDocument>(item.Key.NumeroDocument, item.Key.TypeDocument),
                    item => item.Data);

            if (invalidChampsDict.Any())
            {
                var stB = new StringBuilder();

                foreach (KeyValuePair<ValueTuple<string, TypeDocument>, List<ChampsDocumentUpdate>> pair in invalidChampsDict)
                {
                    var keyNumDoc = pair.Key.Item1;
                    var keyTypeDoc = pair.Key.Item2;
                    // RemoveAll drops every request entry with this number and type, including
                    // repeated entries for the same document, so later steps never see it.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);
                    stB.AppendLine($"Document : '{pair.Key.Item1}' ({pair.Key.Item2}), type de propriété de document invalides : '{string.Join(", ", (from item in pair.Value select item))}'");
                }

                // Adds one combined message for all offending documents; erreurs is passed with
                // in, which only stops the reference from being reassigned, so the list itself can
                // still be appended to.
                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{stB}.");
            }
        }

        /// <summary>
        /// Reports a field only when it appears more than once with differing values, compared
        /// through ToString with null counted as its own value; a field repeated with the same
        /// value passes silently.
        /// </summary>
        private void CheckChampStatutDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument doc in listUpdateEnteteDoc.Documents)
            {
                List<IGrouping<ChampsDocumentUpdate,UpdateEnteteData>> duplicates = doc.ProprietesDocument
                    .GroupBy(p => p.Champ)
                    .ToList()
                    .Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1)
                    .ToList();

                if (duplicates.Any())
                {
                    // Each conflicting field is shown as its numeric value followed by its name in
                    // brackets; the count of conflicting fields picks the singular or plural
                    // sentence below.
                    var champs = string.Join(", ", duplicates.Select(g => $"{(int)g.Key} ({g.Key})"));

                    if (duplicates.Count == 1)
                    {
                        erreurs.Add($"La propriété '{champs}' a été définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                    else
                    {
                        erreurs.Add($"Les propriétés '{champs}' ont été définies plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                }

                // Keeps only the first property seen for each field, whether the later ones are
                // equal or conflicting, so a document that was reported still keeps its first
                // value.
                var uniqueProperties = new Dictionary<ChampsDocumentUpdate, UpdateEnteteData>();
                foreach (UpdateEnteteData prop in doc.ProprietesDocument)
                {
                    if (!uniqueProperties.ContainsKey(prop.Champ))
                    { 
                        uniqueProperties[prop.Champ] = prop;
                    }
                }

                doc.ProprietesDocument = uniqueProperties.Values.ToList();
            }
        }

        /// <summary>
        /// Runs one value check per field, where each check signals a bad value by throwing.
        /// Catching per property lets one bad value not hide the others, and all messages for a
        /// document are grouped into a single entry.
        /// </summary>
        private void CheckChampsValuesConsistency(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument doc in listUpdateEnteteDoc.Documents)
            {
                List<string> erreursDoc = new List<string>();
                foreach (UpdateEnteteData data in doc.ProprietesDocument)
                {
                    try
                    {
                        switch (data.Champ)
                        {
                            case ChampsDocumentUpdate.Affaire: CheckSectionAnalytique(data.Value);
                                break;

                            case ChampsDocumentUpdate.DateLivraison: CheckDateLivraison(data.Value);
                                break;

                            case ChampsDocumentUpdate.Expedition: CheckModeExpedition(data.Value);
                                break;

                            case ChampsDocumentUpdate.Representant: CheckRepresentant(data.Value);
                                break;

                            case ChampsDocumentUpdate.Statut: ConvertToStatutMotifDevis(data.Value);
                                break;

                            case ChampsDocumentUpdate.Depot: CheckDepot(data.Value);
                                break;

                            case ChampsDocumentUpdate.Escompte: CheckEscompte(data.Value);
                                break;

                            // These free-text fields accept any value and have no check.
                            case ChampsDocumentUpdate.Reference:
                            case ChampsDocumentUpdate.Entete1:
                            case ChampsDocumentUpdate.Entete2:
                            case ChampsDocumentUpdate.Entete3:
                            case ChampsDocumentUpdate.Entete4:
                                break;

                            // A defined field with no case here becomes a message through the
                            // catch below instead of aborting the batch.
                            default: throw new ArgumentException($"La mise à jour du champs de document '{data.Champ}' n'est pas implémentée !");
                        }
                    }
                    catch (Exception ex)
                    {
                        erreursDoc.Add(ex.Message);
                    }
                }

                if (erreursDoc.Any())
                {
                    // Produces the document label, then one dash-prefixed line per message. For
                    // example, two failures give three lines: 'N (T) :', '- first', '- second'.
                    erreurs.Add($"{doc.NumeroDocument} ({doc.TypeDocument}) :{Environment.NewLine}{string.Join(Environment.NewLine, erreursDoc.Select(x => "- "+x))}");
                }
            }
        }

        /// <summary>
        /// Loads every requested header in a single query and reports the pairs that were not
        /// found.
        /// </summary>
        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            List<(string, TypeDocument)> docsDemandes =
                listUpdateEnteteDoc.Documents.Select(doc => new ValueTuple<string, TypeDocument>(doc.NumeroDocument, doc.TypeDocument)).ToList();

            var criterionsList = docsDemandes.Select(doc =>
            {
                var criterionType = new CriteriaComparison(nameof(F_DOCENTETE.DO_Type), ComparisonOperator.Equals, doc.Item2);
                var criterionNumDoc = new CriteriaComparison(nameof(F_DOCENTETE.DO_Piece), ComparisonOperator.Equals, doc.Item1);
                var criterion = new CriteriaLogical(LogicalOperator.And, criterionType, criterionNumDoc);

                return criterion;
            }).ToList();

            
            // A single pair is used as it is; several pairs are joined with OR, giving (type AND
            // number) OR (type AND number) and so on.
            Criteria criterion = criterionsList.Count == 1 ? criterionsList.First() : new CriteriaLogical(LogicalOperator.Or, criterionsList.ToArray()); 

            var docsTrouves = GetList(criterion).Select(doc => new ValueTuple<string, TypeDocument>(doc.NumeroDocument, doc.TypeDocument)).ToList();

            // Except is a set difference on the exact number string and type, so a missing
            // document requested twice is reported only once.
            var docsIntrouvables = docsDemandes.Except(docsTrouves).ToList();
            if (docsIntrouvables.Any())
            {
                var docList = docsIntrouvables.Select(x => $"{x.Item1} ({x.Item2})").ToList();

                var message = docsIntrouvables.Count == 1
                    ? $"Le document '{string.Join(", ", docList)}' n'existe pas !"
                    : $"Les documents suivants n'existent pas : '{string.Join(", ", docList)}' !";

                erreurs.Add(message);
            }
        }

        /// <summary>
        /// Matches loaded documents to request entries by number and type, so the same number
        /// requested under two types gives two entries, each applied to its own header.
        /// </summary>
        private List<TrackingInfo> MapChampsAndGetTrackingInfos(TrackingHelper trackingHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, List<F_DOCENTETE> documentsTrouves)
        {
            // When tracking is off, no snapshots are taken and the returned list stays empty.
            var tracking = trackingHelper.IsTrackingOn();
            var trackingInfos = new List<TrackingInfo>();
            F_DOCENTETE cloneTracking = null;
            var operatorGuid = CheckGuidCreateur(listUpdateEnteteDoc.GuidUtilisateur);

            //On evite de faire une boucle imbriquée
            var dicoDocDemande = listUpdateEnteteDoc.Documents.ToLookup(x => (x.NumeroDocument, x.TypeDocument));

            //Pour chaque document nous devons maper les infos 
            foreach (F_DOCENTETE documentTrouve in documentsTrouves)
            {
                //On cherche dans le dico à retrouver le document trouvé 
                var documentsDemandes = dicoDocDemande[(documentTrouve.DO_Piece, (TypeDocument)documentTrouve.DO_Type)];
                // Loaded records with no matching request entry are skipped. Several request
                // entries for the same pair share one lookup group, so all of their properties are
                // applied to the same record in request order.
                if (documentsDemandes.Any())
                {
                    //On clone le document avant mise à jour si on est en mode trace
                    cloneTracking = tracking ? Clone(documentTrouve) : null; 
                    //On met à jour les valeurs du documents
                    foreach (UpdateEnteteData updateEnteteData in documentsDemandes.SelectMany(d => d.ProprietesDocument))
                    {
                        // The clone is taken before these writes, so the tracking entry gets the
                        // state from before the update alongside the updated record.
                        CheckAndMapChampsDocumentUpdated(documentTrouve, updateEnteteData.Champ, updateEnteteData.Value);
                    }

                    if (tracking)
                    {
                        // Receives the updated record, its pre-update clone and the operator
                        // resolved from the request's user GUID.
                        TrackingInfo trackingInfo = GetUpdateTrackingInfo(documentTrouve, cloneTracking, operatorGuid);
                        trackingInfos.Add(trackingInfo);
                    }
                }
            }

            return trackingInfos;
        }

        /// <summary>
        /// Keeps request order and any duplicates; the pairs feed the criteria built by the lookup
        /// below.
        /// </summary>
        private List<(string, TypeDocument)> GetNumAndTypeDocs(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            return listUpdateEnteteDoc.Documents.Select(x => new ValueTuple<string, TypeDocument>(x.NumeroDocument, x.TypeDocument)).ToList();
        }

        /// <summary>
        /// Builds the same criteria as the existence check but queries through the given
        /// repository, passing the free-info list along, and returns the full header records.
        /// </summary>
        private List<F_DOCENTETE> GetExistingDocumentsForUpdateChamps(F_DOCENTETERepository repository,  List<(string, TypeDocument)> numeroDocs, in ListInfoLibre infosLibres)
        {
            var criterionsList = numeroDocs.Select(doc =>
            {
                var criterionType = new CriteriaComparison(nameof(F_DOCENTETE.DO_Type), ComparisonOperator.Equals, doc.Item2);
                var criterionNumDoc = new CriteriaComparison(nameof(F_DOCENTETE.DO_Piece), ComparisonOperator.Equals, doc.Item1);
                var criterion = new CriteriaLogical(LogicalOperator.And, criterionType, criterionNumDoc);

                return criterion;
            }).ToList();
            
            // One pair gives its AND criterion directly; several pairs are combined with OR into a
            // single query.
            Criteria criterion = criterionsList.Count == 1 ? criterionsList.First() : new CriteriaLogical(LogicalOperator.Or, criterionsList.ToArray());

            return repository.GetByCriteria(criterion, null, 0, 0, infosLibres).ToList();
        }
    }
}
