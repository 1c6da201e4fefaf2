/*
 * Decides which header fields of existing commercial documents may be changed, writes requested
 * values into an F_DOCENTETE record, and loads headers by type and number with existence or in-use
 * checks. A batch check looks each requested document up in a dictionary the caller has preloaded,
 * asks CanUpdateChamps about every field, and turns the refusals into one message in the caller's
 * error list. CanUpdateChamps sends each field to a rule that looks at the document type, and also
 * the provenance (Depot), internal-document info (Depot) or the validated flag (Escompte).
 * CheckAndMapChampsDocumentUpdated is the write-side counterpart: it converts the value for one
 * field and stores it in the matching column. Other helpers build a display label for a document
 * type, combine criteria, and create a header filled with initial values.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Bll.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Reads nothing from the database: every header must already be in documentsDict, keyed by
        /// (number, type). Errors are added to erreurs and never thrown, so the caller decides
        /// whether to stop.
        /// </summary>
        private void CheckChampsModifiablesForUpdateChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, Dictionary<(string NumeroDocument, TypeDocument TypeDocument), F_DOCENTETE> documentsDict, List<string> erreurs)
        {
            // Vérification en amont des champs de modifications autorisés sur les documents
            Dictionary<(string NumeroDocument, TypeDocument TypeDocument), List<ChampsDocumentUpdate>> champsNonModifiablesParDocument = new Dictionary<(string, TypeDocument), List<ChampsDocumentUpdate>>();

            // Requests whose key has no entry in documentsDict are skipped here without adding any
            // error.
            foreach (UpdateEnteteDocument document in listUpdateEnteteDoc.Documents)
            {
                var key = (document.NumeroDocument, document.TypeDocument);

                if (documentsDict.TryGetValue(key, out var fDocenteteInfos))
                {
                    // DO_Provenance is read through .Value, so a header taken from the dictionary
                    // must have a provenance.
                    ProvenanceDocument provenance = (ProvenanceDocument)fDocenteteInfos.DO_Provenance.Value;

                    foreach (UpdateEnteteData propriete in document.ProprietesDocument)
                    {
                        bool isValidee = Convert.ToBoolean(fDocenteteInfos.DO_Valide);
                        // key.Item2 is the request's TypeDocument, and it also took part in the
                        // dictionary lookup, so the rules judge the type that was requested.
                        if (!CanUpdateChamps(key.Item2, provenance, propriete.Champ, isValidee, fDocenteteInfos.DO_Piece))
                        {
                            // Only documents with at least one refused field get an entry, so an
                            // empty dictionary means every requested field was allowed. If the
                            // same field is requested twice and refused, it is listed twice.
                            if (!champsNonModifiablesParDocument.ContainsKey(key))
                            {
                                champsNonModifiablesParDocument[key] = new List<ChampsDocumentUpdate>();
                            }
                            champsNonModifiablesParDocument[key].Add(propriete.Champ);
                        }
                    }
                }
            }

            if (champsNonModifiablesParDocument.Any())
            {
                // All refusals are combined into one error. For example, a
                // FactureComptabiliseeVente 'FA001' asked to change Affaire and Reference gets the
                // line "- Document 'FA001' (Type : 'FactureComptabiliseeVente') : 'Affaire,
                // Reference'", because the enum values are printed by name.
                string erreurMessage = $"Impossible de mettre à jour certains champs sur les documents suivants :\n" +
                                       string.Join("\n", champsNonModifiablesParDocument.Select(kvp =>
                                           $"- Document '{kvp.Key.NumeroDocument}' (Type : '{kvp.Key.TypeDocument}') : '{string.Join(", ", kvp.Value)}'"));

                erreurs.Add(erreurMessage);
            }
        }

        /// <summary>
        /// Builds a readable type label. Internal documents use their own info list and add the
        /// stock movement type in parentheses; every other domain uses the standard label list. The
        /// provenance text is appended only when a label was found.
        /// </summary>
        internal string GetTypeDocumentString(Document document)
        {
            string typeDocument = string.Empty;

            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                var documentTypeLibelle = GetDocumentTypeLibelleBase().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                if (documentTypeLibelle != null)
                {
                    typeDocument = documentTypeLibelle.Libelle;
                }
            }
            else
            {
                var documentInterneInfo = GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == document.TypeDocument);
                if (documentInterneInfo != null)
                {
                    typeDocument = $"{documentInterneInfo.Libelle} ({documentInterneInfo.TypeMouvementStockDocInterne})";
                }
            }

            string finalTypeDocument = string.Empty;
            // With label "L" and a provenance text "P" the result is "L P". An empty provenance
            // text drops the space, giving just "L". When neither list has the type, the enum name
            // is returned without any provenance.
            if (!string.IsNullOrWhiteSpace(typeDocument))
            {
                string provString = TextHelper.GetStringProvenance(document.Provenance);
                string sep = string.IsNullOrWhiteSpace(provString) ? string.Empty : " ";

                finalTypeDocument = $"{typeDocument}{sep}{provString }";
            }
            else
            {
                finalTypeDocument = document.TypeDocument.ToString();
            }

            return finalTypeDocument;
        }

        /// <summary>
        /// Fetches a single header by DO_Type and DO_Piece. A null repository is replaced by a new
        /// one, so callers may pass null when they don't share one.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            Criteria criteriaTypePiece = new CriteriaComparison(nameof(F_DOCENTETE.DO_Type), ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumeroDocument = new CriteriaComparison(nameof(F_DOCENTETE.DO_Piece), ComparisonOperator.Equals, numeroDocument);
            Criteria criteriaFinal = new CriteriaLogical(LogicalOperator.And, new[] { criteriaTypePiece, criteriaNumeroDocument });

            List<InfoLibre> listInfoLibres = null;
            // Free-information definitions are loaded only on request and passed to the query.
            // Otherwise null is passed.
            if (loadInfoLibre)
            {
                listInfoLibres = Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            var collection = repository.GetByCriteria(criteriaFinal, null, 0, 0, listInfoLibres);
            // If several rows match, only the first one returned by the query is used.
            var result = collection.FirstOrDefault();

            if (result == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }

            return result;
        }

        /// <summary>
        /// Existence is checked before usage, so a missing document reports "n'existe pas" rather
        /// than "en cours d'utilisation". The in-use check runs only after the header has loaded.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            var result = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            return result;
        }

        /// <summary>
        /// Returns an And over just the given criteria. A null input gives an And with an empty
        /// list of terms.
        /// </summary>
        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            List<Criteria> listCriteriaToIgnore = new List<Criteria>();

            if (criteria != null)
            {
                listCriteriaToIgnore.Add(criteria);
            }

            return new CriteriaLogical(LogicalOperator.And, listCriteriaToIgnore);
        }

        // Instancie un F_DOCENTETE avec les valeurs d'initialisation lors de la création de celui ci depuis Sage
        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            // Text columns start as string.Empty rather than null and date columns start at
            // MinDateValue. CT_NumPayeur, CT_NumCentrale, DO_GUID and the three DO_CodeTaxe fields
            // are the ones left null. Callers are expected to overwrite type, domain, number and
            // third party.
            var result = new F_DOCENTETE();
            result.DO_Domaine = 0;
            result.DO_Type = 0;
            result.DO_Piece = string.Empty;
            result.DO_Date = MinDateValue;
            result.DO_Ref = string.Empty;
            result.DO_Tiers = string.Empty;
            result.CO_No = 0;
            result.DO_Period = 1;
            result.DO_Devise = 0;
            result.DO_Cours = 0;
            result.DE_No = 0;
            result.LI_No = 0;
            result.CT_NumPayeur = null;
            result.DO_Expedit = 1;
            result.DO_NbFacture = 1;
            result.DO_BLFact = 0;
            result.DO_TxEscompte = 0;
            result.DO_Reliquat = 0;
            result.DO_Imprim = 0;
            result.CA_Num = string.Empty;
            result.DO_Coord01 = string.Empty;
            result.DO_Coord02 = string.Empty;
            result.DO_Coord03 = string.Empty;
            result.DO_Coord04 = string.Empty;
            result.DO_Souche = 0;
            result.DO_DateLivr = MinDateValue;
            result.DO_Condition = 0;
            result.DO_Tarif = 0;
            result.DO_Colisage = 0;
            result.DO_TypeColis = 0;
            result.DO_Transaction = 11;
            result.DO_Langue = 0;
            result.DO_Ecart = 0;
            result.DO_Regime = 21;
            result.N_CatCompta = 1;
            result.DO_Ventile = 0;
            result.AB_No = 0;
            result.DO_DebutAbo = MinDateValue;
            result.DO_FinAbo = MinDateValue;
            result.DO_DebutPeriod = MinDateValue;
            result.DO_FinPeriod = MinDateValue;
            result.CG_Num = string.Empty;
            result.DO_Statut = 0;
            result.DO_Heure = string.Empty;
            result.CA_No = 0;
            result.CO_NoCaissier = 0;
            result.DO_Transfere = 0;
            result.DO_Cloture = 0;
            result.DO_NoWeb = string.Empty;
            result.DO_Attente = 0;
            result.DO_Provenance = 0;
            result.CA_NumIFRS = string.Empty;
            result.MR_No = 0;
            result.DO_TypeFrais = 0;
            result.DO_ValFrais = 0;
            result.DO_TypeLigneFrais = 0;
            result.DO_TypeFranco = 0;
            result.DO_ValFranco = 0;
            result.DO_TypeLigneFranco = 0;
            result.DO_Taxe1 = 0;
            result.DO_TypeTaux1 = 0;
            result.DO_TypeTaxe1 = 0;
            result.DO_Taxe2 = 0;
            result.DO_TypeTaux2 = 0;
            result.DO_TypeTaxe2 = 0;
            result.DO_Taxe3 = 0;
            result.DO_TypeTaux3 = 0;
            result.DO_TypeTaxe3 = 0;
            result.DO_MajCpta = 0;
            result.DO_Motif = string.Empty;
            result.CT_NumCentrale = null;
            result.DO_Contact = string.Empty;
            result.DO_FactureElec = 0;
            result.DO_TypeTransac = 0;
            result.DO_DateLivrRealisee = MinDateValue;
            result.DO_DateExpedition = MinDateValue;
            result.DO_FactureFrs = string.Empty;
            result.DO_PieceOrig = string.Empty;
            result.DO_GUID = null;
            result.DO_EStatut = 0;
            result.DO_StatutBAP = 0;
            result.DO_DemandeRegul = 0;
            result.ET_No = 0;
            result.DO_Valide = 0;
            result.DO_Coffre = 0;
            result.DO_CodeTaxe1 = null;
            result.DO_CodeTaxe2 = null;
            result.DO_CodeTaxe3 = null;
            result.DO_TotalHT = 0;
            result.cbCreateur = "W100";

            return result;
        }

        /// <summary>
        /// Only answers whether a change is allowed and writes nothing. The four Entete fields
        /// share one rule. isValidee and numDoc are passed on only for Escompte, and a field value
        /// not listed here throws instead of returning false.
        /// </summary>
        internal bool CanUpdateChamps(TypeDocument typeDocument, ProvenanceDocument provenance, ChampsDocumentUpdate champs, bool isValidee, string numDoc)
        {
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire: return CanUpdateChampsAffaire(typeDocument, provenance);
                case ChampsDocumentUpdate.DateLivraison: return CanUpdateChampsDateLivraison(typeDocument, provenance);
                case ChampsDocumentUpdate.Depot: return CanUpdateChampsDepot(typeDocument, provenance);
                case ChampsDocumentUpdate.Entete1:
                case ChampsDocumentUpdate.Entete2:
                case ChampsDocumentUpdate.Entete3:
                case ChampsDocumentUpdate.Entete4: return CanUpdateChampsEntete(typeDocument, provenance);
                case ChampsDocumentUpdate.Expedition: return CanUpdateChampsExpedition(typeDocument, provenance);
                case ChampsDocumentUpdate.Reference: return CanUpdateChampsReference(typeDocument, provenance);
                case ChampsDocumentUpdate.Representant: return CanUpdateChampsRepresentant(typeDocument, provenance);
                case ChampsDocumentUpdate.Statut: return CanUpdateChampsStatut(typeDocument, provenance);
                case ChampsDocumentUpdate.Escompte: return CanUpdateEscompte(typeDocument, provenance, isValidee, numDoc);
            }

            throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée dans cette version du framework !");
        }

        /// <summary>
        /// Refuses the Affaire field only on accounted sales and purchase invoices. Every other
        /// type is allowed, whatever its provenance.
        /// </summary>
        private bool CanUpdateChampsAffaire(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Refuses the delivery date on accounted invoices and on the four stock movement types
        /// (entry, exit, depreciation, transfer). Manufacturing stock documents are still allowed.
        /// </summary>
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
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Has three outcomes: a fixed refusal list, a purchase invoice whose answer depends on
        /// provenance, and the six internal document types, which break out of the switch to look
        /// up their info. Types not named here reach default and are allowed.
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
                {
                    return false;
                }

                // A purchase invoice allows a change of depot unless it came in through
                // FactureDeRetour.
                case TypeDocument.FactureAchat:
                {
                    if (provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        return false;
                    }
                    return true;
                }

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                {
                    break;
                }

                default:
                {
                    return true;
                }
            }

            // Document Internes
            var documentInterneInfo = Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);

            if (documentInterneInfo == null)
            {
                throw new ArgumentException($"Impossibilité de déterminer le type de document interne '{typeDocument}' !");
            }

            TypeMouvementStockDocInterne typeMouvementStock = documentInterneInfo.TypeMouvementStockDocInterne;

            switch (typeMouvementStock)
            {
            }

            // An internal document whose info was found is allowed to change depot, whatever its
            // stock movement type.
            return true;
        }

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
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same list as the Statut rule, plus SaisieDuRealise.
        /// </summary>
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
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Like Affaire, only accounted invoices lock the reference.
        /// </summary>
        private bool CanUpdateChampsReference(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Locks the representative on the stock and manufacturing types, the same list as the
        /// header text lines.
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
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Locks the status on accounted invoices and on every stock and manufacturing type.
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
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Does not ask CanUpdateChamps, so permission must be checked beforehand, for example
        /// through the batch check above. Some fields go through a Check helper before being
        /// written, while Entete, Reference and Statut are written directly. An unknown field
        /// throws.
        /// </summary>
        internal void CheckAndMapChampsDocumentUpdated(F_DOCENTETE fDocEnTete, ChampsDocumentUpdate champs, object value)
        {
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire: CheckAndMapUpdateChampsAffaire(fDocEnTete, value); break;
                case ChampsDocumentUpdate.DateLivraison: CheckAndMapUpdateChampsDateLivraison(fDocEnTete, value); break;
                case ChampsDocumentUpdate.Entete1: fDocEnTete.DO_Coord01 = ConvertToDoCoord(value); break;
                case ChampsDocumentUpdate.Entete2: fDocEnTete.DO_Coord02 = ConvertToDoCoord(value);break;
                case ChampsDocumentUpdate.Entete3: fDocEnTete.DO_Coord03 = ConvertToDoCoord(value); break;
                case ChampsDocumentUpdate.Entete4: fDocEnTete.DO_Coord04 = ConvertToDoCoord(value); break;
                case ChampsDocumentUpdate.Expedition: CheckAndMapUpdateChampsExpedition(fDocEnTete, value); break;
                case ChampsDocumentUpdate.Reference: MapUpdateChampsReference(fDocEnTete, value); break;
                case ChampsDocumentUpdate.Representant: CheckAndMapUpdateChampsRepresentant(fDocEnTete, value); break;
                case ChampsDocumentUpdate.Statut: MapUpdateChampsStatut(fDocEnTete, value); break;
                case ChampsDocumentUpdate.Depot: MapChampsDepot(fDocEnTete, value); break;
                case ChampsDocumentUpdate.Escompte: CheckAndMapChampEscompte(fDocEnTete, value); break;
                default: throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée !");
            }
        }

        /// <summary>
        /// The Check step runs first, so CA_Num is written only after CheckSectionAnalytique
        /// returns a value.
        /// </summary>
        private void CheckAndMapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            string valueToUpdate = CheckSectionAnalytique(value);
            MapUpdateChampsAffaire(fDocEnTete, valueToUpdate);
        }

        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, string value)
        {
            fDocEnTete.CA_Num = value;
        }

        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            DateTime valueToUpdate = CheckDateLivraison(value);
            MapUpdateChampsDateLivraison(fDocEnTete, valueToUpdate);
        }

        /// <summary>
        /// A null value gives MinDateValue and skips the GetMinValueOfInvalid step. Text containing
        /// "/Date" is parsed as a serialized date literal, and anything else goes through
        /// Convert.ToDateTime.
        /// </summary>
        private DateTime CheckDateLivraison(object value)
        {
            DateTime result = MinDateValue;

            if (value != null)
            {
                try
                {
                    if (value.ToString().Contains("/Date"))
                    {
                        result = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
                    }
                    else
                    {
                        result = Convert.ToDateTime(value);
                    }
                }
                catch
                {
                    if (!DateTime.TryParse(value.ToString(), out result))
                    {
                        throw new ArgumentException($"Impossible de convertir la valeur '{value}' en une date !");
                    }
                }

                // Applied to every successfully converted non-null date before it is returned.
                result = Manager.CommonManager.DateManager.GetMinValueOfInvalid(result);
            }

            return result;
        }

        private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        /// <summary>
        /// Null becomes an empty string. Other values are turned into text and passed through
        /// LimitText with 25, so a 30-character input is limited to 25.
        /// </summary>
        private string ConvertToDoCoord(object value)
        {
            if (value != null)
            {
                return TextHelper.LimitText(value.ToString(), 25);
            }

            return string.Empty;
        }

        /// <summary>
        /// Unlike the header lines, a null value leaves DO_Ref as null rather than string.Empty.
        /// Non-null text is passed through LimitText with 17.
        /// </summary>
        private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
        {
            string valueToUpdate = null;

            if (value != null)
            {
                valueToUpdate = TextHelper.LimitText(value.ToString(), 17);
            }

            fDocEnTete.DO_Ref = valueToUpdate;
        }
        /// <summary>
        /// Convert.ToInt16 turns null into 0, throws FormatException on non-numeric text, and
        /// throws OverflowException above 32767. CheckDepot runs before the assignment, so DE_No is
        /// written only after it returns.
        /// </summary>
        private void MapChampsDepot(F_DOCENTETE fDocEnTete, Object value)
        {
            short depot = Convert.ToInt16(value);
            CheckDepot(depot);

            fDocEnTete.DE_No = depot;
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
            // For example, an unvalidated FactureVente returns true, while the same invoice once
            // validated returns false. Accounted invoices return false even when not validated.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return !isValidee;
        }
    }
}
