/*
 * Validates a batch request to update document header fields, then applies it to the matching
 * stored headers. The check methods take the request list (documents, each with a list of
 * field/value pairs) and add messages to a shared error list. Two of them also change the request:
 * CheckChampsValues removes whole documents, and CheckChampStatutDoublon rewrites each document's
 * field list. Methods called after them therefore see the reduced request. Two query methods build
 * the same OR-of-ANDs filter on piece number and document type. MapChamps then pushes each
 * requested value onto the header fetched for that number and type.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The error list is passed with "in", which only stops the reference from being
        /// reassigned, so adding messages still works.
        /// </summary>
        public void CheckChampsValues(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Only enum values that are not defined members count as invalid, for example an
            // integer cast to ChampsDocumentUpdate. The result maps each (number, type) pair to
            // every bad value it carries.
            Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>> invalidChampsDict = listUpdateEnteteDoc.Documents
                .SelectMany(doc => doc.ProprietesDocument.Select(data => new { doc.NumeroDocument, doc.TypeDocument, Champ = data.Champ }))
                .Where(item => !Enum.IsDefined(typeof(ChampsDocumentUpdate), item.Champ))
                .GroupBy(item => new { item.NumeroDocument, item.TypeDocument })
                .ToDictionary(
                    group => (group.Key.NumeroDocument, group.Key.TypeDocument),
                    group => group.Select(x => x.Champ).ToList()
                );

            // When every field is valid, nothing is removed and no message is added.
            if (invalidChampsDict.Any())
            {
                var builder = new System.Text.StringBuilder();
                // The loop runs over the dictionary and not over Documents, so calling RemoveAll
                // inside it does not change the collection being enumerated.
                foreach (var kv in invalidChampsDict)
                {
                    (string keyNumDoc, TypeDocument keyTypeDoc) = kv.Key;
                    // The whole document is dropped, valid fields included, so no later step
                    // updates it at all.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);
                    builder.AppendLine($"Document : '{kv.Key.Item1}' ({kv.Key.Item2}), type de propriété de document invalides : '{string.Join(", ", kv.Value.Select(item => item))}'");
                }

                // All faulty documents are reported together in one error entry, one line per
                // document.
                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{builder.ToString()}.");
            }
        }

        /// <summary>
        /// Méthode permettant de vérifier s'il n'y a pas des champs en double
        /// Si un champs apparait plus d'une fois, alors seulement le premier est pris en compte
        /// => pas possible de modifier deux fois le même champs pour un même document
        /// </summary>
        private void CheckChampStatutDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // A field counts as duplicated here only when its repeated entries hold different
            // string values. For example, Reference given as "A" and "B" is reported, while
            // Reference given twice as "A" is silently collapsed. Null values count as one
            // distinct value.
            foreach (UpdateEnteteDocument doc in listUpdateEnteteDoc.Documents)
            {
                // Recherche des champs en double
                List<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>> champsDupliques = doc.ProprietesDocument
                    .GroupBy(p => p.Champ)
                    .ToList()
                    .Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1)
                    .ToList();

                // Renvoyer un message d'erreur
                if (champsDupliques.Any())
                {
                    // Each field appears as its integer code followed by its enum name.
                    var listChampString = string.Join(", ", champsDupliques.Select(g => $"{((int)g.Key)} ({g.Key})"));

                    if (champsDupliques.Count == 1)
                    {
                        erreurs.Add($"La propriété '{listChampString}' a été définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                    else
                    {
                        erreurs.Add($"Les propriétés '{listChampString}' ont été définies plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                }

                // Eliminer les doublons en prenant la première valeur de champ
                var uniqueChamps = new Dictionary<ChampsDocumentUpdate, UpdateEnteteData>();
                // Dictionary insertion with a ContainsKey guard keeps the first occurrence in
                // request order.
                foreach (var prop in doc.ProprietesDocument)
                {
                    if (!uniqueChamps.ContainsKey(prop.Champ))
                    {
                        uniqueChamps[prop.Champ] = prop;
                    }
                }

                // Mettre à jour le document avec la liste des valeurs sans doublon
                doc.ProprietesDocument = uniqueChamps.Values.ToList();
            }
        }

        private void CheckChampsValuesConsistency(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Each document gets at most one error entry, listing every faulty field at once
            // rather than stopping at the first.
            foreach (UpdateEnteteDocument doc in listUpdateEnteteDoc.Documents)
            {
                List<string> errorMessages = new List<string>();

                foreach (UpdateEnteteData data in doc.ProprietesDocument)
                {
                    // Each Check/Convert call signals an invalid value by throwing. The catch
                    // below turns the exception's message into an error line, so one bad field
                    // does not stop the checks on the others.
                    try
                    {
                        switch (data.Champ)
                        {
                            case ChampsDocumentUpdate.Statut:
                                {
                                    ConvertToStatutMotifDevis(data.Value);
                                    // Inside the switch, "continue" moves on to the next property
                                    // of the foreach loop.
                                    continue;
                                }
                            case ChampsDocumentUpdate.DateLivraison:
                                {
                                    CheckDateLivraison(data.Value);
                                    continue;
                                }
                            case ChampsDocumentUpdate.Representant:
                                {
                                    CheckRepresentant(data.Value);
                                    continue;
                                }
                            case ChampsDocumentUpdate.Expedition:
                                {
                                    CheckModeExpedition(data.Value);
                                    continue;
                                }
                            case ChampsDocumentUpdate.Affaire:
                                {
                                    CheckSectionAnalytique(data.Value);
                                    continue;
                                }
                            case ChampsDocumentUpdate.Depot:
                                {
                                    CheckDepot(data.Value);
                                    continue;
                                }
                            case ChampsDocumentUpdate.Escompte:
                                {
                                    CheckEscompte(data.Value);
                                    continue;
                                }
                            // These free-text fields need no value check and are accepted as
                            // given.
                            case ChampsDocumentUpdate.Reference:
                            case ChampsDocumentUpdate.Entete1:
                            case ChampsDocumentUpdate.Entete2:
                            case ChampsDocumentUpdate.Entete3:
                            case ChampsDocumentUpdate.Entete4:
                                continue;
                            // Any other defined field ends up as an error line for this document
                            // through the catch below.
                            default: throw new ArgumentException($"La mise à jour du champs de document '{ChampsDocumentUpdate.Statut}' n'est pas implémentée !");
                        }
                    }
                    catch (Exception ex)
                    {
                        errorMessages.Add(ex.Message);
                    }
                }

                if (errorMessages.Any())
                {
                    // Example output is "P001 (x):" followed by one "- message" line per failed
                    // field.
                    erreurs.Add($"{doc.NumeroDocument} ({doc.TypeDocument}) :{Environment.NewLine}{string.Join(Environment.NewLine, errorMessages.Select(x => "- " + x))}");
                }
            }
        }

        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // One (number, type) pair per requested document, in request order.
            List<(string numeroDocument, TypeDocument typeDocument)> numAndTypeDocs = listUpdateEnteteDoc.Documents
                .Select(doc => (doc.NumeroDocument, doc.TypeDocument))
                .ToList();

            var criteriaList = numAndTypeDocs.Select(doc =>
            {
                var typeCriteria = new CriteriaComparison(nameof(F_DOCENTETE.DO_Type), ComparisonOperator.Equals, doc.typeDocument);
                var pieceCriteria = new CriteriaComparison(nameof(F_DOCENTETE.DO_Piece), ComparisonOperator.Equals, doc.numeroDocument);

                return new CriteriaLogical(LogicalOperator.And, typeCriteria, pieceCriteria);
            }).ToList();

            // A single document uses its AND filter directly. Two documents give OR(AND(type1,
            // piece1), AND(type2, piece2)).
            Criteria combinedCriteria = criteriaList.Count == 1
                ? criteriaList.First()
                : new CriteriaLogical(LogicalOperator.Or, criteriaList.ToArray());

            var documentsTrouves = GetList(combinedCriteria);
            var numAndTypeDocsTrouves = documentsTrouves.Select(doc => (numeroDocument: doc.NumeroDocument, typeDocument: doc.TypeDocument)).ToList();
            // Except compares the tuples by value and also removes duplicates. A request for P1
            // and P2 where only P1 is found leaves [P2].
            var documentsNonTrouves = numAndTypeDocs.Except(numAndTypeDocsTrouves).ToList();

            if (documentsNonTrouves.Any())
            {
                var nouvellesErreurs = documentsNonTrouves.Select(x => $"{x.numeroDocument} ({x.typeDocument})").ToList();
                // The message wording changes between one missing document and several.
                var nouvelleErreurValues = documentsNonTrouves.Count == 1 ? $"Le document '{string.Join(", ", nouvellesErreurs)}' n'existe pas !" : $"Les documents suivants n'existent pas : '{string.Join(", ", nouvellesErreurs)}' !";
                erreurs.Add(nouvelleErreurValues);
            }
        }

        /// <summary>
        /// ToDictionary throws if the request holds the same number and type twice, so pairs must
        /// be unique when this runs.
        /// </summary>
        private void MapChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, List<F_DOCENTETE> documentsTrouves)
        {
            // Keyed by number and type, so requested documents sharing a number under different
            // types stay distinct.
            var documentsDict = listUpdateEnteteDoc.Documents.ToDictionary(x => (x.NumeroDocument, x.TypeDocument), x => x);
            foreach (F_DOCENTETE doc in documentsTrouves)
            {
                // Matched on DO_Piece and DO_Type, so each header only receives the fields
                // requested for its own number and type.
                if(documentsDict.TryGetValue((doc.DO_Piece, (TypeDocument)doc.DO_Type), out var docToUpdate))
                    foreach(UpdateEnteteData data in docToUpdate.ProprietesDocument)
                        CheckAndMapChampsDocumentUpdated(doc, data.Champ, data.Value);
            }
        }

        /// <summary>
        /// Yields the same (number, type) pairs as the start of CheckDocumentsExistence. The list
        /// feeds the query and the in-use check below.
        /// </summary>
        private List<(string numeroDocument, TypeDocument typeDocument)> GetNumAndTypeDocs(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            return listUpdateEnteteDoc.Documents.Select(x => (x.NumeroDocument, x.TypeDocument)).ToList();
        }

        /// <summary>
        /// The free-information fields named in infosLibres are passed with the query as
        /// freeFields.
        /// </summary>
        private List<F_DOCENTETE> GetExistingDocumentsForUpdateChamps(F_DOCENTETERepository repository, List<(string numeroDocument, TypeDocument typeDocument)> numeroDocs, in ListInfoLibre infosLibres)
        {
            var criteriaList = numeroDocs.Select(doc =>
            {
                var typeCriteria = new CriteriaComparison(nameof(F_DOCENTETE.DO_Type), ComparisonOperator.Equals, doc.typeDocument);
                var pieceCriteria = new CriteriaComparison(nameof(F_DOCENTETE.DO_Piece), ComparisonOperator.Equals, doc.numeroDocument);

                return new CriteriaLogical(LogicalOperator.And, typeCriteria, pieceCriteria);
            }).ToList();

            // Same filter shape as in CheckDocumentsExistence: one AND per document, joined by OR
            // when there is more than one.
            Criteria combinedCriteria = criteriaList.Count == 1
                ? criteriaList.First()
                : new CriteriaLogical(LogicalOperator.Or, criteriaList.ToArray());

            return repository.GetByCriteria(combinedCriteria, freeFields: infosLibres).ToList();
        }

        /// <summary>
        /// Unlike the other checks, this one throws instead of appending to an error list, so the
        /// caller's exception handling decides what the user sees.
        /// </summary>
        private void CheckDocumentsInUseForUpdateChamps(List<(string numeroDocument, TypeDocument typeDocument)> numeroDocs)
        {
            // Each document is checked on its own through the utilities manager, one call per
            // (type, number) pair.
            var documentsInUse = numeroDocs.Where(doc => this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.typeDocument, doc.numeroDocument)).ToList();
            // Every in-use document is named in a single exception, one "- Numéro / Type" line
            // each.
            if ( documentsInUse.Any() )
            {
                // Construct the error message
                throw new Exception($"Les documents suivants sont en cours d'utilisation :\n{string.Join("\n", documentsInUse.Select(d => $"- Numéro : {d.numeroDocument}, Type : {d.typeDocument}"))}");
            }
        }
    }
}
