/*
 * Updates header fields on documents stored as F_DOCENTETE rows, which are found by document type
 * and piece number, either one field on one document or a batch of documents. The single path
 * looks the document up, rejects it if it is missing, in use or the field may not be changed, maps
 * the value onto the entity, then saves it and refreshes the display in one transaction. The batch
 * path first validates the request and normalises it in place, collecting messages in one shared
 * error list. It then loads the documents, checks which fields may change and throws all messages
 * together. Only after that does it check whether any document is in use, map the values and save
 * every document in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <include path='Doc/SageFramework/Bll/I7_70/Helper/DocumentHelper/*' file='DocKeyword.xml'/>
    internal partial class DocumentHelper : AbstractSageManagerable
    {

        /// <summary>
        /// Each rejection throws ArgumentException before anything is mapped or saved, so a refused
        /// call leaves the stored document untouched.
        /// </summary>
        internal void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            var fDocEnteteRepository = new F_DOCENTETERepository(this.Context);

            var criteriaTypeDocument = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var criteriaNumeroDocument = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteriaDocument = new CriteriaLogical(LogicalOperator.And, criteriaTypeDocument, criteriaNumeroDocument);
            // If several rows match the type and piece number, only the first one returned is
            // updated.
            var fDocEnTete = fDocEnteteRepository.GetByCriteria(criteriaDocument).FirstOrDefault();
            if (fDocEnTete == null)
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));

            var documentEstUtilise = this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument);
            if (documentEstUtilise)
                throw new ArgumentException(string.Format("Le document {0} '{1}' est en cours d'utilisation !", typeDocument, numeroDocument));

            // The stored validation flag is turned into a bool because CanUpdateChamps decides
            // which fields are editable partly by whether the document is validated.
            var documentValide = Convert.ToBoolean(fDocEnTete.DO_Valide);

            var canUpdateChamps = CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance.Value, champs, documentValide, numeroDocument);
            if (!canUpdateChamps)
                throw new ArgumentException(string.Format("Il est impossible de mettre à jour le champs '{0}' sur un document de type '{1}' !", champs, typeDocument));

            // The value is checked and copied onto the in-memory entity outside the transaction,
            // so a mapping failure throws before any write.
            this.CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

            // The update and the display refresh run in the same delegate, so the refresh only
            // happens once Update has returned without throwing.
            this.ExecuteInTransaction(
                delegate
                {
                    fDocEnteteRepository.Update(fDocEnTete);
                    this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
                }
            );
        }

        /// <summary>
        /// Effectue la gestion des différents scénarios requis pour la méthode de mise à jour des documents
        /// de vente et achat par lot d'informations d'entête.
        /// </summary>
        /// <param name="listUpdateEnteteDoc">
        /// Liste d'informations supplémentaires accompagnant les documents récupérés.
        /// </param>
        /// <exception cref="Exception">
        /// Une exception est levée lorsqu'au moins un document est introuvable ou que les pré-requis ne sont toujours pas
        /// remplies pour toutes les mises à jour des champs donnés.
        /// </exception>
        internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Validation steps append messages here instead of throwing, so one call can report
            // every problem in the request at once.
            var erreurs = new List<string>();
            // The free-information definitions are read once and reused both by the input checks
            // and by the document lookup.
            var infoLibreListDb = this.Manager.InfoLibreManager.GetInfosLibresDocument();
            // Passing the list with 'in' only stops the callee from reassigning the reference; the
            // callees can still add messages to it.
            this.CheckDataFilledByUser(listUpdateEnteteDoc, in erreurs, in infoLibreListDb);

            // On regroupe tous les TypeDocument / NumeroDocument pour récupérer les documents en bd
            var numAndTypeDocs = GetNumAndTypeDocs(listUpdateEnteteDoc);

            var repository = this.GetNewF_DOCENTETERepository();
            var fDocTrouves = this.GetExistingDocumentsForUpdateChamps(repository, numAndTypeDocs, in infoLibreListDb);
            // Keys pair piece number and type; two loaded rows with the same pair would make
            // ToDictionary throw ArgumentException.
            var documentsDict = fDocTrouves.ToDictionary(doc => (doc.DO_Piece, (TypeDocument)doc.DO_Type), doc => doc);

            this.CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);

            // Avant de commencer la mise à jour, si au moins l'une des vérifications ne passe pas, on ne sauvegarde pas les modifications en mémoire
            if (erreurs.Any())
                throw new Exception(string.Join(Environment.NewLine, erreurs));
            // The in-use check runs only when every accumulated check has passed.
            this.CheckDocumentsInUseForUpdateChamps(numAndTypeDocs);

            this.MapChamps(listUpdateEnteteDoc, fDocTrouves);

            // All documents are saved inside one transaction, after every entity has been mapped.
            this.ExecuteInTransaction(
                () => { fDocTrouves.ForEach(repository.Update); }
            );
        }

        private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs,
            in ListInfoLibre infoLibreListDb)
        {
            // Runs before the merge so that the reported positions are zero-based indexes in the
            // list as sent, e.g. blank numbers at entries 0 and 2 give "0, 2".
            this.CheckNumeroDocumentEmpty(listUpdateEnteteDoc, in erreurs);
            // Merging must come before the later checks, because they report and filter per
            // distinct number and type pair.
            this.GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);
            // Invalid types are removed after the merge, so each bad type is reported once.
            this.CheckTypeDocument(listUpdateEnteteDoc, in erreurs);
            this.CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, in erreurs);

            var infoLibreHelper = new InfoLibreHelper(this.Manager);
            var infoLibreDb = infoLibreListDb.ToHashSet();
            // Must run before CheckExistingInfoLibres, which keeps only the first entry per name
            // across all documents.
            this.CheckDistinctInfosLibres(listUpdateEnteteDoc, in erreurs);
            this.CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreDb, in erreurs);

            // Relies on CheckExistingInfoLibres having already removed every name that is unknown
            // to the database.
            this.CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreDb, in erreurs);

            this.CheckChampsValues(listUpdateEnteteDoc, in erreurs);
            this.CheckChampStatutDoublon(listUpdateEnteteDoc, in erreurs);
            this.CheckChampsValuesConsistency(listUpdateEnteteDoc, in erreurs);
            this.CheckDocumentsExistence(listUpdateEnteteDoc, in erreurs);
        }

        private void CheckNumeroDocumentEmpty(
            ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Whitespace-only numbers count as missing, the same as null or empty ones.
            var documentsWithoutNumeroDocument = listUpdateEnteteDoc.Documents
                .Select((doc, index) => new {doc, index}).Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
                .ToList();
            if (documentsWithoutNumeroDocument.Any())
            {
                var returnIndexList = string.Join(", ", documentsWithoutNumeroDocument.Select(x => x.index));
                erreurs.Add($"La propriété 'NumeroDocument' est obligatoire pour les éléments aux positions : {returnIndexList} !");
            }
        }

        private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Entries with the same number and type collapse into one, and their properties and
            // free information are concatenated in input order. For example, two "FA001" entries
            // carrying one property each become one entry carrying two. The number is compared
            // with default string equality, so case matters.
            var numeroTypeDocGroupedList = listUpdateEnteteDoc.Documents
                .GroupBy(doc => new
                {
                    NumeroDocument = doc.NumeroDocument,
                    TypeDocument = doc.TypeDocument
                })
                .Select(group => new UpdateEnteteDocument
                {
                    NumeroDocument = group.Key.NumeroDocument,
                    TypeDocument = group.Key.TypeDocument,
                    ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>())
                        .ToList(),
                    InfosLibresList = ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>())
                        .ToList())
                })
                .ToList();
            // The request's list is replaced in place, so every later step and the final mapping
            // see the merged entries, ordered by first occurrence.
            listUpdateEnteteDoc.Documents.Clear();
            listUpdateEnteteDoc.Documents.AddRange(numeroTypeDocGroupedList);
        }

        private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var invalidDocumentTypes = listUpdateEnteteDoc.Documents.Select(x => x.TypeDocument)
                .Distinct()
                .Where(item => !System.Enum.IsDefined(typeof(TypeDocument), item))
                .ToHashSet();
            if (invalidDocumentTypes.Any())
            {
                // Documents with an unknown type are dropped so that the later checks do not query
                // them.
                listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));
                var invalidTypesList = string.Join(", ", invalidDocumentTypes);
                erreurs.Add($"Les types de documents suivants n'existent pas : '{invalidTypesList}' !");
            }
        }

        private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(
            ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // The same predicate is used both to report the documents and to remove them, so the
            // two steps always agree.
            Func<UpdateEnteteDocument, bool> isEmptyDocument = doc =>
                (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
                (doc.InfosLibresList == null || !doc.InfosLibresList.Any());

            var invalidDocuments = listUpdateEnteteDoc.Documents.Where(isEmptyDocument).ToList();

            if (invalidDocuments.Any())
            {
                listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));

                var documentIdentifiers = string.Join(", ",
                    invalidDocuments.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));
                erreurs.Add(
                    $"Aucune propriété ou information libre n’est définie pour les documents suivants : '{documentIdentifiers}' !");
            }
        }

        private void CheckExistingInfoLibres(InfoLibreHelper infoLibreHelper,
            ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            // Distinct here compares list references, so it only removes the same list object.
            // Names are keyed case-insensitively, and a name declared by several documents is
            // kept once. CheckDistinctInfosLibres runs first to reduce duplicates per document.
            var docInfoLibreDict = listUpdateEnteteDoc.Documents
                .Select(x => x.InfosLibresList)
                .Distinct()
                .SelectMany(x => x)
                .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(
                    g => g.Key,
                    g => g.First(),
                    StringComparer.OrdinalIgnoreCase);

            // The method receives one entry per distinct name, compared case-insensitively.
            var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(docInfoLibreDict, infoLibreListDb);
            // One unknown name gives a singular message, and several give one plural message
            // listing all of them.
            if (infoLibreNoExisting.Count == 1)
                erreurs.Add("L'information libre '" + infoLibreNoExisting.FirstOrDefault()?.Name + "' n'existe pas !");
            if (infoLibreNoExisting.Count > 1)
                erreurs.Add("Les informations libres '" +
                            string.Join(" ,", infoLibreNoExisting.Select(x => x.Name)) +
                            "' n'existent pas !");

            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                // Unknown names are stripped from every document, so the database lookup at 248
                // can find a definition for each name that is left.
                doc.InfosLibresList.RemoveAll(infoLibre => infoLibreNoExisting.Any(x => x.Name.IsEqualToCaseInsensitive(infoLibre.Name)));
            }
        }

        private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var infoLibreComparer = new InfoLibreValueComparer();

            foreach (var doc in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList != null))
            {
                // Names are grouped case-insensitively, so "Couleur" and "couleur" are treated as
                // the same free information.
                var duplicatedInfosLibres = doc.InfosLibresList
                    .Select(x => x)
                    .GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

                var finalInfosLibres = new List<InfoLibre>();
                // Etape 1 : Déterminer et traiter les doublons internes (ensemble de requêtes à valider)
                foreach (var group in duplicatedInfosLibres)
                {
                    var name = group.Key;
                    // Entries that are equal under InfoLibreValueComparer collapse into one. If
                    // more than one distinct entry is left for a name, that is a conflict.
                    var infosLibresDuplique = group.Distinct(infoLibreComparer).ToList();

                    if (infosLibresDuplique.Count > 1)
                    {
                        // A conflicting name is reported and left out of the rebuilt list
                        // entirely, rather than keeping one of its values.
                        erreurs.Add($"L’information libre '{name}' est définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                    else
                    {
                        // Etape 2 : Traiter le résultat obtenu
                        finalInfosLibres.Add(infosLibresDuplique.First());
                    }
                }
                // The list is rebuilt even when there were no duplicates, and it then holds one
                // entry per name.
                doc.InfosLibresList = ListInfoLibre.Create(finalInfosLibres);
            }
        }

        private void CheckInfoLibresConsistencyData(InfoLibreHelper infoLibreHelper,
            ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                foreach (var infoLibreToCheck in doc.InfosLibresList)
                {
                    // A missing database definition throws at once instead of being collected,
                    // which ends the whole batch.
                    var infoLibreDb = infoLibreListDb.FirstOrDefault(
                                          infoLibre => infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name)) ??
                                      throw new Exception(
                                          "Erreur lors de la détermination de l'Information Libre de la base données.");

                    // Failures from CheckForUpdate are turned into messages, so every remaining
                    // free information is still checked.
                    try
                    {
                        infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreDb, "de document");
                    }
                    catch (Exception ex)
                    {
                        erreurs.Add(
                            $"Erreur avec une information libre du document '{doc.NumeroDocument} ({doc.TypeDocument}) : {ex.Message} !");
                    }
                }
            }
        }
    }
}
