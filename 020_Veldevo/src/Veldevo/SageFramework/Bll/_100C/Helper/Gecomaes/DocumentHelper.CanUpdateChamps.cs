/*
 * Decides whether header fields of existing Sage commercial documents (F_DOCENTETE rows) may be
 * changed, writes new field values onto a header, loads headers by type and number, and builds a
 * default new header. CheckChampsModifiablesForUpdateChamps walks every requested field of every
 * document and asks CanUpdateChamps, which sends each ChampsDocumentUpdate value to a per-field
 * rule based on the document type, its provenance and, for the discount, its validated flag.
 * CheckAndMapChampsDocumentUpdated is the write-side counterpart: it switches over the same set of
 * ChampsDocumentUpdate members and sends the raw value to a converter or validator before
 * assigning the column. A field added to only one of the two switches makes that switch throw
 * ArgumentException. GetTypeDocumentString builds a readable label for a document type from the
 * standard or internal-document label lists.
 */
namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    using Common;
    using Veldevo.SageFramework.Common;
    using Dal._100C.Dto;
    using Dal._100C.Repository;
    using DataModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Private methods

        /// <summary>
        /// Collects every refused field across all requested documents and adds at most one
        /// combined message to erreurs, rather than stopping at the first refusal. documentsDict
        /// must already hold the loaded headers, keyed by the same (number, type) pair as the
        /// request.
        /// </summary>
        private void CheckChampsModifiablesForUpdateChamps(
            ListUpdateEnteteDoc listUpdateEnteteDoc,
            Dictionary<(string NumeroDocument, TypeDocument TypeDocument), F_DOCENTETE> documentsDict,
            List<string> erreurs)
        {
            // On va traiter tous les erreurs après :

            var erreursDict = new Dictionary<
                            (string NumeroDocument, TypeDocument TypeDocument),
                            List<ChampsDocumentUpdate>>();

            // A requested document whose key is not in documentsDict is skipped here without
            // adding any error.
            foreach (var A_UpdateEnteteDocument in listUpdateEnteteDoc.Documents)
            {
                (string NumeroDocument, TypeDocument TypeDocument) tuple = (A_UpdateEnteteDocument.NumeroDocument, A_UpdateEnteteDocument.TypeDocument);
                if (documentsDict.TryGetValue(tuple, out var existingDocument))
                {
                    // DO_Provenance is read through .Value, so the loaded header must carry a
                    // provenance or this line throws InvalidOperationException.
                    var provenanceDoc = (ProvenanceDocument)existingDocument.DO_Provenance.Value;

                    foreach (var A_UpdateEnteteData in A_UpdateEnteteDocument.ProprietesDocument)
                    {
                        // A nonzero DO_Valide counts as validated. Only the Escompte rule uses
                        // this flag.
                        var isValidee = Convert.ToBoolean(existingDocument.DO_Valide);

                        // CanUpdateChamps throws ArgumentException for a field it has no case for,
                        // and that exception leaves this loop without any message being added to
                        // erreurs.
                        if (!this.CanUpdateChamps(tuple.TypeDocument, provenanceDoc, A_UpdateEnteteData.Champ, isValidee, existingDocument.DO_Piece))
                        {
                            // There is one list per document key, so all of a document's refused
                            // fields end up on the same line of the message. A field requested
                            // twice is listed twice.
                            if (!erreursDict.ContainsKey(tuple))
                            {
                                erreursDict[tuple] = new List<ChampsDocumentUpdate>();
                            }
                            erreursDict[tuple].Add(A_UpdateEnteteData.Champ);
                        }
                    }
                }
            }

            // Nothing is added to erreurs when every field is allowed.
            if (erreursDict.Any())
            {
                // For example, Depot and Statut refused on document 'A1' of type
                // FactureComptabiliseeVente give the line "- Document 'A1' (Type :
                // 'FactureComptabiliseeVente') : 'Depot, Statut'". The enum values are shown by
                // name.
                var messageErreur =
                    "Impossible de mettre à jour certains champs sur les documents suivants :\n" +
                    string.Join("\n", erreursDict.Select(kvp =>
                        $"- Document '{kvp.Key.NumeroDocument}' (Type : '{kvp.Key.TypeDocument}') : '{string.Join(", ", kvp.Value)}'"));

                erreurs.Add(messageErreur);
            }
        }

        /// <summary>
        /// Builds a label from the document's own type: the base label list for non-internal
        /// domains, or the internal-document list for DocumentInterne, followed by the provenance
        /// text.
        /// </summary>
        internal string GetTypeDocumentString(
            Document document)
        {
            // Stays empty when no label entry matches the type. That sends the method to the
            // enum-name fallback further down.
            var typeDocString = string.Empty;
            //Documents internes en 12.0
            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                // Only the first entry with a matching TypeDocument is used.
                var documentInterneInfo = this.GetDocumentTypeLibelleBase().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                if (documentInterneInfo != null)
                {
                    typeDocString = documentInterneInfo.Libelle;
                }
            }
            else
            {
                var documentInterneInfo = this.GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                if (documentInterneInfo != null)
                {
                    // Internal documents also show their stock movement type in parentheses after
                    // the label.
                    typeDocString = $"{documentInterneInfo.Libelle} ({documentInterneInfo.TypeMouvementStockDocInterne})";
                }
            }

            var docString = string.Empty;
            // The provenance text is appended only when a label was found. The fallback is the
            // bare enum name with no provenance.
            if (!string.IsNullOrWhiteSpace(typeDocString))
            {
                var stringProvenance = Veldevo.SageFramework.Bll.Common.TextHelper.GetStringProvenance(document.Provenance);
                // The space is added only when the provenance text is not blank, so a blank
                // provenance leaves the label alone with no trailing space.
                var separateur = string.IsNullOrWhiteSpace(stringProvenance) ? string.Empty : " ";
                docString = $"{typeDocString}{separateur}{stringProvenance}";
            }
            else
            {
                docString = document.TypeDocument.ToString();
            }

            return docString;
        }
        #region CheckAndMapChampsDocumentUpdated

        /// <summary>
        /// Loads the single header matching both DO_Type and DO_Piece, or throws ArgumentException
        /// naming the type and number when none exists.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(
            TypeDocument typeDocument,
            string numeroDocument,
            F_DOCENTETERepository repository,
            bool loadInfoLibre = false)
        {
            // A null repository is allowed; a fresh one is created for this lookup.
            if (repository == null)
            {
                repository = this.GetNewF_DOCENTETERepository();
            }

            var criteriaTypeDocument = new CriteriaComparison(nameof(F_DOCENTETE.DO_Type), ComparisonOperator.Equals, typeDocument);
            var criteriaNumeroDocument = new CriteriaComparison(nameof(F_DOCENTETE.DO_Piece), ComparisonOperator.Equals, numeroDocument);
            // Both conditions are joined with And, so a piece number is matched only within the
            // requested document type.
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDocument, criteriaNumeroDocument });

            List<InfoLibre> infosLibres = null;

            // Free-information definitions are fetched only on request and passed to the query;
            // otherwise null is passed.
            if (loadInfoLibre)
            {
                infosLibres = this.Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            // If several rows matched, only the first returned one is kept.
            var result = repository.GetByCriteria(criteria, null, 0, 0, infosLibres).FirstOrDefault();

            if (result == null)
            {
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            return result;
        }

        /// <summary>
        /// Adds an in-use check on top of GetF_DOCENTETEThrowExceptionIfNull.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(
            TypeDocument typeDocument,
            string numeroDocument,
            F_DOCENTETERepository repository,
            bool loadInfoLibre = false)
        {
            // Existence is checked first, so a missing document reports "n'existe pas" rather than
            // "en cours d'utilisation".
            var result = this.GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            // The in-use test is made by type and number through UtilitiesManager, not on the
            // loaded row.
            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException(string.Format("Le document {0} '{1}' est en cours d'utilisation !", typeDocument, numeroDocument));
            }

            return result;
        }

        /// <summary>
        /// Complete le critere avec les criteres des types dans les documents d'affaires ne sont pas inclues
        /// </summary>
        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(
            Criteria criteria)
        {
            // Always returns a new And node: its only child is the given criteria, or it has no
            // child at all when criteria is null.
            var criterias = new List<Criteria>();

            if (criteria != null)
            {
                criterias.Add(criteria);
            }

            return new CriteriaLogical(LogicalOperator.And, criterias);
        }

        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            // Every date column of the new header gets this same minimum date value.
            var dateMin = this.MinDateValue;

            // The defaults describe an empty sales quote (DevisVente) in status Saisie with
            // Normale provenance, not validated, with an empty piece number and no third party.
            var fDOCENTETE = new F_DOCENTETE
            {
                DO_Domaine = (short)DomaineDocument.Vente,
                DO_Type = (short)TypeDocument.DevisVente,
                DO_Piece = string.Empty,
                DO_Date = dateMin,
                DO_Ref = string.Empty,
                DO_Tiers = string.Empty,
                CO_No = 0,
                DO_Period = 1,
                DO_Devise = 0,
                DO_Cours = 0,
                DE_No = 0,
                LI_No = 0,
                CT_NumPayeur = null,
                DO_Expedit = 1, // vendu en port, as the V3 header
                DO_NbFacture = 1,
                DO_BLFact = 0,
                DO_TxEscompte = 0,
                DO_Reliquat = (short)DocumentReliquat.AucunReliquat,
                DO_Imprim = (short)DocumentImprime.NonImprime,
                CA_Num = string.Empty,
                DO_Coord01 = string.Empty,
                DO_Coord02 = string.Empty,
                DO_Coord03 = string.Empty,
                DO_Coord04 = string.Empty,
                DO_Souche = 0,
                DO_DateLivr = dateMin,
                DO_Condition = 0,
                DO_Tarif = 0,
                DO_Colisage = 0,
                DO_TypeColis = 0,
                DO_Transaction = (short)CategorieStatistique.Defaut,
                DO_Langue = 0,
                DO_Ecart = 0,
                DO_Regime = 21, // default regime, as the V3 header
                N_CatCompta = 1, // first accounting category, as the V3 header
                DO_Ventile = 0,
                AB_No = 0,
                DO_DebutAbo = dateMin,
                DO_FinAbo = dateMin,
                DO_DebutPeriod = dateMin,
                DO_FinPeriod = dateMin,
                CG_Num = string.Empty,
                DO_Statut = (short)StatutDocument.Saisie,
                DO_Heure = string.Empty,
                CA_No = 0,
                CO_NoCaissier = 0,
                DO_Transfere = (short)DocumentTransfertComptable.A_Transferer,
                DO_Cloture = (short)DocumentCloture.DocumentNonCloture,
                DO_NoWeb = string.Empty,
                DO_Attente = (short)DocumentEnAttente.PasEnAttente,
                DO_Provenance = (short)ProvenanceDocument.Normale,
                CA_NumIFRS = string.Empty,
                MR_No = 0,
                DO_TypeFrais = (short)DocumentFailleTransportNegociee.NoFranco,
                DO_ValFrais = 0,
                DO_TypeLigneFrais = (short)DocumentLigneFranco.AucuneLigne,
                DO_TypeFranco = (short)DocumentFailleTransportNegociee.NoFranco,
                DO_ValFranco = 0,
                DO_TypeLigneFranco = (short)DocumentLigneFranco.AucuneLigne,
                DO_Taxe1 = 0,
                DO_TypeTaux1 = 0,
                DO_TypeTaxe1 = (short)DocumentTaxeParafiscale.NonDefinie,
                DO_Taxe2 = 0,
                DO_TypeTaux2 = 0,
                DO_TypeTaxe2 = (short)DocumentTaxeParafiscale.NonDefinie,
                DO_Taxe3 = 0,
                DO_TypeTaux3 = 0,
                DO_TypeTaxe3 = (short)DocumentTaxeParafiscale.NonDefinie,
                DO_MajCpta = (short)DocumentTransfertComptable.A_Transferer,
                DO_Motif = string.Empty,
                CT_NumCentrale = null,
                DO_Contact = string.Empty,
                DO_FactureElec = (short)DocumentFactureEmise.FactureNonEmise,
                DO_TypeTransac = (short)CategorieStatistiqueDeclaree.Defaut,
                DO_DateLivrRealisee = dateMin,
                DO_DateExpedition = dateMin,
                DO_FactureFrs = string.Empty,
                DO_PieceOrig = string.Empty,
                DO_GUID = null,
                DO_EStatut = (short)StatutChantierEtat.StatutAutre,
                DO_StatutBAP = (short)StatutValidationBonLivraison.NonLivre,
                DO_DemandeRegul = (short)DemandeRegularisationDocument.DocumentSansDemandeDeRegularisation,
                ET_No = 0,
                DO_Valide = (short)0,
                DO_Coffre = 0,
                DO_CodeTaxe1 = null,
                DO_CodeTaxe2 = null,
                DO_CodeTaxe3 = null,
                DO_TotalHT = 0,
                cbCreateur = "W100"
            };

            return fDOCENTETE;
        }

        /// <summary>
        /// Returns true when the field may be changed on a document of this type and provenance. An
        /// unhandled field throws instead of returning false.
        /// </summary>
        internal bool CanUpdateChamps(
            TypeDocument typeDocument,
            ProvenanceDocument provenance,
            ChampsDocumentUpdate champs,
            bool isValidee,
            string numDoc)
        {
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    // The provenance argument is passed to each rule, but only the Depot rule
                    // below changes its answer because of it.
                    return this.CanUpdateChampsAffaire(typeDocument, provenance);
                case ChampsDocumentUpdate.DateLivraison:
                    return this.CanUpdateChampsDateLivraison(typeDocument, provenance);
                case ChampsDocumentUpdate.Depot:
                    return this.CanUpdateChampsDepot(typeDocument, provenance);

                // The four header text fields share a single rule.
                case ChampsDocumentUpdate.Entete1:
                case ChampsDocumentUpdate.Entete2:
                case ChampsDocumentUpdate.Entete3:
                case ChampsDocumentUpdate.Entete4:
                    return this.CanUpdateChampsEntete(typeDocument, provenance);
                case ChampsDocumentUpdate.Expedition:
                    return this.CanUpdateChampsExpedition(typeDocument, provenance);
                case ChampsDocumentUpdate.Reference:
                    return this.CanUpdateChampsReference(typeDocument, provenance);
                case ChampsDocumentUpdate.Representant:
                    return this.CanUpdateChampsRepresentant(typeDocument, provenance);
                case ChampsDocumentUpdate.Statut:
                    return this.CanUpdateChampsStatut(typeDocument, provenance);

                // Escompte is the only field whose rule also receives the validated flag and the
                // document number.
                case ChampsDocumentUpdate.Escompte:
                    return this.CanUpdateEscompte(typeDocument, provenance, isValidee, numDoc);
                default:
                    throw new ArgumentException(string.Format("La mise à jour du champs de document '{0}' n'est pas implémentée dans cette version du framework !", champs));
            }
        }

        /// <summary>
        /// Locks the field only on accounted sales and purchase invoices. Every other type is
        /// allowed, whatever its provenance.
        /// </summary>
        private bool CanUpdateChampsAffaire(
            TypeDocument typeDocument,
            ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        private bool CanUpdateChampsDateLivraison(
            TypeDocument typeDocument,
            ProvenanceDocument provenance)
        {
            // Accounted invoices and the four stock movement types are locked. Fabrication types
            // are not in this list, so they return true.
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                    return false;
            }

            return true;
        }

        private bool CanUpdateChampsDepot(
            TypeDocument typeDocument,
            ProvenanceDocument provenance)
        {
            // Delivery, return and invoice types, stock movements and fabrication documents are
            // locked outright. Sales invoices are locked, but purchase invoices depend on
            // provenance (below).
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

                // A purchase invoice is locked only when it comes from a return (FactureDeRetour). Other provenances
                // allow the change.
                case TypeDocument.FactureAchat:
                    // For example, a FactureAchat with provenance FactureDeRetour returns false,
                    // while one with Normale provenance returns true.
                    if (provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        return false;
                    }
                    return true;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // For internal documents the answer depends on the stock movement type
                    // configured for that internal type, so it is looked up at call time.
                    var typeMouvementStockDocInterne =
                        this.Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                    if (typeMouvementStockDocInterne == null)
                    {
                        // An internal type with no configured info throws ArgumentException rather
                        // than returning false.
                        throw new ArgumentException(string.Format("Impossibilité de déterminer le type de document interne '{0}' !", typeDocument));
                    }
                    switch (typeMouvementStockDocInterne.TypeMouvementStockDocInterne)
                    {
                        // Internal documents with no stock movement, or with a stock entry, are
                        // locked. Any other movement type allows the change.
                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return false;
                    }

                    return true;
            }

            // Types not named above, such as DevisVente, allow the change.
            return true;
        }

        private bool CanUpdateChampsEntete(
            TypeDocument typeDocument,
            ProvenanceDocument provenance)
        {
            // Stock movement and fabrication documents are locked. Accounted invoices keep their
            // header text fields editable.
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
            }

            return true;
        }

        private bool CanUpdateChampsExpedition(
            TypeDocument typeDocument,
            ProvenanceDocument provenance)
        {
            // Same list as the Statut rule, plus SaisieDuRealise.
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
                    return false;
            }

            return true;
        }

        private bool CanUpdateChampsReference(
            TypeDocument typeDocument,
            ProvenanceDocument provenance)
        {
            // Same rule as CanUpdateChampsAffaire: only accounted invoices are locked.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        private bool CanUpdateChampsRepresentant(
            TypeDocument typeDocument,
            ProvenanceDocument provenance)
        {
            // Same locked list as the Entete rule, so accounted invoices remain editable here.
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
            }
            return true;
        }

        private bool CanUpdateChampsStatut(
            TypeDocument typeDocument,
            ProvenanceDocument provenance)
        {
            // Accounted invoices, stock movements and fabrication documents are locked.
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
            }

            return true;
        }

        /// <summary>
        /// Converts value and writes it onto the given in-memory header. This method does no
        /// saving. Fields with business rules go through helpers that may throw ArgumentException
        /// before anything is assigned.
        /// </summary>
        internal void CheckAndMapChampsDocumentUpdated(
            F_DOCENTETE fDocEnTete,
            ChampsDocumentUpdate champs,
            object value)
        {
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    this.CheckAndMapUpdateChampsAffaire(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.DateLivraison:
                    this.CheckAndMapUpdateChampsDateLivraison(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Entete1:
                    // Entete1 to Entete4 each fill their own DO_CoordNN column through the same
                    // converter.
                    fDocEnTete.DO_Coord01 = this.ConvertToDoCoord(value);
                    break;
                case ChampsDocumentUpdate.Entete2:
                    fDocEnTete.DO_Coord02 = this.ConvertToDoCoord(value);
                    break;
                case ChampsDocumentUpdate.Entete3:
                    fDocEnTete.DO_Coord03 = this.ConvertToDoCoord(value);
                    break;
                case ChampsDocumentUpdate.Entete4:
                    fDocEnTete.DO_Coord04 = this.ConvertToDoCoord(value);
                    break;
                case ChampsDocumentUpdate.Expedition:
                    this.MapUpdateChampsExpedition(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Reference:
                    this.MapUpdateChampsReference(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Representant:
                    this.MapUpdateChampsRepresentant(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Statut:
                    this.MapUpdateChampsStatut(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Depot:
                    this.MapChampsDepot(fDocEnTete, value);
                    break;

                case ChampsDocumentUpdate.Escompte:
                    this.CheckAndMapChampEscompte(fDocEnTete, value);
                    break;
                default:
                    throw new ArgumentException(string.Format("La mise à jour du champs de document '{0}' n'est pas implémentée !", champs));
            }
        }

        private void CheckAndMapUpdateChampsAffaire(
            F_DOCENTETE fDocEnTete,
            object value)
        {
            // The analytic section is checked first. The string it returns, not the raw value, is
            // what is stored in CA_Num.
            var numAffaire = this.CheckSectionAnalytique(value);
            this.MapUpdateChampsAffaire(fDocEnTete, numAffaire);
        }

        private void MapUpdateChampsAffaire(
            F_DOCENTETE fDocEnTete,
            string value)
        {
            fDocEnTete.CA_Num = value;
        }

        /// <summary>
        /// A null value becomes an empty string. Any other value is converted with ToString and
        /// passed to TextHelper.LimitText with a limit of 25.
        /// </summary>
        private string ConvertToDoCoord(
            object value)
        {
            if (value != null)
            {
                return Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(value.ToString(), 25);
            }

            return string.Empty;
        }

        private void MapUpdateChampsExpedition(
            F_DOCENTETE fDocEnTete,
            object value)
        {
            // Convert.ToInt16 turns null into 0, turns "3" or 3 into 3, and throws on non-numeric
            // text or values outside the short range.
            var mode = Convert.ToInt16(value);
            // The mode is checked before DO_Expedit is assigned, so the header is written only
            // once the check returns.
            this.CheckModeExpedition(mode);
            fDocEnTete.DO_Expedit = mode;
        }

        private void MapUpdateChampsReference(
            F_DOCENTETE fDocEnTete,
            object value)
        {
            // Unlike the header text fields, a null value leaves DO_Ref null rather than empty,
            // and the limit passed to LimitText is 17.
            string doRef = null;
            if (value != null)
            {
                doRef = Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(value.ToString(), 17);
            }
            fDocEnTete.DO_Ref = doRef;
        }

        private void MapChampsDepot(
            F_DOCENTETE fDocEnTete,
            object value)
        {
            // Same conversion as the shipping mode. The depot number is checked before DE_No is
            // set.
            var de_No = Convert.ToInt16(value);
            this.CheckDepot(de_No);
            fDocEnTete.DE_No = de_No;
        }

        private void MapUpdateChampsStatut(
            F_DOCENTETE fDocEnTete,
            object
            statut)
        {
            // The raw value is converted into a status plus a lost-quote reason id before any
            // check is made.
            var statutMotifConverted = this.ConvertToStatutMotifDevis(statut);

            // The status is checked against the document's own type, read back from DO_Type.
            this.CheckStatutPerduMotif((TypeDocument)fDocEnTete.DO_Type, statutMotifConverted.StatutDocument, statutMotifConverted.IdMotifPerteDevis);

            var convertedStatut = (int)statutMotifConverted.StatutDocument;
            // SetStatutDocument may decline the requested status for this document type's
            // validation circuit. The comparison below detects that.
            this.SetStatutDocument(fDocEnTete, convertedStatut);

            // For example, asking for a status that the document type's circuit does not handle
            // leaves DO_Statut as it was, so it differs from convertedStatut and the method
            // throws.
            if (fDocEnTete.DO_Statut != convertedStatut)
            {
                throw new ArgumentException(string.Format(
                    "Le statut n'a pas été modifié ! Le circuit de validation des '{0}' ne gère pas le statut '{1}' !",
                    (TypeDocument)fDocEnTete.DO_Type, (StatutDocument)convertedStatut));
            }
        }

        /// <summary>
        /// Rejects Perdu and Confirme with a message naming the running Sage version. Every other
        /// status passes, whatever the reason id and document type.
        /// </summary>
        private void CheckStatutPerduMotif(TypeDocument typeDocument, StatutDocument statutDocument, int idMotifPerteDevis)
        {
            if (statutDocument == StatutDocument.Perdu || statutDocument == StatutDocument.Confirme)
            {
                throw new ArgumentException($"Le statut {statutDocument} n'existe pas dans la version {this.VersionSageString} de Sage !");
            }
        }
        #endregion
        #endregion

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
            // Accounted invoices are locked even when DO_Valide is zero.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            // For any other type the result is the inverse of the validated flag: a validated
            // FactureVente returns false and an unvalidated one returns true.
            return !isValidee;
        }
    }
}
