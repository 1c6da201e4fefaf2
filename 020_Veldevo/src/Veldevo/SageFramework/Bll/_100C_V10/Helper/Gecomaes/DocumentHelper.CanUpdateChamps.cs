using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;

/// <summary>
/// Helper créé pour le métier de Gecomaes
/// </summary>

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Méthodes de vérification (Check)

        /// <summary>
        /// Vérifie que les documents spécifiés ne sont pas en cours d'utilisation
        /// </summary>
        /// <param name="numeroDocs">Liste de tuples contenant le numéro et le type des documents</param>
        private void CheckDocumentsInUseForUpdateChamps(List<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs)
        {
            // Every document is checked before anything is thrown, so one exception lists all
            // locked documents instead of stopping at the first.
            var documentsEnUtilisation = numeroDocs.Where(doc =>
                Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.TypeDocument, doc.NumeroDocument)
            ).ToList();

            // An empty input list finds nothing in use and returns without throwing.
            if (documentsEnUtilisation.Any())
            {
                throw new Exception(
                    "Les documents suivants sont en cours d'utilisation :\n" +
                    string.Join("\n", documentsEnUtilisation.Select(d => $"- Numéro : {d.NumeroDocument}, Type : {d.TypeDocument}"))
                );
            }
        }

        /// <summary>
        /// Vérifie si les champs spécifiés dans la liste de mise à jour peuvent être modifiés pour les documents concernés
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste des mises à jour d'entête de document</param>
        /// <param name="documentsDict">Dictionnaire des documents existants</param>
        /// <param name="erreurs">Liste des messages d'erreurs à compléter</param>
        private void CheckChampsModifiablesForUpdateChamps(
            ListUpdateEnteteDoc listUpdateEnteteDoc,
            Dictionary<(string, TypeDocument), F_DOCENTETE> documentsDict,
            List<string> erreurs)
        {
            var champsNonModifiablesParDocument = new Dictionary<(string NumeroDoc, TypeDocument TypeDoc), List<ChampsDocumentUpdate>>();

            foreach (var updateDoc in listUpdateEnteteDoc.Documents)
            {
                var key = (updateDoc.NumeroDocument, updateDoc.TypeDocument);

                // Updates whose (number, type) key is absent from documentsDict are skipped here
                // without an error, so a missing document has to be reported by whoever builds the
                // dictionary.
                if (documentsDict.TryGetValue(key, out var fDocEnTete))
                {
                    var provenance = (ProvenanceDocument)fDocEnTete.DO_Provenance.Value;

                    foreach (var updateChamp in updateDoc.ProprietesDocument)
                    {
                        // DO_Valide is read again for every field, although it only depends on the
                        // document.
                        var isValidee = Convert.ToBoolean(fDocEnTete.DO_Valide);

                        // A field enum value that CanUpdateChamps does not handle throws
                        // ArgumentException there, which aborts this check instead of adding to
                        // erreurs.
                        if (!CanUpdateChamps(key.TypeDocument, provenance, updateChamp.Champ, isValidee, fDocEnTete.DO_Piece))
                        {
                            if (!champsNonModifiablesParDocument.ContainsKey(key))
                            {
                                champsNonModifiablesParDocument[key] = new List<ChampsDocumentUpdate>();
                            }

                            // Fields are collected per document so that the message shows one line
                            // per document with all its rejected fields, for example "- Document
                            // 'X' (Type : 'Bl') : 'Reference, Statut'".
                            champsNonModifiablesParDocument[key].Add(updateChamp.Champ);
                        }
                    }
                }
            }

            // This method only adds to erreurs and never throws for locked fields, so several
            // checks can gather their errors before the caller decides to stop.
            if (champsNonModifiablesParDocument.Any())
            {
                var messageErreur = "Impossible de mettre à jour certains champs sur les documents suivants :\n" +
                    string.Join("\n", champsNonModifiablesParDocument.Select(kvp =>
                        $"- Document '{kvp.Key.NumeroDoc}' (Type : '{kvp.Key.TypeDoc}') : '{string.Join(", ", kvp.Value)}'"));

                erreurs.Add(messageErreur);
            }
        }

        #endregion

        #region Méthodes Helper

        /// <summary>
        /// Retourne le texte associé au type de document en référence au type de document Sage (Domaine et Type)
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        internal string GetTypeDocumentString(Document document)
        {
            string libelleTypeDoc = string.Empty;

            // Non-internal documents take their label from the base label list. Internal documents
            // also show their stock movement type, for example "Libellé (VenteAchat)".
            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                var docTypeBase = GetDocumentTypeLibelleBase()
                    .FirstOrDefault(o => o.TypeDocument == document.TypeDocument);

                if (docTypeBase != null)
                {
                    libelleTypeDoc = docTypeBase.Libelle;
                }
            }
            else
            {
                var docInterneInfo = GetListDocumentInterneInfo()
                    .FirstOrDefault(o => o.TypeDocument == document.TypeDocument);

                if (docInterneInfo != null)
                {
                    libelleTypeDoc = $"{docInterneInfo.Libelle} ({docInterneInfo.TypeMouvementStockDocInterne})";
                }
            }

            var typeDocumentString = string.Empty;
            // When no label was found, the raw enum name is returned and the provenance text is
            // dropped.
            if (!string.IsNullOrWhiteSpace(libelleTypeDoc))
            {
                var stringProvenance = TextHelper.GetStringProvenance(document.Provenance);
                // The separating space is added only when there is a provenance text, so the
                // result never ends with a trailing space.
                var space = string.IsNullOrWhiteSpace(stringProvenance) ? string.Empty : " ";

                typeDocumentString = $"{libelleTypeDoc}{space}{stringProvenance}";
            }
            else
            {
                typeDocumentString = document.TypeDocument.ToString();
            }

            return typeDocumentString;
        }

        /// <summary>
        /// Récupère le document par son type et son numéro, et déclenche une exception s'il est null.
        /// Possibilité de charger les informations libres du document.
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="repository">Le repository à utiliser, ou nouveau si null</param>
        /// <param name="loadInfoLibre">Indique si les informations libres doivent être chargées (false par défaut)</param>
        /// <returns>Instance de F_DOCENTETE</returns>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(
            TypeDocument typeDocument,
            string numeroDocument,
            F_DOCENTETERepository repository,
            bool loadInfoLibre = false)
        {
            // When no repository is passed, a new one is created for this single lookup.
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            // DO_Type and DO_Piece together identify a header here; a document number alone is not
            // enough, since the same DO_Piece can exist under several types.
            var critere = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var critere2 = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            Criteria critereFinal = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critere, critere2 });

            List<InfoLibre> listInfosLibres = null;
            // Free fields are loaded only on request, so by default the query fetches just the
            // standard columns.
            if (loadInfoLibre)
            {
                listInfosLibres = Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            // The two zero arguments are passed as the repository's paging values. Only the first
            // match is used, so if the pair were ever duplicated the extra rows would be silently
            // ignored.
            var documents = repository.GetByCriteria(critereFinal, null, 0, 0, listInfosLibres);
            var fDocEnTete = documents.FirstOrDefault();

            // A missing document raises ArgumentException instead of returning null, so callers
            // can use the result without a null check.
            if (fDocEnTete == null)
            {
                throw new ArgumentException(
                    $"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }

            return fDocEnTete;
        }

        /// <summary>
        /// Récupère le document par son type et son numéro, s'assure qu'il existe et qu'il n'est pas en cours d'utilisation.
        /// Possibilité de charger les informations libres du document.
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="repository">Le repository à utiliser, ou nouveau si null</param>
        /// <param name="loadInfoLibre">Indique si les informations libres doivent être chargées (false par défaut)</param>
        /// <returns>Instance de F_DOCENTETE</returns>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(
            TypeDocument typeDocument,
            string numeroDocument,
            F_DOCENTETERepository repository,
            bool loadInfoLibre = false)
        {
            F_DOCENTETE fDocEnTete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            // The in-use check runs only after the document is known to exist, so an unknown
            // number is reported as missing rather than as locked.
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException(
                    $"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            return fDocEnTete;
        }

        /// <summary>
        /// Complète le critère fourni avec les types de documents à ignorer
        /// </summary>
        /// <param name="criteria">Critère initial</param>
        /// <returns>Critère complété</returns>
        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            // A null input criterion is allowed; the result then holds only the type exclusions.
            var criteriaList = new List<Criteria>();

            if (criteria != null)
            {
                criteriaList.Add(criteria);
            }

            // Raw DO_Type codes are compared here rather than TypeDocument values; the variable
            // names are the only labels given for 8, 18, 27, 30 and 47.
            var critereDevis = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 8);
            criteriaList.Add(critereDevis);

            var critereBCE = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 18);
            criteriaList.Add(critereBCE);

            var critereDEP = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 27);
            criteriaList.Add(critereDEP);

            var critereBAB = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 30);
            criteriaList.Add(critereBAB);

            var critereFAB = new CriteriaComparison("DO_Type", ComparisonOperator.NotEqualTo, 47);
            criteriaList.Add(critereFAB);

            // All conditions are ANDed together, so a row must match the caller's criterion and
            // none of the excluded types.
            Criteria critereFinal = new CriteriaLogical(LogicalOperator.And, criteriaList);

            return critereFinal;
        }

        #endregion

        #region Génération de F_DOCENTETE

        /// <summary>
        /// Initialise un objet F_DOCENTETE avec des valeurs par défaut
        /// </summary>
        /// <returns>Une instance de F_DOCENTETE à renseigner</returns>
        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            // Every column is set explicitly, with empty strings and MinDateValue instead of null
            // for most text and date fields. The caller still has to fill in the domain, type,
            // number, date and third party, which are left as 0 or empty here.
            var fDocEnTete = new F_DOCENTETE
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
                DO_GUID = default,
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
                cbCreateur = "W100",
                cbCreation = default,
                cbCreationUser = default,
                DO_TotalHTNet = 0,
                DO_TotalTTC = 0,
                DO_NetAPayer = 0,
                DO_MontantRegle = 0,
                DO_RefPaiement = default,
                DO_AdressePaiement = string.Empty,
                DO_PaiementLigne = 0,
                DO_MotifDevis = 0,
                DO_TVADebit = 0,
                EB_No = 0,
                DO_RefExterne = string.Empty,
                CFAR_No = 0,
                FAC_No = 0,
                DO_Exclure = 0,
                DO_CodeService = string.Empty
            };
            return fDocEnTete;
        }

        #endregion

        #region Champs

        /// <summary>
        /// Vérifie si un champ peut être mis à jour pour un type de document et une provenance donnés.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <param name="champs">Champ à vérifier.</param>
        /// <param name="isValidee">Indique si le document est validé.</param>
        /// <param name="numDoc">Indique le numéro de Doc</param>
        /// <returns>True si le champ peut être mis à jour, sinon False.</returns>
        internal bool CanUpdateChamps(TypeDocument typeDocument, ProvenanceDocument provenance, ChampsDocumentUpdate champs, bool isValidee, string numDoc)
        {
            // This switch must stay aligned with the one in CheckAndMapChampsDocumentUpdated. A
            // field added to one but not the other throws ArgumentException on that path.
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    return CanUpdateChampsAffaire(typeDocument, provenance);
                case ChampsDocumentUpdate.DateLivraison:
                    return CanUpdateChampsDateLivraison(typeDocument, provenance);
                case ChampsDocumentUpdate.Depot:
                    return CanUpdateChampsDepot(typeDocument, provenance);
                // The four coordinate fields share one rule, so their permission cannot differ by
                // field.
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
                    // Escompte is the only field whose rule also gets the validation flag and the
                    // document number.
                    return CanUpdateEscompte(typeDocument, provenance, isValidee, numDoc);
                default:
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée dans cette version du framework !");
            }
        }

        #region Can update

        /// <summary>
        /// Vérifie si le champ Affaire peut être mis à jour en fonction du type de document et de la provenance.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <returns>True si l'affaire peut être mise à jour, sinon False.</returns>
        private bool CanUpdateChampsAffaire(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // The provenance parameter is not used in this rule; only posted invoices refuse the
            // change.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Vérifie si le champ DateLivraison peut être mis à jour en fonction du type de document et de la provenance.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <returns>True si la date de livraison peut être mise à jour, sinon False.</returns>
        private bool CanUpdateChampsDateLivraison(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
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

        /// <summary>
        /// Vérifie si le champ Dépôt peut être mis à jour en fonction du type de document et de la provenance.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <returns>True si le dépôt peut être mis à jour, sinon False.</returns>
        private bool CanUpdateChampsDepot(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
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

                    return false;

                // A purchase invoice from a return keeps its depot; any other provenance may
                // change it.
                case TypeDocument.FactureAchat:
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
                    // For internal stock entries and exits, the depot rule depends on the movement
                    // type. An unknown internal type throws instead of defaulting to allowed.
                    var documentInterneInfo = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                    if(documentInterneInfo == null)
                    {
                        throw new ArgumentException($"Impossibilité de déterminer le type de document interne '{typeDocument}' !");
                    }

                    var typeMouvementStockDocInterne = documentInterneInfo.TypeMouvementStockDocInterne;

                    return true;
            }

            // Any type not listed above, including every value added to the enum later, is allowed
            // by default.
            return true;
        }

        /// <summary>
        /// Vérifie si le champ Entete peut être mis à jour en fonction du type de document et de la provenance.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <returns>True si l'entête peut être mis à jour, sinon False.</returns>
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
            }

            return true;
        }

        /// <summary>
        /// Vérifie si le champ Expedition peut être mis à jour en fonction du type de document et de la provenance.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <returns>True si l'expédition peut être mise à jour, sinon False.</returns>
        private bool CanUpdateChampsExpedition(TypeDocument typeDocument, ProvenanceDocument provenance)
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
                case TypeDocument.SaisieDuRealise:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Vérifie si le champ Référence peut être mis à jour en fonction du type de document et de la provenance.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <returns>True si la référence peut être mise à jour, sinon False.</returns>
        private bool CanUpdateChampsReference(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Vérifie si le champ Représentant peut être mis à jour en fonction du type de document et de la provenance.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <returns>True si le représentant peut être mis à jour, sinon False.</returns>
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
            }

            return true;
        }

        /// <summary>
        /// Vérifie si le champ Statut peut être mis à jour en fonction du type de document et de la provenance.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="provenance">Provenance du document.</param>
        /// <returns>True si le statut peut être mis à jour, sinon False.</returns>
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
            }

            return true;
        }

        #endregion

        #region Map

        /// <summary>
        /// Vérifie les données de si le champ peut être modifier de F_DOCENTETE et met à jour les propriétés si necessaire
        /// </summary>
        /// <param name="fDocEnTete"><see cref="F_DOCENTETE"/></param>
        internal void CheckAndMapChampsDocumentUpdated(F_DOCENTETE fDocEnTete, ChampsDocumentUpdate champs, object value)
        {
            // This only applies the value. Whether the field may change for this document is
            // decided separately by CanUpdateChamps, which must be called beforehand.
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    CheckAndMapUpdateChampsAffaire(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.DateLivraison:
                    CheckAndMapUpdateChampsDateLivraison(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Entete1:
                    // Each coordinate goes through ConvertToDoCoord, so a raw value is never
                    // assigned directly.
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
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée !");
            }
        }

        #region Affaire

        /// <summary>
        /// Vérifie la valeur pour le champ CA_Num et met à jour les propriétés si nécessaire
        /// </summary>
        /// <param name="fDocEnTete"><see cref="F_DOCENTETE"/></param>
        /// <param name="value">La valeur à mettre à jour</param>
        private void CheckAndMapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            // The value goes through CheckSectionAnalytique before it is written to CA_Num, so
            // whatever that method rejects never reaches the header.
            var value2 = CheckSectionAnalytique(value);
            MapUpdateChampsAffaire(fDocEnTete, value2);
        }

        /// <summary>
        /// Mapper la valeur pour le champ CA_Num
        /// </summary>
        /// <param name="fDocEnTete"><see cref="F_DOCENTETE"/></param>
        /// <param name="value">La valeur à mettre à jour</param>
        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, string value)
        {
            fDocEnTete.CA_Num = value;
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// The discount rate changes the amounts of the document, so it stays as it is on a
        /// validated document and on an accounted invoice.
        /// </summary>
        private bool CanUpdateEscompte(TypeDocument typeDocument, ProvenanceDocument provenance, bool isValidee, string numDoc)
        {
            if (isValidee)
            {
                return false;
            }

            if (typeDocument == TypeDocument.FactureComptabiliseeVente
                || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }
    }
}
