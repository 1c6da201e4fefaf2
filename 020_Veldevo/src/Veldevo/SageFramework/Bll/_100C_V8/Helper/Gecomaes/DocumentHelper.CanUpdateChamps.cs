/*
 * Decides, field by field, whether a header update on a commercial document is allowed, and writes
 * allowed values onto the header entity. Two screening methods handle a batch: one throws when any
 * listed document is in use, the other asks CanUpdateChamps about each requested field and
 * collects refusals into the caller's error list. CanUpdateChamps dispatches on the field to one
 * rule per field group, most of them lists of document types that lock the field.
 * CheckAndMapChampsDocumentUpdated then writes a value onto an F_DOCENTETE in memory. The
 * remaining helpers load a header by type and number, build a blank header with preset column
 * values, and format a readable document type label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Bll.Common;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Every document is tested before anything is thrown, so one exception names all the
        /// in-use documents instead of stopping at the first. An empty list passes without error.
        /// IsDocumentInUse is called once per entry, duplicates included.
        /// </summary>
        private void CheckDocumentsInUseForUpdateChamps(List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs)
        {
            var docsInUsed = numeroDocs.Where(doc =>
                               Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.TypeDocument, doc.NumeroDocument)).ToList();

            if (docsInUsed.Any())
            {
                // This is a plain Exception, not an ArgumentException. It carries one "- Numéro :
                // ..., Type : ..." line per in-use document, with the type shown by its enum name.
                throw new Exception($"Les documents suivants sont en cours d'utilisation :\n" +
              string.Join("\n", docsInUsed.Select(d => $"- Numéro : {d.NumeroDocument}, Type : {d.TypeDocument}")));
            }

        }

        /// <summary>
        /// Unlike the in-use check, refused fields do not throw. They become at most one message
        /// appended to erreurs, so the caller can gather every problem before deciding. Documents
        /// in the request but absent from documentsDict are skipped here without any error.
        /// </summary>
        private void CheckChampsModifiablesForUpdateChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, Dictionary<(string NumeroDocument, TypeDocument TypeDocument), F_DOCENTETE> documentsDict, List<string> erreurs)
        {
            // Keyed by number and type, so the same number under two types stays separate. A
            // document named twice in the request accumulates into one list, and a field requested
            // twice is listed twice.
            var champsInvalides = new Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>>();

            foreach (var updateDoc in listUpdateEnteteDoc.Documents)
            {
                var key = (updateDoc.NumeroDocument, updateDoc.TypeDocument);
                if (documentsDict.TryGetValue(key, out var fDocEntete))
                {
                    var provenance = (ProvenanceDocument)fDocEntete.DO_Provenance.Value;
                    foreach (var propDoc in updateDoc.ProprietesDocument)
                    {
                        // Any nonzero DO_Valide counts as validated. Only the Escompte rule uses
                        // this flag.
                        bool isValidee = Convert.ToBoolean(fDocEntete.DO_Valide) ;
                        // Example: a FactureComptabiliseeVente with Affaire and Entete1 requested.
                        // Affaire is refused because comptabilised invoices lock it, and Entete1
                        // is allowed because the Entete rule only locks stock and fabrication
                        // types, so only Affaire is recorded. A field with no rule makes
                        // CanUpdateChamps throw, and that exception escapes this method instead of
                        // being collected.
                        if (!CanUpdateChamps(key.TypeDocument, provenance, propDoc.Champ, isValidee, fDocEntete.DO_Piece))
                        {
                            // The list is created on first refusal, so only documents with at
                            // least one refused field appear in the message.
                            if (!champsInvalides.ContainsKey(key))
                            {
                                champsInvalides[key] = new List<ChampsDocumentUpdate>();
                            }

                            champsInvalides[key].Add(propDoc.Champ);
                        }
                    }
                }
            }

            if (champsInvalides.Any())
            {
                // Builds one line per document, with its refused fields joined by ", " under their
                // enum names. Example: "- Document 'FA001' (Type : 'FactureComptabiliseeVente') :
                // 'Affaire'".
                var messageChampsInvalides = "Impossible de mettre à jour certains champs sur les documents suivants :\n" +
                   string.Join("\n", champsInvalides.Select(kvp =>
                   $"- Document '{kvp.Key.NumeroDocument}' (Type : '{kvp.Key.TypeDocument}') : '{string.Join(", ", kvp.Value)}'"));
                erreurs.Add(messageChampsInvalides);
            }
        }

        /// <summary>
        /// Builds a display label for a document type. Internal documents use their
        /// DocumentInterneInfo label plus the stock movement type in parentheses; other domains use
        /// the DocumentTypeLibelle label. A provenance text is appended after a space when one
        /// exists. Example: label "Facture" with provenance text "de retour" gives "Facture de
        /// retour", while an empty provenance text gives "Facture" with no trailing space.
        /// </summary>
        internal string GetTypeDocumentString(Document document)
        {

                string typeDocumentString = string.Empty;
                if (document.Domaine != DomaineDocument.DocumentInterne)
                {

                    // The match is made on TypeDocument alone, against the full label list, on
                    // every call. A missing entry leaves the label empty, which routes to the
                    // enum-name fallback below.
                    DocumentTypeLibelle documentTypeLibelle = GetDocumentTypeLibelleBase().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                    if (documentTypeLibelle == null)
                    {
                        typeDocumentString = string.Empty;
                    }
                    else
                    {
                        typeDocumentString = documentTypeLibelle.Libelle;
                    }
                }
                else
                {
                    // Only TypeDocument is matched here; the domain test above is what sends
                    // internal documents to this list rather than to the general label list.
                    DocumentInterneInfo documentInterneInfo = GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                    if (documentInterneInfo == null)
                    {
                        typeDocumentString = string.Empty;
                    }
                    else
                    {
                        typeDocumentString = $"{documentInterneInfo.Libelle} ({documentInterneInfo.TypeMouvementStockDocInterne})";
                    }
                }


                string typeDocument = string.Empty;
                // When no label was found, the enum name is returned alone and provenance is not
                // appended. The output therefore never shows a provenance without a type label.
                if (!string.IsNullOrWhiteSpace(typeDocumentString))
                {
                    string libelleProvenance = TextHelper.GetStringProvenance(document.Provenance);
                    string separateurProvenance = string.IsNullOrWhiteSpace(libelleProvenance) ? string.Empty : " ";
                    typeDocument = $"{typeDocumentString}{separateurProvenance}{libelleProvenance}";
                }
                else
                {
                    typeDocument = document.TypeDocument.ToString();
                }

            return typeDocument;



        }

        /// <summary>
        /// Loads one header matching both DO_Type and DO_Piece; when several rows match, the first
        /// one returned is used. A null repository is replaced by a fresh one, and a passed-in
        /// repository is used as given. A missing document raises ArgumentException naming the type
        /// and number.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }


            Criteria criteria1 = new CriteriaComparison(nameof(F_DOCENTETE.DO_Type), ComparisonOperator.Equals, typeDocument);
            Criteria criteria2 = new CriteriaComparison(nameof(F_DOCENTETE.DO_Piece), ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);

            List<InfoLibre> lInfoLibre = null;
            // Free-field definitions are fetched only on request; otherwise freeFields is passed
            // as null to GetByCriteria.
            if (loadInfoLibre)
            {
                lInfoLibre = Manager.InfoLibreManager.GetInfosLibresDocument();
            }
            F_DOCENTETE fDocEntete = repository.GetByCriteria(criteria, freeFields: lInfoLibre).FirstOrDefault();
            if (fDocEntete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }
            return fDocEntete;
        }

        /// <summary>
        /// Existence is checked first, so a document that does not exist reports "n'existe pas"
        /// even if an in-use lock exists for that key. Only an existing document is then tested for
        /// use, and both failures raise ArgumentException.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            var fDocEntete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            return fDocEntete;
        }

        /// <summary>
        /// Wraps the given criteria in an And node with a single operand, or with an empty operand
        /// list when criteria is null. The result holds only the given criteria; no document type
        /// condition is added in this method.
        /// </summary>
        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            List<Criteria> criteriasTmp = new List<Criteria>();
            if (criteria != null)
            {

                criteriasTmp.Add(criteria);
            }

            Criteria finalCriteria = new CriteriaLogical(LogicalOperator.And, criteriasTmp);
            return finalCriteria;
        }

        /// <summary>
        /// Builds an in-memory header preset to a sale quote, with the Vente domain and DevisVente
        /// type. Every listed column gets an explicit value: empty strings, zero numbers and
        /// MinDateValue dates, with a few fixed codes. Links such as CT_NumPayeur, CT_NumCentrale,
        /// DO_GUID and the three tax codes are set to null rather than to empty values.
        /// </summary>
        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            F_DOCENTETE fDocenTete = new F_DOCENTETE
            {
                DO_Domaine = (short)DomaineDocument.Vente,
                DO_Type = (short)TypeDocument.DevisVente,
                DO_Piece = string.Empty,
                DO_Date = MinDateValue,
                DO_Ref = string.Empty,
                DO_Tiers = string.Empty,
                CO_No = (int)0,
                DO_Period = (short)(1),
                DO_Devise = (short)0,
                DO_Cours = (decimal)0,
                DE_No = (int)0,
                LI_No = (int)0,
                CT_NumPayeur = null,
                DO_Expedit = (short)1,
                DO_NbFacture = (short)1,
                DO_BLFact = (short)0,
                DO_TxEscompte = (decimal)0,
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
                DO_Transaction = (short)0x0B,
                DO_Langue = (short)0,
                DO_Ecart = (decimal)0,
                DO_Regime = (short)0x15,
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
                CA_No = (int)0,
                CO_NoCaissier = (int)0,
                DO_Transfere = (short)0,
                DO_Cloture = (short)0,
                DO_NoWeb = string.Empty,
                DO_Attente = (short)0,
                DO_Provenance = (short)0,
                CA_NumIFRS = string.Empty,
                MR_No = (int)0, // N'est pas null
                DO_TypeFrais = (short)0,
                DO_ValFrais = (decimal)0,
                DO_TypeLigneFrais = (short)0,
                DO_TypeFranco = (short)0,
                DO_ValFranco = (decimal)0,
                DO_TypeLigneFranco = (short)0,
                DO_Taxe1 = (decimal)0,
                DO_TypeTaux1 = (short)0,
                DO_TypeTaxe1 = (short)0,
                DO_Taxe2 = (decimal)0,
                DO_TypeTaux2 = (short)0,
                DO_TypeTaxe2 = (short)0,
                DO_Taxe3 = (decimal)0,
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
                DO_GUID = null,
                DO_EStatut = (short)0,
                DO_StatutBAP = (short)0,
                DO_DemandeRegul = (short)0,
                ET_No = (int)0,
                DO_Valide = (short)0,
                DO_Coffre = (short)0,
                DO_CodeTaxe1 = null,
                DO_CodeTaxe2 = null,
                DO_CodeTaxe3 = null,
                DO_TotalHT = (decimal)0,
                cbCreateur = "W100",
                cbCreation = null,
                cbCreationUser = null,
                DO_TotalHTNet = decimal.Zero,
                DO_TotalTTC = decimal.Zero,
                DO_NetAPayer = decimal.Zero,
                DO_MontantRegle = decimal.Zero,
                DO_RefPaiement = null,
                DO_AdressePaiement = string.Empty,
                DO_PaiementLigne = (short)0,
                DO_MotifDevis =(short)0

            };

            return fDocenTete;
        }

        /// <summary>
        /// Dispatches on the field: each field group has its own rule method, and Entete1 to
        /// Entete4 share one. Escompte is the only case that uses isValidee and numDoc. A field
        /// without a case throws ArgumentException rather than returning false, so a new enum value
        /// needs a case here and in CheckAndMapChampsDocumentUpdated.
        /// </summary>
        internal bool CanUpdateChamps(TypeDocument typeDocument, ProvenanceDocument provenance, ChampsDocumentUpdate champs, bool isValidee,string numDoc)
        {
          
            bool canUpdate = false;
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    canUpdate = CanUpdateChampsAffaire(typeDocument, provenance);
                    break;
                case ChampsDocumentUpdate.DateLivraison:
                    canUpdate = CanUpdateChampsDateLivraison(typeDocument, provenance);
                    break;
                case ChampsDocumentUpdate.Expedition:
                    canUpdate = CanUpdateChampsExpedition(typeDocument, provenance);
                    break;
                case ChampsDocumentUpdate.Entete1:
                case ChampsDocumentUpdate.Entete2:
                case ChampsDocumentUpdate.Entete3:
                case ChampsDocumentUpdate.Entete4:
                    canUpdate = CanUpdateChampsEntete(typeDocument, provenance);
                    break;
                case ChampsDocumentUpdate.Reference:
                    canUpdate = CanUpdateChampsReference(typeDocument, provenance);
                    break;
                case ChampsDocumentUpdate.Representant:
                    canUpdate = CanUpdateChampsRepresentant(typeDocument, provenance);
                    break;
                case ChampsDocumentUpdate.Statut:
                    canUpdate = CanUpdateChampsStatut(typeDocument, provenance);
                    break;
                case ChampsDocumentUpdate.Depot:
                    canUpdate = CanUpdateChampsDepot(typeDocument, provenance);
                    break;

                case ChampsDocumentUpdate.Escompte:
                    canUpdate = CanUpdateEscompte(typeDocument, provenance, isValidee,numDoc);
                    break;
                default:
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée dans cette version du framework !");
            }
            return canUpdate;
        }

        /// <summary>
        /// Only comptabilised sales and purchase invoices lock the Affaire field. Every other type
        /// returns true, stock and fabrication documents included.
        /// </summary>
        private bool CanUpdateChampsAffaire(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            bool canUpdate = true;
            
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                    canUpdate = false;
                    break;
            }
            return canUpdate;
        }
        /// <summary>
        /// Comptabilised invoices and the four stock movement types lock the delivery date.
        /// Fabrication documents are not in the list, so they stay editable.
        /// </summary>
        private bool CanUpdateChampsDateLivraison(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            bool canUpdate = true;
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                    canUpdate = false;
                    break;
            }
            return canUpdate;
        }
        /// <summary>
        /// Locked for delivered, invoiced and stock-moving types. A purchase invoice is locked only
        /// when its provenance is FactureDeRetour, and internal documents depend on their
        /// configured stock movement type. Example: FactureAchat with provenance FactureDeRetour
        /// returns false, and with any other provenance returns true.
        /// </summary>
        private bool CanUpdateChampsDepot(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            bool canUpdate = true;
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
                    canUpdate = false;
                    break;
                case TypeDocument.FactureAchat:
                    if(provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        canUpdate = false;
                    }
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:


                    // Internal document types have no fixed rule here, so their settings are read.
                    // A type with no settings raises ArgumentException instead of defaulting to
                    // editable.
                    DocumentInterneInfo docInterneInfo = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);

                    if (docInterneInfo == null)
                    {
                        throw new ArgumentException($"Impossibilité de déterminer le type de document interne '{typeDocument}' !");
                    }

                    TypeMouvementStockDocInterne typeMvtStock = docInterneInfo.TypeMouvementStockDocInterne;

                    // EntreeStock and SortieStock internal documents lock the depot. Every other movement
                    // type keeps it editable.
                    if(typeMvtStock == TypeMouvementStockDocInterne.EntreeStock || typeMvtStock == TypeMouvementStockDocInterne.SortieStock)
                    {
                        canUpdate = false;
                    }
                    break;
                default:
                    break;
            }

            return canUpdate;
        }

        /// <summary>
        /// Header lines are locked on the four stock movement and three fabrication types only.
        /// Comptabilised invoices therefore keep them editable, unlike Affaire or Reference.
        /// </summary>
        private bool CanUpdateChampsEntete(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            bool canUpdate = true;
            switch (typeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    canUpdate = false;
                    break;
                default:
                    break;
            }
            return canUpdate;
        }
        /// <summary>
        /// Uses the same lock list as CanUpdateChampsStatut, plus SaisieDuRealise, and returns true
        /// for every other type.
        /// </summary>
        private bool CanUpdateChampsExpedition(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            bool canUpdate = true;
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
                case TypeDocument.SaisieDuRealise:
                    canUpdate = false;
                    break;
                default:
                    break;
            }
            return canUpdate;
        }
        /// <summary>
        /// Same rule as Affaire: only the two comptabilised invoice types lock the reference.
        /// </summary>
        private bool CanUpdateChampsReference(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            bool canUpdate = true;
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                    canUpdate = false;
                    break;
            }
            return canUpdate;
        }
        /// <summary>
        /// Same lock list as CanUpdateChampsEntete: the four stock movement types and the three
        /// fabrication types.
        /// </summary>
        private bool CanUpdateChampsRepresentant(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            bool canUpdate = true;
            switch (typeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    canUpdate = false;
                    break;
                default:
                    break;
            }
            return canUpdate;
        }
        /// <summary>
        /// Combines the two lock lists above: comptabilised invoices plus all stock movement and
        /// fabrication documents.
        /// </summary>
        private bool CanUpdateChampsStatut(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            bool canUpdate = true;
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
                    canUpdate = false;
                    break;
                default:
                    break;
            }
            return canUpdate;
        }

        /// <summary>
        /// Writes one field's value onto the header in memory only. Nothing here saves the entity
        /// or calls CanUpdateChamps, so permission rules apply only where a caller runs them first.
        /// Each case passes the untyped value through its own helper before or while assigning it.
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
                    // The four header lines map to DO_Coord01 through DO_Coord04 in order, each
                    // through the same ConvertToDoCoord conversion.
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
                    // The cases here match CanUpdateChamps one for one. A field missing from
                    // either switch fails there with ArgumentException.
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée !");
            }
        }

      

        /// <summary>
        /// The untyped value is first turned into a section string by CheckSectionAnalytique.
        /// CA_Num is written only after that call returns.
        /// </summary>
        private void CheckAndMapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            string affaire = CheckSectionAnalytique(value);
            MapUpdateChampsAffaire(fDocEnTete, affaire);
        }

        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, string value)
        {
            fDocEnTete.CA_Num = value;
        }

        /// <summary>
        /// Same check-then-map split as Affaire: CheckDateLivraison turns the untyped value into a
        /// DateTime, and the header is written only after it returns.
        /// </summary>
        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            DateTime dateLivraison = CheckDateLivraison(value);
            MapUpdateChampsDateLivraison(fDocEnTete, dateLivraison);
        }

        /// <summary>
        /// L'escompte d'un document validé ne se modifie plus, ni celui d'un document dont un
        /// règlement est déjà réglé (DR_Regle = 1).
        /// </summary>
        private bool CanUpdateEscompte(TypeDocument typeDocument, ProvenanceDocument provenance, bool isValidee, string numDoc)
        {
            // The validated test comes first and returns early, so validated documents never
            // trigger the reglement query below.
            if (isValidee)
            {
                return false;
            }

            // Reads the document's reglements on every call. A single reglement with DR_Regle
            // equal to 1 refuses the change, and a document with no reglements is editable.
            // Example: reglements with DR_Regle values 0 and 1 give false, while values 0 and 0
            // give true.
            return !GetListReglementsFromDocument(typeDocument, numDoc).Any(o => o.DR_Regle == 1);
        }
    }
}
