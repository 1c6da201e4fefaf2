/*
 * Checks which document header fields an update may change, based on the document's type,
 * provenance and validation flag, then converts accepted values and writes them onto an
 * F_DOCENTETE record. The batch check looks up each requested document among headers already
 * loaded into a dictionary and calls CanUpdateChamps for each field. It gathers every refusal into
 * one message added to the caller's error list instead of throwing.
 * CheckAndMapChampsDocumentUpdated is the write side: it sends each field to a converter that
 * truncates text, parses a date or validates a code before setting the column. Around these sit
 * helpers that load a header by type and number and throw when it is missing or in use, build a
 * query that leaves out five DO_Type values, build a readable label for a document type, and
 * create a header filled with default column values.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Methodes privées

        #region Champs modifiables

        /// <summary>
        /// Requested documents with no entry in documentsDict are skipped and produce no error from
        /// this method. Refusals never throw; at most one summary string is appended to erreurs for
        /// the whole request, so the caller decides whether to stop.
        /// </summary>
        private void CheckChampsModifiablesForUpdateChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, Dictionary<(string NumeroDocument, TypeDocument TypeDocument), F_DOCENTETE> documentsDict, List<string> erreurs)
        {
            // Only documents with at least one refused field get an entry, so an empty dictionary
            // at the end means every requested field passed.
            var documentErrors = new Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>>();

            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                // The key pairs number and type in the same shape as the dictionary key, so two
                // documents sharing a number but differing in type are treated as separate
                // documents.
                var key = (doc.NumeroDocument, doc.TypeDocument);

                if (documentsDict.TryGetValue(key, out F_DOCENTETE fDocEnTete))
                {
                    // The stored provenance code is cast straight to ProvenanceDocument; only the
                    // Depot rule for FactureAchat actually depends on it.
                    ProvenanceDocument provenance = (ProvenanceDocument)fDocEnTete.DO_Provenance.Value;

                    foreach (var proprieteDocument in doc.ProprietesDocument)
                    {
                        // Convert.ToBoolean maps any nonzero DO_Valide to true, and only the
                        // Escompte rule uses this flag, to lock the discount on validated
                        // documents.
                        bool isValidee = Convert.ToBoolean(fDocEnTete.DO_Valide);
                        // The number passed on is DO_Piece from the loaded header, which matches
                        // doc.NumeroDocument because the dictionary lookup used that number.
                        if (!CanUpdateChamps(key.TypeDocument, provenance, proprieteDocument.Champ, isValidee, fDocEnTete.DO_Piece))
                        {
                            if (!documentErrors.ContainsKey(key))
                            {
                                documentErrors[key] = new List<ChampsDocumentUpdate>();
                            }
                            // Fields are appended in request order and are not deduplicated, so a
                            // field requested twice on one document appears twice in the message;
                            // a document listed twice in the request adds to the same entry.
                            documentErrors[key].Add(proprieteDocument.Champ);
                        }
                    }
                }
            }

            if (documentErrors.Any())
            {
                // Each document gets its own line under the heading, e.g. two refused fields on
                // document 'FA001' of type FactureVente give "- Document 'FA001' (Type :
                // 'FactureVente') : 'Depot, Statut'", with the enum names coming from ToString.
                var errorMessage = $"Impossible de mettre à jour certains champs sur les documents suivants :\n" +
                    string.Join("\n", documentErrors.Select(kvp =>
                        $"- Document '{kvp.Key.NumeroDocument}' (Type : '{kvp.Key.TypeDocument}') : '{string.Join(", ", kvp.Value)}'"));
                erreurs.Add(errorMessage);
            }
        }

        #endregion Champs modifiables

        /// <summary>
        /// For documents outside the internal domain the label comes from the base type list; for
        /// internal documents it comes from the internal document info, with the stock movement
        /// kind in parentheses. When a label is found, the provenance text is appended after one
        /// space. When none is found, the bare enum name is returned and provenance is ignored.
        /// </summary>
        internal string GetTypeDocumentString(Document document)
        {
            string stringLibelleTypeDoc = string.Empty;

            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                // FirstOrDefault keeps the first entry for the type; when there is none the label
                // stays empty and the method falls back to the enum name below.
                var docTypeLibelle = GetDocumentTypeLibelleBase().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);

                if (docTypeLibelle != null)
                {
                    stringLibelleTypeDoc = docTypeLibelle.Libelle;
                }
            }
            else
            {
                var o = (from d in GetListDocumentInterneInfo()
                         where d.TypeDocument == document.TypeDocument
                         select d).FirstOrDefault();

                if (o != null)
                {
                    string stringTypeMouvementDocInterne = o.TypeMouvementStockDocInterne.ToString();

                    // A label "L" with movement EntreeStock becomes "L (EntreeStock)", since the
                    // movement is written with its enum name.
                    stringLibelleTypeDoc = $"{o.Libelle} ({stringTypeMouvementDocInterne})";
                }
            }

            string docLibelle = string.Empty;

            if (!string.IsNullOrWhiteSpace(stringLibelleTypeDoc))
            {
                string stringProvenance = TextHelper.GetStringProvenance(document.Provenance);

                // The space is added only when there is provenance text, so a blank provenance
                // gives "L" rather than "L " with a trailing blank.
                string space = string.IsNullOrWhiteSpace(stringProvenance) ? string.Empty : " ";

                docLibelle = $"{stringLibelleTypeDoc}{space}{stringProvenance}";
            }
            else
            {
                //si on ne trouve pas le libellé elle n'existe pas
                docLibelle = document.TypeDocument.ToString();
            }

            return docLibelle;
        }

        /// <summary>
        /// Passing null for the repository makes the method create its own through
        /// GetNewF_DOCENTETERepository, so callers may either share a repository or pass none. The
        /// method never returns null: no match raises ArgumentException with the type and number.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            Criteria criteriaTypeDocument = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumeroDocument = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);

            // Both conditions are joined with And, so a row must match the type and the piece
            // number together; the same number under another type is not found.
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDocument, criteriaNumeroDocument });

            List<InfoLibre> listInfoLibreDocEnTete = null;

            // The free information list is loaded only on request; otherwise null is passed on to
            // the repository query.
            if (loadInfoLibre)
            {
                listInfoLibreDocEnTete = Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            // Only the first row returned is used, so if several rows matched, the others would be
            // ignored.
            F_DOCENTETE fDocEnTete = repository.GetByCriteria(criteria, null, 0, 0, listInfoLibreDocEnTete).FirstOrDefault();

            if (fDocEnTete == null)
            {
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            return fDocEnTete;
        }

        /// <summary>
        /// The existence check runs first, so a missing document reports "n'existe pas" before any
        /// in-use test. The header is fully loaded even when the in-use test then rejects it.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            F_DOCENTETE fDocEnTete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            // Both failures are ArgumentException with the same message pattern, so callers can
            // tell them apart only by the message text.
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException(string.Format("Le document {0} '{1}' est en cours d'utilisation !", typeDocument, numeroDocument));
            }

            return fDocEnTete;
        }

        /// <summary>
        /// A null criteria gives only the five exclusions. Otherwise the given criteria is joined
        /// with them using And, so a row must satisfy it and have a DO_Type different from each of
        /// 8, 18, 27, 30 and 47.
        /// </summary>
        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            List<Criteria> listCriteria = new List<Criteria>();

            if (criteria != null)
            {
                listCriteria.Add(criteria);
            }

            Criteria criteriaIgnoreDevis = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 8);
            Criteria criteriaIgnoreBC = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 18);
            Criteria criteriaIgnoreBL = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 27);
            Criteria criteriaIgnoreBR = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 30);
            Criteria criteriaIgnoreBP = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 47);

            listCriteria.Add(criteriaIgnoreDevis);
            listCriteria.Add(criteriaIgnoreBC);
            listCriteria.Add(criteriaIgnoreBL);
            listCriteria.Add(criteriaIgnoreBR);
            listCriteria.Add(criteriaIgnoreBP);

            // The exclusions are always added, so this method can only narrow a query, never widen
            // it.
            return new CriteriaLogical(LogicalOperator.And, listCriteria);
        }

        /// <summary>
        /// Every column listed gets an explicit default: text columns empty, dates MinDateValue,
        /// most codes 0, and a few fixed nonzero values such as 1 for DO_Period, DO_Expedit,
        /// DO_NbFacture and N_CatCompta. DO_Domaine, DO_Type and DO_Piece start at 0, 0 and empty,
        /// so the record names no document until they are set. CT_NumPayeur, CT_NumCentrale,
        /// DO_GUID and DO_CodeTaxe1 to 3 are left null rather than empty.
        /// </summary>
        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            F_DOCENTETE fDocEnTete = new F_DOCENTETE()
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

            return fDocEnTete;
        }

        #endregion Methodes privées

        #region "Methodes internes"

        // Method to determine if the field can be updated based on the document type and provenance
        internal bool CanUpdateChamps(TypeDocument typeDocument, ProvenanceDocument provenance, ChampsDocumentUpdate champs, bool isValidee, string numDoc)
        {
            // Entete1 to Entete4 share one rule, and only Escompte uses isValidee and numDoc. A
            // field with no case here throws ArgumentException, which escapes the batch check
            // instead of becoming an error message. A new ChampsDocumentUpdate member therefore
            // needs a case here and in CheckAndMapChampsDocumentUpdated.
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

        private bool CanUpdateChampsAffaire(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Facture comptabilisée vente (code 7) and Facture comptabilisée achat (code 17) 
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        private bool CanUpdateChampsDateLivraison(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Facture comptabilisée vente (code 7), Facture comptabilisée achat (code 17) et codes 20 à 23
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat ||
                typeDocument == TypeDocument.MouvementEntreeStock || typeDocument == TypeDocument.MouvementDeSortieStock ||
                typeDocument == TypeDocument.DepreciationDeStock || typeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                return false;
            }

            return true;
        }

        private bool CanUpdateChampsDepot(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Exclusion des codes 3, 6, 7, 13, 14, 17 et 20 à 26
            switch (typeDocument)
            {
                case TypeDocument.BonDeLivraisonVente:                  // code 3
                case TypeDocument.FactureVente:                         // code 6
                case TypeDocument.FactureComptabiliseeVente:              // code 7
                case TypeDocument.BonDeLivraisonAchat:              // code 13
                case TypeDocument.BonDeRetourAchat:               // code 14
                case TypeDocument.FactureComptabiliseeAchat:                 // code 17
                case TypeDocument.MouvementEntreeStock:           // code 20
                case TypeDocument.MouvementDeSortieStock:              // code 21
                case TypeDocument.DepreciationDeStock:        // code 22
                case TypeDocument.VirementDeDepotDepotStock:           // code 23
                case TypeDocument.PreparationDeFabricationStock:                   // code 24
                case TypeDocument.OrdreDeFabricationStock:          // code 25
                case TypeDocument.BonDeFabricationStock:                        // code 26
                    return false;

                // FactureAchat is the one type where provenance matters. The depot is refused only
                // when the document came from FactureDeRetour and is allowed for any other provenance.
                case TypeDocument.FactureAchat:          // Cas spécifique pour FactureAchat (code 16)
                    return provenance != ProvenanceDocument.FactureDeRetour;  // Retourne false si Provenance = FactureDeRetour

                case TypeDocument.BonDeRetourVente:                // code 4
                case TypeDocument.BonAvoirVente:                               // code 5
                case TypeDocument.DemandeAchat:                   // code 10
                case TypeDocument.PreparationDeCommandeAchat:                 // code 11
                case TypeDocument.BonDeCommandeAchat:                     // code 12
                case TypeDocument.BonAvoirAchat:                    // code 15
                    return true;

                default:
                    // Seuls les documents internes (codes 40 à 45) sont contrôlés selon leur mouvement de stock
                    if (typeDocument < TypeDocument.DocumentInterne1 || typeDocument > TypeDocument.DocumentInterne6)
                    {
                        return true;
                    }
                    break;
            }

            // Only internal documents reach this point. Missing info throws instead of defaulting
            // to a result, and an internal document whose movement is EntreeStock or SortieStock
            // is refused, e.g. one set up as SortieStock returns false while any other movement
            // kind returns true.
            var documentInterneInfo = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
            if (documentInterneInfo == null)
            {
                throw new ArgumentException(string.Format("Impossibilité de déterminer le type de document interne '{0}' !", typeDocument));
            }

            TypeMouvementStockDocInterne typeMouvement = documentInterneInfo.TypeMouvementStockDocInterne;
            if (typeMouvement == TypeMouvementStockDocInterne.EntreeStock || typeMouvement == TypeMouvementStockDocInterne.SortieStock)
            {
                return false;
            }

            return true;
        }

        // Cas entete Document (Adresse ligne 1 à 4)
        // Exclusion des codes 20 à 26
        private bool CanUpdateChampsEntete(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // The accounted invoices 7 and 17 remain editable for the address lines, unlike the
            // expedition, reference and status fields.
            switch (typeDocument)
            {
                case TypeDocument.MouvementEntreeStock:           // code 20
                case TypeDocument.MouvementDeSortieStock:              // code 21
                case TypeDocument.DepreciationDeStock:        // code 22
                case TypeDocument.VirementDeDepotDepotStock:           // code 23
                case TypeDocument.PreparationDeFabricationStock:                   // code 24
                case TypeDocument.OrdreDeFabricationStock:          // code 25
                case TypeDocument.BonDeFabricationStock:                        // code 26
                    return false;

                default:
                    // Valeur par défaut pour les autres types de documents
                    return true;
            }
        }

        // Cas entete Document (Expédition)
        // Exclusion des codes 7, 17, 20 à 26 et 46
        private bool CanUpdateChampsExpedition(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Exclusion des codes 7 et 17
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            // Exclusion des codes 20 à 26
            if (typeDocument == TypeDocument.MouvementEntreeStock ||
                typeDocument == TypeDocument.MouvementDeSortieStock ||
                typeDocument == TypeDocument.DepreciationDeStock ||
                typeDocument == TypeDocument.VirementDeDepotDepotStock ||
                typeDocument == TypeDocument.PreparationDeFabricationStock ||
                typeDocument == TypeDocument.OrdreDeFabricationStock ||
                typeDocument == TypeDocument.BonDeFabricationStock)
            {
                return false;
            }

            // Exclusion du document de type SaisieDuRealise (code 46)
            if (typeDocument == TypeDocument.SaisieDuRealise)
            {
                return false;
            }

            // Every remaining type passes, including the internal documents; code 46 is the only
            // type outside 7, 17 and 20 to 26 that this rule refuses.
            return true;
        }

        private bool CanUpdateChampsReference(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Facture comptabilisée vente (code 7) et Facture comptabilisée achat (code 17)
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }
            return true;
        }

        // Cas entete Document (Réprésentant)
        // Exclusion des codes 20 à 26
        private bool CanUpdateChampsRepresentant(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Same set as the address lines: the seven stock and fabrication types 20 to 26 are
            // refused, while accounted invoices stay editable.
            switch (typeDocument)
            {
                case TypeDocument.MouvementEntreeStock:           // code 20
                case TypeDocument.MouvementDeSortieStock:              // code 21
                case TypeDocument.DepreciationDeStock:        // code 22
                case TypeDocument.VirementDeDepotDepotStock:           // code 23
                case TypeDocument.PreparationDeFabricationStock:                   // code 24
                case TypeDocument.OrdreDeFabricationStock:          // code 25
                case TypeDocument.BonDeFabricationStock:                        // code 26
                    return false;

                default:
                    // Valeur par défaut pour les autres types de documents
                    return true;
            }
        }

        // Cas entete Document (Statut)
        // Exclusion des codes 7, 17 et 20 à 26
        private bool CanUpdateChampsStatut(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Combines the Reference rule and the address rule: the accounted invoices 7 and 17
            // plus the stock and fabrication types 20 to 26.
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:              // code 7
                case TypeDocument.FactureComptabiliseeAchat:                 // code 17
                case TypeDocument.MouvementEntreeStock:           // code 20
                case TypeDocument.MouvementDeSortieStock:              // code 21
                case TypeDocument.DepreciationDeStock:        // code 22
                case TypeDocument.VirementDeDepotDepotStock:           // code 23
                case TypeDocument.PreparationDeFabricationStock:                   // code 24
                case TypeDocument.OrdreDeFabricationStock:          // code 25
                case TypeDocument.BonDeFabricationStock:                        // code 26
                    return false;

                default:
                    // Valeur par défaut pour les autres types de documents
                    return true;
            }
        }

        #endregion

        // Méthode pour mettre à jour les champs d'un document spécifique selon la valeur d'un enum
        internal void CheckAndMapChampsDocumentUpdated(F_DOCENTETE fDocEnTete, ChampsDocumentUpdate champs, object value)
        {
            // Writes the converted value onto the header object passed in; the cases shown here
            // assign in memory only, and saving is left to the caller. Each case maps to one
            // column; for example Entete1 to Entete4 map to DO_Coord01 to DO_Coord04. A field with
            // no case throws ArgumentException.
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    CheckAndMapUpdateChampsAffaire(fDocEnTete, value);
                    break;

                case ChampsDocumentUpdate.DateLivraison:
                    CheckAndMapUpdateChampsDateLivraison(fDocEnTete, value);
                    break;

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
                    throw new ArgumentException(string.Format("La mise à jour du champs de document '{0}' n'est pas implémentée !", champs));
            }
        }

        // Affaire
        private void CheckAndMapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            // The raw value is validated and turned into a string by CheckSectionAnalytique, and
            // only that returned string is stored in CA_Num.
            string valueConverted = CheckSectionAnalytique(value);
            MapUpdateChampsAffaire(fDocEnTete, valueConverted);
        }
        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, string value)
        {
            fDocEnTete.CA_Num = value;
        }
        private string ConvertObjectToString(object objet)
        {
            try
            {
                // Convert.ToString returns an empty string for null, so only a throwing conversion
                // reaches the catch, which rethrows a plain Exception whose message quotes the
                // value.
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception(string.Format("Erreur lors de la conversion de '{0}' en chaine de caractères !", objet));
            }
        }

        // Date de livraison
        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            DateTime valueConverted = CheckDateLivraison(value);

            MapUpdateChampsDateLivraison(fDocEnTete, valueConverted);
        }

        private DateTime CheckDateLivraison(object value)
        {
            // A null value yields MinDateValue, so passing null clears the delivery date instead
            // of failing.
            DateTime date = MinDateValue;

            if (value != null)
            {
                try
                {
                    // Text containing "/Date" goes to DateHelper's literal parser; any other value
                    // goes through Convert.ToDateTime.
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
                    // When the first parse throws, DateTime.TryParse on the text form is a second
                    // attempt; only when that also fails is ArgumentException raised.
                    if (!DateTime.TryParse(value.ToString(), out date))
                    {
                        throw new ArgumentException(string.Format("Impossible de convertir la valeur '{0}' en une date !", value));
                    }
                }

                // Every parsed date goes through GetMinValueOfInvalid before it is returned, while
                // the null path returns MinDateValue directly without this step.
                date = Manager.CommonManager.DateManager.GetMinValueOfInvalid(date);
            }

            return date;
        }

        private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        // Adresse
        private string ConvertToDoCoord(object value)
        {
            // A null value becomes an empty string rather than null; other values are their
            // ToString text limited by TextHelper.LimitText to 25 characters.
            if (value != null)
            {
                return TextHelper.LimitText(value.ToString(), 25);
            }
            return string.Empty;
        }

        // Référence
        private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
        {
            // Unlike the address lines, a null reference keeps DO_Ref null instead of making it
            // empty; other values are limited to 17 characters.
            string valueConverted = null;
            if (value != null)
            {
                valueConverted = TextHelper.LimitText(value.ToString(), 17);
            }
            fDocEnTete.DO_Ref = valueConverted;
        }

        // Dépot
        private void CheckAndMapChampsDepot(F_DOCENTETE fDocEnTete, object value)
        {
            // CheckDepot validates the raw value and converts it to a short before it replaces
            // DE_No.
            short valueConverted = CheckDepot(value);

            fDocEnTete.DE_No = valueConverted;
        }

        /// <summary>
        /// The discount rate stays open on every document except accounted invoices and validated
        /// documents, whose amounts are fixed.
        /// </summary>
        private bool CanUpdateEscompte(
            TypeDocument typeDocument,
            ProvenanceDocument provenance,
            bool isValidee,
            string numDoc)
        {
            // Accounted invoices are refused whatever their validation flag.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            // For other types the answer is the inverted validation flag: DO_Valide 1 gives
            // isValidee true and refuses the field, while 0 allows it.
            return !isValidee;
        }
    }
}
