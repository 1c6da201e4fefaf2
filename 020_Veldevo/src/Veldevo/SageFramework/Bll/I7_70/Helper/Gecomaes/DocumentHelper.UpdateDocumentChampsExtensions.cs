using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dal = Veldevo.SageFramework.Dal;
using DataModel = Veldevo.SageFramework.DataModel;
using Ps = Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Sage = Objets100cLib;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Classe fournissant des services liés aux opérations sur devis/commandes...
    /// </summary>
    internal partial class DocumentHelper : Bll.AbstractSageManagerable
    {
        #region Vérifications - Update champs document
        /// <summary>
        /// Vérifie que les champs renseignés pour la mise à jour des documents sont valides
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des documents à mettre à jour</param>
        /// <param name="erreurs">Liste des erreurs rencontrées</param>
        public void CheckChampsValues(DataModel.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // Get les champs invalides de tous les documents à update
            var invalidChampsDict = listUpdateEnteteDoc.Documents
                .SelectMany(doc => doc.ProprietesDocument,
                (doc, data) => new { doc.NumeroDocument, doc.TypeDocument, data.Champ })
                .Where(item => !Enum.IsDefined(typeof(DataModel.ChampsDocumentUpdate), item.Champ))
                .GroupBy(item => new { item.NumeroDocument, item.TypeDocument })
                .ToDictionary(group => (group.Key.NumeroDocument, group.Key.TypeDocument), group => group.Select(x => x.Champ).ToList());

            if (invalidChampsDict.Any())
            {
                var messageBuilder = new StringBuilder();

                foreach (var invalid in invalidChampsDict)
                {
                    string keyNumDoc = invalid.Key.NumeroDocument;
                    DataModel.TypeDocument keyTypeDoc = invalid.Key.TypeDocument;
                    // Retirer les docs concernés par des types de propriétés invalides
                    listUpdateEnteteDoc.Documents.RemoveAll(doc => doc.NumeroDocument == keyNumDoc && doc.TypeDocument == keyTypeDoc);

                    messageBuilder.AppendLine($"Document : '{invalid.Key.NumeroDocument}' ({invalid.Key.TypeDocument}), type de propriété de document invalides : '{string.Join(", ", invalid.Value.Select(item => item))}'");
                }

                // Only one error entry is added whatever the number of bad documents; each
                // document sits on its own line inside it.
                erreurs.Add($"Des champs invalides ont été trouvés dans les documents suivants :\n{messageBuilder}.");
            }
        }

        /// <summary>
        /// Vérifie que chaque document n'a pas de champs stat en double
        /// Supprime les doublons
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des documents à mettre à jour</param>
        /// <param name="erreurs">Liste des erreurs rencontrées</param>
        private void CheckChampStatutDoublon(DataModel.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                var duplicates = doc.ProprietesDocument
                    .GroupBy(p => p.Champ)
                    .Where(g => g.Select(p => p.Value?.ToString()).Distinct().Count() > 1)
                    .ToList();

                if (duplicates.Any())
                {
                    var champsInDoublon = string.Join(", ", duplicates.Select(g => $"{(int)g.Key} ({g.Key})"));
                    if (duplicates.Count == 1)
                    {
                        erreurs.Add($"La propriété '{champsInDoublon}' a été définie plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                    else
                    {
                        erreurs.Add($"Les propriétés '{champsInDoublon}' ont été définies plusieurs fois sur le document '{doc.NumeroDocument} ({doc.TypeDocument})'");
                    }
                }

                // The first occurrence of each field wins; later values for that field are dropped
                // even when an error was reported for them above, so callers must stop on any
                // error rather than rely on the surviving value.
                var uniqueData = new Dictionary<DataModel.ChampsDocumentUpdate, DataModel.UpdateEnteteData>();
                foreach (var data in doc.ProprietesDocument)
                {
                    if (!uniqueData.ContainsKey(data.Champ))
                    {
                        uniqueData[data.Champ] = data;
                    }
                }

                // On ne garde que les valeurs uniques
                doc.ProprietesDocument = uniqueData.Values.ToList();
            }
        }

        /// <summary>
        /// Vérifie la cohérence des valeurs des champs des documents à mettre à jour
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des documents à mettre à jour</param>
        /// <param name="erreurs">Liste des erreurs rencontrées</param>
        private void CheckChampsValuesConsistency(DataModel.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                // Liste dans le cas de catch multiples
                List<string> messages = new List<string>();
                foreach (var data in doc.ProprietesDocument)
                {
                    try
                    {
                        switch (data.Champ)
                        {
                            case DataModel.ChampsDocumentUpdate.Statut:
                                ConvertToStatutMotifDevis(data.Value);
                                break;
                            case DataModel.ChampsDocumentUpdate.DateLivraison:
                                CheckDateLivraison(data.Value);
                                break;
                            case DataModel.ChampsDocumentUpdate.Affaire:
                                CheckSectionAnalytique(data.Value);
                                break;
                            case DataModel.ChampsDocumentUpdate.Expedition:
                                CheckModeExpedition(data.Value);
                                break;
                            case DataModel.ChampsDocumentUpdate.Representant:
                                CheckRepresentant(data.Value);
                                break;
                            // These fields are accepted with no value check here.
                            case DataModel.ChampsDocumentUpdate.Reference:
                            case DataModel.ChampsDocumentUpdate.Entete1:
                            case DataModel.ChampsDocumentUpdate.Entete2:
                            case DataModel.ChampsDocumentUpdate.Entete3:
                            case DataModel.ChampsDocumentUpdate.Entete4:
                                break;
                            case DataModel.ChampsDocumentUpdate.Depot:
                                CheckDepot(data.Value);
                                break;
                            case DataModel.ChampsDocumentUpdate.Escompte:
                                CheckEscompte(data.Value);
                                break;
                            // A defined enum value with no case above is reported as not
                            // implemented for this document instead of stopping the whole request.
                            default:
                                throw new ArgumentException($"La mise à jour du champs de document '{data.Champ}' n'est pas implémentée !");
                        }
                    }
                    catch (Exception ex)
                    {
                        messages.Add(ex.Message);
                    }
                }

                if (messages.Any())
                {
                    erreurs.Add($"{doc.NumeroDocument} ({doc.TypeDocument}) :{Environment.NewLine}{string.Join(Environment.NewLine, messages.Select(x => $"- {x}"))}");
                }
            }
        }
        #endregion

        /// <summary>
        /// Vérifie que les documents existent en base
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des documents à mettre à jour</param>
        /// <param name="erreurs">Liste des messages d'erreur</param>
        private void CheckDocumentsExistence(DataModel.ListUpdateEnteteDoc listUpdateEnteteDoc, in List<string> erreurs)
        {
            // The request is expected to hold at least one document: with none, the criteria list
            // is empty and an OR with no operands is built.
            var numeroTypeDocs = listUpdateEnteteDoc.Documents.Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();
            var lstCriteria = numeroTypeDocs.Select(doc =>
            {
                DataModel.CriteriaComparison typeCrit = new("DO_Type", DataModel.ComparisonOperator.Equals, doc.TypeDocument);
                DataModel.CriteriaComparison numCrit = new("DO_Piece", DataModel.ComparisonOperator.Equals, doc.NumeroDocument);
                return new DataModel.CriteriaLogical(DataModel.LogicalOperator.And, new DataModel.CriteriaComparison[] { typeCrit, numCrit });
            }).ToList();

            // A single document is queried with its AND criterion directly; several are combined
            // as an OR of (type AND number) pairs.
            DataModel.Criteria crit = lstCriteria.Count == 1
                ? lstCriteria.First()
                : new DataModel.CriteriaLogical(DataModel.LogicalOperator.Or, lstCriteria.ToArray());

            // Documents trouvés
            List<(string NumeroDocument, DataModel.TypeDocument TypeDocument)> documents = GetList(crit).Select(doc => (doc.NumeroDocument, doc.TypeDocument)).ToList();
            // Except compares (NumeroDocument, TypeDocument) tuples by value and yields each
            // missing pair once, so a request listing the same document twice reports it only
            // once.
            var documentsOG = numeroTypeDocs.Except(documents).ToList();

            // Documents introuvables
            if (documentsOG.Any())
            {
                List<string> docsInexistants = documentsOG.Select(x => $"{x.NumeroDocument} ({x.TypeDocument})").ToList();
                string message = documentsOG.Count == 1
                    ? $"Le document '{string.Join(", ", docsInexistants)}' n'existe pas !"
                    : $"Les documents suivants n'existent pas : '{string.Join(", ", docsInexistants)}' !";
                erreurs.Add(message);
            }
        }

        /// <summary>
        /// Map les champs analytiques des documents avec les infos mise à jour
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des documents à mettre à jour</param>
        /// <param name="documentsTrouves">Liste des documents trouvés en base</param>
        private void MapChamps(DataModel.ListUpdateEnteteDoc listUpdateEnteteDoc, List<Dal.I7_70.Dto.F_DOCENTETE> documentsTrouves)
        {
            // Keyed on NumeroDocument and TypeDocument, so two requests sharing a number under
            // different types stay distinct.
            var entDocumentsDict = listUpdateEnteteDoc.Documents
                .ToDictionary(x => (x.NumeroDocument, x.TypeDocument), x => x);
            foreach (Dal.I7_70.Dto.F_DOCENTETE doc in documentsTrouves)
            {

                // Lookup is by DO_Piece and DO_Type, so a found header only picks up the values
                // requested for its own number and type.
                if (entDocumentsDict.TryGetValue((doc.DO_Piece, (DataModel.TypeDocument)doc.DO_Type), out var docAMAJ))
                {
                    foreach (DataModel.UpdateEnteteData data in docAMAJ.ProprietesDocument)
                    {
                        CheckAndMapChampsDocumentUpdated(doc, data.Champ, data.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Liste des numéros + type des documents à update
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des documents à mettre à jour</param>
        /// <returns>Liste de (NumeroDocument, TypeDocument)</returns>
        private List<(string NumeroDocument, DataModel.TypeDocument TypeDocument)> GetNumAndTypeDocs(DataModel.ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            return listUpdateEnteteDoc.Documents.Select(x => (x.NumeroDocument, x.TypeDocument)).ToList();
        }

        /// <summary>
        /// Rcupere la liste des documents existant avant update des champs
        /// </summary>
        /// <param name="repository">BDD</param>
        /// <param name="numeroDocs">Numéros des docs à update</param>
        /// <param name="infosLibres">Informations libres des documents</param>
        /// <returns>Liste de documents</returns>
        private List<Dal.I7_70.Dto.F_DOCENTETE> GetExistingDocumentsForUpdateChamps(Dal.I7_70.Repository.F_DOCENTETERepository repository, List<(string NumeroDocument, DataModel.TypeDocument TypeDocument)> numeroDocs, in DataModel.ListInfoLibre infosLibres)
        {
            // Same criteria shape as the existence check, so the headers loaded for the update
            // match the set that was checked for existence.
            var lstCriteria = numeroDocs.Select(doc =>
            {
                DataModel.CriteriaComparison typeCrit = new("DO_Type", DataModel.ComparisonOperator.Equals, doc.TypeDocument);
                DataModel.CriteriaComparison numCrit = new("DO_Piece", DataModel.ComparisonOperator.Equals, doc.NumeroDocument);
                return new DataModel.CriteriaLogical(DataModel.LogicalOperator.And, new DataModel.CriteriaComparison[] { typeCrit, numCrit });
            }).ToList();

            DataModel.Criteria crit = lstCriteria.Count == 1
                ? lstCriteria.First()
                : new DataModel.CriteriaLogical(DataModel.LogicalOperator.Or, lstCriteria.ToArray());
            // Free information fields are requested with the headers so that mapping can set them
            // as well as the standard columns.
            return repository.GetByCriteria(crit, freeFields: infosLibres).ToList();
        }

        /// <summary>
        /// Vérifie que les documents ne sont pas en cours d'utilisation
        /// </summary>
        /// <param name="numeroDocs">Numéros des documents</param>
        /// <exception cref="Exception">Lancée si des documents sont en cours d'utilisation</exception>
        private void CheckDocumentsInUseForUpdateChamps(List<(string NumeroDocument, DataModel.TypeDocument TypeDocument)> numeroDocs)
        {
            // Each document is queried one by one; the exception lists every document in use, not
            // only the first, so the caller can report them all at once.
            var docsInUse = numeroDocs.Where(doc => this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.TypeDocument, doc.NumeroDocument)).ToList();
            if (docsInUse.Any())
            {
                // Unlike the other checks, this one throws instead of adding to the error list, so
                // a single document open elsewhere stops the whole update.
                throw new Exception($"Les documents suivants sont en cours d'utilisation :\n{string.Join("\n", docsInUse.Select(d => $"- Numéro : {d.NumeroDocument}, Type : {d.TypeDocument}"))}");
            }
        }
    }
}
