/*
 * Decides which header fields of stored commercial documents may still be changed, checks
 * documents for concurrent use, loads document headers, builds a default header and applies a new
 * field value to a loaded header. A batch update first calls CheckDocumentsInUseForUpdateChamps,
 * which throws on any document in use, then CheckChampsModifiablesForUpdateChamps, which adds one
 * error message to the caller's list. Both permission paths go through CanUpdateChamps, which
 * picks one rule per field from the document type, the provenance and, for the discount, the
 * validated flag. CheckAndMapChampsDocumentUpdated then writes a value into the F_DOCENTETE
 * header, with its own per-field checks and conversions.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Every listed document is checked before anything is thrown, so a single exception names
        /// all documents in use at once instead of only the first; an empty list passes without
        /// error.
        /// </summary>
        private void CheckDocumentsInUseForUpdateChamps(List<(string NumeroDoc, TypeDocument TypeDoc)> numeroDocs)
        {
            // Each (number, type) pair makes its own IsDocumentInUse call, so the cost grows with
            // the list and duplicate pairs are checked and reported twice.
            var docsInUse = numeroDocs
                    .Where(doc => Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.TypeDoc, doc.NumeroDoc))
                    .ToList();

            if (docsInUse.Any())
            {
                // Each document in use becomes a "- Numéro : …, Type : …" line, with the type
                // written as its TypeDocument enum name.
                throw new Exception($"Les documents suivants sont en cours d'utilisation :\n{string.Join("\n", docsInUse.Select(d => $"- Numéro : {d.NumeroDoc}, Type : {d.TypeDoc}"))}");
            }
        }

        /// <summary>
        /// Unlike the in-use check, this does not throw for a refused field; it adds at most one
        /// combined message to the caller's erreurs list. Requested documents that have no entry in
        /// documentsDict are skipped here without any message.
        /// </summary>
        private void CheckChampsModifiablesForUpdateChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, Dictionary<(string, TypeDocument), F_DOCENTETE> documentsDict, List<string> erreurs)
        {
            // Refused fields are grouped by (number, type) so that each document produces one line
            // in the final message.
            var champInvalideParDoc = new Dictionary<(string NumeroDoc, TypeDocument TypeDoc), List<ChampsDocumentUpdate>>();

            foreach (var updateEnteteDoc in listUpdateEnteteDoc.Documents)
            {
                var key = (updateEnteteDoc.NumeroDocument, updateEnteteDoc.TypeDocument);

                if (documentsDict.TryGetValue(key, out var docEnTete))
                {
                    // The stored provenance is cast to ProvenanceDocument; among the rules it is
                    // read only by the depot rule.
                    var provenance = (ProvenanceDocument)docEnTete.DO_Provenance.Value;

                    foreach (var updateEnteteData in updateEnteteDoc.ProprietesDocument)
                    {
                        // Convert.ToBoolean treats any non-zero DO_Valide as validated. The flag
                        // only matters to the discount rule, where it blocks the change for every
                        // document type.
                        bool isvalidee = Convert.ToBoolean(docEnTete.DO_Valide);
                        // A ChampsDocumentUpdate value that CanUpdateChamps does not handle throws
                        // ArgumentException from here. That exception is not caught, so it ends
                        // the whole check instead of becoming an entry in erreurs.
                        if (!CanUpdateChamps(key.TypeDocument, provenance, updateEnteteData.Champ, isvalidee, docEnTete.DO_Piece))
                        {
                            // The list is created when the document's first field is refused. A
                            // field requested twice for the same document is added twice and
                            // appears twice in the message.
                            if (!champInvalideParDoc.ContainsKey(key))
                            {
                                champInvalideParDoc[key] = new List<ChampsDocumentUpdate>();
                            }

                            champInvalideParDoc[key].Add(updateEnteteData.Champ);
                        }
                    }
                }
            }

            if (champInvalideParDoc.Any())
            {
                // Each document gives a line such as "- Document 'FA001' (Type : 'FactureAchat') :
                // 'Depot, Escompte'", with the refused fields joined by ", " in request order.
                string erreurMessage = $"Impossible de mettre à jour certains champs sur les documents suivants :\n" +
                                       string.Join("\n", champInvalideParDoc.Select(kvp =>
                                           $"- Document '{kvp.Key.NumeroDoc}' (Type : '{kvp.Key.TypeDoc}') : '{string.Join(", ", kvp.Value)}'"));
                erreurs.Add(erreurMessage);
            }

        }

        /// <summary>
        /// Builds a readable label for a document type. Non-internal documents take the label from
        /// GetDocumentTypeLibelleBase. Internal documents take it from GetListDocumentInterneInfo,
        /// with their stock movement type added in parentheses.
        /// </summary>
        internal string GetTypeDocumentString(Document document)
        {
            string stringValue = string.Empty;

            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                // Only the first entry whose TypeDocument matches is used; later duplicates are
                // ignored.
                var matchingDocument = GetDocumentTypeLibelleBase().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);

                if (matchingDocument != null)
                {
                    stringValue = matchingDocument.Libelle;
                }
            }
            else
            {
                var matchingDocument = GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);

                if (matchingDocument != null)
                {
                    stringValue = $"{matchingDocument.Libelle} ({matchingDocument.TypeMouvementStockDocInterne})";
                }
            }

            string returnValue = string.Empty;

            // The provenance text is appended only when a label was found. If TextHelper returns a
            // blank provenance, no separating space is added, so the result is the bare label.
            if (!string.IsNullOrWhiteSpace(stringValue))
            {
                var provenance = TextHelper.GetStringProvenance(document.Provenance);
                var space = string.IsNullOrWhiteSpace(provenance) ? string.Empty : " ";
                returnValue = $"{stringValue}{space}{provenance}";
            }
            else
            {
                // With no matching label, the result falls back to the TypeDocument enum name,
                // without provenance.
                returnValue = $"{document.TypeDocument}";
            }

            return returnValue;
        }

        /// <summary>
        /// Loads one header by type and piece number and throws ArgumentException when there is
        /// none. A null repository is replaced by a new one, so callers can pass their own
        /// repository to reuse it across several lookups.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            // The filter is DO_Type = type AND DO_Piece = number; only the first returned row is
            // kept.
            var criteriaTypeDocument = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var criteriaNumeroDocument = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, criteriaTypeDocument, criteriaNumeroDocument);
            List<InfoLibre> infoLibres = null;

            // Free-field definitions are fetched only on request and passed to GetByCriteria as
            // freeFields; otherwise null is passed.
            if (loadInfoLibre)
            {
                infoLibres = Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            var dbF_DOCENTETE = repository.GetByCriteria(criteria, null, freeFields: infoLibres).FirstOrDefault();

            if (dbF_DOCENTETE == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }

            return dbF_DOCENTETE;
        }

        /// <summary>
        /// Existence is checked before use. A number that does not exist therefore reports
        /// "n'existe pas" rather than "en cours d'utilisation", even if the pair is flagged as in
        /// use.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            var dbF_DOCENTETE = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            // The in-use test runs after the row is read. The returned header is the one loaded
            // just before the test, and the test itself takes no lock.
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            return dbF_DOCENTETE;
        }

        /// <summary>
        /// Wraps the caller criterion in an AND; the DO_Type exclusions of other versions name no
        /// TypeDocument member.
        /// </summary>
        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            var criteriaList = new List<Criteria>();

            // A null caller criterion is not added, so the AND that is returned may have no
            // operands at all.
            if (criteria != null)
            {
                criteriaList.Add(criteria);
            }

            // Les types non gérés par Sage100c (FACTURE SITUATION, AVOIR FISCAL, COMMANDE CONSO, BON ACHAT, BON ECHANGE) ne sont
            // pas des membres de TypeDocument : il n'y a plus rien à exclure.
            return new CriteriaLogical(LogicalOperator.And, criteriaList);
        }

        /// <summary>
        /// Returns a new header with every column given a value. Columns marked NOT NULL get empty
        /// strings, zeros or MinDateValue, so an insert that skips a field does not hit a null
        /// constraint. It starts as a sales quote (Vente / DevisVente) with an empty piece number
        /// and third party, which the caller overwrites.
        /// </summary>
        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            // Dates with no meaning yet, such as delivery, subscription, period and shipping
            // dates, all use MinDateValue rather than null.
            var fDocEnTete = new F_DOCENTETE()
            {
                DO_Domaine = (short)DomaineDocument.Vente, // NOT NULL
                DO_Type = (short)TypeDocument.DevisVente, // NOT NULL
                DO_Piece = string.Empty, // NOT NULL
                DO_Date = MinDateValue, // NOT NULL
                DO_Ref = string.Empty, // NOT NULL
                DO_Tiers = string.Empty, // NOT NULL
                CO_No = 0, // NOT NULL
                DO_Period = (short)1, // NOT NULL
                DO_Devise = 0, // NOT NULL
                DO_Cours = default(decimal),  // NOT NULL
                DE_No = 0,
                LI_No = 0,
                CT_NumPayeur = null,
                DO_Expedit = (short)1,
                DO_NbFacture = (short)1,
                DO_BLFact = (short)0,
                DO_TxEscompte = default(decimal), // NOT NULL
                DO_Reliquat = (short)0,
                DO_Imprim = (short)0,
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
                DO_Transaction = (short)TransactionDocument.NonDetermine,
                DO_Langue = 0,
                DO_Ecart = default(decimal), // NOT NULL
                DO_Regime = (short)TypeRegime.RTVA16,
                N_CatCompta = (short)1,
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
                DO_ValFrais = default(decimal), // NOT NULL
                DO_TypeLigneFrais = 0,
                DO_TypeFranco = 0,
                DO_ValFranco = default(decimal), // NOT NULL
                DO_TypeLigneFranco = 0,
                DO_Taxe1 = default(decimal), // NOT NULL
                DO_TypeTaux1 = 0,
                DO_TypeTaxe1 = 0,
                DO_Taxe2 = default(decimal), // NOT NULL
                DO_TypeTaux2 = 0,
                DO_TypeTaxe2 = 0,
                DO_Taxe3 = default(decimal), // NOT NULL
                DO_TypeTaux3 = 0,
                DO_TypeTaxe3 = 0,
                DO_MajCpta = 0,
                DO_Motif = string.Empty,
                CT_NumCentrale = null,
                DO_Contact = string.Empty,
                DO_FactureElec = (short)0,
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
                DO_TotalHT = default(decimal), //  NOT NULL
                cbCreateur = "W100",
                cbCreation = null,
                cbCreationUser = null,
                DO_TotalHTNet = 0,
                DO_TotalTTC = 0,
                DO_NetAPayer = 0,
                DO_MontantRegle = 0,
                DO_RefPaiement = null,
                DO_AdressePaiement = string.Empty,
                DO_PaiementLigne = (short)PaiementLigneType.AttenteRèglement,
                DO_MotifDevis = (short)DO_MOTIFDEVIS_TYPE.Aucun
            };

            return fDocEnTete;
        }

        /// <summary>
        /// Sends each field to its own rule. The four Entete fields share one rule. Only the
        /// discount rule receives the validated flag. Any field without a case throws
        /// ArgumentException instead of returning false, so adding a ChampsDocumentUpdate member
        /// requires a case here.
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
                case ChampsDocumentUpdate.Entete4:
                case ChampsDocumentUpdate.Entete3:
                case ChampsDocumentUpdate.Entete2:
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
                    // numDoc is passed along but CanUpdateEscompte does not read it; the result
                    // depends on the validated flag and the type only.
                    return CanUpdateEscompte(typeDocument, provenance, isValidee, numDoc);
                default:
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée dans cette version du framework !");
            }
        }

        /// <summary>
        /// Project affair: refused only on accounted sale and purchase invoices, and allowed on
        /// every other type, whatever the provenance.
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
        /// Delivery date: refused on accounted invoices and on the four stock movement types
        /// (entry, exit, depreciation, depot transfer). Fabrication documents stay editable here,
        /// unlike under the Entete rule.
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
        /// Depot: refused on accounted invoices, on all stock and fabrication documents, and on
        /// sale delivery notes, sale invoices and purchase delivery and return notes. Purchase
        /// invoices and internal documents have their own cases, and every other type, including
        /// quotes and orders, is allowed.
        /// </summary>
        private bool CanUpdateChampsDepot(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                    return false;
                // A purchase invoice keeps an editable depot unless its provenance is
                // FactureDeRetour.
                case TypeDocument.FactureAchat:
                    if (provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        return false;
                    }

                    return true;
                // For the six internal document types, the answer depends on their configured
                // stock movement, which DocumentManager supplies at run time.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var documentInterne = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);

                    // An internal type with no configuration is treated as an error, not as
                    // allowed or refused, so the caller gets an exception instead of a false.
                    if (documentInterne == null)
                    {
                        throw new ArgumentException($"Impossibilité de déterminer le type de document interne '{typeDocument}' !");
                    }

                    var typeMouvement = documentInterne.TypeMouvementStockDocInterne;
                    // Internal documents that take stock out keep their depot. Any other movement
                    // type, including entry, allows the change.
                    if (typeMouvement == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return false;
                    }

                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Header text fields 1 to 4: refused on the seven stock and fabrication types. Unlike most
        /// rules, they stay editable on accounted invoices.
        /// </summary>
        private bool CanUpdateChampsEntete(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.DepreciationDeStock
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
        /// Shipping mode: refused on accounted invoices, on the seven stock and fabrication types,
        /// and on SaisieDuRealise, which is the only rule here that lists that type.
        /// </summary>
        private bool CanUpdateChampsExpedition(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente
                || typeDocument == TypeDocument.FactureComptabiliseeAchat
                || typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.DepreciationDeStock
                || typeDocument == TypeDocument.VirementDeDepotDepotStock
                || typeDocument == TypeDocument.PreparationDeFabricationStock
                || typeDocument == TypeDocument.OrdreDeFabricationStock
                || typeDocument == TypeDocument.BonDeFabricationStock
                || typeDocument == TypeDocument.SaisieDuRealise)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reference: the same two accounted invoice types are refused as for the project affair;
        /// everything else is allowed.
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
        /// Sales representative: the same seven stock and fabrication types are refused as for the
        /// header text fields, and accounted invoices remain editable.
        /// </summary>
        private bool CanUpdateChampsRepresentant(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.DepreciationDeStock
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
        /// Status: refused on accounted invoices and on the seven stock and fabrication types, that
        /// is, the union of the affair and Entete exclusions.
        /// </summary>
        private bool CanUpdateChampsStatut(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente
                || typeDocument == TypeDocument.FactureComptabiliseeAchat
                || typeDocument == TypeDocument.MouvementEntreeStock
                || typeDocument == TypeDocument.MouvementDeSortieStock
                || typeDocument == TypeDocument.DepreciationDeStock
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
        /// Writes one field's value into a loaded header, validating or converting it per field. It
        /// does not call CanUpdateChamps, so permission is checked separately, for example by
        /// CheckChampsModifiablesForUpdateChamps before the batch is applied.
        /// </summary>
        internal void CheckAndMapChampsDocumentUpdated(F_DOCENTETE fDocEnTete, ChampsDocumentUpdate champs, object value)
        {
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    CheckAndMapUpdateChampsAffaire(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.DateLivraison:
                    CheckAndMapUpdateChampsDateLivraison(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Entete1:
                    // The four header text fields need no lookup; the value only goes through
                    // ConvertToDoCoord before being stored in DO_Coord01 to DO_Coord04.
                    fDocEnTete.DO_Coord01 = ConvertToDoCoord(value);
                    return;
                case ChampsDocumentUpdate.Entete2:
                    fDocEnTete.DO_Coord02 = ConvertToDoCoord(value);
                    return;
                case ChampsDocumentUpdate.Entete3:
                    fDocEnTete.DO_Coord03 = ConvertToDoCoord(value);
                    return;
                case ChampsDocumentUpdate.Entete4:
                    fDocEnTete.DO_Coord04 = ConvertToDoCoord(value);
                    return;
                case ChampsDocumentUpdate.Expedition:
                    CheckAndMapUpdateChampsExpedition(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Reference:
                    // Reference and status go through Map methods, with no separate check step in
                    // this dispatch, unlike the CheckAndMap fields.
                    MapUpdateChampsReference(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Representant:
                    CheckAndMapUpdateChampsRepresentant(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Statut:
                    MapUpdateChampsStatut(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Depot:
                    CheckAndMapChampsDepot(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Escompte:
                    CheckAndMapChampEscompte(fDocEnTete, value);
                    return;
                default:
                    // As in CanUpdateChamps, an unhandled field throws ArgumentException rather
                    // than being ignored.
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée !");
            }
        }

        /// <summary>
        /// Convert.ToString turns a null value into an empty string. The result is passed to
        /// CheckSectionAnalytique and then stored in CA_Num.
        /// </summary>
        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            string stringValue = Convert.ToString(value);
            CheckSectionAnalytique(stringValue);
            fDocEnTete.CA_Num = stringValue;
        }

        /// <summary>
        /// The raw value is first turned into a DateTime by CheckDateLivraison, and only that
        /// checked date is passed to the mapping step.
        /// </summary>
        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            DateTime date = CheckDateLivraison(value);
            MapUpdateChampsDateLivraison(fDocEnTete, date);
        }

        /// <summary>
        /// The discount rate changes the amounts of the document, so it stays as it is on a
        /// validated document and on an accounted invoice.
        /// </summary>
        private bool CanUpdateEscompte(TypeDocument typeDocument, ProvenanceDocument provenance, bool isValidee, string numDoc)
        {
            // The validated test comes first, so a validated document refuses a discount change
            // whatever its type.
            if (isValidee)
            {
                return false;
            }

            // Unvalidated documents still refuse it on accounted invoices; every other type
            // accepts it.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente
                || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }
    }
}
