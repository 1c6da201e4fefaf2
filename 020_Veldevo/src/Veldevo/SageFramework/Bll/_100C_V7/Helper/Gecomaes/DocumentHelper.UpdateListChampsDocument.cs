namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Veldevo.SageFramework.DataModel.Enum;
	using Veldevo.SageFramework.DataModel;
	using Veldevo.SageFramework.Dal._100C_V6.Repository;
	using Veldevo.SageFramework.Dal._100C_V6.Dto;
	using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
	using Veldevo.SageFramework.Bll._100C.Helper.Common;
	using Veldevo.SageFramework.Common.Comparers;
	using Veldevo.SageFramework.Common.Extensions;
	using InternalDtos = Veldevo.SageFramework.Bll.Common.InternalDtos;
	internal partial class DocumentHelper : AbstractSageManagerable
	{
		/// <summary>
		/// Met à jour le champ spécifié pour le document correspondant.
		/// </summary>
		/// <param name="typeDocument">Type du document.</param>
		/// <param name="numeroDocument">Numero du document.</param>
		/// <param name="champs">Champs à mettre à jour <see cref="ChampsDocumentUpdate"/>.</param>
		/// <param name="value">Valeur à affecter au champs.</param>
		/// <param name="guidUtilisateur">Guid de l'utilisateur.</param>
		/// <exception cref="ArgumentException">
		/// Lever une exception<br/>
		/// - si le document n'existe pas.<br/> 
		/// - est si le document est en cours d'utilisation.<br/>
		/// - si Il est impossible de mettre à jour le champs sur un document.<br/>
		/// - si la valeur du champ n'est pas affectée au bon type.<br/>
		/// </exception>
		internal void UpdateChampsDocument(
			TypeDocument typeDocument,
			string numeroDocument,
			ChampsDocumentUpdate champs,
			object value,
			Guid? guidUtilisateur)
		{
			F_DOCENTETERepository f_DOCENTETERepository = new F_DOCENTETERepository(this.Context);

			Criteria critereTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
			Criteria critereDocument = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
			Criteria combineCriteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critereTypeDoc, critereDocument });
			F_DOCENTETE fDocEnTete = f_DOCENTETERepository.GetByCriteria(combineCriteria).FirstOrDefault();

			if (fDocEnTete == null)
			{
				throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
			}

			// Refused when another session is editing the document, so the write cannot overwrite
			// its changes.
			if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
			{
				throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
			}

			bool isValidated = Convert.ToBoolean(fDocEnTete.DO_Valide);
			// DO_Provenance.Value throws if the column is null.
			if (!CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance.Value, champs, isValidated, fDocEnTete.DO_Piece))
			{
				throw new ArgumentException($"Il est impossible de mettre à jour le champs '{champs}' sur un document de type '{typeDocument}' !");
			}

			TrackingHelper trackingHelper = GetNewTrackingHelper();
			bool isTrackingOn = trackingHelper.IsTrackingOn();
			bool estTypeDocumentSousTracking = false;
			F_DOCENTETE fDocEnTeteAvantModif = null;

			if (isTrackingOn)
			{
				estTypeDocumentSousTracking = trackingHelper.EstTypeDocumentSousTracking(typeDocument);
				if (estTypeDocumentSousTracking)
				{
					// The copy is taken before mapping so the tracking entry can compare old and
					// new values.
					fDocEnTeteAvantModif = Clone(fDocEnTete);
					guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
				}
			}

			// The value is checked and applied to the in-memory entity only; nothing is saved
			// until the transaction below.
			CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

			InternalDtos.TrackingInfo trackingInfo = null;
			if (estTypeDocumentSousTracking)
			{
				trackingInfo = GetUpdateTrackingInfo(fDocEnTete, fDocEnTeteAvantModif, guidUtilisateur);
			}

			// Update, tracking entry and display refresh commit or roll back together;
			// trackingInfo stays null when this document type is not tracked.
			ExecuteInTransaction(() =>
			{
				f_DOCENTETERepository.Update(fDocEnTete);
				trackingHelper.AddTrackingInfo(trackingInfo);
				this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
			});
		}

		/// <summary>
		/// Met à jour une liste de documents avec les valeurs spécifiées pour les champs correspondants.
		/// </summary>
		/// <param name="listUpdateEnteteDoc">La liste des documents à mettre à jour.</param>
		/// <exception cref="Exception">
		/// Lance une exception lorsque :
		/// - Des conditions de validation des données ne sont pas satisfaites.
		/// - Les informations libres sont invalides.
		/// - Des champs non mis à jour contiennent des valeurs.
		/// Collecte et lance toutes les erreurs de validation trouvées.
		/// </exception>
		internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
		{
			List<string> erreurs = new List<string>();
			ListInfoLibre infoLibreListDb = Manager.InfoLibreManager.GetInfosLibresDocument();
			// Validation runs first and may remove entries from the list, so everything after
			// works on the cleaned list.
			CheckDataFilledByUser(listUpdateEnteteDoc, in erreurs, in infoLibreListDb);

			List<(string, TypeDocument)> numsAndTypeDocs = GetNumAndTypeDocs(listUpdateEnteteDoc);

			// Récupérer les documents présents dans Sage
			F_DOCENTETERepository f_DOCENTETERepository = GetNewF_DOCENTETERepository();
			List<F_DOCENTETE> fDocTrouves = GetExistingDocumentsForUpdateChamps(f_DOCENTETERepository, numsAndTypeDocs, in infoLibreListDb);

			// Keyed by (DO_Piece, type); ToDictionary throws if the same pair is returned twice.
			Dictionary<(string, TypeDocument), F_DOCENTETE> documentsDict = fDocTrouves.ToDictionary(doc => (doc.DO_Piece, (TypeDocument)doc.DO_Type), doc => doc);

			CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);

			// All collected validation errors are raised together before any document is locked or
			// changed.
			if (erreurs.Any()) throw new Exception(string.Join(Environment.NewLine, erreurs));

			// In-use documents are checked only after validation passes, just before mapping and
			// writing.
			CheckDocumentsInUseForUpdateChamps(numsAndTypeDocs);

			TrackingHelper trackingHelper = GetNewTrackingHelper();
			List<InternalDtos.TrackingInfo> trackingInfoList = MapChampsAndGetTrackingInfos(trackingHelper, listUpdateEnteteDoc, fDocTrouves);

			// Writing, tracking and display refresh share one transaction, so a failure rolls back
			// all documents together.
			ExecuteInTransaction(() =>
			{
				fDocTrouves.ForEach(f_DOCENTETERepository.Update);
				trackingInfoList.ForEach(trackingHelper.AddTrackingInfo);
				fDocTrouves.ForEach(fDoc => this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)fDoc.DO_Type, fDoc.DO_Piece, OperationType.MiseAJour));
			});
		}

		/// <summary>
		/// Collects validation messages into erreurs instead of throwing, so the caller can report
		/// every problem at once. Several steps also remove the offending entries, which keeps one
		/// bad entry from raising a cascade of follow-up errors in later steps.
		/// </summary>
		private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs, in ListInfoLibre infoLibreListDb)
		{
			CheckNumeroDocumentEmpty(listUpdateEnteteDoc, in erreurs);

			// Must run before the free-field checks, which iterate InfosLibresList without a null
			// test; the grouping is what replaces null lists with empty ones.
			GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);

			CheckTypeDocument(listUpdateEnteteDoc, in erreurs);

			CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, in erreurs);

			InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);

			// Convertir la liste en HashSet pour recherche rapide
			HashSet<InfoLibre> infoLibreListDbHashSet = infoLibreListDb.ToHashSet();

			CheckDistinctInfosLibres(listUpdateEnteteDoc, in erreurs);

			CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet, in erreurs);

			CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbHashSet, in erreurs);

			CheckChampsValues(listUpdateEnteteDoc, in erreurs);

			CheckChampStatutDoublon(listUpdateEnteteDoc, in erreurs);

			CheckChampsValuesConsistency(listUpdateEnteteDoc, in erreurs);

			CheckDocumentsExistence(listUpdateEnteteDoc, in erreurs);
		}

		/// <summary>
		/// Only reports missing numbers; the indices are positions in the list as received, before
		/// grouping changes it.
		/// </summary>
		private void CheckNumeroDocumentEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
		{
			// Obtenir les index des documents avec NumeroDocument null ou vide
			var invalidDocuments = listUpdateEnteteDoc.Documents
				.Select((doc, index) => new { doc, index })
				.Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
				.ToList();

			if (invalidDocuments.Any())
			{
				// Construire un message d'erreur incluant les index des éléments problématiques
				string indices = string.Join(", ", invalidDocuments.Select(x => x.index));
				erreurs.Add($"La propriété 'NumeroDocument' est obligatoire pour les éléments aux positions : {indices} !");
			}
		}

		/// <summary>
		/// Merges every entry sharing the same (NumeroDocument, TypeDocument) pair into one,
		/// concatenating their properties and free fields, so later checks and the update see each
		/// document once. It reports nothing: duplicates are combined, not refused. A null
		/// ProprietesDocument or InfosLibresList counts as empty, so every merged entry leaves with
		/// non-null lists.
		/// </summary>
		private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
		{
			// Grouper les documents par (NumeroDocument, TypeDocument)
			List<UpdateEnteteDocument> groupedDocuments = listUpdateEnteteDoc.Documents
				.GroupBy(doc => (doc.NumeroDocument, doc.TypeDocument))
				.Select(group => new UpdateEnteteDocument
				{
					NumeroDocument = group.Key.NumeroDocument,
					TypeDocument = group.Key.TypeDocument,
					ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>()).ToList(),
					InfosLibresList = ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>()).ToList())
				})
				.ToList();

			listUpdateEnteteDoc.Documents.Clear();
			listUpdateEnteteDoc.Documents.AddRange(groupedDocuments);
		}

		/// <summary>
		/// Keeps only types defined in TypeDocument. Documents with other values are removed and
		/// all the bad values are listed in one message.
		/// </summary>
		private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
		{
			// Récupérer les types de document invalides (non définis dans l'énum TypeDocument)
			HashSet<TypeDocument> invalidDocumentTypes = listUpdateEnteteDoc.Documents
				.Select(x => x.TypeDocument)
				.Distinct()
				.Where(item => !Enum.IsDefined(typeof(TypeDocument), item)) // Filtrer les types invalides
				.ToHashSet();

			// Si des types invalides sont trouvés, supprimer les documents associés et signaler l'erreur
			if (invalidDocumentTypes.Any())
			{
				listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));

				erreurs.Add($"Les types de documents suivants n'existent pas : '{string.Join(", ", invalidDocumentTypes)}' !");
			}
		}

		/// <summary>
		/// A document with neither properties nor free fields is reported and removed, so that it
		/// takes no part in the update.
		/// </summary>
		private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
		{
			Func<UpdateEnteteDocument, bool> isEmptyDocument = doc =>
				(doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
				(doc.InfosLibresList == null || !doc.InfosLibresList.Any());

			// Identifier les documents sans propriétés ni infoLibresList
			List<UpdateEnteteDocument> documentsWithNoProprietesOrInfoLibre = listUpdateEnteteDoc.Documents
				.Where(isEmptyDocument)
				.ToList();

			if (documentsWithNoProprietesOrInfoLibre.Any())
			{
				// Enlever les documents vides de la liste
				listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));

				// Préparer le message d'erreur
				string documentIdentifiers = string.Join(", ",
					documentsWithNoProprietesOrInfoLibre.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));

				erreurs.Add($"Aucune propriété ou information libre n’est définie pour les documents suivants : '{documentIdentifiers}' !");
			}
		}

		/// <summary>
		/// Looks up each free field name once across all documents, case-insensitively, keeping the
		/// first occurrence of each name. Unknown fields are reported, then removed from every
		/// document so the consistency check below never meets them.
		/// </summary>
		private void CheckExistingInfoLibres(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
		{
			Dictionary<string, InfoLibre> infosLibresToCheck = listUpdateEnteteDoc.Documents
				.Select(x => x.InfosLibresList)
				.Distinct()
				.SelectMany(x => x)
				.GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
				.ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);

			List<InfoLibre> infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(infosLibresToCheck, infoLibreListDb);

			// One unknown field gives the singular message, two or more give the plural list; zero
			// adds nothing.
			if (infoLibreNoExisting.Count == 1)
			{
				erreurs.Add($"L'information libre '{infoLibreNoExisting.FirstOrDefault()?.Name}' n'existe pas !");
			}

			if (infoLibreNoExisting.Count > 1)
			{
				erreurs.Add($"Les informations libres '{string.Join(" ,", infoLibreNoExisting.Select(x => x.Name))}' n'existent pas !");
			}
			
			foreach (var doc in listUpdateEnteteDoc.Documents)
			{
				// Removal relies on InfoLibre equality against the instances returned by the
				// helper; an unknown field whose instance differs by value on another document may
				// stay in that document's list.
				doc.InfosLibresList.RemoveAll(infoLibre =>
				{
					return infoLibreNoExisting.Contains(infoLibre);
				});
			}
		}
		
		/// <summary>
		/// Within one document, entries with the same name (any case) that differ by value, per
		/// InfoLibreValueComparer, are an error and the name is dropped. Exact repeats collapse to
		/// a single entry, and the list is rebuilt without the dropped names.
		/// </summary>
		private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
		{
			var comparer = new InfoLibreValueComparer();

			foreach (var doc in listUpdateEnteteDoc.Documents.Where(doc => doc.InfosLibresList != null))
			{
				// Grouper les infosLibresList par nom (insensible à la casse)
				var groupeNoms = doc.InfosLibresList
					.Select(x => x)
					.GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);

				var infosLibresToCheck = new List<InfoLibre>();
				foreach (var groupe in groupeNoms)
				{
					var nom = groupe.Key; // Récupérer le nom réel (non normalisé)
					var uniqueInfos = groupe.Distinct(comparer).ToList();

					// Vérifier les doublons
					if (uniqueInfos.Count > 1)
					{
						erreurs.Add($"L’information libre '{nom}' est définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
					}
					else
					{
						infosLibresToCheck.Add(uniqueInfos.First());
					}
				}
				
				doc.InfosLibresList = ListInfoLibre.Create(infosLibresToCheck);
			}
		}
		
		/// <summary>
		/// Runs after CheckExistingInfoLibres, so every remaining name should be found in the
		/// database list; reaching the throw means the two lookups disagree, and it aborts instead
		/// of adding to erreurs. Per-field failures from CheckForUpdate are turned into messages so
		/// the other fields are still checked.
		/// </summary>
		private void CheckInfoLibresConsistencyData(
			InfoLibreHelper infoLibreHelper,
			ListUpdateEnteteDoc listUpdateEnteteDoc,
			HashSet<InfoLibre> infoLibreListDb,
			in List<string> erreurs)
		{
			foreach (var doc in listUpdateEnteteDoc.Documents)
			{
				foreach (var infoLibreToCheck in doc.InfosLibresList)
				{
					InfoLibre infoLibreInDb = infoLibreListDb
						.FirstOrDefault(infoLibre => infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name))
						?? throw new Exception("Erreur lors de la détermination de l'Information Libre de la base données.");

					try
					{
						infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreInDb, "de document");
					}
					catch (Exception ex)
					{
						erreurs.Add($"Erreur avec une information libre du document '{doc.NumeroDocument} ({doc.TypeDocument}) : {ex.Message} !");
					}
				}
			}
		}

	}
}
