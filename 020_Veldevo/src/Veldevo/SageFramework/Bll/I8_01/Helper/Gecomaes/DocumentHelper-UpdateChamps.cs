/*
 * Validates and applies header-field updates for a batch of commercial documents, each identified
 * by its number and document type. The check methods take the request and a shared error list, add
 * French messages to that list instead of throwing, and some of them also reshape the request.
 * CheckChampsValues drops documents carrying undefined fields, and CheckChampStatutDoublon
 * collapses repeated fields. Two helpers query documents by OR-ing one number-and-type condition
 * per document. MapChamps then writes each requested value onto the matching loaded F_DOCENTETE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The error list is passed with `in`, so its reference cannot be reassigned here, but
        /// messages can still be added to it.
        /// </summary>
        public void CheckChampsValues(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Collects every field whose value is not a declared ChampsDocumentUpdate member, such
            // as an out-of-range integer cast to the enum, grouped by number and type. For
            // example, document "FA001" with fields 999 and 998 gives the key ("FA001", type) with
            // the list [999, 998].
            var invalidChampsDict = listUpdateEnteteDoc.Documents
                .SelectMany(doc => doc.ProprietesDocument.Select(data => new { doc.NumeroDocument, doc.TypeDocument, Champ = data.Champ }))
                .Where(item => !Enum.IsDefined(typeof(ChampsDocumentUpdate), item.Champ))
                .GroupBy(item => new { item.NumeroDocument, item.TypeDocument })
                .ToDictionary(group => (group.Key.NumeroDocument, group.Key.TypeDocument), group => group.Select(x => x.Champ).ToList());

            if (invalidChampsDict.Any())
            {
                var erreurBuilder = new StringBuilder();
                foreach (var kvp in invalidChampsDict)
                {
                    var (keyNumDoc, keyTypeDoc) = kvp.Key;
                    // Removes every entry with this number and type, including duplicates, so
                    // later checks and the mapping never see a document with an undefined field.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);
                    erreurBuilder.AppendLine($"Document : '{kvp.Key.Item1}' ({kvp.Key.Item2}), type de propriété de document invalides : '{string.Join(", ", kvp.Value.Select(item => item))}'");
                }
                // A single message covers all rejected documents, one line per document.
                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{erreurBuilder}.");
            }
        }

        private void CheckChampStatutDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (var document in listUpdateEnteteDoc.Documents)
            {
                // A field counts as a conflicting duplicate only when its occurrences carry more
                // than one distinct string value. "A" and "B" for Reference is reported. "A" twice
                // is not, and null values compare equal to each other.
                var doublons = document.ProprietesDocument.GroupBy(p => p.Champ).ToList().Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1).ToList();

                if (doublons.Any())
                {
                    string propriétésDoublon = string.Join(", ", doublons.Select(g => $"{(int)g.Key} ({g.Key})"));
                    if (doublons.Count == 1)
                    {
                        erreurs.Add($"La propriété '{propriétésDoublon}' a été définie plusieurs fois sur le document '{document.NumeroDocument} ({document.TypeDocument})'");
                    }
                    else
                    {
                        erreurs.Add($"Les propriétés '{propriétésDoublon}' ont été définies plusieurs fois sur le document '{document.NumeroDocument} ({document.TypeDocument})'");
                    }
                }

                // Keeps only the first occurrence of each field, whether or not it was reported,
                // so MapChamps applies each field once.
                var dictionnaireUnique = new Dictionary<ChampsDocumentUpdate, UpdateEnteteData>();
                foreach (var prop in document.ProprietesDocument)
                {
                    if (!dictionnaireUnique.ContainsKey(prop.Champ))
                    {
                        dictionnaireUnique[prop.Champ] = prop;
                    }
                }

                document.ProprietesDocument = dictionnaireUnique.Values.ToList();
            }
        }

        private void CheckChampsValuesConsistency(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                // Errors are gathered per document so that one bad field does not stop the other
                // fields from being checked.
                var ErrorMessages = new List<string>();

                foreach (var data in doc.ProprietesDocument)
                {
                    try
                    {
                        // Each validator signals an invalid value by throwing. The exception
                        // message becomes the error text.
                        switch (data.Champ)
                        {
                            case ChampsDocumentUpdate.Affaire:
                                CheckSectionAnalytique(data.Value);
                                break;
                            case ChampsDocumentUpdate.DateLivraison:
                                CheckDateLivraison(data.Value);
                                break;
                            case ChampsDocumentUpdate.Expedition:
                                CheckModeExpedition(data.Value);
                                break;
                            case ChampsDocumentUpdate.Representant:
                                CheckRepresentant(data.Value);
                                break;
                            case ChampsDocumentUpdate.Statut:
                                // The converted status is discarded; only the exception thrown for
                                // an unconvertible value matters here.
                                ConvertToStatutMotifDevis(data.Value);
                                break;
                            case ChampsDocumentUpdate.Depot:
                                CheckDepot(data.Value);
                                break;
                            case ChampsDocumentUpdate.Escompte:
                                CheckEscompte(data.Value);
                                break;
                            // These fields take any value and need no validation.
                            case ChampsDocumentUpdate.Reference:
                            case ChampsDocumentUpdate.Entete1:
                            case ChampsDocumentUpdate.Entete2:
                            case ChampsDocumentUpdate.Entete3:
                            case ChampsDocumentUpdate.Entete4:
                                break;
                            // Rejects fields that are declared in the enum but have no update
                            // handling, so they are reported before any mapping is attempted.
                            default:
                                throw new ArgumentException($"La mise à jour du champs de document '{data.Champ}' n'est pas implémentée !");
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorMessages.Add(ex.Message);
                    }
                }

                // Vérification si cet objet contient des erreurs
                if (ErrorMessages.Any())
                {
                    // The document header is followed by one "- message" line per failing field.
                    erreurs.Add($"{doc.NumeroDocument} ({doc.TypeDocument}) :{Environment.NewLine}{string.Join(Environment.NewLine, ErrorMessages.Select(x => $"- {x}"))}");
                }
            }
        }

        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Extraction et création des critères pour la récupération des documents
            var documentsToCheck = listUpdateEnteteDoc.Documents
                .Select(doc => (doc.NumeroDocument, doc.TypeDocument))
                .ToList();

            var criteriaComparisons = documentsToCheck
                .Select(doc =>
                {
                    // Each document matches on both its type and its piece number.
                    var criteriaType = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument);
                    var criteriaPiece = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument);
                    return new CriteriaLogical(LogicalOperator.And, new[] { criteriaType, criteriaPiece });
                })
                .ToList();

            // Si un seul critère, l'assigner directement, sinon combiner avec OR
            Criteria criteria = criteriaComparisons.Count == 1
                ? criteriaComparisons.First()
                : new CriteriaLogical(LogicalOperator.Or, criteriaComparisons.ToArray());

            // Obtention des documents existants
            var existingDocs = GetList(criteria, null, 0, 0)
                .Select(doc => (doc.NumeroDocument, doc.TypeDocument))
                .ToList();

            // Identification des documents qui n'existent pas
            var nonExistingDocs = documentsToCheck.Except(existingDocs).ToList();

            // Gestion des erreurs pour les documents non existants
            if (nonExistingDocs.Any())
            {
                var docsStr = nonExistingDocs.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})").ToList();
                // The wording switches between singular and plural forms.
                var messageErreur = nonExistingDocs.Count == 1
                    ? $"Le document '{string.Join(", ", docsStr)}' n'existe pas !"
                    : $"Les documents suivants n'existent pas : '{string.Join(", ", docsStr)}' !";

                erreurs.Add(messageErreur);
            }
        }

        private void MapChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, List<F_DOCENTETE> documentsTrouves)
        {
            // Création d'un dictionnaire pour un accès rapide aux documents par numéro et type
            var documentsParNumero = listUpdateEnteteDoc.Documents.ToDictionary(x => (x.NumeroDocument, x.TypeDocument), x => x);

            foreach (var documentTrouve in documentsTrouves)
            {
                // Vérification de l'existence du document correspondant dans la liste d'entrée
                if (documentsParNumero.TryGetValue((documentTrouve.DO_Piece, (TypeDocument)documentTrouve.DO_Type), out var updateEnteteDocument))
                {
                    foreach (var propriete in updateEnteteDocument.ProprietesDocument)
                    {
                        // Mise à jour du champ respectif du document existant
                        CheckAndMapChampsDocumentUpdated(documentTrouve, propriete.Champ, propriete.Value);
                    }
                }
            }
        }

        private List<(string NumeroDocument, TypeDocument TypeDocument)> GetNumAndTypeDocs(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Duplicates and request order are kept.
            return listUpdateEnteteDoc.Documents
                .Select(x => (x.NumeroDocument, x.TypeDocument))
                .ToList();
        }

        /// <summary>
        /// Builds the same OR-of-ANDs criteria as CheckDocumentsExistence, but loads full entities
        /// through the repository, passing the free-information definitions along.
        /// </summary>
        private List<F_DOCENTETE> GetExistingDocumentsForUpdateChamps(F_DOCENTETERepository repository, List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs, in ListInfoLibre infosLibres)
        {
            // Création des critères pour la récupération des documents
            var criteriaList = numeroDocs.Select(doc => new CriteriaLogical(LogicalOperator.And, new[] { new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument), new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument) }))
                                         .ToList();
            // A single document uses its AND criterion directly rather than wrapping it in a
            // one-element OR.
            Criteria criteria = criteriaList.Count == 1 ? criteriaList.First() : new CriteriaLogical(LogicalOperator.Or, criteriaList.ToArray());

            // Récupération des documents existants à partir du critère composé
            return repository.GetByCriteria(criteria, null, 0, 0, infosLibres).ToList();
        }

        private void CheckDocumentsInUseForUpdateChamps(List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs)
        {
            // Checks every document first, so a single exception lists all documents in use
            // instead of stopping at the first one.
            var documentsAvecErreur = numeroDocs.Where(doc => Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.TypeDocument, doc.NumeroDocument)).ToList();
            if (documentsAvecErreur.Any())
            {
                // Unlike the other checks, this one throws instead of writing to an error list,
                // which aborts the caller.
                throw new Exception($"Les documents suivants sont en cours d'utilisation :\n{string.Join("\n", documentsAvecErreur.Select(d => $"- Numéro : {d.NumeroDocument}, Type : {d.TypeDocument}"))}");
            }
        }
    }
}
