using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using InternalDtos = Veldevo.SageFramework.Bll.Common.InternalDtos;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes;

/// <summary>
///     Traite des documents Sage
/// </summary>
internal partial class DocumentHelper : AbstractSageManagerable
{
    /// <summary>
    ///     Met à jour des champs spécifiques dans un document.
    /// </summary>
    /// <param name="typeDocument">Type du document</param>
    /// <param name="numeroDocument">Numéro du document</param>
    /// <param name="champs">Champ du document à mettre à jour</param>
    /// <param name="value">Valeur à mettre dans le champs</param>
    /// <param name="guidUtilisateur">Guid de l'utilisateur qui met à jour</param>
    internal void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument,
        ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
    {
        var repository = new F_DOCENTETERepository(Context);

        Criteria criteria = new CriteriaComparison(nameof(F_DOCENTETE.DO_Type), ComparisonOperator.Equals, typeDocument);
        var criteria2 = new CriteriaComparison(nameof(F_DOCENTETE.DO_Piece), ComparisonOperator.Equals, numeroDocument);
        Criteria criteria3 = new CriteriaLogical(LogicalOperator.And, criteria, criteria2);

        // Type and piece number together identify the header; only the first match is used.
        var fDocEnTete = repository.GetByCriteria(criteria3).FirstOrDefault();
        if (fDocEnTete == null)
            throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument,
                numeroDocument));
        
        // A document open elsewhere is refused before any field is mapped, so nothing is changed
        // on it.
        if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            throw new ArgumentException(string.Format("Le document {0} '{1}' est en cours d'utilisation !", typeDocument,
                numeroDocument));

        var documentValide = Convert.ToBoolean(fDocEnTete.DO_Valide);

        // Whether a field can be updated depends on the document type, its origin and whether it
        // is validated. DO_Provenance.Value throws if the column is null.
        if (!CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance.Value, champs, documentValide,
                fDocEnTete.DO_Piece))
            throw new ArgumentException(string.Format(
                "Il est impossible de mettre à jour le champs '{0}' sur un document de type '{1}' !", champs,
                typeDocument));

        // Create the tracking helper
        var trackingHelper = GetNewTrackingHelper();
        var isTrackingOn = trackingHelper.IsTrackingOn();
        var isUnderTracking = false;
        F_DOCENTETE oldDoc = null;

        // If the tracking is ON check if this type of document is set under the tracking
        if (isTrackingOn)
        {
            isUnderTracking = trackingHelper.EstTypeDocumentSousTracking(typeDocument);
            // If it's true, we need to store the old value for later use
            if (isUnderTracking)
            {
                // The snapshot must be taken before CheckAndMapChampsDocumentUpdated changes
                // fDocEnTete; otherwise old and new values would be the same.
                oldDoc = Clone(fDocEnTete);
                // The user guid is resolved only when history is recorded; in every other case it
                // is passed along unchanged and unused.
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            }
        }

        // Check et map les informations
        CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

        // Create the tracking infos
        Common.InternalDtos.TrackingInfo trackingInfo = null;
        // trackingInfo stays null when the document type is not tracked, and that null is passed
        // to AddTrackingInfo.
        if (isUnderTracking)
            trackingInfo = GetUpdateTrackingInfo(fDocEnTete, oldDoc, guidUtilisateur);


        ExecuteInTransaction(() =>
        {
            repository.Update(fDocEnTete);

            trackingHelper.AddTrackingInfo(trackingInfo);
            
            Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
        } );
    }

    /// <summary>
    /// Met à jour des champs spécifiques dans une liste de documents
    /// </summary>
    /// <param name="listUpdateEnteteDoc">Liste des documents à mettre à jour</param>
    internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
    {
        var erreurs = new List<string>();
        var infoLibreListDb = Manager.InfoLibreManager.GetInfosLibresDocument();

        // Fait la vérif sur les données saisie par l'utilisateur, retire les erreurs de listUpdateEnteteDoc et renseigne les messages d'erreur
        CheckDataFilledByUser(listUpdateEnteteDoc, in erreurs, in infoLibreListDb);

        // Créer la liste des tuples qui vont servir à récupérer les documents en base
        var paramsNumAndTypeDoc = GetNumAndTypeDocs(listUpdateEnteteDoc);

        // Créer le repository pour récupérer les documents
        var repository = GetNewF_DOCENTETERepository();

        var fDocTrouves = GetExistingDocumentsForUpdateChamps(repository, paramsNumAndTypeDoc, in infoLibreListDb);

        // ToDictionary throws if two fetched rows share a piece number and type. The grouping done
        // earlier keeps the requested keys unique.
        var documentsDict = fDocTrouves.ToDictionary(d => (NumPieceDo: d.DO_Piece, TypeDoDo: (TypeDocument)d.DO_Type), d => d);

        // Vérifie que les entêtes de docs sont modifiables avec les changements envoyés par le client
        CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);

        // S'il y a des erreurs on les renvoi directement pour ne pas faire les modifications
        if (erreurs.Any())
            throw new Exception(string.Join(Environment.NewLine, erreurs));

        // Vérifie que les documents ne soient pas utilisés
        CheckDocumentsInUseForUpdateChamps(paramsNumAndTypeDoc);

        // Création des tracking info
        var trackingHelper = GetNewTrackingHelper();

        // On MAP les documents + on créé les tracking info s'il faut
        var trackingInfoList = MapChampsAndGetTrackingInfos(trackingHelper, listUpdateEnteteDoc, fDocTrouves);

        // Mise à jour en base ainsi que pour Sage les documents + ajout des tracking info s'il faut.
        ExecuteInTransaction(() =>
        {
            // The update, the history records and the display refresh share one transaction, so a
            // failure in any of them rolls back the header changes.
            fDocTrouves.ForEach(repository.Update);

            trackingInfoList.ForEach(trackingHelper.AddTrackingInfo);

            listUpdateEnteteDoc.Documents.ForEach(d => Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(d.TypeDocument, d.NumeroDocument, OperationType.MiseAJour));
        } );
    }

    #region CheckDataFilledByUser
    private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs, in ListInfoLibre infoLibreListDb)
    {
        // Check la solidité des champs NumeroDocument et TypeDocument
        CheckNumeroDocumentEmpty(listUpdateEnteteDoc, in erreurs);
        // Runs after the empty-number check, so the error positions refer to the list as the
        // caller sent it; after grouping, positions change.
        GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);
        CheckTypeDocument(listUpdateEnteteDoc, in erreurs);

        // Check les doublons + les propriétés et infoLibre null ou empty
        CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, in erreurs);

        // Check les cohérences des champs des informations libres
        var infoLibreHelper = new InfoLibreHelper(Manager);

        var infoLibreListDbHashSet = infoLibreListDb.ToHashSet();

        // Duplicates are collapsed before the existence and consistency checks, so each free field
        // name is checked once per document.
        CheckDistinctInfosLibres(listUpdateEnteteDoc, in erreurs);
        CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet, in erreurs);
        CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet, in erreurs);

        // Check les valeurs et cohérences de valeurs des champs
        CheckChampsValues(listUpdateEnteteDoc, in erreurs);
        // Runs after the per-field value checks and before the cross-field consistency check.
        CheckChampStatutDoublon(listUpdateEnteteDoc, in erreurs);
        CheckChampsValuesConsistency(listUpdateEnteteDoc, in erreurs);

        // Check l'existance du document
        CheckDocumentsExistence(listUpdateEnteteDoc, in erreurs);
    }

    private void CheckNumeroDocumentEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
    {
        // Récupère les positions de tous les documents qui ont un numéro vide
        var docWithEmptyDocumentNumberIndex = listUpdateEnteteDoc.Documents
            .Select((doc, index) => new
            {
                doc,
                index
            })
            .Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
            .ToList();

        if (docWithEmptyDocumentNumberIndex.Any())
        {
            var indexes = string.Join(", ", docWithEmptyDocumentNumberIndex.Select(x => x.index));
            erreurs.Add("La propriété 'NumeroDocument' est obligatoire pour les éléments aux positions : " + indexes + " !");
        }
    }

    // Groupe par NumeroDocument et TypeDocument et traite les doublons
    private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
    {
        // Entries with the same number and type are merged by concatenating their properties and
        // free fields, e.g. two entries for the same piece with 1 and 2 properties become one
        // entry with 3. Conflicting values are left for the later duplicate checks.
        var newDocument = listUpdateEnteteDoc.Documents
            .GroupBy(doc => new
            {
                doc.NumeroDocument,
                doc.TypeDocument
            })
            .Select(group => new UpdateEnteteDocument
            {
                NumeroDocument = group.Key.NumeroDocument,
                TypeDocument = group.Key.TypeDocument,
                ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>()).ToList(),
                InfosLibresList = ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>()).ToList()),
            })
            .ToList();

        // Documents is rebuilt in place so every later check and the update loop see the merged
        // list, one entry per NumeroDocument/TypeDocument pair.
        listUpdateEnteteDoc.Documents.Clear();
        listUpdateEnteteDoc.Documents.AddRange(newDocument);
    }

    // Check que le type de document soit valide
    private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
    {
        // Trouver les types dont la valeur n'existe pas dans l'enum TypeDocument
        var invalidDocumentTypes = listUpdateEnteteDoc.Documents
            .Select(x => x.TypeDocument)
            .Where(item => !Enum.IsDefined(typeof(TypeDocument), item))
            .Distinct()
            .ToHashSet();

        if (invalidDocumentTypes.Any())
        {
            // Documents with an undefined type are removed so the following checks and the
            // database lookup never see them, while the error is still reported.
            listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));
            erreurs.Add(
                "Les types de documents suivants n'existent pas : '" +
                string.Join(", ", invalidDocumentTypes) +
                "' !"
            );
        }
    }

    // Check que les commandes contiennent au moins des propriétés OU des informations libres
    private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
    {
        Func<UpdateEnteteDocument, bool> isEmptyDocument = doc =>
            (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
            (doc.InfosLibresList == null || !doc.InfosLibresList.Any());

        var emptyDocuments = listUpdateEnteteDoc.Documents.Where(isEmptyDocument).ToList();

        if (emptyDocuments.Any())
        {
            // Documents with neither properties nor free fields are removed after the error is
            // recorded, so later loops can enumerate InfosLibresList. A document with properties
            // but a null free-field list is kept.
            listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));
            var docDescriptions = string.Join(", ", emptyDocuments.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));
            erreurs.Add($"Aucune propriété ou information libre n’est définie pour les documents suivants : '{docDescriptions}' !");
        }
    }

    // Vérifie si les informations libres existent BD ou non.
    private void CheckExistingInfoLibres(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
    {
        // Names are compared case-insensitively. When several documents share a name, only the
        // first occurrence is kept for the existence check.
        var allInfoLibreClient = listUpdateEnteteDoc.Documents
            .Select(x => x.InfosLibresList)
            .Distinct()
            .SelectMany(x => x)
            .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);

        var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(allInfoLibreClient, infoLibreListDb);

        // One unknown name gets the singular message and several get the plural one; no error is
        // added when the list is empty.
        if (infoLibreNoExisting.Count == 1)
        {
            erreurs.Add($"L'information libre '{infoLibreNoExisting.FirstOrDefault()?.Name}' n'existe pas !");
        }
            
        if (infoLibreNoExisting.Count > 1)
            erreurs.Add("Les informations libres '" + string.Join(" ,", infoLibreNoExisting.Select(x => x.Name)) + "' n'existent pas !");

        foreach (var document in listUpdateEnteteDoc.Documents)
        {
            // Unknown free fields are removed from every document, so the consistency check that
            // follows only looks up names known to exist in the database.
            document.InfosLibresList.RemoveAll(infoLibre => infoLibreNoExisting.Any(x => x.Name.IsEqualToCaseInsensitive(infoLibre.Name)));
        }
    }

    // Vérifie que les informations libres ne soient pas dupliquées dans les documents
    private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
    {
        var infosLibreValueComparer = new InfoLibreValueComparer();

        foreach (var updateEnteteDocument in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList != null))
        {
            var infoLibreGroup = updateEnteteDocument.InfosLibresList
                .Select(x => x)
                .GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

            var newListInfoLibre = new List<InfoLibre>();
            foreach (var grouping in infoLibreGroup)
            {
                var groupingName = grouping.Key;
                // Entries with the same name (case-insensitive) count as one when
                // InfoLibreValueComparer treats them as equal. If they differ, the error is
                // reported and the field is dropped from the document.
                var distinctInfoLibre = grouping.Distinct(infosLibreValueComparer).ToList();

                // S'il ne récupère qu'un élément c'est que les InfoLibre sont identiques
                if (distinctInfoLibre.Count > 1)
                {
                    erreurs.Add($"L’information libre '{groupingName}' est définie plusieurs fois sur le document '{updateEnteteDocument.NumeroDocument} ({updateEnteteDocument.TypeDocument})'");
                }
                else
                {
                    newListInfoLibre.Add(distinctInfoLibre.First());
                }
            }

            // The list is always replaced, so a free field defined with conflicting values is
            // never written.
            updateEnteteDocument.InfosLibresList = ListInfoLibre.Create(newListInfoLibre);
        }
    }

    // Vérifie que les informations libres soient cohérentes 
    private void CheckInfoLibresConsistencyData(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
    {
        foreach (var updateEnteteDocument in listUpdateEnteteDoc.Documents)
        {
            foreach (var infoLibreToCheck in updateEnteteDocument.InfosLibresList)
            {
                // Relies on CheckExistingInfoLibres having removed unknown names; a miss here is
                // reported as an internal error, not as a user error.
                var infoLibreDb = infoLibreListDb.FirstOrDefault(infoLibre =>
                                      infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name)) ??
                    throw new Exception("Erreur lors de la détermination de l'Information Libre de la base données.");
                // Errors from CheckForUpdate are collected instead of thrown, so the caller gets
                // every invalid free field in a single message.
                try
                {
                    infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreDb, "de document");
                }
                catch (Exception ex)
                {
                    erreurs.Add($"Erreur avec une information libre du document '{updateEnteteDocument.NumeroDocument} ({updateEnteteDocument.TypeDocument}) : {ex.Message}" + $" !");
                }
            }
        }
    }
    #endregion
}
