/*
 * Validates a batch of requested header-field and free-information changes, then writes them to
 * existing documents. UpdateListChampsDocument loads the database's free-information definitions
 * and runs CheckDataFilledByUser. That step collects messages into one shared error list and also
 * changes the input list: it merges duplicate entries and drops invalid documents or values.
 * Matching F_DOCENTETE rows are then loaded and checked for modifiable fields, and all collected
 * messages are thrown together as one exception. Only when no message was collected does the
 * in-use check run, the rows get mapped, and they get saved in a single ExecuteInTransaction call.
 */
using Veldevo.SageFramework.Bll._100C.Helper;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
  internal partial class DocumentHelper : AbstractSageManagerable
  {
    #region Gestion Documents

    internal void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
    {
      List<string> erreurs = new List<string>();

      var infoLibreListDb = Manager.InfoLibreManager.GetInfosLibresDocument();

      // CheckDataFilledByUser edits listUpdateEnteteDoc in place, so GetNumAndTypeDocs below sees
      // only the merged entries that survived validation.
      CheckDataFilledByUser(listUpdateEnteteDoc, erreurs, infoLibreListDb);

      List<(string NumeroDocument, TypeDocument TypeDocument)> updateCriteresDoc = GetNumAndTypeDocs(listUpdateEnteteDoc);
      var repository = GetNewF_DOCENTETERepository();

      var fDocTrouves = GetExistingDocumentsForUpdateChamps(repository, updateCriteresDoc, infoLibreListDb);

      // The key pairs DO_Piece with DO_Type cast to TypeDocument, so rows can be found by the same
      // number and type pair the caller supplied. ToDictionary throws if two loaded rows share
      // that pair.
      var documentsDict = fDocTrouves.ToDictionary(
                                              doc => (doc.DO_Piece, (TypeDocument)doc.DO_Type),
                                              doc => doc
                                          );

      CheckChampsModifiablesForUpdateChamps(listUpdateEnteteDoc, documentsDict, erreurs);

      // Messages from the user-data checks and the modifiable-field check are reported together,
      // and nothing is written if any exist.
      if (erreurs.Any())
      {
        throw new Exception(string.Join(Environment.NewLine, erreurs));
      }

      CheckDocumentsInUseForUpdateChamps(updateCriteresDoc);

      // MapChamps changes the loaded entities in fDocTrouves, and those same instances are then
      // passed to repository.Update.
      MapChamps(listUpdateEnteteDoc, fDocTrouves);

      ExecuteInTransaction(() =>
      {
        foreach (var doc in fDocTrouves)
        {
          repository.Update(doc);
        }
      });
    }

    private void CheckDataFilledByUser(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs,
                                                                              in ListInfoLibre infoLibreListDb)
    {
      // Order matters here: the empty-number check only reports and removes nothing, while the
      // grouping, type and emptiness steps shrink or rebuild Documents for every later check.
      CheckNumeroDocumentEmpty(listUpdateEnteteDoc, erreurs);
      GroupNumeroTypeDocumentDoublon(listUpdateEnteteDoc);
      CheckTypeDocument(listUpdateEnteteDoc, erreurs);
      CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(listUpdateEnteteDoc, erreurs);


      InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
      var infoLibreListDbSet = infoLibreListDb.ToHashSet();

      // Collapses repeated names per document first, so the existence and consistency checks see
      // at most one value per name.
      CheckDistinctInfosLibres(listUpdateEnteteDoc, erreurs);
      CheckExistingInfoLibres(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbSet, erreurs);

      // Relies on CheckExistingInfoLibres having removed unknown names. Otherwise the database
      // lookup inside would throw directly instead of adding a message.
      CheckInfoLibresConsistencyData(infoLibreHelper, listUpdateEnteteDoc, infoLibreListDbSet, erreurs);


      CheckChampsValues(listUpdateEnteteDoc, erreurs);
      CheckChampStatutDoublon(listUpdateEnteteDoc, erreurs);
      CheckChampsValuesConsistency(listUpdateEnteteDoc, erreurs);


      CheckDocumentsExistence(listUpdateEnteteDoc, erreurs);
    }

    private void CheckNumeroDocumentEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
    {
      // Indices are zero-based positions in the list as received, before grouping. For example,
      // blank numbers at entries 0 and 2 give "0, 2".
      var documentsSansNumero = listUpdateEnteteDoc.Documents.Select((doc, index) => new { doc, index })
                                                             .Where(x => string.IsNullOrWhiteSpace(x.doc.NumeroDocument))
                                                             .ToList();

      if (documentsSansNumero.Any())
      {
        var indices = string.Join(", ", documentsSansNumero.Select(x => x.index));

        erreurs.Add($"La propriété 'NumeroDocument' est obligatoire pour les éléments aux positions : {indices} !");
      }
    }

    private void GroupNumeroTypeDocumentDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc)
    {
      // Entries sharing number and type are merged into one, with their properties and
      // free-information values concatenated. The number comparison uses the tuple's default
      // string equality, so it is case-sensitive: "fa1" and "FA1" stay separate.
      List<UpdateEnteteDocument> updateEntetes = listUpdateEnteteDoc.Documents.GroupBy(doc => (doc.NumeroDocument, doc.TypeDocument))
                                                                              .Select(group => new UpdateEnteteDocument
                                                                              {
                                                                                NumeroDocument = group.Key.NumeroDocument,
                                                                                TypeDocument = group.Key.TypeDocument,
                                                                                ProprietesDocument = group.SelectMany(doc => doc?.ProprietesDocument ?? Enumerable.Empty<UpdateEnteteData>()).ToList(),
                                                                                InfosLibresList = ListInfoLibre.Create(group.SelectMany(doc => doc?.InfosLibresList ?? Enumerable.Empty<InfoLibre>()).ToList())
                                                                              }).ToList();

      // The list is cleared and refilled instead of reassigned, so the caller's Documents instance
      // holds the merged result.
      listUpdateEnteteDoc.Documents.Clear();
      listUpdateEnteteDoc.Documents.AddRange(updateEntetes);
    }

    private void CheckTypeDocument(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
    {
      // Enum.IsDefined catches integers cast to TypeDocument that match no declared member.
      HashSet<TypeDocument> invalidDocumentTypes = listUpdateEnteteDoc.Documents.Select(x => x.TypeDocument)
                                                                                .Where(item => !Enum.IsDefined(typeof(TypeDocument), item))
                                                                                .Distinct()
                                                                                .ToHashSet();

      if (invalidDocumentTypes.Any())
      {
        // Documents with an unknown type are removed so later checks and the database lookup skip
        // them.
        listUpdateEnteteDoc.Documents.RemoveAll(doc => invalidDocumentTypes.Contains(doc.TypeDocument));

        erreurs.Add($"Les types de documents suivants n'existent pas : '{string.Join(", ", invalidDocumentTypes)}' !");
      }
    }

    private void CheckProprietesOrInfoLibreDocumentIsNullOrEmpty(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
    {
      // A document counts as empty only when both its properties and its free-information list are
      // null or have no items.
      Func<UpdateEnteteDocument, bool> isEmptyDocument = doc =>
        (doc.ProprietesDocument == null || !doc.ProprietesDocument.Any()) &&
        (doc.InfosLibresList is null || !doc.InfosLibresList.Any());

      var emptyDocuments = listUpdateEnteteDoc.Documents.Where(isEmptyDocument).ToList();

      if (emptyDocuments.Any())
      {
        listUpdateEnteteDoc.Documents.RemoveAll(doc => isEmptyDocument(doc));

        var docIds = string.Join(", ", emptyDocuments.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})"));

        erreurs.Add($"Aucune propriété ou information libre n’est définie pour les documents suivants : '{docIds}' !");
      }
    }

    private void CheckExistingInfoLibres(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
    {
      // Distinct works on list references. Names are then grouped case-insensitively and the first
      // occurrence of each name is kept as the dictionary value.
      var allInfoLibresUpdateEntete = listUpdateEnteteDoc.Documents.Select(x => x.InfosLibresList)
                                                                   .Distinct()
                                                                   .SelectMany(x => x)
                                                                   .GroupBy(x => x.Name, StringComparer.OrdinalIgnoreCase)
                                                                   .ToDictionary(x => x.Key, x => x.First(), comparer: StringComparer.OrdinalIgnoreCase);

      var infoLibreNoExisting = infoLibreHelper.GetNoExistingInfosLibres(allInfoLibresUpdateEntete, infoLibreListDb);

      // The message is singular for exactly one unknown name and plural for several. No message is
      // added when the count is zero.
      if (infoLibreNoExisting.Count == 1)
      {
        erreurs.Add($"L'information libre '{infoLibreNoExisting.FirstOrDefault()?.Name}' n'existe pas !");
      }

      if (infoLibreNoExisting.Count > 1)
      {
        erreurs.Add($"Les informations libres '{string.Join(" ,", infoLibreNoExisting.Select(x => x.Name))}' n'existent pas !");
      }

      var nomsNoExisting = new HashSet<string>(infoLibreNoExisting.Select(x => x.Name), StringComparer.OrdinalIgnoreCase);

      foreach (var updateEnteteDoc in listUpdateEnteteDoc.Documents)
      {
        // Removal matches either the same InfoLibre or the same name ignoring case, so differently
        // cased copies of an unknown name are dropped too.
        updateEnteteDoc.InfosLibresList.RemoveAll(infoLibre => infoLibreNoExisting.Contains(infoLibre) || nomsNoExisting.Contains(infoLibre.Name));
      }
    }

    private void CheckDistinctInfosLibres(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
    {
      var comparer = new InfoLibreValueComparer();

      // Documents whose free-information list is null are skipped and keep the null list.
      foreach (var updateEnteteDoc in listUpdateEnteteDoc.Documents.Where(doc => !(doc.InfosLibresList is null)))
      {
        var groupedInfosLibres = updateEnteteDoc.InfosLibresList.Select(x => x).GroupBy(info => info.Name, StringComparer.OrdinalIgnoreCase);
        var modifiedInfosLibres = new List<InfoLibre>();

        foreach (var group in groupedInfosLibres)
        {
          var infoName = group.Key;
          // Identical repeats under one name collapse to a single value. If the comparer finds
          // differing values, a message is added and the name is left out of the document
          // entirely. For example, "Couleur" set to "Rouge" twice keeps one, while "Rouge" and
          // "Bleu" keeps neither.
          var distinctInfos = group.Distinct(comparer).ToList();

          if (distinctInfos.Count > 1)
          {
            erreurs.Add($"L’information libre '{infoName}' est définie plusieurs fois sur le document '{updateEnteteDoc.NumeroDocument} ({updateEnteteDoc.TypeDocument})'");
          }
          else
          {
            modifiedInfosLibres.Add(distinctInfos.First());
          }
        }

        // The rebuilt list replaces the original, so only the kept values reach the later checks.
        updateEnteteDoc.InfosLibresList = ListInfoLibre.Create(modifiedInfosLibres);
      }
    }

    private void CheckInfoLibresConsistencyData(InfoLibreHelper infoLibreHelper, ListUpdateEnteteDoc listUpdateEnteteDoc, HashSet<InfoLibre> infoLibreListDb, in List<string> erreurs)
    {
      foreach (var updateEnteteDoc in listUpdateEnteteDoc.Documents)
      {
        foreach (var infoLibreToCheck in updateEnteteDoc.InfosLibresList)
        {
          // The database definition is found by name, ignoring case. The throw sits outside the
          // try below, so a missing definition aborts the whole update instead of becoming one
          // message.
          InfoLibre infoLibreDb = infoLibreListDb.FirstOrDefault(infoLibre => infoLibre.Name.IsEqualToCaseInsensitive(infoLibreToCheck.Name))
                                  ?? throw new Exception($"Erreur lors de la détermination de l'Information Libre de la base données.");

          // A failure from CheckForUpdate becomes one message naming the document, and the loop
          // carries on with the remaining values.
          try
          {
            infoLibreHelper.CheckForUpdate(infoLibreToCheck, infoLibreDb, "de document");
          }
          catch (Exception ex)
          {
            erreurs.Add($"Erreur avec une information libre du document '{updateEnteteDoc.NumeroDocument} ({updateEnteteDoc.TypeDocument}) : {ex.Message} !");
          }
        }
      }
    }
    #endregion

  }
}
