/*
 * Updates header fields on stored documents, either a single field on one document or a batch of
 * header properties and free information values across many documents. The single-field path stops
 * at the first failed check by throwing, then maps the value and saves inside a transaction. The
 * batch path first validates and reshapes the request in place, collecting messages into one
 * shared error list. Only when that list is empty does it check whether documents are in use, map
 * the values onto the loaded rows and save them all in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        internal void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs,
            object value, Guid? guidUtilisateur)
        {
            // On verifie que le document existe
            var repository = new F_DOCENTETERepository(Context);
            // The lookup matches both type and number, so the same number under another document
            // type is a different document.
            var filterTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var filterNumDoc =
                new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { filterTypeDoc, filterNumDoc });
            var fDocEnTete = repository.GetByCriteria(criteria).FirstOrDefault();

            if (fDocEnTete == null)
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");

            // This check runs only after the document is known to exist, so a missing document
            // never reaches the in-use check.
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");

            
            var isDocValide = Convert.ToBoolean(fDocEnTete.DO_Valide);
            // Editability depends on the field, the document's type, its provenance and its
            // validated flag together. The provenance cast reads the nullable value directly.
            if (!CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance.Value, champs, isDocValide, fDocEnTete.DO_Piece))
                throw new ArgumentException(
                    $"Il est impossible de mettre à jour le champs '{champs}' sur un document de type '{typeDocument}' !");

            // Mapping only changes the loaded entity in memory. Nothing is written until the
            // transaction below.
            CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);
            ExecuteInTransaction(() =>
            {
                repository.Update(fDocEnTete);
                // The display refresh runs inside the same transaction as the update, so it
                // happens only after the save has been issued in that scope.
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
            });
        }

        internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Every check below appends to this single list, so the caller gets all problems at
            // once instead of the first one.
            List<string> erreurs = new();
            var infoLibreListDb = Manager.InfoLibreManager.GetInfosLibresDocument();
            // Besides validating, this call removes and merges entries in the request, so later
            // steps see a cleaned list.
            CheckDataFilledByUser(listUpdateEnteteDoc, in erreurs, in infoLibreListDb);

            // Création d'une liste des types et numéros des documents (basée sur la clé primaire numéro et type de document)
            var keys = GetNumAndTypeDocs(listUpdateEnteteDoc);
            
            var repository = GetNewF_DOCENTETERepository();
            // The free information definitions are passed in again so the fetch can load the
            // columns the request refers to.
            var fDocTrouves = GetExistingDocumentsForUpdateChamps(repository, keys, in infoLibreListDb);

            // ToDictionary throws if two loaded rows share the same number and type pair.
            var documentsDict = fDocTrouves.ToDictionary(doc => (doc.DO_Piece, (TypeDocument)doc.DO_Type), doc => doc);
            CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);
            
            // All collected messages are joined with newlines into one exception. No document has
            // been touched at this point.
            if (erreurs.Any())
                throw new Exception(string.Join(Environment.NewLine, erreurs));

            // This is reached only when validation produced no error, so in-use problems surface
            // only for otherwise valid requests.
            CheckDocumentsInUseForUpdateChamps(keys);

            MapChamps(listUpdateEnteteDoc, fDocTrouves);

            ExecuteInTransaction(() =>
            {
                // Every loaded document is saved in one transaction, so a failure on one leaves
                // the others unsaved as well.
                fDocTrouves.ForEach(repository.Update);
            });
        }

        private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc,
            in List<string> erreurs, in ListInfoLibre infoLibreListDb)
        {
            // This runs before grouping, so the reported positions are indexes in the request as
            // the caller sent it.
            CheckNumeroDocumentEmpty(listUpdateEnteteDoc, in erreurs);

            // Merging duplicates must come before the free information duplicate check, so
            // conflicting values spread across two entries for the same document are compared
            // together.
            GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);

            CheckTypeDocument(listUpdateEnteteDoc, in erreurs);

            CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, in erreurs);

            // One helper and one hash set are shared by the existence and consistency checks, so
            // the database list is converted only once.
            InfoLibreHelper infoLibreHelper = new(Manager);

            var infoLibreListHS = infoLibreListDb.ToHashSet();

            // Valeurs des informations libres
            CheckDistinctInfosLibres(listUpdateEnteteDoc, in erreurs);

            // Existence des informations libres dans la base
            CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreListHS, in erreurs);

            // Cohérence de la valeur des informations libres avec leurs caractéristiques dans la base
            CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreListHS, in erreurs);

            // Valeurs des données on renseigné de base sur ce document
            CheckChampsValues(listUpdateEnteteDoc, in erreurs);

            // The remaining checks only add messages. The earlier type, emptiness and free
            // information checks also remove entries from the request.
            CheckChampStatutDoublon(listUpdateEnteteDoc, in erreurs);

            CheckChampsValuesConsistency(listUpdateEnteteDoc, in erreurs);

            CheckDocumentsExistence(listUpdateEnteteDoc, in erreurs);
        }

        private void CheckNumeroDocumentEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var numeroPositionsManquantes = listUpdateEnteteDoc.Documents
                .Select((doc, index) => new { doc, index })
                .Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
                .ToList();

            if (numeroPositionsManquantes.Any())
            {
                var indices = string.Join(", ", numeroPositionsManquantes.Select(x => x.index));
                erreurs.Add($"La propriété 'NumeroDocument' est obligatoire pour les éléments aux positions : {indices} !");
            }
        }
        /// <summary>
        /// Entries with equal number and type collapse into one, because anonymous-type keys
        /// compare by value. For example, two "FA001" entries of the same type carrying properties
        /// [A] and [B] become one entry with [A, B]. Null property or free information lists count
        /// as empty. The request's own list is cleared and refilled, so the caller's object holds
        /// the merged result.
        /// </summary>
        private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            var documentsGrouped = listUpdateEnteteDoc.Documents
                .GroupBy(doc => new { doc.NumeroDocument, doc.TypeDocument })
                .Select(group => new UpdateEnteteDocument
                {
                    NumeroDocument = group.Key!.NumeroDocument,
                    TypeDocument = group.Key.TypeDocument,
                    ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>()).ToList(),
                    InfosLibresList = ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>()).ToList())
                })
                .ToList();

            listUpdateEnteteDoc.Documents.Clear();
            listUpdateEnteteDoc.Documents.AddRange(documentsGrouped);
        }

        private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Enum.IsDefined rejects numeric values that have no named member. Each invalid value
            // is reported once because of Distinct.
            var invalidDocumentTypes = listUpdateEnteteDoc.Documents
                .Select(x => x.TypeDocument)
                .Distinct()
                .Where(item => !Enum.IsDefined(typeof(TypeDocument), item))
                .ToHashSet();

            if(invalidDocumentTypes.Any())
            {
                // Documents with an invalid type are dropped, so later checks never see them.
                listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));
                erreurs.Add($"Les types de documents suivants n'existent pas : '{string.Join(", ", invalidDocumentTypes)}' !");
            }
        }

        private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc,
            in List<string> erreurs)
        {
            // A document is empty only when both its properties and its free information values
            // are null or have no items. Having either one is enough to keep it.
            Func<UpdateEnteteDocument, bool> isEmptyDocument = doc =>
                (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
                (doc.InfosLibresList == null || !doc.InfosLibresList.Any());

            var emptyDocuments = listUpdateEnteteDoc.Documents.Where(isEmptyDocument).ToList();

            if (emptyDocuments.Any())
            {
                listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));

                string erreurListe = string.Join(", ", emptyDocuments.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));
                erreurs.Add($"Aucune propriété ou information libre n’est définie pour les documents suivants : '{erreurListe}' !");
            }
        }

        /// <summary>
        /// Remove from entry doc list the infoLibres that don't exist in database.
        /// An error is added for each infoLibre name that doesn't exist in database.
        /// </summary>
        /// <param name="listUpdateEnteteDoc"></param>
        private void CheckExistingInfoLibres(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc,
            HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            // Names are grouped case-insensitively and only the first entry per name is kept, so
            // "Couleur" and "COULEUR" are checked against the database once.
            var infoLibreListDict = listUpdateEnteteDoc.Documents.Select(x => x.InfosLibresList).Distinct().SelectMany(x => x)
                .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);
            var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(infoLibreListDict, infoLibreListDb);

            // One unknown name gets the singular message and several get the plural one. With
            // none, no message is added.
            if (infoLibreNoExisting.Count == 1)
                erreurs.Add($"L'information libre '{infoLibreNoExisting.FirstOrDefault()?.Name}' n'existe pas !");

            if (infoLibreNoExisting.Count > 1)
                erreurs.Add($"Les informations libres '{string.Join(" ,", infoLibreNoExisting.Select(x => x.Name))}' n'existent pas !");

            // Unknown entries are removed from every document, so the consistency check that
            // follows only meets names that were found.
            foreach (var item in listUpdateEnteteDoc.Documents)
                item.InfosLibresList?.RemoveAll(infoLibre => infoLibreNoExisting.Contains(infoLibre));
            
        }

        private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        { 
            var infoLibreComparer = new InfoLibreValueComparer();
            foreach (var documentModifie in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList is not null))
            {
                // Grouping ignores case, so "Couleur" and "couleur" on the same document count as
                // the same free information.
                var groupInfoLibreByKey = documentModifie.InfosLibresList!.Select(x => x).GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

                var infoLibreList = new List<InfoLibre>();
                foreach (var infoLibre in groupInfoLibreByKey)
                {
                    var key = infoLibre.Key;
                    // Entries that the value comparer treats as equal collapse into one. If more
                    // than one distinct entry remains, the name is reported and none of its
                    // entries is kept. Otherwise the single survivor is kept.
                    var doublonInfoLibres = infoLibre.Distinct(infoLibreComparer).ToList();

                    if (doublonInfoLibres.Count > 1)
                    {
                        erreurs.Add($"L’information libre '{key}' est définie plusieurs fois sur le document '{documentModifie.NumeroDocument} ({documentModifie.TypeDocument})'");
                    }
                    else
                        infoLibreList.Add(doublonInfoLibres.First());
                }
                // The document's list is replaced with the filtered one. Names with conflicting
                // entries are therefore absent from later checks.
                documentModifie.InfosLibresList = ListInfoLibre.Create(infoLibreList);
            }
        }

        /// <summary>
        /// Pour chaque information Libre dans le json, on vérifie que sa valeur est cohérente avec l'information libre de la base
        /// </summary>
        /// <param name="listUpdateEnteteDoc"></param>
        /// <param name="infoLibreListDb"></param>
        /// <param name="erreurs"></param>
        private void CheckInfoLibresConsistencyData(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument componentDocument in listUpdateEnteteDoc.Documents)
            {
                // The list is dereferenced without a null check. It relies on the grouping step,
                // which assigns every document a list built by ListInfoLibre.Create.
                foreach (var infoLibreToCheck in componentDocument.InfosLibresList!)
                {
                    // On cherche l'équivalent de la base pour comparer leurs propriétés avce l'info libre fourni
                    InfoLibre infoLibreBdd = infoLibreListDb.FirstOrDefault(infoLibre => infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name)) ?? throw new Exception($"Erreur lors de la détermination de l'Information Libre de la base données.");

                    // Any exception from the helper is turned into an error message for this
                    // document. Checking then continues with the next value, so one document can
                    // report several problems.
                    try
                    {
                        infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreBdd, $"de document"); // La valeur d'une IL ne peut modifier son type
                    }
                    catch (Exception ex)
                    {
                        erreurs.Add($"Erreur avec une information libre du document '{componentDocument.NumeroDocument} ({componentDocument.TypeDocument}) : {ex.Message} !");
                    }
                }
            }
        }
    }
}
