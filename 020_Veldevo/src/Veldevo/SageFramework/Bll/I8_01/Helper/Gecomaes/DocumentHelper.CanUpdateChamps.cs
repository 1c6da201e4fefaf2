/*
 * Checks and applies header-field updates on documents stored as F_DOCENTETE rows.
 * CheckChampsModifiablesForUpdateChamps goes through each requested document and asks
 * CanUpdateChamps whether each field may change, given the document type, origin and validation
 * state. It gathers every refusal into one error message. CheckAndMapChampsDocumentUpdated
 * converts an incoming value and writes it onto the header entity, with dates, text lengths,
 * depots and analytic sections checked by their own helpers. Other helpers load a header by type
 * and number and throw when it is absent or in use, and GetNewF_DOCENTETE builds a header filled
 * with default values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Contrôles sur les champs modifiables    

        /// <summary>
        /// Only documents already present in documentsDict are checked; an update whose (number,
        /// type) key is missing there is skipped here and adds no error. Refusals are not thrown
        /// one by one but collected, so the caller receives at most one extra entry in erreurs,
        /// covering every document.
        /// </summary>
        private void CheckChampsModifiablesForUpdateChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, Dictionary<(string NumeroDocument, TypeDocument TypeDocument), F_DOCENTETE> documentsDict, List<string> erreurs)
        {
            // Dictionnaire pour regrouper les champs non modifiables par document
            var champsNonModifiablesParDocument = new Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>>();

            // If the same document key appears twice in Documents, its refused fields are merged
            // under one entry, and a field listed twice is reported twice.
            foreach (var updateDoc in listUpdateEnteteDoc.Documents)
            {
                var keyDocument = (updateDoc.NumeroDocument, updateDoc.TypeDocument);

                if (documentsDict.TryGetValue(keyDocument, out var fDocEnTete))
                {
                    // The stored origin is cast to ProvenanceDocument because the per-field rules
                    // take the enum, not the raw column value.
                    var provenance = (ProvenanceDocument)fDocEnTete.DO_Provenance.Value;

                    foreach (var proprieteDoc in updateDoc.ProprietesDocument)
                    {
                        var champs = proprieteDoc.Champ;
                        // DO_Valide is numeric (GetNewF_DOCENTETE sets it to 0), so
                        // Convert.ToBoolean gives true for any non-zero value. Only the Escompte
                        // rule reads this flag.
                        bool isValidee = Convert.ToBoolean(fDocEnTete.DO_Valide);

                        // Each field's rule can throw, for an unsupported field or an internal
                        // document type with no description. Such an exception leaves this method
                        // instead of being added to erreurs.
                        if (!CanUpdateChamps(updateDoc.TypeDocument, provenance, champs, isValidee, fDocEnTete.DO_Piece))
                        {
                            // Ajouter ce champ non modifiable à la liste pour ce document
                            if (!champsNonModifiablesParDocument.ContainsKey(keyDocument))
                            {
                                champsNonModifiablesParDocument[keyDocument] = new List<ChampsDocumentUpdate>();
                            }
                            champsNonModifiablesParDocument[keyDocument].Add(champs);
                        }
                    }
                }
            }

            // Si des champs non modifiables ont été détectés, on les ajoute aux erreurs
            if (champsNonModifiablesParDocument.Any())
            {
                // Example: if Depot and Statut are refused on document 'BL001', the message gets
                // the line "- Document 'BL001' (Type : '<type>') : 'Depot, Statut'", one line per
                // document, under the common heading.
                string messageErreur = "Impossible de mettre à jour certains champs sur les documents suivants :\n" +
                    string.Join("\n", champsNonModifiablesParDocument.Select(kvp =>
                        $"- Document '{kvp.Key.NumeroDocument}' (Type : '{kvp.Key.TypeDocument}') : '{string.Join(", ", kvp.Value)}'"
                    ));

                erreurs.Add(messageErreur);
            }
        }

        #endregion

        #region Message métier

        /// <summary>
        /// Builds a readable label for a document type: commercial types use the label table,
        /// internal types use the internal-document table. When neither gives a label, the enum
        /// name is returned.
        /// </summary>
        internal string GetTypeDocumentString(Document document)
        {
            string libelle = string.Empty;

            // Any domain other than DocumentInterne is looked up in the commercial label table, so
            // the internal-document table is read only for internal documents.
            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                // Document commercial
                DocumentTypeLibelle documentTypeLibelle = GetDocumentTypeLibelleBase().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                if (documentTypeLibelle != null)
                {
                    libelle = documentTypeLibelle.Libelle;
                }
            }
            else
            {
                // Document interne
                DocumentInterneInfo documentInterneInfo = GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                if (documentInterneInfo != null)
                {
                    // Internal labels carry their stock movement kind in brackets, e.g. "Label
                    // (MovementKind)".
                    libelle = $"{documentInterneInfo.Libelle} ({documentInterneInfo.TypeMouvementStockDocInterne})";
                }
            }

            string typeDocString = string.Empty;
            // The origin text is appended only when a label was found. The space is added only
            // when that text is not blank, so no trailing space appears, e.g. "Label" alone or
            // "Label Origin".
            if (!string.IsNullOrWhiteSpace(libelle))
            {
                string provenanceString = TextHelper.GetStringProvenance(document.Provenance);
                string espace = string.IsNullOrWhiteSpace(provenanceString) ? string.Empty : " ";
                typeDocString = $"{libelle}{espace}{provenanceString}";
            }
            else
            {
                // Fallback when no label exists or the label is blank: the raw enum name, without
                // origin text.
                typeDocString = document.TypeDocument.ToString();
            }

            return typeDocString;
        }

        #endregion

        #region Input mapping

        /// <summary>
        /// Loads one header matching both DO_Type and DO_Piece. If several rows match, the first
        /// one returned is used. A missing document raises ArgumentException rather than returning
        /// null, so callers can use the result directly.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            if (repository == null)
            {
                // A null repository is allowed; a new one is created for this call only.
                repository = GetNewF_DOCENTETERepository();
            }

            // Critères pour le type et le numéro du document
            Criteria criteriaTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumDoc = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            // Both conditions are combined with AND, so a number that exists under another
            // document type does not match.
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDoc, criteriaNumDoc });

            // Chargement des informations libres seulement si demandé
            List<InfoLibre> infosLibresDocument = null;
            if (loadInfoLibre == true)
            {
                // Free-field definitions are fetched only on request. Otherwise null is passed as
                // freeFields, so the extra columns are not loaded.
                infosLibresDocument = Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            // Obtention du document avec le paramètre loadInfoLibre
            F_DOCENTETE fDocEnTete = repository.GetByCriteria(criteria, freeFields: infosLibresDocument).FirstOrDefault();

            // Si le document n'existe pas
            if (fDocEnTete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }

            return fDocEnTete;
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            // The existence check runs first, so a missing document is reported as missing before
            // any in-use check is made.
            F_DOCENTETE fDocEnTete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            // Verification que le document n'est pas en cours d'utilisation
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument) == true)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }
            return fDocEnTete;
        }

        /// <summary>
        /// Returns a criteria tree that ANDs the given criteria with five DO_Type exclusions. A
        /// null input is allowed and yields only the exclusions.
        /// </summary>
        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            List<Criteria> criterias = new List<Criteria>();

            // Skipping a null criteria keeps the AND list free of null entries.
            if (criteria != null)
            {
                criterias.Add(criteria);
            }

            Criteria criteriaTypeDocDC = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 8);
            criterias.Add(criteriaTypeDocDC);

            Criteria criteriaTypeDocOV = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 18);
            criterias.Add(criteriaTypeDocOV);

            Criteria criteriaTypeDocBA = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 27);
            criterias.Add(criteriaTypeDocBA);

            Criteria criteriaTypeDocBE = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 30);
            criterias.Add(criteriaTypeDocBE);

            Criteria criteriaTypeDocBC = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 47);
            criterias.Add(criteriaTypeDocBC);

            // All exclusions and the optional caller criteria must hold together; a row whose
            // DO_Type equals any excluded value is filtered out.
            Criteria criteriaTypeDocBCSC = new CriteriaLogical(LogicalOperator.And, criterias);

            return criteriaTypeDocBCSC;
        }

        /// <summary>
        /// Returns a new header with every column set to a default: empty strings, zeros,
        /// MinDateValue for dates and null for the payer, central, GUID and tax-code columns.
        /// Callers fill in domain, type, number and the other real values afterwards.
        /// </summary>
        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            return new F_DOCENTETE
            {
                DO_Domaine = 0,
                DO_Type = 0,
                DO_Piece = string.Empty,
                DO_Date = MinDateValue,
                DO_Ref = string.Empty,
                DO_Tiers = string.Empty,
                CO_No = 0,
                DO_Period = 1,
                DO_Devise = 0,
                DO_Cours = 0,
                DE_No = 0,
                LI_No = 0,
                CT_NumPayeur = null,
                DO_Expedit = 1,
                DO_NbFacture = 1,
                DO_BLFact = 0,
                DO_TxEscompte = 0,
                DO_Reliquat = 0,
                DO_Imprim = 0,
                CA_Num = string.Empty,
                DO_Coord01 = string.Empty,
                DO_Coord02 = string.Empty,
                DO_Coord03 = string.Empty,
                DO_Coord04 = string.Empty,
                DO_Souche = 0,
                DO_DateLivr = MinDateValue,
                DO_Condition = 0,
                DO_Tarif = 0,
                DO_Colisage = 0,
                DO_TypeColis = 0,
                DO_Transaction = 11,
                DO_Langue = 0,
                DO_Ecart = 0,
                DO_Regime = 21,
                N_CatCompta = 1,
                DO_Ventile = 0,
                AB_No = 0,
                DO_DebutAbo = MinDateValue,
                DO_FinAbo = MinDateValue,
                DO_DebutPeriod = MinDateValue,
                DO_FinPeriod = MinDateValue,
                CG_Num = string.Empty,
                DO_Statut = 0,
                DO_Heure = string.Empty,
                CA_No = 0,
                CO_NoCaissier = 0,
                DO_Transfere = 0,
                DO_Cloture = 0,
                DO_NoWeb = string.Empty,
                DO_Attente = 0,
                DO_Provenance = 0,
                CA_NumIFRS = string.Empty,
                MR_No = 0,
                DO_TypeFrais = 0,
                DO_ValFrais = 0,
                DO_TypeLigneFrais = 0,
                DO_TypeFranco = 0,
                DO_ValFranco = 0,
                DO_TypeLigneFranco = 0,
                DO_Taxe1 = 0,
                DO_TypeTaux1 = 0,
                DO_TypeTaxe1 = 0,
                DO_Taxe2 = 0,
                DO_TypeTaux2 = 0,
                DO_TypeTaxe2 = 0,
                DO_Taxe3 = 0,
                DO_TypeTaux3 = 0,
                DO_TypeTaxe3 = 0,
                DO_MajCpta = 0,
                DO_Motif = string.Empty,
                CT_NumCentrale = null,
                DO_Contact = string.Empty,
                DO_FactureElec = 0,
                DO_TypeTransac = 0,
                DO_DateLivrRealisee = MinDateValue,
                DO_DateExpedition = MinDateValue,
                DO_FactureFrs = string.Empty,
                DO_PieceOrig = string.Empty,
                DO_GUID = null,
                DO_EStatut = 0,
                DO_StatutBAP = 0,
                DO_DemandeRegul = 0,
                ET_No = 0,
                DO_Valide = 0,
                DO_Coffre = 0,
                DO_CodeTaxe1 = null,
                DO_CodeTaxe2 = null,
                DO_CodeTaxe3 = null,
                DO_TotalHT = 0,
                cbCreateur = "W100"
            };
        }

        #endregion

        #region Output mapping

        /// <summary>
        /// Decides whether a field may be updated on a document, mostly from the document type
        /// alone. Entete1 to Entete4 share one rule. Only Escompte also uses the validation flag
        /// and the document number. Any other field value throws instead of returning false.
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
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée dans cette version du framework !");
            }
        }

        /// <summary>
        /// Refuses only the two posted invoice types, FactureComptabiliseeVente and
        /// FactureComptabiliseeAchat; every other type is allowed.
        /// </summary>
        private bool CanUpdateChampsAffaire(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refuses posted invoices and the stock movement, depreciation and depot transfer types;
        /// every other type is allowed.
        /// </summary>
        private bool CanUpdateChampsDateLivraison(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente
                || typeDocument == TypeDocument.FactureComptabiliseeAchat
                || typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.DepreciationDeStock
                || typeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checked in order: types that are always refused, then FactureAchat, which depends on origin,
        /// then types always allowed, then internal documents, which depend on their stock
        /// movement. Any other type is allowed.
        /// </summary>
        private bool CanUpdateChampsDepot(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Refused types include the sales delivery note and invoice, the purchase delivery and
            // return notes, posted invoices and all the stock and manufacturing documents.
            if (typeDocument == TypeDocument.BonDeLivraisonVente
                || typeDocument == TypeDocument.FactureVente
                || typeDocument == TypeDocument.BonDeLivraisonAchat
                || typeDocument == TypeDocument.BonDeRetourAchat
                || typeDocument == TypeDocument.FactureComptabiliseeVente
                || typeDocument == TypeDocument.FactureComptabiliseeAchat
                || typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.DepreciationDeStock
                || typeDocument == TypeDocument.BonDeFabricationStock
                || typeDocument == TypeDocument.OrdreDeFabricationStock
                || typeDocument == TypeDocument.VirementDeDepotDepotStock
                || typeDocument == TypeDocument.PreparationDeFabricationStock)
            {
                return false;
            }
            else if (typeDocument == TypeDocument.FactureAchat)
            {
                // A FactureAchat keeps its depot only when its origin is FactureDeRetour. From any other
                // origin the depot can be changed.
                if (provenance == ProvenanceDocument.FactureDeRetour)
                {
                    return false;
                }
                return true;
            }
            else if (typeDocument == TypeDocument.DevisVente || typeDocument == TypeDocument.BonDeCommandeVente || typeDocument == TypeDocument.PreparationDeLivraisonVente || typeDocument == TypeDocument.BonDeRetourVente ||
                     typeDocument == TypeDocument.BonAvoirVente || typeDocument == TypeDocument.DemandeAchat || typeDocument == TypeDocument.PreparationDeCommandeAchat ||
                     typeDocument == TypeDocument.BonDeCommandeAchat || typeDocument == TypeDocument.BonAvoirAchat || typeDocument == TypeDocument.SaisieDuRealise)
            {
                return true;
            }
            else if (typeDocument == TypeDocument.DocumentInterne1
                     || typeDocument == TypeDocument.DocumentInterne2
                     || typeDocument == TypeDocument.DocumentInterne3
                     || typeDocument == TypeDocument.DocumentInterne4
                     || typeDocument == TypeDocument.DocumentInterne5
                     || typeDocument == TypeDocument.DocumentInterne6)
            {
                // A missing internal-document description is treated as an error rather than as
                // refused, so the whole check stops with an ArgumentException.
                DocumentInterneInfo documentInterne = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                if (documentInterne == null)
                {
                    throw new ArgumentException($"Impossibilité de déterminer le type de document interne '{typeDocument}' !");
                }
                TypeMouvementStockDocInterne typeMouvementStockDocInterne = documentInterne.TypeMouvementStockDocInterne;

                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Entete1 to Entete4 are refused only on the stock and manufacturing types; sales,
        /// purchase and internal documents allow them.
        /// </summary>
        private bool CanUpdateChampsEntete(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.DepreciationDeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.VirementDeDepotDepotStock
                || typeDocument == TypeDocument.PreparationDeFabricationStock
                || typeDocument == TypeDocument.OrdreDeFabricationStock
                || typeDocument == TypeDocument.BonDeFabricationStock)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same refused set as the Statut rule, plus DemandeAchat.
        /// </summary>
        private bool CanUpdateChampsExpedition(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente
                || typeDocument == TypeDocument.FactureComptabiliseeAchat
                || typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.DepreciationDeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.BonDeFabricationStock
                || typeDocument == TypeDocument.OrdreDeFabricationStock
                || typeDocument == TypeDocument.VirementDeDepotDepotStock
                || typeDocument == TypeDocument.PreparationDeFabricationStock
                || typeDocument == TypeDocument.DemandeAchat)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same rule as Affaire: only the two posted invoice types refuse a new reference.
        /// </summary>
        private bool CanUpdateChampsReference(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same refused types as CanUpdateChampsEntete: the stock and manufacturing documents.
        /// </summary>
        private bool CanUpdateChampsRepresentant(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.DepreciationDeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.VirementDeDepotDepotStock
                || typeDocument == TypeDocument.PreparationDeFabricationStock
                || typeDocument == TypeDocument.OrdreDeFabricationStock
                || typeDocument == TypeDocument.BonDeFabricationStock)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refuses posted invoices and the stock and manufacturing types; every other type,
        /// including DemandeAchat, is allowed.
        /// </summary>
        private bool CanUpdateChampsStatut(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente ||
                typeDocument == TypeDocument.FactureComptabiliseeAchat ||
                typeDocument == TypeDocument.MouvementEntreeStock ||
                typeDocument == TypeDocument.DepreciationDeStock ||
                typeDocument == TypeDocument.MouvementDeSortieStock ||
                typeDocument == TypeDocument.BonDeFabricationStock ||
                typeDocument == TypeDocument.OrdreDeFabricationStock ||
                typeDocument == TypeDocument.VirementDeDepotDepotStock ||
                typeDocument == TypeDocument.PreparationDeFabricationStock)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts value and writes it onto the matching column of fDocEnTete. It checks no
        /// permission itself; CanUpdateChamps is the separate gate, so the entity is changed in
        /// memory only and persisting it is left to the caller.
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
                case ChampsDocumentUpdate.Entete1:
                    // Entete1 to Entete4 map onto DO_Coord01 to DO_Coord04 through the same
                    // 25-character conversion.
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
                    // Reference and Statut have no separate check step before mapping.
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
                    // Any field with no case here throws, like the default case in
                    // CanUpdateChamps.
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée !");
            }
        }

        private void CheckAndMapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            // The analytic section is validated and normalised first, and only the returned string
            // is stored in CA_Num.
            string valueCheck = CheckSectionAnalytique(value);
            MapUpdateChampsAffaire(fDocEnTete, valueCheck);
        }

        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, string value)
        {
            fDocEnTete.CA_Num = value;
        }

        private string ConvertObjectToString(object objet)
        {
            try
            {
                // Any conversion failure is rethrown as a plain Exception whose message includes
                // the value, and the original exception is not attached.
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception($"Erreur lors de la conversion de '{objet}' en chaine de caractères !");
            }
        }

        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            // Parsing and range handling happen in CheckDateLivraison before DO_DateLivr is
            // written.
            DateTime dateTimeToCheck = CheckDateLivraison(value);
            MapUpdateChampsDateLivraison(fDocEnTete, dateTimeToCheck);
        }

        /// <summary>
        /// Returns MinDateValue for a null value. Otherwise it tries three parsers in turn and
        /// throws ArgumentException only when all of them fail.
        /// </summary>
        private DateTime CheckDateLivraison(object value)
        {
            DateTime date = MinDateValue;
            if (value != null)
            {
                try
                {
                    // Strings containing "/Date" are read as date literals by DateHelper. Any
                    // other value goes through Convert.ToDateTime, which also accepts an actual
                    // DateTime.
                    if (value.ToString().Contains("/Date"))
                    {
                        date = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
                    }
                    else
                    {
                        date = Convert.ToDateTime(value);
                    }
                }
                catch
                {
                    // Any exception from the first attempt gets a second chance through
                    // DateTime.TryParse on the value's string form, under the current culture.
                    if (!DateTime.TryParse(value.ToString(), out date))
                    {
                        throw new ArgumentException($"Impossible de convertir la valeur '{value}' en une date !");
                    }
                }

                // Only a parsed value passes through GetMinValueOfInvalid; the null path returns
                // MinDateValue directly.
                date = Manager.CommonManager.DateManager.GetMinValueOfInvalid(date);
            }

            return date;
        }

        private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        private string ConvertToDoCoord(object value)
        {
            // A null value becomes an empty string, and any other value is limited through
            // TextHelper.LimitText to 25 characters.
            return value != null ? TextHelper.LimitText(value.ToString(), 25) : string.Empty;
        }

        private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
        {
            // Unlike the Entete columns, a null value leaves DO_Ref null rather than empty. A
            // non-null value is limited to 17 characters.
            string refToCheck = null;
            if (value != null)
            {
                refToCheck = TextHelper.LimitText(value.ToString(), 17);
            }

            fDocEnTete.DO_Ref = refToCheck;
        }

        private void CheckAndMapChampsDepot(F_DOCENTETE fDocEnTete, object value)
        {
            // CheckDepot validates the value and turns it into the short depot number stored in
            // DE_No.
            short idDepot = CheckDepot(value);
            fDocEnTete.DE_No = idDepot;
        }
        #endregion

        /// <summary>
        /// Le taux d'escompte change le net à payer du document : il ne peut plus être modifié sur un
        /// document validé, ni dès qu'une échéance du document est réglée.
        /// </summary>
        private bool CanUpdateEscompte(TypeDocument typeDocument, ProvenanceDocument provenance, bool isValidee, string numDoc)
        {
            // A validated document is refused before settlements are loaded, so no lookup is made
            // for it.
            if (isValidee)
            {
                return false;
            }

            // Allowed when the document has no settlement lines, or when none has DR_Regle equal
            // to 1. For example, three lines with DR_Regle 0, 0 and 1 refuse the change.
            return !GetListReglementsFromDocument(typeDocument, numDoc).Any(o => o.DR_Regle == 1);
        }
    }
}
