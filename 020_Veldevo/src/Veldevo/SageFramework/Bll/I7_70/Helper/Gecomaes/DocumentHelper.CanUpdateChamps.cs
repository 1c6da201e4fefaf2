/*
 * Decides which header fields of a document may be changed, judged by its type and provenance, and
 * writes accepted values onto an F_DOCENTETE row. CheckChampsModifiablesForUpdateChamps runs each
 * requested field of each loaded document through CanUpdateChamps. CanUpdateChamps hands each
 * field to a rule that mostly depends on the document type, and every refusal is gathered into one
 * error message. CheckAndMapChampsDocumentUpdated then converts each value and assigns it to the
 * header, except the shipping mode, which is applied through a line helper instead of a header
 * field. Other helpers fetch a header by type and number, build a new header with default values
 * and build a display label for a document type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Méthodes privées

        /// <summary>
        /// Vérifie qu'au vu des champs à modifier, on peut bien mettre à jour tous les documents, suivant leur type et leur provenance
        /// </summary>
        private void CheckChampsModifiablesForUpdateChamps(ListUpdateEnteteDoc listUpdateEnteteDoc, Dictionary<(string, TypeDocument), F_DOCENTETE> documentsDict, List<string> erreurs)
        {
            // Refused fields are grouped per (number, type) pair, so one number used under two
            // types gives two separate entries in the message.
            var documentsNonModifiables = new Dictionary<(string, TypeDocument), List<ChampsDocumentUpdate>>();
            foreach (var docUpdate in listUpdateEnteteDoc.Documents)
            {
                var numeroType = (docUpdate.NumeroDocument, docUpdate.TypeDocument);
                // A document missing from documentsDict is skipped here without any error; only
                // headers that were found are checked.
                if (documentsDict.TryGetValue(numeroType, out var docEnTete))
                {
                    // DO_Provenance is read with .Value, so every header found must have a
                    // provenance set before this check runs.
                    var provenance = (ProvenanceDocument)docEnTete.DO_Provenance.Value;
                    foreach (var data in docUpdate.ProprietesDocument)
                    {
                        // DO_Valide is turned into a bool, where non-zero counts as validated;
                        // among the rules, only the Escompte rule reads it.
                        var isValidee = Convert.ToBoolean(docEnTete.DO_Valide);
                        // A field with no case in CanUpdateChamps throws an ArgumentException that
                        // leaves this method instead of being added to erreurs.
                        var canUpdate = this.CanUpdateChamps(numeroType.TypeDocument, provenance, data.Champ, isValidee, docEnTete.DO_Piece);
                        if (!canUpdate)
                        {
                            if (!documentsNonModifiables.ContainsKey(numeroType))
                            {
                                documentsNonModifiables[numeroType] = new List<ChampsDocumentUpdate>();
                            }
                            // A field requested twice for the same document is listed twice.
                            documentsNonModifiables[numeroType].Add(data.Champ);
                        }
                    }
                }
            }

            // Nothing is added to erreurs when every field passes. Example: Depot and Statut
            // refused on a FactureComptabiliseeVente numbered A1 give the line "- Document 'A1'
            // (Type : 'FactureComptabiliseeVente') : 'Depot, Statut'", because the enum values are
            // joined by their names.
            if (documentsNonModifiables.Any())
            {
                var msg = string.Concat(
                    "Impossible de mettre à jour certains champs sur les documents suivants :\n",
                    string.Join("\n", documentsNonModifiables.Select(kvp =>
                        $"- Document '{kvp.Key.Item1}' (Type : '{kvp.Key.Item2}') : '{string.Join(", ", kvp.Value)}'")));
                erreurs.Add(msg);
            }
        }

        /// <summary>
        /// Builds a display label for a document's type: the type label followed by the provenance
        /// text, or the enum name when no label is found.
        /// </summary>
        internal string GetTypeDocumentString(Document document)
        {
            var strTypeDocInterne = string.Empty;
            // Documents outside the internal domain take their label from
            // GetDocumentTypeLibelleBase. Internal documents take theirs from
            // GetListDocumentInterneInfo and add the stock movement type in parentheses, so label
            // L with EntreeStock gives "L (EntreeStock)".
            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                var typeDocLib = this.GetDocumentTypeLibelleBase().FirstOrDefault(o =>
                    o.TypeDocument == document.TypeDocument);
                if (typeDocLib != null)
                {
                    strTypeDocInterne = typeDocLib.Libelle;
                }
            }
            else
            {
                var typeDocLib = this.GetListDocumentInterneInfo().FirstOrDefault(o =>
                    o.TypeDocument == document.TypeDocument);
                if (typeDocLib != null)
                {
                    strTypeDocInterne = string.Format("{0} ({1})", typeDocLib.Libelle,
                        typeDocLib.TypeMouvementStockDocInterne);
                }
            }

            var typeDocumentString = string.Empty;
            // When a label was found, the provenance text follows it after one space. A blank
            // provenance adds no space, so label L gives "L" rather than "L ".
            if (!string.IsNullOrWhiteSpace(strTypeDocInterne))
            {
                var provenance = TextHelper.GetStringProvenance(document.Provenance);
                var spacer = (string.IsNullOrWhiteSpace(provenance)) ? string.Empty : " ";
                typeDocumentString = string.Format("{0}{1}{2}", strTypeDocInterne, spacer, provenance);
            }
            else
            {
                // A missing or blank label falls back to the enum member name, e.g.
                // "FactureVente".
                typeDocumentString = document.TypeDocument.ToString();
            }

            return typeDocumentString;
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            // A null repository is replaced by a new one, so a caller without a shared repository
            // can pass null.
            if (repository == null)
            {
                repository = this.GetNewF_DOCENTETERepository();
            }

            var criteriaDocType = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var criteriaNumDoc = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            // The header must match both DO_Type and DO_Piece, since the same number can exist
            // under several document types.
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaDocType, criteriaNumDoc });
            // Free-info definitions are fetched only when loadInfoLibre is set; otherwise null is
            // passed to GetByCriteria.
            var infosLibresDocument = default(List<InfoLibre>);
            if (loadInfoLibre)
            {
                infosLibresDocument = this.Manager.InfoLibreManager.GetInfosLibresDocument();
            }

            // When several rows match the pair, the first one returned is kept; when none match,
            // an ArgumentException is thrown.
            var docentete = repository.GetByCriteria(criteria, null, 0, 0, infosLibresDocument).FirstOrDefault();
            if (docentete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }

            return docentete;
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository repository, bool loadInfoLibre = false)
        {
            // The existence check runs first, so a missing document is reported as not existing
            // rather than as in use. The header is already loaded when the in-use test throws.
            var docEnTete = this.GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository, loadInfoLibre);

            var isInUse = this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument);
            if (isInUse)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            return docEnTete;
        }

        private Criteria GetCriteriaCompletedWithIgnoreDocumentTypes(Criteria criteria)
        {
            var criterias = new List<Criteria>();
            if (criteria != null)
            {
                criterias.Add(criteria);
            }

            var result = new CriteriaLogical(LogicalOperator.And, criterias);

            return result;
        }

        private F_DOCENTETE GetNewF_DOCENTETE()
        {
            // Builds a new in-memory header: zero for numeric codes, empty strings for text,
            // MinDateValue for each date field set here, and null for the payer, central, tax
            // codes and invoice GUID. A few fields start at fixed non-zero values instead.
            var f_docEnTete = new F_DOCENTETE
            {
                DO_Domaine = 0,
                DO_Type = 0,
                DO_Piece = string.Empty,
                DO_Date = this.MinDateValue,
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
                DO_DateLivr = this.MinDateValue,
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
                DO_DebutAbo = this.MinDateValue,
                DO_FinAbo = this.MinDateValue,
                DO_DebutPeriod = this.MinDateValue,
                DO_FinPeriod = this.MinDateValue,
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
                DO_DateLivrRealisee = this.MinDateValue,
                DO_DateExpedition = this.MinDateValue,
                DO_FactureFrs = string.Empty,
                DO_PieceOrig = string.Empty,
                DO_FactureGUID = null,
                DO_StatutFacture = 0,
                DO_DemandeRegul = 0,
                ET_No = 0,
                DO_Valide = 0,
                DO_Coffre = 0,
                DO_CodeTaxe1 = null,
                DO_CodeTaxe2 = null,
                DO_CodeTaxe3 = null,
                DO_TotalHT = 0,
                cbCreateur = "W100",
            };

            return f_docEnTete;
        }
        #endregion // Méthodes privées

        #region Update/Maj des entêtes de document

        internal bool CanUpdateChamps(TypeDocument typeDocument, ProvenanceDocument provenance, ChampsDocumentUpdate champs, bool isValidee, string numDoc)
        {
            // Each field goes to its own rule, and Entete1 to Entete4 share one rule. Among the
            // rules called here, only the Depot rule reads provenance, and isValidee and numDoc
            // are read only by the Escompte rule. An unknown field throws rather than returning
            // false.
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    return this.CanUpdateChampsAffaire(typeDocument, provenance);

                case ChampsDocumentUpdate.DateLivraison:
                    return this.CanUpdateChampsDateLivraison(typeDocument, provenance);

                case ChampsDocumentUpdate.Depot:
                    return this.CanUpdateChampsDepot(typeDocument, provenance);

                case ChampsDocumentUpdate.Entete1:
                case ChampsDocumentUpdate.Entete2:
                case ChampsDocumentUpdate.Entete4:
                case ChampsDocumentUpdate.Entete3:
                    return this.CanUpdateChampsEntete(typeDocument, provenance);

                case ChampsDocumentUpdate.Expedition:
                    return this.CanUpdateChampsExpedition(typeDocument, provenance);

                case ChampsDocumentUpdate.Reference:
                    return this.CanUpdateChampsReference(typeDocument, provenance);

                case ChampsDocumentUpdate.Representant:
                    return this.CanUpdateChampsRepresentant(typeDocument, provenance);

                case ChampsDocumentUpdate.Statut:
                    return this.CanUpdateChampsStatut(typeDocument, provenance);

                case ChampsDocumentUpdate.Escompte:
                    return this.CanUpdateEscompte(typeDocument, provenance, isValidee, numDoc);

                default:
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée dans cette version du framework !");
            }
        }

        /// <summary>
        /// Posted invoices keep their project code. The provenance is not used by this
        /// rule.
        /// </summary>
        private bool CanUpdateChampsAffaire(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        private bool CanUpdateChampsDateLivraison(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Posted invoices, MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock
            // and VirementDeDepotDepotStock refuse a new delivery date. Every other type, internal
            // documents included, allows it.
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                    return false;

                default:
                    return true;
            }
        }

        private bool CanUpdateChampsDepot(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // The types listed first refuse the change. The explicit true cases and the default
            // both allow it, so any type not named here is allowed.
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

                // A FactureAchat whose provenance is FactureDeRetour keeps its depot. Every other
                // provenance allows the change.
                case TypeDocument.FactureAchat:
                    {
                        if (provenance == ProvenanceDocument.FactureDeRetour)
                        { return false; }

                        else
                        { return true; }
                    }

                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonAvoirAchat:
                    return true;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // Internal documents look up their settings each time this runs. A type
                        // with no settings throws instead of returning false.
                        var infoDocInterne = this.Manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(typeDocument);
                        if (infoDocInterne == null)
                        {
                            throw new ArgumentException($"Impossibilité de déterminer le type de document interne '{typeDocument}' !");
                        }

                        var typeMvt = infoDocInterne.TypeMouvementStockDocInterne;
                        // Documents whose movement type is EntreeStock or SortieStock keep
                        // their depot.
                        if (typeMvt == TypeMouvementStockDocInterne.EntreeStock || typeMvt == TypeMouvementStockDocInterne.SortieStock)
                        {
                            return false;
                        }

                        return true;
                    }

                default:
                    return true;
            }
        }

        private bool CanUpdateChampsEntete(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Only the seven stock and fabrication types refuse header fields 1 to 4. Posted
            // invoices still allow them, unlike Depot and Statut.
            switch (typeDocument)
            {
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                    return false;

                default:
                    return true;
            }
        }

        private bool CanUpdateChampsExpedition(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Refuses the same seven stock and fabrication types as the header fields, plus both
            // posted invoice types and SaisieDuRealise.
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    return false;

                default:
                    return true;
            }
        }

        private bool CanUpdateChampsReference(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Same rule as Affaire: only the two posted invoice types refuse, and provenance is
            // not used.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                return false;
            }

            return true;
        }

        private bool CanUpdateChampsRepresentant(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Refuses the same seven stock and fabrication types as the header fields and allows
            // every other type.
            switch (typeDocument)
            {
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                    return false;

                default:
                    return true;
            }
        }

        private bool CanUpdateChampsStatut(TypeDocument typeDocument, ProvenanceDocument provenance)
        {
            // Refuses both posted invoice types and the seven stock and fabrication types.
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

        internal void CheckAndMapChampsDocumentUpdated(F_DOCENTETE fDocEnTete, ChampsDocumentUpdate champs, object value)
        {
            // Converts a value and applies it for one field. Permission is not checked here, so it
            // depends on CanUpdateChamps having passed for the same field. Entete1 to Entete4
            // write DO_Coord01 to DO_Coord04 directly. Expedition writes no header field here and
            // applies the mode through a line helper. An unknown field throws.
            switch (champs)
            {
                case ChampsDocumentUpdate.Affaire:
                    this.CheckAndMapUpdateChampsAffaire(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.DateLivraison:
                    this.CheckAndMapUpdateChampsDateLivraison(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Entete1:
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
                    this.CheckAndMapUpdateChampsExpedition(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Reference:
                    this.MapUpdateChampsReference(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Representant:
                    this.CheckAndMapUpdateChampsRepresentant(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Statut:
                    this.MapUpdateChampsStatut(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Depot:
                    this.CheckAndMapChampsDepot(fDocEnTete, value);
                    break;
                case ChampsDocumentUpdate.Escompte:
                    this.CheckAndMapChampEscompte(fDocEnTete, value);
                    break;
                default:
                    throw new ArgumentException($"La mise à jour du champs de document '{champs}' n'est pas implémentée !");
            }
        }

        private void CheckAndMapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            // CheckSectionAnalytique validates the value and returns the code string that is
            // stored in CA_Num.
            var codeAffaireNonNullable = this.CheckSectionAnalytique(value);
            this.MapUpdateChampsAffaire(fDocEnTete, codeAffaireNonNullable);
        }

        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, string value)
        {
            fDocEnTete.CA_Num = value;
        }

        private string ConvertObjectToString(object objet)
        {
            // Any failure from Convert.ToString is rethrown as a plain Exception whose message
            // contains the value.
            try
            {
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception($"Erreur lors de la conversion de '{objet}' en chaine de caractères !");
            }
        }

        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            var date = this.CheckDateLivraison(value);
            this.MapUpdateChampsDateLivraison(fDocEnTete, date);
        }

        private DateTime CheckDateLivraison(object value)
        {
            // A null value keeps MinDateValue and skips the final DateManager step. Strings
            // containing "/Date" go to DateHelper.ParseDateTimeFromStringLiteral, and all other
            // values go through Convert.ToDateTime.
            var date = this.MinDateValue;
            if (value != null)
            {
                try
                {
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
                    // If either conversion throws, DateTime.TryParse on the text is tried next. An
                    // ArgumentException is raised only when that fails too.
                    if (!DateTime.TryParse(value.ToString(), out date))
                    {
                        throw new ArgumentException($"Impossible de convertir la valeur '{value}' en une date !");
                    }
                }

                // Every date that was converted passes through DateManager.GetMinValueOfInvalid
                // before it is returned.
                date = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(date);
            }

            return date;
        }

        private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        private string ConvertToDoCoord(object value)
        {
            // Null becomes an empty string. Other values are converted with ToString and passed
            // through TextHelper.LimitText with a limit of 25.
            if (value != null)
            {
                return TextHelper.LimitText(value.ToString(), 25); // DO_Coord01-04 = Varchar(25)
            }

            return string.Empty;
        }

        private void CheckAndMapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
        {
            // The mode id is validated first. A new line helper then applies it, given the type
            // from DO_Type, the number from DO_Piece and this helper; DO_Type.Value requires
            // DO_Type to be set.
            var modeExpedition = this.CheckModeExpedition(value);
            var documentLigneHelper = this.GetNewDocumentLigneHelper();
            documentLigneHelper.AppliquerModeExpedition((TypeDocument)(int)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, modeExpedition, this);
        }

        private short CheckModeExpedition(object value)
        {
            // The value's text must parse as a short: "3" gives 3, while "abc" or "70000" throw.
            // The id must then match a mode from ModeExpeditionManager.GetByIndice, and the id,
            // not the mode, is returned.
            if (!short.TryParse(value.ToString(), out var idModeExp))
            {
                throw new Exception($"Impossible de convertir '{value}' en identifiant de mode d'expédition !");
            }

            var modeExpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExp);
            if (modeExpedition == null)
            {
                throw new ArgumentException($"Il n'existe pas de mode d'expédition ayant la propriété {"Id"} = {idModeExp} !");
            }

            return idModeExp;
        }

        private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
        {
            // Null stores null in DO_Ref, whereas the Entete fields store an empty string for
            // null.
            string reference = null;
            if (value != null)
            {
                reference = TextHelper.LimitText(value.ToString(), 17); // DO_Ref = Varchar(17)
            }

            fDocEnTete.DO_Ref = reference;
        }
        #endregion // Update/Maj des entêtes de document

        /// <summary>
        /// Le taux d'escompte change le net à payer du document : il ne peut plus être modifié sur un
        /// document validé, ni dès qu'une échéance du document est réglée.
        /// </summary>
        private bool CanUpdateEscompte(TypeDocument typeDocument, ProvenanceDocument provenance, bool isValidee, string numDoc)
        {
            // A validated document is refused before any settlement lookup is made.
            if (isValidee)
            {
                return false;
            }

            // Otherwise the document's settlements are loaded, and any one with DR_Regle equal to
            // 1 blocks the change. A document with no settlements allows it, and provenance is not
            // read.
            return !GetListReglementsFromDocument(typeDocument, numDoc).Any(o => o.DR_Regle == 1);
        }
    }
}
