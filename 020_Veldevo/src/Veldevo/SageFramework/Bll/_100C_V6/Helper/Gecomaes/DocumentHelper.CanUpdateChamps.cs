/*
 * Decides whether individual header fields of commercial documents may be changed, writes accepted
 * values onto a loaded header entity, and loads headers by type and number. For batch updates, one
 * check throws if any listed document is in use, and another runs every requested field through
 * CanUpdateChamps, which picks one rule per field, mostly keyed on the document type. Values are
 * written through CheckAndMapChampsDocumentUpdated, whose switch covers the same twelve field
 * values as CanUpdateChamps. Header lookups throw ArgumentException when the document is absent or
 * in use, and GetNewF_DOCENTETE builds a blank header with fixed defaults.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal._100C_V6;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Bll._100C_V6.Helper;

#endregion

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Private methods

        /// <summary>
        /// Vérifie qu'aucun des documents passés en argument n'est en cours d'utilisation, sinon lève une exception
        /// </summary>
        /// <param name="numeroDocs">Les couples (NuméroDoc, TypeDocument) à vérifier</param>
        private void CheckDocumentsInUseForUpdateChamps(List<(string Numero, TypeDocument Type)> numeroDocs)
        {
            // Asks the utilities manager once per (number, type) pair and keeps every busy pair,
            // so the message below can name all of them rather than stopping at the first. A pair
            // listed twice is checked and reported twice.
            var documentsInUse = numeroDocs.Where(doc => this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.Type, doc.Numero)).ToList();
            // An empty input list, or one with no busy document, returns without throwing.
            if (documentsInUse.Any())
            {
                throw new Exception(
                    "Les documents suivants sont en cours d'utilisation :\n" +
                     string.Join("\n", documentsInUse.Select(d => $"- Numéro : {d.Numero}, Type : {d.Type}"))
                    );
            }
        }

        /// <summary>
        /// Vérifie si les champs à mettre à jour sont modifiables pour chaque document.
        /// </summary>
        /// <param name="listUpdateEnteteDoc">La liste complète des documents et des champs à mettre à jour.</param>
        /// <param name="documentsDict">Dictionnaire associant (NuméroDoc, TypeDocument) à l'entête de document.</param>
        /// <param name="erreurs">La liste des erreurs à remplir si nécessaire.</param>
        private void CheckChampsModifiablesForUpdateChamps(
            ListUpdateEnteteDoc listUpdateEnteteDoc,
            Dictionary<(string Numero, TypeDocument Type), F_DOCENTETE> documentsDict,
            List<string> erreurs)
        {
            // Groups the rejected fields by document key so each document gets one line in the
            // final message, even when several update entries target the same document.
            var champsInvalidesParDocument = new Dictionary<(string, TypeDocument), List<ChampsDocumentUpdate>>();

            foreach (var updateEntete in listUpdateEnteteDoc.Documents)
            {
                var key = (updateEntete.NumeroDocument, updateEntete.TypeDocument);
                // Requested documents that are missing from documentsDict are skipped here without
                // any error, so existence has to be enforced by whoever builds the dictionary.
                if (documentsDict.TryGetValue(key, out var docExistant))
                {
                    // DO_Provenance is read through .Value, so the header must carry a provenance,
                    // and the stored short is cast straight to the enum.
                    var provenance = (ProvenanceDocument)docExistant.DO_Provenance.Value;
                    foreach (var updateData in updateEntete.ProprietesDocument)
                    {
                        // DO_Valide is a short flag: 0 gives false and any non-zero value gives
                        // true. Only the Escompte rule uses it, and the same value is recomputed
                        // for every field of the document.
                        bool isValidee = Convert.ToBoolean(docExistant.DO_Valide);
                        // key.Item2 is the type from the update request; it matches the stored
                        // header because it is part of the dictionary key used for the lookup.
                        if (!CanUpdateChamps(key.Item2, provenance, updateData.Champ, isValidee, docExistant.DO_Piece))
                        {
                            // Creates the document's list the first time one of its fields fails.
                            // Later failures for the same key append to that list, and a field
                            // requested twice is listed twice.
                            if (!champsInvalidesParDocument.ContainsKey(key))
                            {
                                champsInvalidesParDocument[key] = new List<ChampsDocumentUpdate>();
                            }
                            champsInvalidesParDocument[key].Add(updateData.Champ);
                        }
                    }
                }
            }

            // Errors are appended to the caller's list instead of thrown, so the caller can gather
            // other checks before deciding to stop. When every field passes, nothing is added.
            if (champsInvalidesParDocument.Any())
            {
                string message = "Impossible de mettre à jour certains champs sur les documents suivants :\n" +
                    string.Join("\n", champsInvalidesParDocument.Select(kvp =>
                        $"- Document '{kvp.Key.Item1}' (Type : '{kvp.Key.Item2}') : '{string.Join(", ", kvp.Value)}'"));
                // The result is a single entry for all documents, for example a line such as "-
                // Document 'FA001' (Type : 'FactureComptabiliseeVente') : 'Affaire, Reference'"
                // under the heading.
                erreurs.Add(message);
            }
        }

        /// <summary>
        /// Retourne le libellé du type de document 
        /// </summary>
        internal string GetTypeDocumentString(Document document)
        {
            string typeDocumentString = string.Empty;

            // Internal documents take their label from a separate list, so the domain decides
            // which lookup table is searched.
            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                DocumentTypeLibelle documentTypeLibelle = GetDocumentTypeLibelleBase().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                if (documentTypeLibelle != null)
                {
                    typeDocumentString = documentTypeLibelle.Libelle;
                }
            }
            else
            {
                DocumentInterneInfo documentInterneInfo = GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                if (documentInterneInfo != null)
                {
                    // Internal documents show the stock movement type after their label, for
                    // example "L (EntreeStock)" for a label L.
                    typeDocumentString = $"{documentInterneInfo.Libelle} ({documentInterneInfo.TypeMouvementStockDocInterne})";
                }
            }

            string str = string.Empty;
            // The provenance suffix is added only when a label was found. With label L and
            // provenance text P the result is "L P"; with a blank P it is just "L", with no
            // trailing space.
            if (!string.IsNullOrWhiteSpace(typeDocumentString))
            {
                string provenanceString = TextHelper.GetStringProvenance(document.Provenance);
                string blankSeparator = string.IsNullOrWhiteSpace(provenanceString) ? string.Empty : " ";
                str = $"{typeDocumentString}{blankSeparator}{provenanceString}";
            }
            else
            {
                // Fallback when neither table has an entry for the type: the raw enum name,
                // without any provenance text.
                str = document.TypeDocument.ToString();
            }

            return str;
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            // A null repository is accepted and replaced with a new one, so callers that already
            // hold a repository can pass it in to reuse it.
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }
            // A header is identified by the pair of type and piece number; the number alone is not
            // enough, since documents of different types are matched separately.
            var docXTypeCriteria = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var docXNumCriteria = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteriaFinal = (Criteria)new CriteriaLogical(LogicalOperator.And, new Criteria[] { docXTypeCriteria, docXNumCriteria });

            List<InfoLibre> infoLibres = null;
            // Free-information definitions are fetched only on request, and the null passed
            // otherwise is what GetByCriteria receives.
            if (loadInfoLibre)
            {
                infoLibres = Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            // If several rows match, the first one returned is used.
            var fDocEntete = repository.GetByCriteria(criteriaFinal, null, 0, 0, infoLibres).FirstOrDefault();

            // A missing document is reported as an ArgumentException naming both type and number,
            // so callers never receive null from this method.
            if (fDocEntete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }
            return fDocEntete;
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            // Existence is checked before the in-use test, so a document that does not exist is
            // reported as missing even if the in-use check would also have failed.
            var fDocEntete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            return fDocEntete;
        }

        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            List<Criteria> criterias = new List<Criteria>();

            // A null input is not added, so the And node is then built with no child criteria.
            if (criteria != null)
            {
                criterias.Add(criteria);
            }

            return new CriteriaLogical(LogicalOperator.And, criterias);
        }

        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            // Each call returns a new instance, so callers can fill it in without affecting other
            // headers. It starts with DO_Provenance 0 and DO_Valide 0, which makes
            // CheckChampsModifiablesForUpdateChamps read it as not validated. Every date starts at
            // MinDateValue.
            var newF_DOCENTETE = new F_DOCENTETE()
            {
                DO_Domaine = (short)0,
                DO_Type = (short)0,
                DO_Piece = string.Empty,
                DO_Date = MinDateValue,
                DO_Ref = string.Empty,
                DO_Tiers = string.Empty,
                CO_No = (int)0,
                DO_Period = (short)1,
                DO_Devise = (short)0,
                DO_Cours = 0,
                DE_No = 0,
                LI_No = 0,
                CT_NumPayeur = null,
                DO_Expedit = (short)1,
                DO_NbFacture = (short)1,
                DO_BLFact = (short)0,
                DO_TxEscompte = 0,
                DO_Reliquat = (short)0,
                DO_Imprim = (short)0,
                CA_Num = string.Empty,
                DO_Coord01 = string.Empty,
                DO_Coord02 = string.Empty,
                DO_Coord03 = string.Empty,
                DO_Coord04 = string.Empty,
                DO_Souche = (short)0,
                DO_DateLivr = MinDateValue,
                DO_Condition = (short)0,
                DO_Tarif = (short)0,
                DO_Colisage = (short)0,
                DO_TypeColis = (short)0,
                DO_Transaction = (short)11,
                DO_Langue = (short)0,
                DO_Ecart = 0,
                DO_Regime = (short)21,
                N_CatCompta = (short)1,
                DO_Ventile = (short)0,
                AB_No = (int)0,
                DO_DebutAbo = MinDateValue,
                DO_FinAbo = MinDateValue,
                DO_DebutPeriod = MinDateValue,
                DO_FinPeriod = MinDateValue,
                CG_Num = string.Empty,
                DO_Statut = (short)0,
                DO_Heure = string.Empty,
                CA_No = 0,
                CO_NoCaissier = 0,
                DO_Transfere = (short)0,
                DO_Cloture = (short)0, // non clos
                DO_NoWeb = string.Empty,
                DO_Attente = (short)0,
                DO_Provenance = (short)0,
                CA_NumIFRS = string.Empty,
                MR_No = (int)0,
                DO_TypeFrais = (short)0,
                DO_ValFrais = 0,
                DO_TypeLigneFrais = (short)0,
                DO_TypeFranco = (short)0,
                DO_ValFranco = 0,
                DO_TypeLigneFranco = (short)0,
                DO_Taxe1 = 0,
                DO_TypeTaux1 = (short)0,
                DO_TypeTaxe1 = (short)0,
                DO_Taxe2 = 0,
                DO_TypeTaux2 = (short)0,
                DO_TypeTaxe2 = (short)0,
                DO_Taxe3 = 0,
                DO_TypeTaux3 = (short)0,
                DO_TypeTaxe3 = (short)0,
                DO_MajCpta = (short)0,
                DO_Motif = string.Empty,
                CT_NumCentrale = null,
                DO_Contact = string.Empty,
                DO_FactureElec = (short)0,
                DO_TypeTransac = (short)0,
                DO_DateLivrRealisee = MinDateValue,
                DO_DateExpedition = MinDateValue,
                DO_FactureFrs = string.Empty,
                DO_PieceOrig = string.Empty,
                DO_GUID = default(Guid?),
                DO_EStatut = (short)0,
                DO_StatutBAP = (short)0,
                DO_DemandeRegul = (short)0,
                ET_No = 0,
                DO_Valide = (short)0, // non validée
                DO_Coffre = (short)0,
                DO_CodeTaxe1 = null,
                DO_CodeTaxe2 = null,
                DO_CodeTaxe3 = null,
                DO_TotalHT = 0m,
                cbCreateur = "W100",
                cbCreation = null,
                cbCreationUser = null,
                DO_TotalHTNet = 0m,
                DO_TotalTTC = 0m,
                DO_NetAPayer = 0m,
                DO_MontantRegle = 0m,
                DO_RefPaiement = null,
                DO_AdressePaiement = string.Empty,
                DO_PaiementLigne = (short)0,
                DO_MotifDevis = (short)0,
            };

            return newF_DOCENTETE;
        }

        #endregion Private methods

        #region Internal methods

        /// <summary>
        /// Returns true when the field may be changed for this document type. isValidee and numDoc
        /// are used only by the Escompte rule, and among the rules shown only the depot rule reads
        /// provenance.
        /// </summary>
        internal bool CanUpdateChamps(TypeDocument typeDocument, ProvenanceDocument provenance, ChampsDocumentUpdate champs, bool isValidee, string numDoc)
        {
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    return CanUpdateChampsAffaire(typeDocument, provenance);
                case ChampsDocumentUpdate.DateLivraison:
                    return CanUpdateChampsDateLivraison(typeDocument, provenance);
                case ChampsDocumentUpdate.Depot:
                    return CanUpdateChampsDepot(typeDocument, provenance);
                case ChampsDocumentUpdate.Entete1:
                case ChampsDocumentUpdate.Entete2:
                case ChampsDocumentUpdate.Entete3:
                case ChampsDocumentUpdate.Entete4:
                    return CanUpdateChampsEntete(typeDocument, provenance);
                case ChampsDocumentUpdate.Expedition:
                    return CanUpdateChampsExpedition(typeDocument, provenance);
                case ChampsDocumentUpdate.Reference:
                    return CanUpdateChampsReference(typeDocument, provenance);
                case ChampsDocumentUpdate.Representant:
                    return CanUpdateChampsRepresentant(typeDocument, provenance);
                case ChampsDocumentUpdate.Statut:
                    return CanUpdateChampsStatut(typeDocument, provenance);
                case ChampsDocumentUpdate.Escompte:
                    return CanUpdateEscompte(typeDocument, provenance, isValidee, numDoc);
                default:
                    // An enum value with no case here throws instead of returning false. A new
                    // field has to be added to this switch and to
                    // CheckAndMapChampsDocumentUpdated.
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée dans cette version du framework !");
            }
        }

        /// <summary>
        /// Only the two posted-invoice types, sales and purchase, refuse a new Affaire value; every
        /// other type accepts it.
        /// </summary>
        private bool CanUpdateChampsAffaire(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                    return false;

                case TypeDocument.FactureComptabiliseeAchat:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Refused for posted invoices and for four stock types. The three production types
        /// (preparation, order, manufacturing voucher) are not listed, so they fall to the default
        /// and accept a new date.
        /// </summary>
        private bool CanUpdateChampsDateLivraison(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                    return false;

                case TypeDocument.FactureComptabiliseeAchat:
                    return false;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Refused for a fixed set of delivery, invoice, return, stock and production types.
        /// Purchase invoices and internal documents are decided case by case below, and every other
        /// type accepts a new depot.
        /// </summary>
        private bool CanUpdateChampsDepot(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return false;

                case TypeDocument.FactureAchat:
                    // For a purchase invoice, the depot is blocked only when the invoice comes
                    // from a return (FactureDeRetour). Any other provenance allows it.
                    if (provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:

                    // An internal type with no configuration info throws instead of falling back
                    // to allowing the change.
                    DocumentInterneInfo documentInterneInfo = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                    if (documentInterneInfo == null)
                    {
                        throw new ArgumentException($"Impossibilité de déterminer le type de document interne '{typeDocument}' !");
                    }

                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = documentInterneInfo.TypeMouvementStockDocInterne;
                    // Stock-entry and stock-exit internal documents tie the depot to their lines, so
                    // the depot cannot be changed on them.
                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return false;
                    }

                    return true;

                default:
                    return true;
            }
        }

        /// <summary>
        /// The four header text fields (Entete1 to Entete4) share this rule. Only the seven stock
        /// and production types refuse them, so posted invoices still accept header text.
        /// </summary>
        private bool CanUpdateChampsEntete(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return false;

                default:
                    return true;
            }
        }

        /// <summary>
        /// This is the widest of the header rules: posted invoices, the seven stock and production
        /// types, and SaisieDuRealise are refused.
        /// </summary>
        private bool CanUpdateChampsExpedition(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                    return false;

                case TypeDocument.FactureComptabiliseeAchat:
                    return false;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return false;

                case TypeDocument.SaisieDuRealise:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Same rule as Affaire: only the two posted-invoice types refuse a new reference.
        /// </summary>
        private bool CanUpdateChampsReference(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                    return false;

                case TypeDocument.FactureComptabiliseeAchat:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Same type list as the header text rule: only the seven stock and production types refuse
        /// a new representative.
        /// </summary>
        private bool CanUpdateChampsRepresentant(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Posted invoices and the seven stock and production types refuse a new status. Unlike
        /// Expedition, SaisieDuRealise is still allowed.
        /// </summary>
        private bool CanUpdateChampsStatut(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                    return false;

                case TypeDocument.FactureComptabiliseeAchat:
                    return false;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Writes the converted value onto the passed entity in place, one field per call.
        /// Permission is not checked here, so callers run CanUpdateChamps first.
        /// </summary>
        internal void CheckAndMapChampsDocumentUpdated(F_DOCENTETE fDocEnTete, ChampsDocumentUpdate champs, object value)
        {
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    CheckAndMapUpdateChampsAffaire(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.DateLivraison:
                    CheckAndMapUpdateChampsDateLivraison(fDocEnTete, value);
                    break;
                // The four header text fields are converted with ConvertToDoCoord and assigned
                // straight to DO_Coord01 through DO_Coord04, in matching order.
                case ChampsDocumentUpdate.Entete1:
                    fDocEnTete.DO_Coord01 = ConvertToDoCoord(value);
                    break;
                case ChampsDocumentUpdate.Entete2:
                    fDocEnTete.DO_Coord02 = ConvertToDoCoord(value);
                    break;
                case ChampsDocumentUpdate.Entete3:
                    fDocEnTete.DO_Coord03 = ConvertToDoCoord(value);
                    break;
                case ChampsDocumentUpdate.Entete4:
                    fDocEnTete.DO_Coord04 = ConvertToDoCoord(value);
                    break;
                case ChampsDocumentUpdate.Expedition:
                    CheckAndMapUpdateChampsExpedition(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Reference:
                    MapUpdateChampsReference(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Representant:
                    CheckAndMapUpdateChampsRepresentant(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Statut:
                    MapUpdateChampsStatut(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Depot:
                    CheckAndMapChampsDepot(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Escompte:
                    CheckAndMapChampEscompte(fDocEnTete, value);
                    break;
                default:
                    // As in CanUpdateChamps, an unhandled field throws instead of being ignored
                    // silently.
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée !");
            }
        }

        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            // Convert.ToString turns a null value into an empty string rather than null.
            string caNum = Convert.ToString(value);
            // The section check runs before the assignment, so CA_Num is set only after the check
            // returns.
            CheckSectionAnalytique(caNum);
            fDocEnTete.CA_Num = caNum;
        }

        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            // The raw value is converted and checked first, and only the resulting DateTime is
            // passed to the mapping step.
            DateTime doDateLivr = CheckDateLivraison(value);
            MapUpdateChampsDateLivraison(fDocEnTete, doDateLivr);
        }

        #endregion Internal methods

        /// <summary>
        /// L'escompte d'un document validé ne se modifie plus, ni celui d'un document dont un
        /// règlement est déjà réglé (DR_Regle = 1).
        /// </summary>
        private bool CanUpdateEscompte(TypeDocument typeDocument, ProvenanceDocument provenance, bool isValidee, string numDoc)
        {
            // A validated document is refused before any settlement lookup, so the settlements
            // query runs only for documents that are not validated.
            if (isValidee)
            {
                return false;
            }

            // A document with no settlements, or with none where DR_Regle equals 1, accepts the
            // change. One settled line among several is enough to refuse it.
            return !GetListReglementsFromDocument(typeDocument, numDoc).Any(o => o.DR_Regle == 1);
        }
    }
}
