using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2;
using Veldevo.SageFramework.Dal._100C_V2.Dto;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Méthodes internes

        /// <summary>
        /// Met à jour les CHAMPS de type LISTE des documents lignes dans GECOMAES. 
        /// </summary>
        /// <param name="listUpdateEnteteDoc">La liste des documents à mettre à jour.</param>
        internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            List<string> erreurs = [];

            var infoLibreListDb = Manager.InfoLibreManager.GetInfosLibresDocument();

            // Vérifie l'intégrité et regroupe sur NumeroDocument+TypeDocument des données renseignées par l'utilisateur
            #region Check if data filled by user is valid

            CheckDataFilledByUser(listUpdateEnteteDoc, in erreurs, in infoLibreListDb);

            #endregion

            var numAndTypeDocs = GetNumAndTypeDocs(listUpdateEnteteDoc);

            var repository = GetNewF_DOCENTETERepository();

            #region Check if documents in input exist in database

            var fDocTrouves = GetExistingDocumentsForUpdateChamps(repository, numAndTypeDocs, in infoLibreListDb);          

            // Keyed on the trimmed piece number plus the type, so a stored number with trailing
            // padding still matches the user's input. ToDictionary throws if two rows found share
            // the same trimmed number and type.
            var documentsDict = fDocTrouves.ToDictionary(x => (x.DO_Piece!.Trim(), (TypeDocument)x.DO_Type),
                x => x);

            #endregion

            #region Effectue des vérifications sur les différents champs modifiables

            CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);

            // This is the single point where all collected errors are raised together, one per
            // line. It comes before the in-use check and the mapping, so nothing is modified when
            // the input is invalid.
            if (erreurs.Any())
            {
                throw new Exception(string.Join(Environment.NewLine, erreurs));
            }

            #endregion

            #region Check if documents in-use

            // The in-use check runs only after validation has passed, and its outcome is not added
            // to the error list.
            CheckDocumentsInUseForUpdateChamps(numAndTypeDocs);

            #endregion

            #region Map des propriétés

            MapChamps(listUpdateEnteteDoc, fDocTrouves);

            #endregion

            #region Update

            // The header updates, free fields included, share one transaction, so either all of
            // them are saved or none is.
            ExecuteInTransaction(() =>
            {
                // Met à jour les propriétés dans la base de données ; Update écrit aussi les champs libres
                // que GetExistingDocumentsForUpdateChamps a ajoutés aux entêtes.
                fDocTrouves.ForEach(repository.Update);
            });

            #endregion
        }

        /// <summary>
        /// Vérifie l'intégrité des données auxquelles l'utilisateur à accès
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des modifications à effectuer</param>
        /// <param name="erreurs">Liste des erreurs à compléter</param>
        /// <param name="infoLibreListDb">Informations libres existantes en base de données</param>
        private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs, in ListInfoLibre infoLibreListDb)
        {
            // Vérifie que toutes les entêtes ont bien un numéro de document
            CheckNumeroDocumentEmpty(listUpdateEnteteDoc, in erreurs);

            // Regroupe les propriétés/informations libres concernant un même document qui ont été envoyé en doublon
            GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);

            // Vérifie qu'il n'y est pas de type de document incorrect dans les entêtes documents d'entrée
            CheckTypeDocument(listUpdateEnteteDoc, in erreurs);

            // Vérifie qu'une ou plusieurs propriétés ou que une ou plusieurs informations libres ont bien été renseignées pour chaque entêtes documents
            CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, in erreurs);

            var infoLibreHelper = new InfoLibreHelper(Manager);
            // A hash set built once is shared by the existence and consistency checks.
            var infoLibreListDbHashSet = infoLibreListDb.ToHashSet();

            // Vérifie que les informations libres sont renseignées une seule fois par ligne
            CheckDistinctInfosLibres(listUpdateEnteteDoc, in erreurs);

            // Vérifie que les informations libres renseignée existent en base de données
            CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet,
                in erreurs);

            // Vérifie la cohérence des informations libres renseignée
            CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet,
                in erreurs);

            // Vérifie que les valeurs envoyées sont cohérentes
            CheckChampsValues(listUpdateEnteteDoc, in erreurs);

            // Vérifie que le statut n'est pas en doublon
            CheckChampStatutDoublon(listUpdateEnteteDoc, in erreurs);

            // Vérifie que les valeurs envoyées en entrées sont cohérentes
            CheckChampsValuesConsistency(listUpdateEnteteDoc, in erreurs);

            // Vérifie que les documents visé dans la liste en entrée existent tous
            CheckDocumentsExistence(listUpdateEnteteDoc, in erreurs);
        }

        private void CheckNumeroDocumentEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Vérifier que la propriété NumeroDocument n'est pas vide pour chaque élément de la liste
            var documentsWithInvalidNumbers = listUpdateEnteteDoc.Documents
                .Select((doc, index) => new {doc, index})
                .Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
                .ToList();
            // Positions are zero-based indexes in the input order, before duplicates are merged.
            // For example, blank numbers at the first and third entries report "0, 2".
            if (documentsWithInvalidNumbers.Any())
            {
                var indexes = string.Join(", ", documentsWithInvalidNumbers.Select(x => x.index));
                erreurs.Add($"La propriété 'NumeroDocument' est obligatoire pour les éléments aux positions : {indexes} !");
            }
        }

        /// <summary>
        /// Must run before the type, emptiness and free-field checks, so that each later step sees
        /// one header per number and type. Two entries with number "A1" and type 3 are merged into
        /// one whose properties and free fields are the union of both, in input order.
        /// </summary>
        private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // On re-trie les entêtes afin que l'on n'est pas plusieurs entêtes avec le même numero / type document
            var docs = listUpdateEnteteDoc.Documents
                .GroupBy(doc => new {doc.NumeroDocument, doc.TypeDocument})
                .Select(group => new UpdateEnteteDocument()
                {
                    NumeroDocument = group.Key.NumeroDocument,
                    TypeDocument = group.Key.TypeDocument,
                    ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>()).ToList(),
                    InfosLibresList = ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>()).ToList())
                })
                .ToList();
            // The list is emptied and refilled in place rather than reassigned, so any caller
            // holding a reference to this list sees the merged headers.
            listUpdateEnteteDoc.Documents.Clear();
            listUpdateEnteteDoc.Documents.AddRange(docs);
        }

        private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var invalidDocumentTypes = listUpdateEnteteDoc.Documents.Select(x => x.TypeDocument)
                .Distinct()
                .Where(item => !Enum.IsDefined(typeof(TypeDocument), item))
                .ToHashSet();

            // Headers with an undefined type are removed so that later checks and the database
            // lookup only receive valid enum values.
            if (invalidDocumentTypes.Any())
            {
                // On supprimer les entêtes incorrect
                listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));
                erreurs.Add(
                    $"Les types de documents suivants n'existent pas : '{string.Join(", ", invalidDocumentTypes)}' !");
            }
        }

        /// <summary>
        /// Vérifie qu'une ou plusieurs propriétés ou que une ou plusieurs informations libres ont bien été renseignées pour chaque entêtes documents
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des modifications à effectuer</param>
        /// <param name="erreurs">Liste des erreurs à compléter</param>
        private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            Func<UpdateEnteteDocument, bool> isEmptyDocument = doc =>
                (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
                (doc.InfosLibresList == null || !doc.InfosLibresList.Any());

            var documentsVides = listUpdateEnteteDoc.Documents
                .Where(isEmptyDocument)
                .ToList();

            if (documentsVides.Any())
            {
                #region On supprimer les entêtes incorrect

                // Empty headers are removed so that they do not reach the free-field checks or the
                // update.
                listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));

                #endregion

                #region Log ou exception

                var docsDesc = string.Join(", ", documentsVides.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));

                erreurs.Add($"Aucune propriété ou information libre n’est définie pour les documents suivants : '{docsDesc}' !");

                #endregion
            }
        }

		/// <summary>
		/// Vérifie que les informations libres renseignées existent
		/// en base
		/// </summary>
		/// <param name="infoLibreHelper">Helper des informations libres</param>
		/// <param name="listUpdateEnteteDoc">Liste des modifications à effectuer</param>
		/// <param name="infoLibreListDb">Informations libres existantes en base de données</param>
		/// <param name="erreurs">Liste des erreurs à compléter</param>
		private void CheckExistingInfoLibres(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
		{
			// Free fields are reduced to one per name, ignoring case, before the lookup in the
			// database. The first occurrence wins, so "Ref" and "REF" are looked up once.
			var infosLibreDict = listUpdateEnteteDoc.Documents
				.Select(x => x.InfosLibresList)
				.Distinct()
				.SelectMany(x => x)
				.GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
				.ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);

			var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(infosLibreDict, infoLibreListDb);

			// A single missing name gets the singular message; several missing names are joined
			// into one plural message.
			if (infoLibreNoExisting.Count == 1)
			{
				erreurs.Add($"L'information libre '{infoLibreNoExisting.FirstOrDefault()?.Name}' n'existe pas !");
			}
			if (infoLibreNoExisting.Count > 1)
			{
				erreurs.Add($"Les informations libres '{string.Join(" ,", infoLibreNoExisting.Select(x => x.Name))}' n'existent pas !");
			}

			// On supprimer les infos libre non cohérents pour ne pas planter par la suite
			foreach (var document in listUpdateEnteteDoc.Documents)
			{
				// Removing the unknown free fields keeps later steps such as
				// CheckInfoLibresConsistencyData from failing on them, while the error is already
				// recorded above. This relies on every document having a non-null InfosLibresList.
				document.InfosLibresList.RemoveAll(infoLibre => infoLibreNoExisting.Contains(infoLibre));
			}
		}

		/// <summary>
		/// Vérifie que les informations libres renseignées sont bien distinctes.
		/// </summary>
		/// <param name="listUpdateEnteteDoc">Liste des modifications à effectuer</param>
		/// <param name="erreurs">Liste des erreurs à compléter</param>
		private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
		{
			var infocomparer = new InfoLibreValueComparer();

			foreach (var doc in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList != null))
			{
				// Grouping by name ignores case, so "Ref" and "REF" count as the same free field
				// on one document.
				var groupes = doc.InfosLibresList.Select(x => x).GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

				var newInfosLibre = new List<InfoLibre>();

				foreach (var groupe in groupes)
				{
					var infoKey = groupe.Key;
					// Entries that are equal under the value comparer collapse into one. Only
					// differing values for the same name are reported; an identical duplicate is
					// silently kept once.
					var uniqueGroupe = groupe.Distinct(infocomparer).ToList();

					if (uniqueGroupe.Count > 1 )
					{
						erreurs.Add($"L’information libre '{infoKey}' est définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
					}
					else
					{
						newInfosLibre.Add(uniqueGroupe.First());
					}
				}

				// A name with conflicting values is dropped from the document entirely after its
				// error is recorded, so the later checks never see it.
				doc.InfosLibresList = ListInfoLibre.Create(newInfosLibre);
			}
		}
		#region Check consistency

		private void CheckInfoLibresConsistencyData(InfoLibreHelper infoLibreHelper, 
            ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
        {
           foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                foreach (var infoLibreToCheck in doc.InfosLibresList)
                {
                    // Unknown names were already removed by CheckExistingInfoLibres, which runs
                    // before this, so a missing match here means the steps were run out of order.
                    // That case throws instead of adding to the error list.
                    var infoLibreDb = infoLibreListDb.FirstOrDefault(infoLibre =>
                        infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name)) ?? throw new Exception("Erreur lors de la détermination de l'Information Libre de la base données.");

                    // Each failure becomes one error line, so every inconsistent free field on
                    // every document is reported together instead of stopping at the first.
                    try
                    {
                        infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreDb, "de document");
                    }
                    catch (Exception e)
                    {
                        erreurs.Add($"Erreur avec une information libre du document '{doc.NumeroDocument} ({doc.TypeDocument}) : {e.Message} !");
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
