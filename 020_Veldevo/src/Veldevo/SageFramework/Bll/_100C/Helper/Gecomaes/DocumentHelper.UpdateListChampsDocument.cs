/*
 * Validates a batch of header-field and free-information updates for Sage 100C documents, then
 * applies them. UpdateListChampsDocument loads the free-information definitions for documents and
 * passes them to CheckDataFilledByUser. That method runs a fixed sequence of checks which rewrite
 * the incoming list, merging duplicates and dropping invalid documents or free informations, and
 * add French messages to one shared error list. Database-side checks on the matching F_DOCENTETE
 * rows follow, and any collected message raises a single exception before anything is written.
 * Only then are the values mapped onto the loaded rows and saved inside one transaction.
 */
namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Veldevo.SageFramework.Bll._100C.Helper.Common;
    using Veldevo.SageFramework.Common.Comparers;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.Dal._100C.Repository;
    using Veldevo.SageFramework.DataModel;

    /// <summary>
    /// Helpeur permettant de gérer les documents Sage 100C.
    /// Préférer utiliser <see cref="DocumentManager"/>.
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region CheckDataFilledByUser

        /// <summary>
        /// The order of checks matters. The blank-number check reports original positions, so it
        /// must run before regrouping. Invalid types and empty documents are removed before the
        /// free-information checks. Duplicate names are resolved per document before names are
        /// checked against the database set. The erreurs list is passed with in, which only stops
        /// the reference being reassigned, so every check still adds to the same list.
        /// </summary>
        private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs, in ListInfoLibre infoLibreListDb)
        {
            CheckNumeroDocumentEmpty(listUpdateEnteteDoc, erreurs);

            GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);

            CheckTypeDocument(listUpdateEnteteDoc, erreurs);

            CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, erreurs);

            var infoLibreHelper = new InfoLibreHelper(Manager);
            // This HashSet of database definitions is shared by the existence and consistency
            // checks below.
            var infoLibreList = infoLibreListDb.ToHashSet();

            CheckDistinctInfosLibres(listUpdateEnteteDoc, erreurs);
            CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreList, erreurs);
            CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreList, erreurs);

            CheckChampsValues(listUpdateEnteteDoc, erreurs);

            CheckChampStatutDoublon(listUpdateEnteteDoc, erreurs);

            CheckChampsValuesConsistency(listUpdateEnteteDoc, erreurs);

            CheckDocumentsExistence(listUpdateEnteteDoc, erreurs);
        }


        /// <summary>
        /// Indexes are zero-based positions in Documents as received. The documents are not removed
        /// here, so blank numbers still go on to regrouping. Example: blank numbers at positions 0
        /// and 3 give the text "0, 3".
        /// </summary>
        private void CheckNumeroDocumentEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var numeroDocumentEmpty = listUpdateEnteteDoc.Documents
            .Select((doc, index) => new { doc, index })
            .Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
            .ToList();

            if (numeroDocumentEmpty.Any())
            {
                var indexList = string.Join(", ", numeroDocumentEmpty.Select(x => x.index));

                erreurs.Add($"La propriété \'{nameof(UpdateEnteteDocument.NumeroDocument)}\' est obligatoire pour les éléments aux positions : {indexList} !");
            }
        }

        /// <summary>
        /// Entries sharing NumeroDocument and TypeDocument become one entry. Keys use default
        /// string equality, so case and spaces count. The merged entry's ProprietesDocument and
        /// InfosLibresList are the concatenation of every entry's lists, with null lists counting
        /// as empty. Example: two entries "FA001"/Facture holding one property each become one
        /// entry holding both. Documents is then replaced in place, so later checks see only merged
        /// entries.
        /// </summary>
        private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Groupe les Documents avec NumeroDocument + TypeDocument doublon, en évitant les doublons de Proprietes et Infos
            var documentsFinal = listUpdateEnteteDoc.Documents
                .GroupBy(doc => new { doc.NumeroDocument, doc.TypeDocument })
                .Select(group => new UpdateEnteteDocument
                {
                    NumeroDocument = group.Key.NumeroDocument,
                    TypeDocument = group.Key.TypeDocument,
                    ProprietesDocument =
                        group
                            .SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>())
                            .ToList(),
                    InfosLibresList =
                        ListInfoLibre.Create(
                            group
                                .SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>())
                                .ToList()),
                }).ToList();

            // Ajout dans listUpdateEnteteDoc
            listUpdateEnteteDoc.Documents.Clear();
            listUpdateEnteteDoc.Documents.AddRange(documentsFinal);
        }

        /// <summary>
        /// Undefined values are collected once each. Every document carrying one is removed and a
        /// single message lists them, so later steps that cast or compare the type only see defined
        /// values.
        /// </summary>
        private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Nécessaire pour ne pas avoir l'exception : Unable to cast object of type 'System.Int32' to type 'Veldevo.SageFramework.DataModel.TypeDocument'.
            var invalidDocumentTypes = listUpdateEnteteDoc.Documents
                .Select(x => x.TypeDocument)
                .Distinct()
                .Where(item => !Enum.IsDefined(typeof(TypeDocument), item))
                .ToHashSet();

            if (invalidDocumentTypes.Any())
            {
                listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));

                erreurs.Add($"Les types de documents suivants n'existent pas : \'{string.Join(", ", invalidDocumentTypes)}\' !");
            }
        }

        /// <summary>
        /// A document counts as empty when its property list and its free-information list are both
        /// null or empty. Such documents are removed and reported by number and type, leaving later
        /// checks only documents with something to update.
        /// </summary>
        private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Si aucunes Proprietes, ni InfosLibres
            bool isEmptyDocument(UpdateEnteteDocument doc) =>
                (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
                (doc.InfosLibresList == null || !doc.InfosLibresList.Any());

            // Filtre les documents vides
            var emptyDocuments =
                listUpdateEnteteDoc.Documents
                .Where(isEmptyDocument)
                .ToList();

            if (emptyDocuments.Any())
            {
                // Supprime les documents vides
                listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));

                // Affiche un message pour informer l'utilisateur
                string emptyNumeroAndTypeDocument =
                    string.Join(
                        ", ",
                        emptyDocuments.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));
                erreurs.Add($"Aucune propriété ou information libre n’est définie pour les documents suivants : \'{emptyNumeroAndTypeDocument}\' !");
            }
        }

        /// <summary>
        /// Names are gathered across all documents, ignoring case, keeping the first entry per
        /// name, and InfoLibreHelper compares them with the database set. One message is added for
        /// a single unknown name and another form for several. The unknown entries are then removed
        /// from every document, so the consistency check only meets names it can look up.
        /// </summary>
        private void CheckExistingInfoLibres(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            Dictionary<string, InfoLibre> infoLibreList =
                   listUpdateEnteteDoc.Documents
                       .Select(x => x.InfosLibresList)
                       .Distinct()
                       .SelectMany(x => x)
                       .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
                       .ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);

            // Vérification first
            var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(infoLibreList, infoLibreListDb);

            // Message d'exception
            if (infoLibreNoExisting.Count == 1)
            {
                erreurs.Add($"L'information libre \'{infoLibreNoExisting.FirstOrDefault()?.Name}\' n'existe pas !");
            }

            if (infoLibreNoExisting.Count > 1)
            {
                erreurs.Add($"Les informations libres \'{string.Join(" ,", infoLibreNoExisting.Select(x => x.Name))}\' n'existent pas !");
            }

            // Supprimées les infor libres non existantes si elles existent
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                // Removal relies on Contains of the returned collection, and therefore on the
                // InfoLibre equality it uses.
                doc.InfosLibresList.RemoveAll(infoLibre => infoLibreNoExisting.Contains(infoLibre));
            }
        }

        /// <summary>
        /// Within each document, free informations are grouped by name ignoring case, and each
        /// group is reduced with InfoLibreValueComparer. A group still holding more than one entry
        /// is reported and left out of the rebuilt list; otherwise its first entry is kept.
        /// Example: "Remise"=5 and "REMISE"=5 keep one entry, while "Remise"=5 and "remise"=7 give
        /// an error and neither is kept, provided the comparer tells those values apart.
        /// </summary>
        private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var infoLibreValueComparer = new InfoLibreValueComparer();

            // Reconstruction des documents sans doublons
            // Va permettre de lever des exceptions en cas de Documents avec plusieurs InfoLibre avec une value différente !
            foreach (var doc in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList != null))
            {
                var infosGroupedByName =
                    doc.InfosLibresList
                       .Select(x => x)
                       .GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

                var newInfosLibre = new List<InfoLibre>();

                foreach (var group in infosGroupedByName)
                {
                    var infosLibreName = group.Key;
                    var distinctInfosLibre = group.Distinct(infoLibreValueComparer).ToList();

                    if (distinctInfosLibre.Count > 1)
                    {
                        erreurs.Add($"L’information libre \'{infosLibreName}\' est définie plusieurs fois sur le document \'{doc.NumeroDocument} ({doc.TypeDocument})\'");
                    }
                    else
                    {
                        newInfosLibre.Add(distinctInfosLibre.First());
                    }
                }

                doc.InfosLibresList = ListInfoLibre.Create(newInfosLibre);
            }
        }

        /// <summary>
        /// Each remaining free information is matched to its database definition by
        /// case-insensitive name and passed to CheckForUpdate. An exception thrown there becomes
        /// one message tagged with the document number and type, so the other documents are still
        /// checked.
        /// </summary>
        private void CheckInfoLibresConsistencyData(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                foreach (var infoLibreToCheck in doc.InfosLibresList) // On a le nom + valeur
                {
                    // A missing definition is not collected as a user error. This throw stops the
                    // whole update, because unknown names were already removed by the existence
                    // check.
                    var infoLibreToCompare = infoLibreListDb.FirstOrDefault(infoLibre => infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name)) ?? throw new Exception($"Erreur lors de la détermination de l'Information Libre de la base données.");

                    try
                    {
                        // On a le Type + min + max
                        infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreToCompare, "de document");
                    }
                    catch (Exception ex)
                    {
                        erreurs.Add($"Erreur avec une information libre du document \'{doc.NumeroDocument} ({doc.TypeDocument}) : {ex.Message} !");
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Validation of user data runs first, outside any transaction. The targeted rows are then
        /// loaded and checked against the requested changes. Messages from both stages end up in
        /// one exception, so the caller sees every problem at once, including documents already
        /// dropped during validation. Documents in use are checked after that, and values are
        /// mapped before saving.
        /// </summary>
        internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            var erreurs = new List<string>(); // regroupe les différentes erreurs de l'utilisateur

            #region Vérifications des Données remplies par l'utilisateur

            // Va vérifier les données remplies par l'utilisateur, hors de la transaction !
            var infoLibreListDb = Manager.InfoLibreManager.GetInfosLibresDocument();
            CheckDataFilledByUser(listUpdateEnteteDoc, erreurs, infoLibreListDb);

            #endregion

            #region Vérifications des Champs, par rapport aux données en base données

            var listTypeDocuments = GetNumAndTypeDocs(listUpdateEnteteDoc);

            // The loaded rows are indexed below by trimmed DO_Piece and DO_Type cast to
            // TypeDocument, so padding in the piece column does not prevent a match. ToDictionary
            // throws if two rows give the same key.
            var repository = GetNewF_DOCENTETERepository();

            // Récupère les documents sur lesquels on souhaite modifier les champs
            var fDocTrouves = GetExistingDocumentsForUpdateChamps(repository, listTypeDocuments, infoLibreListDb);

            // Important ici, pour appliquer les modifications requises
            var documentsDict =
                fDocTrouves
                .ToDictionary(
                    x => (x.DO_Piece.Trim(), (TypeDocument)x.DO_Type),
                    x => x);

            // Vérifie que les propriétés de champs modifiés soient éligibles à la modification
            CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);

            // Si des erreurs de données utilisateur sont présent on bloque l'utilisateur
            if (erreurs.Any())
            {
                // Nothing has been written at this point, so rejecting here leaves the database
                // untouched.
                throw new Exception(string.Join(Environment.NewLine, erreurs));
            }

            // S'assure que les documents a vérifier ne sont pas en cours d'utilisation
            this.CheckDocumentsInUseForUpdateChamps(listTypeDocuments);

            #endregion

            #region Modifications des champs SQL Serveur avec les valeurs

            // MapChamps works on fDocTrouves before the transaction opens; only the repository
            // Update call for each row runs inside it.
            this.MapChamps(listUpdateEnteteDoc, fDocTrouves);

            #endregion

            // La transaction est déclenchée uniquement ici ! Pour gérer le problème de performance de SQLServer avec les "DocumentType", "Piece" (et les autres champs INDEX)

            this.ExecuteInTransaction(() =>
                {
                    // Créer le document avec les champs indiqués
                    fDocTrouves.ForEach(repository.Update);
                });
        }
    }
}
