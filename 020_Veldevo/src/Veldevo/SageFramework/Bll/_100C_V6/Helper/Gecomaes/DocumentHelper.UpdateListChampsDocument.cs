using BLL = Veldevo.SageFramework.DataModel;
using DAL = Veldevo.SageFramework.Dal._100C_V6;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using BLL_DOCUMENTS =  Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Dto;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        internal void UpdateChampsDocument(BLL.TypeDocument typeDocument, string numeroDocument, BLL.ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            F_DOCENTETERepository repository = new(this.Context);

            // Vérifie si le document  existe.
            var criteriaTypeDoc = new BLL.CriteriaComparison("DO_Type", BLL.ComparisonOperator.Equals, typeDocument);
            var criteriaNumDoc = new BLL.CriteriaComparison("DO_Piece", BLL.ComparisonOperator.Equals, numeroDocument);
            var criteria = new BLL.CriteriaLogical(BLL.LogicalOperator.And, [criteriaTypeDoc, criteriaNumDoc]);
            var fDocEnTete = repository.GetByCriteria(criteria).FirstOrDefault() 
                ?? throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");

            // Vérifie si le document est en cours d'utilisation
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");

            // Vérifie s'il peut modifier le champs envoyé
            bool isValider = Convert.ToBoolean(fDocEnTete.DO_Valide);
            // DO_Provenance.Value throws if the header has no provenance, so this check depends on
            // the column always being filled.
            if (!CanUpdateChamps(typeDocument, (BLL.ProvenanceDocument)fDocEnTete.DO_Provenance.Value, champs, isValider, fDocEnTete.DO_Piece))
                throw new ArgumentException($"Il est impossible de mettre à jour le champs '{champs}' sur un document de type '{typeDocument}' !");

            // Gestion tracking.
            var trackingHelper = GetNewTrackingHelper();
            var isTrackingOn = trackingHelper.IsTrackingOn();
            var isTrackingSurTypeDocument = false;
            F_DOCENTETE afDoc = null;
            if (isTrackingOn)
            {
                isTrackingSurTypeDocument = trackingHelper.EstTypeDocumentSousTracking(typeDocument);
                if (isTrackingSurTypeDocument)
                {
                    // Récupération du document tracking avant modification.
                    afDoc = Clone(fDocEnTete);
                    // The user guid is only checked and replaced when tracking applies to this
                    // document type; otherwise the value passed in stays as it is.
                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
                }
            }

            // Check si la propriété du corps du Document peut être modifier et update.
            CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

            // This stays null when the document type is not tracked, and AddTrackingInfo is then
            // called with null inside the transaction.
            TrackingInfo trackingInfo = null;
            if (isTrackingSurTypeDocument)
            {
                // Récupération du document tracking après modification.
                trackingInfo = GetUpdateTrackingInfo(fDocEnTete, afDoc, guidUtilisateur);
            }

            // TRANSACTION.
            ExecuteInTransaction(() =>
            {
                // The header update, the tracking record and the display refresh run in one
                // transaction, so a failure in any of them leaves no partial change behind.
                repository.Update(fDocEnTete);

                trackingHelper.AddTrackingInfo(trackingInfo);

                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, BLL.Enum.OperationType.MiseAJour);
            });
        }

        internal void UpdateListChampsDocument(BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Vérifie si les données respectent les règles obligatoires
            var erreurs = new List<string>();
            var infoLibreListDb = Manager.InfoLibreManager.GetInfosLibresDocument();
            // This collects errors instead of throwing at the first one, so the caller receives
            // every input problem in a single message. It also changes the input list by merging
            // duplicates and removing invalid documents and free information fields.
            CheckDataFilledByUser(listUpdateEnteteDoc, in erreurs, in infoLibreListDb);

            // Récupère tous les documents à mettre à jour
            var docKeys = GetNumAndTypeDocs(listUpdateEnteteDoc);

            // Récupère les documents existants en passant les pièces et types de documents dans la requête
            var repository = GetNewF_DOCENTETERepository();
            // Only documents that passed the checks remain in the request at this point, because
            // the checks remove rejected entries from the list.
            var fDocTrouves = GetExistingDocumentsForUpdateChamps(repository,docKeys, in infoLibreListDb);
            // ToDictionary throws on a duplicate key. Merging duplicates during the input checks
            // prevents that for the requested keys.
            var documentsDict = fDocTrouves.ToDictionary(
                doc => (numeroDocument: doc.DO_Piece, typeDocument: (BLL.TypeDocument)doc.DO_Type), doc => doc);

            // Vérifie si les propriétés peuvent être mises à jour et les mapper au document:
            // Vérifie si les données sont correctes
            // Vérifie si les propriétés peuvent être mises à jour
            CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);
            // Every error found so far is reported before any in-use check or database write, so a
            // request with bad data changes nothing.
            if(erreurs.Any())
                throw new Exception(string.Join(Environment.NewLine, erreurs));

            // Vérifie si les documents sont en cours d'utilisation.
            CheckDocumentsInUseForUpdateChamps(docKeys);

            // Gestion tracking.
            var trackingHelper = GetNewTrackingHelper();

            // Mise à jour par mapping du document SQL avec les propriétés à jour utilisateurs
            // Lors de la mise à jour des champs, lance la création des trackings infos si besoin
            var trackingInfoList = MapChampsAndGetTrackingInfos(trackingHelper,listUpdateEnteteDoc, fDocTrouves);

            // TRANSACTION.
            ExecuteInTransaction(() =>
            {
                // All headers are saved and all tracking records added in the same transaction, so
                // either every document in the batch is updated or none is.
                foreach (var fDoc in fDocTrouves)
                    repository.Update(fDoc);

                trackingHelper.AddTrackingInfo(trackingInfoList);

                // Refresh tous les documents
                foreach (var fDoc in fDocTrouves)
                    Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(
                        (BLL.TypeDocument)fDoc.DO_Type, fDoc.DO_Piece, BLL.Enum.OperationType.MiseAJour);
            });
        }

        #region UpdateListChampsDocument Helpers
        private void CheckDataFilledByUser(BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs, in BLL_DOCUMENTS.ListInfoLibre infoLibreListDb)
        {
            // Obligatoire de donner un numéro document
            CheckNumeroDocumentEmpty(listUpdateEnteteDoc, in erreurs);

            // Si un groupe de clés identiques est détecté le fusionner
            GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);

            // Vérifier si les TypeDocuments existent
            CheckTypeDocument(listUpdateEnteteDoc, in erreurs);

            // Vérifier les propriétés et infos libres sont au moins renseignés sur 1 document
            CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, in erreurs);

            // Vérifier les infos libres
            var infoLibreHelper = new InfoLibreHelper(Manager);
            // The HashSet is built once and shared by the existence check and the consistency
            // check.
            var infoLibreListDbHashSet = infoLibreListDb.ToHashSet();
            // Duplicates inside each document are resolved first, so the existence check and the
            // consistency check see at most one entry per name.
            CheckDistinctInfosLibres(listUpdateEnteteDoc, in erreurs);
            // Running the existence check before the consistency check guarantees that the
            // database lookup in CheckInfoLibresConsistencyData always finds a match for the names
            // that remain.
            CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet, in erreurs);
            CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet, in erreurs);

            // Vérifie si les données remplient sont correctes
            CheckChampsValues(listUpdateEnteteDoc, in erreurs);
            // CheckChampStatutDoublon runs after CheckChampsValues, and CheckDocumentsExistence
            // runs last, on the list already filtered by the earlier checks.
            CheckChampStatutDoublon(listUpdateEnteteDoc, in erreurs);
            CheckChampsValuesConsistency(listUpdateEnteteDoc, in erreurs);
            CheckDocumentsExistence(listUpdateEnteteDoc, in erreurs);
        }

        #region CheckDataFilledByUser
        private void CheckNumeroDocumentEmpty(BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // The positions are taken after null or blank numbers are found but before duplicates
            // are merged, so they refer to the order of the request as sent.
            var indexToCheck = listUpdateEnteteDoc.Documents
                .Select((doc, index) => new { doc, index })
                .Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
                .ToList();

            if (indexToCheck.Any())
            {
                var indexList = string.Join(", ", indexToCheck.Select(x => x.index));
                erreurs.Add($"La propriété 'NumeroDocument' est obligatoire pour les éléments aux positions : {indexList} !");
            }
        }

        private void GroupNumeroTypeDocumentDoublon(BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Documents sharing the same (NumeroDocument, TypeDocument) pair are merged into one
            // entry whose properties and free information fields are concatenated, so later checks
            // and the dictionary built on the found documents never see a duplicate key. A null
            // document inside a group would still fail on the key selector, because only the
            // SelectMany calls guard against null.
            var groupedDocuments = listUpdateEnteteDoc.Documents
                .GroupBy(doc => (doc.NumeroDocument, doc.TypeDocument))
                .Select(group => new BLL_DOCUMENTS.UpdateEnteteDocument
                {
                    NumeroDocument = group.Key.NumeroDocument,
                    TypeDocument = group.Key.TypeDocument,
                    ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<BLL_DOCUMENTS.UpdateEnteteData>()).ToList(),
                    InfosLibresList = BLL_DOCUMENTS.ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<BLL_DOCUMENTS.InfoLibre>()).ToList())
                })
                .ToList();

            // The list is replaced in place, so the caller's object keeps the merged set and every
            // later check works on it. For example, two entries for invoice "FA001" with one
            // property each become a single entry with two properties.
            listUpdateEnteteDoc.Documents.Clear();
            listUpdateEnteteDoc.Documents.AddRange(groupedDocuments);
        }

        private void CheckTypeDocument(BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var invalidDocumentTypes = listUpdateEnteteDoc.Documents
                .Select(x => x.TypeDocument)
                .Where(item => !Enum.IsDefined(typeof(BLL_DOCUMENTS.TypeDocument), item))
                .Distinct()
                .ToHashSet();

            if (invalidDocumentTypes.Any())
            {
                // Documents with an unknown type are removed so later checks do not add further
                // errors for them. The error is still recorded, so the call fails anyway.
                listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));
                erreurs.Add($"Les types de documents suivants n'existent pas : '{string.Join(", ", invalidDocumentTypes)}' !");
            }
        }

        private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // A document counts as empty only when it has neither properties nor free information
            // fields. Having either one is enough to keep it.
            Func<BLL_DOCUMENTS.UpdateEnteteDocument, bool> isEmptyDocument = doc =>
            (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
            (doc.InfosLibresList == null || !doc.InfosLibresList.Any());

            var invalidDocuments = listUpdateEnteteDoc.Documents
                .Where(isEmptyDocument)
                .ToList();

            if (invalidDocuments.Any())
            {
                listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));
                var invalidDocText = string.Join(", ", invalidDocuments.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));
                erreurs.Add($"Aucune propriété ou information libre n’est définie pour les documents suivants : '{invalidDocText}' !");
            }
        }

        private void CheckExistingInfoLibres(InfoLibreHelper infoLibreHelper, BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<BLL_DOCUMENTS.InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            // Dictionnaire de InfosLibres avec clé : Name et Valeur InfosLibres de la liste envoyée
            var infosLibresDistinctDict = listUpdateEnteteDoc.Documents
                .Select(x => x.InfosLibresList)
                .Distinct()
                .SelectMany(x => x)
                .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);

            // Liste des InfosLibres n'existant pas dans la BDD
            var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(infosLibresDistinctDict, infoLibreListDb);

            // Vérifie si un InfoLibre n'existe pas en base de donnée
            if (infoLibreNoExisting.Count == 1)
                erreurs.Add($"L'information libre '{infoLibreNoExisting.FirstOrDefault()?.Name}' n'existe pas !");
            // With one missing field the message uses the singular form; with several, all the
            // names are listed.
            if (infoLibreNoExisting.Count > 1)
                erreurs.Add($"Les informations libres '{String.Join(" ,", infoLibreNoExisting.Select(x => x.Name))}' n'existent pas !");

            // Supprimer les InfosLibres non trouvées sur chaque document
            foreach (var doc in listUpdateEnteteDoc.Documents)
                doc.InfosLibresList.RemoveAll(infoLibre => infoLibreNoExisting.Contains(infoLibre));
        }

        private void CheckDistinctInfosLibres(BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var comparer = new InfoLibreValueComparer();
            // Parcourir chaque UpdateEnteteDocument pour vérifier les InfoLibres uniques
            foreach (var doc in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList != null))
            {
                // Grouper par 'Name' (insensible à la casse)
                var nameGroups = doc.InfosLibresList
                    .Select(x => x)
                    .GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

                var distinctInfos = new List<BLL_DOCUMENTS.InfoLibre>();

                foreach (var group in nameGroups)
                {
                    var key = group.Key;
                    // Entries with the same name and an equal value according to
                    // InfoLibreValueComparer collapse into one. Only conflicting values are
                    // reported, and the conflicting name is dropped from the document.
                    var uniqueGroup = group.Distinct(comparer).ToList();

                    // Si plus d'un élément distinct, il y a un doublon, donc ajouter un message d'erreur
                    if (uniqueGroup.Count > 1)
                    {
                        erreurs.Add($"L’information libre '{key}' est définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                        continue;
                    }

                    distinctInfos.Add(uniqueGroup.First());
                }

                // Reconstruire la liste des InfosLibres dans l'objet UpdateEnteteDocument
                doc.InfosLibresList = BLL_DOCUMENTS.ListInfoLibre.Create(distinctInfos);
            }
        }

        private void CheckInfoLibresConsistencyData(InfoLibreHelper infoLibreHelper, BLL_DOCUMENTS.ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<BLL_DOCUMENTS.InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                foreach(var infoLibreToCheck in doc.InfosLibresList)
                {
                    // Récupère l'InfoLibre correspondant en base de donnée
                    var infoLibreMatch = infoLibreListDb
                        .FirstOrDefault(infoLibre => infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name))
                        ?? throw new Exception($"Erreur lors de la détermination de l'Information Libre de la base données.");

                    // Each mismatch is collected with its document instead of stopping the loop,
                    // so all consistency errors are reported together.
                    try
                    {
                        // Vérifie la concordance de l'Info Libre de la liste avec sa sœur en base de données.
                        infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreMatch, "de document");
                    }
                    catch (Exception ex)
                    {
                        erreurs.Add($"Erreur avec une information libre du document '{doc.NumeroDocument} ({doc.TypeDocument}) : {ex.Message} !");
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
