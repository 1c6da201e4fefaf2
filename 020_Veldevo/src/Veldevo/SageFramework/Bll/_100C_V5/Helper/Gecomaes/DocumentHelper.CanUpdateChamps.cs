/*
 * Decides whether header fields of commercial documents may be changed, and writes changed values
 * into a document header record (F_DOCENTETE). For a batch of requested updates,
 * CheckDocumentsInUseForUpdateChamps throws when any document is in use, while
 * CheckChampsModifiablesForUpdateChamps groups the refused fields by document and appends one
 * error message to a list supplied by the caller. CanUpdateChamps sends each field to its own
 * rule, most of which depend only on the document type, and CheckAndMapChampsDocumentUpdated sends
 * each value to the routine that checks it and maps it onto the header. Further helpers load a
 * header by type and piece number, raising ArgumentException when it is missing or in use, build a
 * readable type label, add DO_Type exclusions to query criteria, and create a header filled with
 * default values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;

using PBL = Veldevo.SageFramework.Bll;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentHelper : PBL.AbstractSageManagerable
    {
        /// <summary>
        /// Tests every requested document and throws one Exception naming all those in use, so the
        /// whole batch stops even if only one document is locked. An empty list passes without any
        /// call, and a document listed twice is tested and reported twice.
        /// </summary>
        private void CheckDocumentsInUseForUpdateChamps(List<(string numeroDoc, TypeDocument typeDoc)> numeroDocs)
        {

            // ToList materialises the filter so that Any and Select below reuse one result;
            // without it the deferred query would call IsDocumentInUse again for each pass.
            var documentsInUse = numeroDocs
                .Where(doc => Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.typeDoc, doc.numeroDoc))
                .ToList();

            if (documentsInUse.Any())
            {      
                // Two locked documents give the header line followed by two lines of the form "-
                // Numéro : X, Type : Y", where Y is the enum name.
                throw new Exception($"Les documents suivants sont en cours d'utilisation :\n{string.Join("\n", documentsInUse.Select(d => $"- Numéro : {d.numeroDoc}, Type : {d.typeDoc}"))}");
            }
        }

        /// <summary>
        /// For each requested document found in documentsDict, tests each requested field with
        /// CanUpdateChamps and gathers the refused fields per document. A document missing from the
        /// dictionary is skipped here without error. The method adds at most one message to erreurs
        /// and throws only when CanUpdateChamps throws, for example on an unsupported field.
        /// </summary>
        private void CheckChampsModifiablesForUpdateChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, Dictionary<(string numeroDoc, TypeDocument typeDoc), F_DOCENTETE> documentsDict, List<string> erreurs)
        {
            // A document gets an entry only when at least one of its fields is refused, so
            // documents with no refusals never appear in the message.
            var documentUpdateErrors = new Dictionary<(string numeroDoc, TypeDocument typeDoc), List<ChampsDocumentUpdate>>();

            foreach (var updateEnteteDocument in listUpdateEnteteDoc.Documents)
            {
                // Tuples compare by value and element names play no part, so this key matches a
                // dictionary key built from the same number and type.
                var key = (numeroDoc: updateEnteteDocument.NumeroDocument, typeDoc: updateEnteteDocument.TypeDocument);

                if (documentsDict.TryGetValue(key, out var document))
                {
                    // The stored provenance code is cast to the ProvenanceDocument enum. Only the
                    // Depot rule reads it, for FactureAchat.
                    ProvenanceDocument provenance = (ProvenanceDocument)document.DO_Provenance.Value;

                    foreach (var champ in updateEnteteDocument.ProprietesDocument)
                    {
                        // A non-zero DO_Valide becomes true and is passed as the isValidee
                        // argument of CanUpdateChamps. Only the Escompte rule reads it.
                        var isEscompteAnalytique = Convert.ToBoolean(document.DO_Valide);
                        // The piece number becomes the numDoc argument, which the Escompte rule
                        // uses to load the document's payments.
                        var Pieces = document.DO_Piece;
                        if (!CanUpdateChamps(key.typeDoc, provenance, champ.Champ, isEscompteAnalytique, Pieces))
                        {
                            // The list is created on the first refusal for this key; later
                            // refusals for the same document are appended to it.
                            if (!documentUpdateErrors.ContainsKey(key))
                            {
                                documentUpdateErrors[key] = new List<ChampsDocumentUpdate>();
                            }
                            // If the same field is requested twice for a document and refused, it
                            // is listed twice.
                            documentUpdateErrors[key].Add(champ.Champ);
                        }
                    }
                }
            }

            if (documentUpdateErrors.Any())
            {
                // For example, Reference refused on piece 'FA1' of type FactureComptabiliseeVente
                // gives "- Document 'FA1' (Type : 'FactureComptabiliseeVente') : 'Reference'";
                // several refused fields on one document are joined with ", ".
                var errorMessage = "Impossible de mettre à jour certains champs sur les documents suivants :\n"
                    + string.Join("\n", documentUpdateErrors.Select(kvp =>
                        $"- Document '{kvp.Key.numeroDoc}' (Type : '{kvp.Key.typeDoc}') : '{string.Join(", ", kvp.Value)}'"
                    ));

                // All refused documents share this one entry, and the caller decides what to do
                // with the collected errors.
                erreurs.Add(errorMessage);
            }
        }

        #region Helpers
        /// <summary>
        /// Builds a readable label: documents outside the internal domain take the base label for
        /// their type, and internal documents take "label (movement type)". The provenance text is
        /// appended after a space when it is not blank. When no entry matches or the label is
        /// blank, the enum name is returned and the provenance is left out.
        /// </summary>
        internal string GetTypeDocumentString(Document document)
        {
            string typeDocument = string.Empty;

            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                // Only the first entry with a matching TypeDocument is used; no match leaves
                // typeDocument empty and leads to the fallback below.
                var da = GetDocumentTypeLibelleBase().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);

                if (da != null)
                {
                    typeDocument = da.Libelle;
                }
            }
            else
            {
                var da = GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);

                if (da != null)
                {
                    // A label L with movement EntreeStock gives "L (EntreeStock)", since
                    // string.Format writes the enum name.
                    typeDocument = string.Format("{0} ({1})", da.Libelle, da.TypeMouvementStockDocInterne);
                }
            }

            string result;

            if (!string.IsNullOrWhiteSpace(typeDocument))
            {        
                var stringProvenance = TextHelper.GetStringProvenance(document.Provenance);
                // The space is added only when there is provenance text, so a document without
                // provenance gets no trailing space.
                var spaceWord = string.IsNullOrWhiteSpace(stringProvenance) ? string.Empty : " ";

                result = string.Format("{0}{1}{2}", typeDocument, spaceWord, stringProvenance);
            }
            else
            {
                // The fallback uses the TypeDocument enum name, for example "DevisVente", with no
                // provenance suffix.
                result = document.TypeDocument.ToString();
            }

            return result;
        }

        /// <summary>
        /// Loads the single header whose DO_Type and DO_Piece match the arguments. A null
        /// repository is replaced by a new one, so callers can pass a shared repository or none.
        /// With loadInfoLibre set, the free-information definitions are fetched and passed to the
        /// query. Throws ArgumentException when no row matches.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            Criteria criteria1 = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria criteria2 = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            // Both comparisons are joined with And, so a row must match both the type and the
            // piece number.
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria1, criteria2 });

            List<InfoLibre> infosLibres = null;
            if (loadInfoLibre)
            {
                infosLibres = Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            // FirstOrDefault keeps the first row when several match and gives null when none does,
            // which triggers the exception below.
            var fDocEnTete = repository.GetByCriteria(criteria, null, 0, 0, infosLibres).FirstOrDefault();

            if (fDocEnTete == null)
            {
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }
            return fDocEnTete;
        }

        /// <summary>
        /// Checks existence first, so a missing document reports "n'existe pas" and the in-use
        /// check is never reached; only an existing document can fail with "en cours
        /// d'utilisation".
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            var fDocEnTete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            // The in-use test runs after the header is loaded, so on failure the loaded record is
            // simply discarded.
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException(string.Format("Le document {0} '{1}' est en cours d'utilisation !", typeDocument, numeroDocument));
            }
            return fDocEnTete;
        }

        /// <summary>
        /// Returns an And of the given criteria, if it is not null, with five DO_Type "not equal"
        /// comparisons, so any query built from it leaves out those type codes. With null input,
        /// only the five exclusions remain.
        /// </summary>
        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            var criterias = new List<Criteria>();

            if (criteria != null)
            {
                criterias.Add(criteria);
            }

            // [Sage 100c V4 bug] Ignorer les documents d'abonnement, de période, etc...
            var criteria1 = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 8);
            criterias.Add(criteria1);

            var criteria2 = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 18);
            criterias.Add(criteria2);

            var criteria3 = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 27);
            criterias.Add(criteria3);

            var criteria4 = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 30);
            criterias.Add(criteria4);

            var criteria5 = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 47);
            criterias.Add(criteria5);

            // A given criteria that is itself logical is nested as one operand of this And, not
            // flattened into it.
            return new CriteriaLogical(LogicalOperator.And, criterias);
        }
        #endregion

        #region AnyOtherDocument

        /// <summary>
        /// Returns a new header on each call, set to the sales domain and DevisVente type, with
        /// empty strings, MinDateValue dates and zero amounts. Fields such as the piece number,
        /// third party and dates stay empty or at MinDateValue until the caller sets them.
        /// </summary>
        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            return new F_DOCENTETE
            {
                DO_Domaine = (short)DomaineDocument.Vente, //Il me semble que Domaine = 0 correspond à Document gérant des lignes articles dont les quantités influencent les stocks et donc la valorisation
                DO_Type = (short)TypeDocument.DevisVente,
                DO_Piece = string.Empty,
                DO_Date = MinDateValue,
                DO_Ref = string.Empty, //Référence document (*)
                DO_Tiers = string.Empty,
                CO_No = 0,
                DO_Period = 1,
                DO_Devise = 0,
                DO_Cours = default(decimal),
                DE_No = 0,
                LI_No = 0, //INDICATEUR : Liste de colis (*)
                CT_NumPayeur = null,
                DO_Expedit = 1,
                DO_NbFacture = 1, //Nb Factures
                DO_BLFact = 0, //Doc facturé
                DO_TxEscompte = default(decimal),
                DO_Reliquat = 0, //Doc réliqua
                DO_Imprim = 0,
                CA_Num = string.Empty, //Section analytique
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
                DO_Ecart = default(decimal),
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
                DO_ValFrais = default(decimal),
                DO_TypeLigneFrais = 0,
                DO_TypeFranco = 0,
                DO_ValFranco = default(decimal),
                DO_TypeLigneFranco = 0,
                DO_Taxe1 = default(decimal),
                DO_TypeTaux1 = 0,
                DO_TypeTaxe1 = 0,
                DO_Taxe2 = default(decimal),
                DO_TypeTaux2 = 0,
                DO_TypeTaxe2 = 0,
                DO_Taxe3 = default(decimal),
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
                DO_TotalHT = default(decimal),
                cbCreateur = "W100",
                cbCreation = null,
                cbCreationUser = null,
                DO_TotalHTNet = (decimal)0,
                DO_TotalTTC = (decimal)0,
                DO_NetAPayer = (decimal)0,
                DO_MontantRegle = (decimal)0,
                DO_RefPaiement = null,
                DO_AdressePaiement = string.Empty,
                DO_PaiementLigne = 0,
                DO_MotifDevis = 0
            };
        }
        #endregion

        #region CanUpdateChamps
        /// <summary>
        /// Picks the rule for the requested field; most rules take only the type and provenance,
        /// and isValidee and numDoc reach only the Escompte rule. For example, Reference on
        /// FactureComptabiliseeAchat returns false, while Entete2 on the same type returns true.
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
                    // Only this field can query the database here, since the Escompte rule may
                    // load the document's payments.
                    return CanUpdateEscompte(typeDocument, provenance, isValidee, numDoc);
                default:
                    // An unsupported field throws instead of returning false, so
                    // CheckChampsModifiablesForUpdateChamps stops with this exception rather than
                    // listing the field.
                    throw new ArgumentException(string.Format("La mise à jour du champs de document '{0}' n'est pas implémentée dans cette version du framework !", champs));
            }
        }


        /// <summary>
        /// Provenance is not used: the business-case field is blocked only for FactureComptabiliseeVente and
        /// FactureComptabiliseeAchat.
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
        /// The delivery date is refused for accounted invoices and for four stock movement types;
        /// the production types (PreparationDeFabricationStock, OrdreDeFabricationStock,
        /// BonDeFabricationStock) are not in this list and so are allowed.
        /// </summary>
        private bool CanUpdateChampsDateLivraison(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || 
                typeDocument == TypeDocument.FactureComptabiliseeAchat ||
                typeDocument == TypeDocument.MouvementEntreeStock ||
                typeDocument == TypeDocument.MouvementDeSortieStock ||
                typeDocument == TypeDocument.DepreciationDeStock ||
                typeDocument == TypeDocument.VirementDeDepotDepotStock
                )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Listed types get a fixed answer and FactureAchat depends on provenance. Any other type
        /// is treated as an internal document and judged by its stock movement type. Throws when no
        /// internal document information exists for that type.
        /// </summary>
        private bool CanUpdateChampsDepot(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    // Besides accounted invoices and stock or production types, this list also
                    // refuses sales delivery notes and invoices and purchase delivery and return
                    // notes.
                    return false;

                case TypeDocument.FactureAchat:
                    // For FactureAchat, the depot is locked only when the document comes from
                    // a return (FactureDeRetour).
                    if (provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        return false;
                    }
                    return true;

                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.SaisieDuRealise:
                    return true;

                default:
                    // Any type not listed above reaches this lookup, so a new TypeDocument value
                    // lands here and throws unless it has internal document information.
                    var documentInterneInfo = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                    if (documentInterneInfo == null)
                    {
                        throw new ArgumentException(string.Format("Impossibilité de déterminer le type de document interne '{0}' !", typeDocument));
                    }

                    TypeMouvementStockDocInterne domaineDocInterne = documentInterneInfo.TypeMouvementStockDocInterne;

                    // Internal documents whose movement is a stock entry or exit (EntreeStock,
                    // SortieStock) keep their depot, as the explicit stock types
                    // (OrdreDeFabricationStock, BonDeFabricationStock) do.
                    if (domaineDocInterne == TypeMouvementStockDocInterne.EntreeStock || domaineDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return false;
                    }

                    // Internal documents with any other movement type may change their depot.
                    return true;
            }
        }

        /// <summary>
        /// One rule covers all four header item fields, Entete1 to Entete4.
        /// </summary>
        private bool CanUpdateChampsEntete(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Refuses only stock and production types; accounted invoices may change these fields,
            // unlike Reference or Statut.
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
        /// Refuses accounted invoices and every stock and production type, which makes this list
        /// wider than the Entete and Representant rules.
        /// </summary>
        private bool CanUpdateChampsExpedition(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                // FactureCirconstancielle nécessaire pour les interfaces (recherche de numéro facture circonstancielle)
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                // Unlike the other field rules, expedition also refuses SaisieDuRealise.
                case TypeDocument.SaisieDuRealise: 
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Only the two accounted invoice types are refused; every other type, stock movements
        /// included, may change its reference.
        /// </summary>
        private bool CanUpdateChampsReference(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Has the same refused list as the Entete rule: stock and production types are refused,
        /// and accounted invoices may change their representative.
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
        /// Refuses both the accounted invoices and every stock and production type, so it is the
        /// union of the Reference and Entete lists.
        /// </summary>
        private bool CanUpdateChampsStatut(TypeDocument typeDocument, ProvenanceDocument provenance)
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
                    return false;
                default:
                    return true;
            }
        }
        #endregion

        #region UpdateChampsDocument

        /// <summary>
        /// Converts the untyped value and writes it into the matching header field. Entete1 to
        /// Entete4 go straight to DO_Coord01 to DO_Coord04 through ConvertToDoCoord, and the other
        /// fields go through their own routines. An unsupported field throws ArgumentException
        /// before anything is written.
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
                    MapUpdateChampsReference(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Representant:
                    CheckAndMapUpdateChampsRepresentant(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Statut:
                    MapUpdateChampsStatut(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Depot:
                    MapChampsDepot(fDocEnTete, value);
                    return;
                case ChampsDocumentUpdate.Escompte:
                    CheckAndMapChampEscompte(fDocEnTete, value);
                    return;
                default:
                    throw new ArgumentException(string.Format("La mise à jour du champs de document '{0}' n'est pas implémentée !", champs));
            }
        }

        

        /// <summary>
        /// Converts the value to text, validates it as an analytic section, and only then writes it
        /// to CA_Num.
        /// </summary>
        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            // Convert.ToString turns a null value into an empty string, so the check below
            // receives an empty section code rather than null.
            string affaire = Convert.ToString(value);

            // The check runs before the assignment, so CA_Num is written only once
            // CheckSectionAnalytique returns.
            CheckSectionAnalytique(affaire);

            fDocEnTete.CA_Num = affaire;
        }

        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            // CheckDateLivraison turns the untyped value into a DateTime before anything is
            // mapped, so a value it rejects never reaches the header.
            DateTime dateLivraison = CheckDateLivraison(value);

            MapUpdateChampsDateLivraison(fDocEnTete, dateLivraison);
        }
        #endregion

        /// <summary>
        /// L'escompte d'un document validé ne se modifie plus, ni celui d'un document dont un
        /// règlement est déjà réglé (DR_Regle = 1).
        /// </summary>
        private bool CanUpdateEscompte(TypeDocument typeDocument, ProvenanceDocument provenance, bool isValidee, string numDoc)
        {
            // A validated document is refused at once, without loading its payments.
            if (isValidee)
            {
                return false;
            }

            // Allowed only when none of the document's payments has DR_Regle equal to 1; a
            // document with no payments at all may change its discount.
            return !GetListReglementsFromDocument(typeDocument, numDoc).Any(o => o.DR_Regle == 1);
        }
    }
}
