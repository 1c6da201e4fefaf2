/*
 * Validates a batch request that updates header fields of stored documents, then applies its field
 * values to the matching stored headers. Each requested document is identified by its number
 * together with its type, and that pair is the key everywhere: for removal, grouping, database
 * criteria and matching. Validation methods append readable messages to a shared error list, while
 * the in-use check throws instead. Two checks also change the request itself. Documents carrying
 * undefined fields are removed, and repeated fields are cut down to their first entry, so steps
 * run afterwards see the trimmed request.
 */
namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    using Newtonsoft.Json;
    using Veldevo.SageFramework.Bll;
    using Veldevo.SageFramework.Bll._100C.Helper;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Veldevo.SageFramework.Dal._100C.Dto;
    using Veldevo.SageFramework.Dal._100C.Repository;

    internal partial class DocumentHelper : AbstractSageManagerable
    {

        /// <summary>
        /// The `in` modifier only makes the list reference read-only, so messages are still added
        /// to the caller's list. A field counts as invalid when its numeric value has no named
        /// member in ChampsDocumentUpdate, for example a value cast from an out-of-range integer.
        /// </summary>
        public void CheckChampsValues(
          ListUpdateEnteteDoc listUpdateEnteteDoc,
          in List<string> erreurs)
        {
            // Flattens every property into (number, type, field), keeps only undefined fields and
            // groups them per document. Grouping makes the keys unique, so ToDictionary cannot
            // fail on duplicates. A document with two bad fields yields one entry listing both.
            Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>> invalidChampsDict =listUpdateEnteteDoc.Documents.SelectMany(doc => doc.ProprietesDocument, (doc, data) => new
            {
                doc.NumeroDocument,
                doc.TypeDocument,
                Champ = data.Champ
            }).Where(item => !Enum.IsDefined(typeof(ChampsDocumentUpdate), item.Champ)) .GroupBy(item => new
            {
                item.NumeroDocument,
                item.TypeDocument
            }).ToDictionary(group => (group.Key.NumeroDocument, group.Key.TypeDocument), group => group.Select(x => x.Champ).ToList());
            // No error is added when every field is defined. Otherwise a single message gathers
            // one line per offending document.
            if (invalidChampsDict.Any())
            {
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>> kvp in invalidChampsDict)
                {
                    string keyNumDoc = kvp.Key.NumeroDocument;
                    TypeDocument keyTypeDoc = kvp.Key.TypeDocument;
                    // Removes the whole document from the request, not just its bad fields, along
                    // with any other request entry that has the same number and type. The loop
                    // runs over the dictionary rather than Documents, so this removal does not
                    // disturb it.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);
                    // The identity Select just feeds the invalid fields to string.Join, which
                    // prints each one through enum formatting, giving the bare number when the
                    // value has no name.
                    sb.AppendLine(string.Format("Document : '{0}' ({1}), type de propriété de document invalides : '{2}'", (object)kvp.Key.NumeroDocument, (object)kvp.Key.TypeDocument, (object)string.Join<ChampsDocumentUpdate>(", ", kvp.Value.Select<ChampsDocumentUpdate, ChampsDocumentUpdate>((Func<ChampsDocumentUpdate, ChampsDocumentUpdate>)(item => item)))));
                }
                erreurs.Add(string.Format("Des champs invalides ont été trouvés dans les documents suivants :\n{0}.", (object)sb));
            }
        }
        /// <summary>
        /// Runs for each document and covers every field, not only Statut.
        /// </summary>
        private void CheckChampStatutDoublon(
          ListUpdateEnteteDoc listUpdateEnteteDoc,
          in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument updateEnteteDocument in listUpdateEnteteDoc.Documents)
            {
                
                // Groups properties by field and keeps the groups whose values, compared as
                // strings through ToString, differ. A null Value becomes a null string and counts
                // as one distinct value. Setting the same field twice to the same value, such as
                // Reference to 'A' twice, gives one distinct value and is not reported.
                List<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>> list = updateEnteteDocument.ProprietesDocument.GroupBy<UpdateEnteteData, ChampsDocumentUpdate>((Func<UpdateEnteteData, ChampsDocumentUpdate>)(p => p.Champ)).ToList<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>>().Where<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>>((Func<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>, bool>)(g => g.Select<UpdateEnteteData, string>((Func<UpdateEnteteData, string>)(p => p.Value?.ToString())).Distinct<string>().Count<string>() > 1)).ToList<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>>();
                if (list.Any<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>>())
                {
                    // Each conflicting field is shown as its integer value followed by its name in
                    // parentheses.
                    string str = string.Join(", ", list.Select<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>, string>((Func<IGrouping<ChampsDocumentUpdate, UpdateEnteteData>, string>)(g => string.Format("{0} ({1})", (object)(int)g.Key, (object)g.Key))));
                    // Chooses the singular or plural sentence from the number of conflicting
                    // fields.
                    if (list.Count == 1)
                        erreurs.Add(string.Format("La propriété '{0}' a été définie plusieurs fois sur le document '{1} ({2})'", (object)str, (object)updateEnteteDocument.NumeroDocument, (object)updateEnteteDocument.TypeDocument));
                    else
                        erreurs.Add(string.Format("Les propriétés '{0}' ont été définies plusieurs fois sur le document '{1} ({2})'", (object)str, (object)updateEnteteDocument.NumeroDocument, (object)updateEnteteDocument.TypeDocument));
                }
                // Deduplication runs whether or not an error was reported. The first entry for
                // each field wins and later ones are dropped, so a caller that carries on after
                // errors applies only the first value.
                Dictionary<ChampsDocumentUpdate, UpdateEnteteData> dictionary = new Dictionary<ChampsDocumentUpdate, UpdateEnteteData>();
                foreach (UpdateEnteteData updateEnteteData in updateEnteteDocument.ProprietesDocument)
                {
                    if (!dictionary.ContainsKey(updateEnteteData.Champ))
                        dictionary[updateEnteteData.Champ] = updateEnteteData;
                }
                // Replaces the document's property list, so later readers of ProprietesDocument
                // see each field at most once.
                updateEnteteDocument.ProprietesDocument = dictionary.Values.ToList<UpdateEnteteData>();
            }
        }

        /// <summary>
        /// Checks each property value according to its field. A failure becomes a message instead
        /// of stopping the loop, so all problems in all documents are reported together.
        /// </summary>
        private void CheckChampsValuesConsistency(
          ListUpdateEnteteDoc listUpdateEnteteDoc,
          in List<string> erreurs)
        {
            foreach (UpdateEnteteDocument updateEnteteDocument in listUpdateEnteteDoc.Documents)
            {
                // Collects this document's messages so they can be emitted as one grouped error.
                List<string> list1 = new List<string>();
                foreach (UpdateEnteteData updateEnteteData in updateEnteteDocument.ProprietesDocument)
                {
                    try
                    {
                        switch (updateEnteteData.Champ)
                        {
                            case ChampsDocumentUpdate.Affaire:
                                CheckSectionAnalytique(updateEnteteData.Value);
                                break;
                            case ChampsDocumentUpdate.DateLivraison:
                                CheckDateLivraison(updateEnteteData.Value);
                                break;
                            case ChampsDocumentUpdate.Expedition:
                                CheckModeExpedition(updateEnteteData.Value);
                                break;
                            case ChampsDocumentUpdate.Representant:
                                CheckRepresentant(updateEnteteData.Value);
                                break;
                            // Only the exception this call may throw matters here, because its
                            // result is not used.
                            case ChampsDocumentUpdate.Statut:
                                ConvertToStatutMotifDevis(updateEnteteData.Value);
                                break;
                            case ChampsDocumentUpdate.Depot:
                                CheckDepot(updateEnteteData.Value);
                                break;
                            case ChampsDocumentUpdate.Escompte:
                                CheckEscompte(updateEnteteData.Value);
                                break;
                            // These free-text fields have no value check.
                            case ChampsDocumentUpdate.Reference:
                            case ChampsDocumentUpdate.Entete1:
                            case ChampsDocumentUpdate.Entete2:
                            case ChampsDocumentUpdate.Entete3:
                            case ChampsDocumentUpdate.Entete4:
                                break;
                            // Defined fields that have no case here are reported through the same
                            // catch as failed checks.
                            default:
                                throw new ArgumentException(string.Format("La mise à jour du champs de document '{0}' n'est pas implémentée !", (object)updateEnteteData.Champ));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the message is kept, and the exception's type and stack are
                        // dropped.
                        list1.Add(ex.Message);
                    }
                }
                List<string> list2 = list1;
                // Produces one error entry per document: the document number and type, then one '-
                // message' line for each failure.
                if (((IEnumerable<string>)list2).Any<string>())
                    erreurs.Add(string.Format("{0} ({1}) :{2}{3}", new object[]
                    {
            (object) updateEnteteDocument.NumeroDocument,
            (object) updateEnteteDocument.TypeDocument,
            (object) Environment.NewLine,
            (object) string.Join(Environment.NewLine, ((IEnumerable<string>)list2).Select<string, string>((Func<string, string>)(x => "- " + x)))
                    }));
            }
        }

        /// <summary>
        /// Queries stored documents for all requested pairs in one call and reports the pairs that
        /// have no match.
        /// </summary>
        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            List<(string NumeroDocument, TypeDocument TypeDocument)> list1 = listUpdateEnteteDoc.Documents.Select<UpdateEnteteDocument, (string, TypeDocument)>((Func<UpdateEnteteDocument, (string, TypeDocument)>)(doc => (doc.NumeroDocument, doc.TypeDocument))).ToList<(string, TypeDocument)>();
            // Each pair becomes DO_Type = type AND DO_Piece = number. Both parts are needed
            // because one number can exist under several types.
            List<CriteriaLogical> list2 = list1.Select<(string, TypeDocument), CriteriaLogical>((Func<(string, TypeDocument), CriteriaLogical>)(doc => new CriteriaLogical(LogicalOperator.And, new CriteriaComparison[] { new CriteriaComparison("DO_Type", ComparisonOperator.Equals, (object)doc.Item2), new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, (object)doc.Item1) }))).ToList<CriteriaLogical>();
            // A single pair is used directly, and several pairs are combined with OR into one
            // query.
            CriteriaLogical criteria = list2.Count == 1 ? list2.First<CriteriaLogical>() : new CriteriaLogical(LogicalOperator.Or, list2.ToArray());
            List<(string, TypeDocument)> list3 = GetList(criteria, null, 0, 0).Select<Document, (string, TypeDocument)>((Func<Document, (string, TypeDocument)>)(doc => (doc.NumeroDocument, doc.TypeDocument))).ToList<(string, TypeDocument)>();
            // Except yields the requested pairs that are absent from the results. As a set
            // operation, it also lists a repeated missing pair only once.
            System.Collections.Generic.List<(string NumeroDocument, TypeDocument TypeDocument)> list = list1.Except<(string, TypeDocument)>((IEnumerable<(string, TypeDocument)>)list3).ToList<(string, TypeDocument)>();
            if (((IEnumerable<(string, TypeDocument)>)list).Any<(string, TypeDocument)>())
            {
                System.Collections.Generic.List<string> list4 = list.Select<(string, TypeDocument), string>((Func<(string, TypeDocument), string>)(x => string.Format("{0} ({1})", (object)x.Item1, (object)x.Item2))).ToList<string>();
                // Uses singular wording for one missing document and a plural list otherwise.
                string str = list.Count == 1 ? "Le document '" + string.Join(", ", (IEnumerable<string>)list4) + "' n'existe pas !" : "Les documents suivants n'existent pas : '" + string.Join(", ", (IEnumerable<string>)list4) + "' !";
                erreurs.Add(str);
            }
        }

        /// <summary>
        /// Matches stored headers to requests by document number and type, so two requests sharing
        /// a number under different types stay distinct.
        /// </summary>
        private void MapChamps(
          ListUpdateEnteteDoc listUpdateEnteteDoc,
          List<F_DOCENTETE> documentsTrouves)
        {
            // ToDictionary throws if the request holds two entries with the same number and type.
            Dictionary<(string, TypeDocument), UpdateEnteteDocument> dictionary = listUpdateEnteteDoc.Documents.ToDictionary<UpdateEnteteDocument, (string, TypeDocument), UpdateEnteteDocument>((Func<UpdateEnteteDocument, (string, TypeDocument)>)(x => (x.NumeroDocument, x.TypeDocument)), (Func<UpdateEnteteDocument, UpdateEnteteDocument>)(x => x));
            foreach (F_DOCENTETE docentete in documentsTrouves)
            {
                UpdateEnteteDocument updateEnteteDocument;
                // DO_Type is cast to TypeDocument so the key matches the request's key. Stored
                // headers with no matching request are skipped.
                if (dictionary.TryGetValue((docentete.DO_Piece, (TypeDocument)docentete.DO_Type), out updateEnteteDocument))
                {
                    // Each property of the matched request is passed, in list order, to
                    // CheckAndMapChampsDocumentUpdated together with the stored header it
                    // concerns.
                    foreach (UpdateEnteteData updateEnteteData in updateEnteteDocument.ProprietesDocument)
                        CheckAndMapChampsDocumentUpdated(docentete, updateEnteteData.Champ, updateEnteteData.Value);
                }
            }
        }

        /// <summary>
        /// Keeps request order and any duplicates.
        /// </summary>
        private List<(string NumeroDocument, TypeDocument TypeDocument)> GetNumAndTypeDocs(ListUpdateEnteteDoc listUpdateEnteteDoc) => listUpdateEnteteDoc.Documents.Select<UpdateEnteteDocument, (string, TypeDocument)>((Func<UpdateEnteteDocument, (string, TypeDocument)>)(x => (x.NumeroDocument, x.TypeDocument))).ToList<(string, TypeDocument)>();

        /// <summary>
        /// Loads the stored headers for the given pairs. It builds the same type-and-number
        /// criteria as the existence check and passes the free-information list through to the
        /// repository.
        /// </summary>
        private List<F_DOCENTETE> GetExistingDocumentsForUpdateChamps(
          F_DOCENTETERepository repository,
          List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs,
          in ListInfoLibre infosLibres)
        {
            List<CriteriaLogical> list1 = numeroDocs.Select<(string, TypeDocument), CriteriaLogical>((Func<(string, TypeDocument), CriteriaLogical>)(doc => new CriteriaLogical(LogicalOperator.And, new CriteriaComparison[] { new CriteriaComparison("DO_Type", ComparisonOperator.Equals, (object)doc.Item2), new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, (object)doc.Item1) }))).ToList<CriteriaLogical>();
            CriteriaLogical criteria = list1.Count == 1 ? list1.First<CriteriaLogical>() : new CriteriaLogical(LogicalOperator.Or, list1.ToArray());
            // No ordering is requested, so results come back in whatever order the repository
            // returns them.
            return repository.GetByCriteria(criteria, (List<Order>)null, 0, 0, infosLibres).ToList<F_DOCENTETE>();
        }

        /// <summary>
        /// Unlike the other checks, this one throws instead of adding to an error list, so a single
        /// in-use document stops the whole batch.
        /// </summary>
        private void CheckDocumentsInUseForUpdateChamps(System.Collections.Generic.List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs)
        {
            // Asks the utilities manager once per pair, passing the type before the number.
            List<(string NumeroDocument, TypeDocument TypeDocument)> list = numeroDocs.Where<(string, TypeDocument)>((Func<(string, TypeDocument), bool>)(doc => Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.Item2, doc.Item1))).ToList<(string, TypeDocument)>();
            // The message lists each busy document on its own line with its number and type.
            if (((IEnumerable<(string, TypeDocument)>)list).Any<(string, TypeDocument)>())
                throw new Exception("Les documents suivants sont en cours d'utilisation :\n" + string.Join("\n", list.Select<(string, TypeDocument), string>((Func<(string, TypeDocument), string>)(d => string.Format("- Numéro : {0}, Type : {1}", (object)d.Item1, (object)d.Item2)))));
        }
    }
}
