/*
 * Validates a batch of document header update requests and then applies their field values to the
 * matching stored headers. Requests with undefined field codes are dropped from the batch,
 * repeated fields are collapsed to their first occurrence, each value is checked by a
 * field-specific routine, and the requested documents are looked up by number and type with a
 * single OR query. Most checks append French messages to the caller's error list instead of
 * throwing, while the in-use check throws. MapChamps passes each requested field of a loaded
 * header row to CheckAndMapChampsDocumentUpdated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes;
using Veldevo.SageFramework.DataModel;
using Csr = Veldevo.SageFramework.DataModel.ChampsDocumentUpdate;
using ST = Veldevo.SageFramework.DataModel.TypeDocument;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Update

        /// <summary>
        /// Flattens every document's properties into (number, type, field) rows and keeps only
        /// those whose field is not a declared value of the enum. For example, a field holding a
        /// numeric code the enum does not declare is kept, and its document is dropped.
        /// </summary>
        public void CheckChampsValues(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var invalidChampsDict = listUpdateEnteteDoc.Documents
                .SelectMany(doc => doc.ProprietesDocument, (doc, data) => new { doc.NumeroDocument, doc.TypeDocument, data.Champ })
                .Where(item => !Enum.IsDefined(typeof(Csr), item.Champ))
                .GroupBy(item => new { item.NumeroDocument, item.TypeDocument })
                .ToDictionary(group => (group.Key.NumeroDocument, group.Key.TypeDocument), group => group.Select(x => x.Champ).ToList());

            // The error is added only when at least one invalid field exists, so a clean batch
            // leaves the list unchanged.
            if (invalidChampsDict.Any())
            {
                var stringBuilder = new StringBuilder();

                foreach (var kvp in invalidChampsDict)
                {
                    var (keyNumDoc, keyTypeDoc) = kvp.Key;
                    // Removing by number and type also drops every other request for the same
                    // document, including requests whose own fields are all valid. The dictionary
                    // is already built, so changing the list here does not disturb the loop.
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);

                    stringBuilder.AppendLine($"Document : '{kvp.Key.NumeroDocument}' ({kvp.Key.TypeDocument}), type de propriété de document invalides : '{string.Join(", ", kvp.Value.Select(item => item))}'");
                }

                // All invalid documents are reported in one entry. AppendLine leaves a trailing
                // newline before the final period.
                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{stringBuilder}.");
            }
        }

        /// <summary>
        /// A field is reported only when its occurrences give different value strings. For example,
        /// Reference "A" twice is silently merged, while "A" and "B" is reported, and two null
        /// values count as the same.
        /// </summary>
        private void CheckChampStatutDoublon(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (var item in listUpdateEnteteDoc.Documents)
            {
                // Vérifie si les propriétés du document sont définies plusieurs fois
                var propsDupessages = item.ProprietesDocument.GroupBy(p => p.Champ).ToList().Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1).ToList();

                if (propsDupessages.Any())
                {
                    // Each field is shown as its numeric code followed by its enum name.
                    string propsStr = string.Join(", ", propsDupessages.Select(g => $"{(int)g.Key} ({g.Key})"));

                    if (propsDupessages.Count == 1)
                        erreurs.Add($"La propriété '{propsStr}' a été définie plusieurs fois sur le document '{item.NumeroDocument} ({item.TypeDocument})'");
                    else
                        erreurs.Add($"Les propriétés '{propsStr}' ont été définies plusieurs fois sur le document '{item.NumeroDocument} ({item.TypeDocument})'");
                }

                // Deduplication runs whether or not an error was reported, so later steps see each
                // field once per document, taken from its first occurrence.
                var updatedProps = new Dictionary<Csr, UpdateEnteteData>();
                // Supprimer les propriétés en double en conservant la première.
                foreach (var prop in item.ProprietesDocument)
                {
                    if (!updatedProps.ContainsKey(prop.Champ))
                        updatedProps[prop.Champ] = prop;
                }
                item.ProprietesDocument = updatedProps.Values.ToList();
            }
        }

        /// <summary>
        /// The check routines report a bad value by throwing. Each exception is caught per
        /// property, so every faulty field of a document is listed, not only the first one.
        /// </summary>
        private void CheckChampsValuesConsistency(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (var item in listUpdateEnteteDoc.Documents)
            {
                List<string> valueErrors = new List<string>();

                foreach (var prop in item.ProprietesDocument)
                {
                    try
                    {
                        switch (prop.Champ)
                        {
                            case Csr.Affaire:
                                CheckSectionAnalytique(prop.Value);
                                break;
                            case Csr.DateLivraison:
                                CheckDateLivraison(prop.Value);
                                break;
                            case Csr.Expedition:
                                CheckModeExpedition(prop.Value);
                                break;
                            case Csr.Representant:
                                CheckRepresentant(prop.Value);
                                break;
                            case Csr.Statut:
                                // Only the exception matters here; a value that converts is
                                // accepted and the result is dropped.
                                ConvertToStatutMotifDevis(prop.Value); // A des fins de control on fait la conversion en utilisant la méthode ConvertToStatutMotifDevis mais on utilise pas le résultat ici
                                break;
                            case Csr.Depot:
                                CheckDepot(prop.Value);
                                break;
                            case Csr.Escompte:
                                CheckEscompte(prop.Value);
                                break;
                            // These free-text fields accept any value.
                            case Csr.Reference:
                            case Csr.Entete1:
                            case Csr.Entete2:
                            case Csr.Entete3:
                            case Csr.Entete4:
                                break;
                            // Any field without a case, including one left after
                            // CheckChampsValues, becomes a value error for its document.
                            default:
                                throw new ArgumentException($"La mise à jour du champs de document '{prop.Champ}' n'est pas implémentée !");
                        }
                    }
                    catch (Exception ex)
                    {
                        valueErrors.Add(ex.Message);
                    }
                }

                if (valueErrors.Any())
                {
                    // Produces one entry per document: the number and type, then one "- message"
                    // line per failing field.
                    erreurs.Add($"{item.NumeroDocument} ({item.TypeDocument}) :{Environment.NewLine}{string.Join(Environment.NewLine, valueErrors.Select(x => $"- {x}"))}");
                }
            }
        }

        private void CheckDocumentsExistence(ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            var numAndTypeDocs = listUpdateEnteteDoc.Documents.Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();
            // Each requested document becomes (DO_Type = type AND DO_Piece = number), and the
            // pairs are joined with OR so one query covers the whole batch.
            var criterias = numAndTypeDocs.Select(doc =>
            {
                var critTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument);
                var critNumDoc = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument);

                return new CriteriaLogical(LogicalOperator.And, new[] { critTypeDoc, critNumDoc });
            }).ToList();

            // A single pair is used directly rather than wrapped in an OR with one child.
            Criteria criteria = criterias.Count == 1 ? criterias.First() : new CriteriaLogical(LogicalOperator.Or, criterias.ToArray());

            var documentsTrouves = GetList(criteria, null, 0, 0);
            var documentsTrouvesNumAndTypeDocs = documentsTrouves.Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();
            // Except compares the tuples by value and returns distinct results, so a document
            // requested twice but missing is reported once.
            var documentsNonTrouves = numAndTypeDocs.Except(documentsTrouvesNumAndTypeDocs).ToList();

            if (documentsNonTrouves.Any())
            {
                var docs = documentsNonTrouves.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})").ToList();
                // The singular or plural message is chosen from the count of distinct missing
                // documents.
                var mess = documentsNonTrouves.Count == 1 ? $"Le document '{string.Join(", ", docs)}' n'existe pas !" : $"Les documents suivants n'existent pas : '{string.Join(", ", docs)}' !";
                erreurs.Add(mess);
            }
        }

        private void MapChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, List<Dal._100C_V3.Dto.F_DOCENTETE> documentsTrouves)
        {
            // The lookup uses the document number and type, and a document requested several times
            // has all its entries applied in order.
            var numDocToPropertiesMap = listUpdateEnteteDoc.Documents.ToLookup(x => (x.NumeroDocument, x.TypeDocument));

            foreach (var doc in documentsTrouves)
            {
                // The stored type code is cast to the enum so the key matches the request tuples.
                // A lookup returns an empty sequence for an unknown key, so found rows nobody
                // requested are skipped.
                var docsToUpdate = numDocToPropertiesMap[(doc.DO_Piece, (ST)doc.DO_Type)];
                if (docsToUpdate.Any())
                {
                    // Properties of every request for this document are applied in list order, so
                    // a later request overwrites an earlier one for the same field.
                    foreach (var item in docsToUpdate.SelectMany(d => d.ProprietesDocument))
                    {
                        CheckAndMapChampsDocumentUpdated(doc, item.Champ, item.Value);
                    }
                }
            }
        }

        /// <summary>
        /// The pairs keep list order and duplicates, and they feed both the fetch and the in-use
        /// check.
        /// </summary>
        private List<(string NumeroDocument, ST TypeDocument)> GetNumAndTypeDocs(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            return listUpdateEnteteDoc.Documents.Select(x => (x.NumeroDocument, x.TypeDocument)).ToList();
        }

        /// <summary>
        /// Builds the same OR-of-AND criteria as CheckDocumentsExistence, but queries through the
        /// given repository and passes the free information fields along with the query.
        /// </summary>
        private List<Dal._100C_V3.Dto.F_DOCENTETE> GetExistingDocumentsForUpdateChamps(Dal._100C_V3.Repository.F_DOCENTETERepository repository, List<(string NumeroDocument, ST TypeDocument)> numeroDocs, in ListInfoLibre infosLibres)
        {
            var criterias = numeroDocs.Select(doc =>
            {
                var critTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, doc.TypeDocument);
                var critNumDoc = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, doc.NumeroDocument);
                return new CriteriaLogical(LogicalOperator.And, new[] { critTypeDoc, critNumDoc });
            }).ToList();

            Criteria criteria = criterias.Count == 1 ? criterias.First() : new CriteriaLogical(LogicalOperator.Or, criterias.ToArray());

            // Une requête unique avec les liens suivant est généré ((DO_Type = 7 AND DO_Piece = 'PMD2400039') OR (DO_Type = 7 AND DO_Piece = 'PMD2400041') OR (DO_Type = 7 AND DO_Piece = 'PMD2400043'))
            return repository.GetByCriteria(criteria, null, 0, 0, infosLibres).ToList();
        }

        /// <summary>
        /// Unlike the other checks, this one throws and stops the caller. It makes one in-use query
        /// per requested pair and lists every busy document in the message.
        /// </summary>
        private void CheckDocumentsInUseForUpdateChamps(List<(string NumeroDocument, ST TypeDocument)> numeroDocs)
        {
            var documentsInUse = numeroDocs.Where(doc => Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.TypeDocument, doc.NumeroDocument)).ToList();
            if (documentsInUse.Any())
                throw new Exception("Les documents suivants sont en cours d'utilisation :" + "\n" + string.Join("\n", documentsInUse.Select(d => $"- Numéro : {d.NumeroDocument}, Type : {d.TypeDocument}")));
        }

        #endregion
    }
}
