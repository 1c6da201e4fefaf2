/*
 * Validates loosely typed values and writes them onto a document header record (F_DOCENTETE), and
 * builds new header records for sales, purchase and stock documents from a Document model. The
 * field-level helpers convert an object value, check it against reference data through the Manager
 * (analytic section, shipping mode, depot, sales rep, status) and throw with a French message on
 * failure before anything is assigned. The three Get_F_DOCENTETE builders each start from
 * GetNewF_DOCENTETE, write fixed defaults, then overwrite them with document values. Optional
 * document values (ids, rates, categories) are applied only when positive, so zero leaves the
 * default in place.
 */
namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    using Veldevo.SageFramework.Bll.Common;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.Dal._100C_V10.Dto;
    using Veldevo.SageFramework.DataModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Partie de la classe DocumentHelper dédiée au documents commerciaux.
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region CONTENU : DOCUMENTS COMMERCIAUX (Devis, Facture, etc.)

        /// <summary>
        /// Conversion simple de l'objet en type string
        /// </summary>
        private string ConvertObjectToString(object objet)
        {
            // Convert.ToString on a null object yields an empty string rather than throwing, so
            // the catch only wraps conversion errors raised by the object itself.
            try
            {
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception($"Erreur lors de la conversion de '{objet}' en chaine de caractères !");
            }
        }

        /// <summary>
        /// Vérifie que la valeur fournie représente un code axe/section analytique existant.
        /// </summary>
        /// <param name="sectionAnalytique"> Objet contenant la valeur à vérifier. </param>
        /// <returns> <see langword="string"/> : valeur vérifiée.</returns>
        /// <exception cref="Exception"> Levée si le code axe/section analytique fourni n'existe pas. </exception>
        private string CheckSectionAnalytique(object sectionAnalytique)
        {
            // A null value therefore becomes an empty string here.
            string strValue = this.ConvertObjectToString(sectionAnalytique);
            // Blank values skip the lookup and are returned as they are, so clearing the section
            // is allowed; only a non-blank code that GetSectionAnalytiquePlanAffaire cannot find
            // is rejected.
            if (!string.IsNullOrWhiteSpace(strValue) && this.GetSectionAnalytiquePlanAffaire(strValue) == null)
            {
                throw new Exception($"Code affaire '{strValue}' n'existe pas !");
            }

            return strValue;
        }

        /// <summary>
        /// Vérifie la date fournie puis l'enregistre dans le champ DO_DateLivr du document actif.
        /// </summary>
        /// <param name="fDocEnTete"> Document actif. </param>
        /// <param name="value"> Valeur contenant la date de livraison à enregistrer. </param>
        private void CheckAndMapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, object value)
        {
            var date = this.CheckDateLivraison(value);
            this.MapUpdateChampsDateLivraison(fDocEnTete, date);
        }

        /// <summary>
        /// Contrôle la date fournie.
        /// </summary>
        /// <param name="value"> Objet contenant la date à vérifier. </param>
        /// <returns> <see cref="DateTime"/> : date vérifiée. </returns>
        /// <exception cref="ArgumentException"> Levée si l'objet fourni ne peut pas être converti en date. </exception>
        private DateTime CheckDateLivraison(object value)
        {
            // A null value skips every check and returns MinDateValue directly, without passing
            // through GetMinValueOfInvalid.
            var date = this.MinDateValue;
            if (value != null)
            {
                try
                {
                    // Strings containing "/Date" go to the literal parser; everything else goes to
                    // Convert.ToDateTime, which accepts DateTime values as well as parsable
                    // strings.
                    if (value.ToString().Contains("/Date"))
                    {
                        date = Veldevo.SageFramework.Bll.Common.DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
                    }
                    else
                    {
                        date = Convert.ToDateTime(value);
                    }
                }
                catch
                {
                    // If either parser throws, DateTime.TryParse on the string form gets a last
                    // chance before the value is rejected with an ArgumentException.
                    if (!DateTime.TryParse(value.ToString(), out date))
                    {
                        throw new ArgumentException($"Impossible de convertir la valeur '{value}' en une date !");
                    }
                }

                // Every converted date is passed through GetMinValueOfInvalid before it is
                // returned, so callers receive the normalised value rather than the raw parse
                // result.
                date = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(date);
            }

            return date;
        }

        /// <summary>
        /// Enregistre la date fournie dans le champ DO_DateLivr du document actif.
        /// </summary>
        /// <param name="fDocEnTete"> Document actif. </param>
        /// <param name="date"> Date à enregistrer dans le champ DO_DateLivr du document actif. </param>
        private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        /// <summary>
        /// Formats a value for one of the DO_Coord fields: null gives an empty string, anything
        /// else is its ToString form passed to LimitText with a limit of 25.
        /// </summary>
        private string ConvertToDoCoord(object value)
        {
            if (value != null)
            {
                return value.ToString().LimitText(25);
            }

            return string.Empty;
        }

        /// <summary>
        /// Vérifie que la valeur fournie correspond à un mode d'expédition existant,
        /// puis met à jour le document actif en enregistrant les informations du mode d'expédition vérifié.
        /// </summary>
        /// <param name="fDocEnTete"> Document concerné. </param>
        /// <param name="value"> Valeur correspondant à l'identifiant du mode d'expédition à enregistrer. </param>
        private void CheckAndMapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
        {
            var idModeExpedition = this.CheckModeExpedition(value);

            // Nothing is written on fDocEnTete here; the checked id is handed to a fresh line
            // helper together with the header's type and piece number, and DO_Type must have a
            // value for the cast.
            var documentLineHelper = this.GetNewDocumentLigneHelper();
            documentLineHelper.AppliquerModeExpedition((TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, idModeExpedition, this);
        }

        /// <summary>
        /// Vérifie que la valeur fournie correspond à un mode d'expédition existant.
        /// </summary>
        /// <param name="value"> Objet contenant l'identifiant du mode d'expédition à vérifier. </param>
        /// <returns> <see langword="short"/> : Identifiant du mode d'expédition trouvé. </returns>
        /// <exception cref="ArgumentException"> Levée si la valeur fournie ne correspond pas à un mode d'expédition existant. </exception>
        private short CheckModeExpedition(object value)
        {
            // The value is parsed from its string form, so "3" and 3 both give 3, while text that
            // is not a number or does not fit in a short is rejected before any lookup.
            if (!short.TryParse(value.ToString(), out short result))
            {
                throw new Exception($"Impossible de convertir '{value}' en identifiant de mode d'expédition !");
            }

            // An id counts as valid only if GetByIndice returns a shipping mode for it.
            var modeExpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(result);
            if (modeExpedition == null)
            {
                throw new ArgumentException($"Il n'existe pas de mode d'expédition ayant la propriété {nameof(ModeExpedition.Id)} = {result} !");
            }

            return result;
        }

        /// <summary>
        /// Enregistre la valeur fournie dans le champ DO_Ref du document actif.
        /// </summary>
        /// <param name="fDocEnTete"> Document actif. </param>
        /// <param name="value"> Valeur à enregistrer dans le champ DO_ref du document actif. </param>
        private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
        {
            // Unlike ConvertToDoCoord, a null value stores null in DO_Ref rather than an empty
            // string.
            string strValue = null;
            if (value != null)
            {
                // Non-null values go through LimitText with a limit of 17 before being stored.
                strValue = value.ToString().LimitText(17);
            }

            fDocEnTete.DO_Ref = strValue;
        }

        /// <summary>
        /// Assigns DE_No only after CheckDepot succeeds, so a rejected value leaves the header
        /// unchanged.
        /// </summary>
        private void CheckAndMapChampsDepot(F_DOCENTETE fDocEnTete, object value)
        {
            var idDepot = this.CheckDepot(value);
            fDocEnTete.DE_No = idDepot;
        }

        /// <summary>
        /// Vérifie que la valeur fournie correspond à un dépôt existant.
        /// </summary>
        /// <param name="value"> Objet contenant l'identifiant du dépôt à vérifier. </param>
        /// <returns> <see langword="short"/> : Identifiant du dépôt. </returns>
        /// <exception cref="Exception"> Levée si la valeur fournie ne correspond pas à un dépôt existant. </exception>
        private short CheckDepot(object value)
        {
            short idDepot = -1;

            try
            {
                // Convert.ToInt16 returns 0 for null, and numbers outside the short range (for
                // example 40000) fail here and are reported as an unconvertible depot id.
                idDepot = Convert.ToInt16(value);
            }
            catch
            {
                throw new Exception($"Impossible de convertir '{value}' en identifiant de dépôt !");
            }

            // Only positive ids are looked up; 0 and negative values pass unchecked and are
            // returned as they are, so 0 can be stored as "no depot".
            if (idDepot > 0 && this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, idDepot)).FirstOrDefault() == null)
            {
                throw new Exception($"Le dépôt '{idDepot}' n'existe pas !");
            }

            return idDepot;
        }

        /// <summary>
        /// DO_TxEscompte is written only after CheckEscompte accepts the value.
        /// </summary>
        private void CheckAndMapChampEscompte(F_DOCENTETE fDocEnTete, object value)
        {
            var escompte = this.CheckEscompte(value);
            fDocEnTete.DO_TxEscompte = escompte;
        }

        /// <summary>
        /// Vérifie que la valeur fournie ne dépasse pas 100% et n'est pas inférieure à la valeur minimale autorisée par le champ DO_TxEscompte.
        /// </summary>
        /// <param name="value"> Objet contenant le taux d'escompte à vérifier. </param>
        /// <returns> <see langword="decimal"/> : Taux d'escompte vérifié. </returns>
        /// <exception cref="Exception"> Levée lorsque le traitement de vérification échoue. </exception>
        private decimal CheckEscompte(object value)
        {
            decimal escompte = -1;

            try
            {
                // Convert.ToDecimal turns null into 0, which passes both range checks below.
                escompte = Convert.ToDecimal(value);
            }
            catch
            {
                throw new Exception($"Impossible de convertir '{value}' en valeur d'escompte !");
            }

            // The upper limit is inclusive: 100 is accepted, 100.01 throws.
            if (escompte > 100)
            {
                throw new Exception($"Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{escompte}').");
            }

            // The lower bound is the most negative value the code accepts for the field; negative
            // rates above it are not rejected here.
            var min = -999999999999.9999m;
            if (escompte < min)
            {
                throw new Exception($"La valeur de l'escompte '{escompte}' est hors limite !");
            }

            return escompte;
        }

        /// <summary>
        /// Changes the header's status and, for a lost quote, its loss reason, in a fixed order:
        /// convert the input, check the type and status rules, apply the status, confirm it took
        /// effect, then write the reason.
        /// </summary>
        private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
        {
            var statutMotifDevis = this.ConvertToStatutMotifDevis(statut);

            // DO_Type is cast without a null check, so the header must already carry a document
            // type.
            this.CheckStatutPerduMotif((TypeDocument)fDocEnTete.DO_Type, statutMotifDevis.StatutDocument, statutMotifDevis.IdMotifPerteDevis);

            var idStatut = (int)statutMotifDevis.StatutDocument;
            // SetStatutDocument may leave DO_Statut unchanged when the requested status is not
            // part of the document type's validation workflow, which is why the result is compared
            // afterwards.
            this.SetStatutDocument(fDocEnTete, idStatut, false);

            // Without this comparison a refused status would pass silently and the loss reason
            // below would still be written.
            if (fDocEnTete.DO_Statut != idStatut)
            {
                throw new ArgumentException($"Le statut n'a pas été modifié ! Le circuit de validation des '{(TypeDocument)fDocEnTete.DO_Type}' ne gère pas le statut '{(StatutDocument)idStatut}' !");
            }

            // Reason ids are 1-based and the stored field is 0-based: reason id 3 is stored as 2,
            // and any id of 0 or less (including every status other than Perdu, whose reason is
            // cleared during conversion) stores 0.
            fDocEnTete.DO_MotifDevis = (short)(statutMotifDevis.IdMotifPerteDevis > 0 ? statutMotifDevis.IdMotifPerteDevis - 1 : 0);
        }

        /// <summary>
        /// Perdu and Archive are limited to sales quotes; Perdu also requires a positive reason id
        /// that GetMotifPerteDevisThrowExceptionIfNull must find, while other statuses pass without
        /// checks here.
        /// </summary>
        private void CheckStatutPerduMotif(TypeDocument typeDocument, StatutDocument statutDocument, int idMotifPerteDevis)
        {
            if (statutDocument == StatutDocument.Perdu)
            {
                if (typeDocument == TypeDocument.DevisVente)
                {
                    if (idMotifPerteDevis <= 0)
                    {
                        throw new ArgumentException($"Le motif est requis lorsque le statut d'un document est perdu !");
                    }

                    this.GetMotifPerteDevisThrowExceptionIfNull(idMotifPerteDevis);
                }
                else
                {
                    throw new ArgumentException($"Le statut de document '{nameof(StatutDocument.Perdu)}' n'est applicable que sur des Devis de vente !");
                }
            }

            if (statutDocument == StatutDocument.Archive && typeDocument != TypeDocument.DevisVente)
            {
                throw new ArgumentException($"Le statut de document '{nameof(StatutDocument.Archive)}' n'est applicable que sur des Devis de vente !");
            }
        }

        /// <summary>
        /// Accepts either a StatutMotifDevis, or any value ConvertToIdStatut understands, in which
        /// case the result carries a reason id of 0.
        /// </summary>
        private StatutMotifDevis ConvertToStatutMotifDevis(object statut)
        {
            try
            {
                var statutMotifDevis = (StatutMotifDevis)statut;
                // A reason only makes sense for a lost quote, so it is reset to 0 for any other
                // status before the value is used.
                if (statutMotifDevis.StatutDocument != StatutDocument.Perdu)
                {
                    statutMotifDevis.IdMotifPerteDevis = 0;
                }

                return statutMotifDevis;
            }
            catch
            {
                // Reached when the value is not a StatutMotifDevis (including null, which then
                // makes ConvertToIdStatut throw).
                var idStatut = this.ConvertToIdStatut(statut);
                try
                {
                    var statutDocument = (StatutDocument)idStatut;
                    return new StatutMotifDevis()
                    {
                        StatutDocument = statutDocument,
                        IdMotifPerteDevis = 0
                    };
                }
                catch
                {
                    throw new ArgumentException("Impossibilité de déterminer la valeur de statut");
                }
            }
        }

        /// <summary>
        /// Checks the accepted forms in order: null is rejected, then a StatutDocument value, then
        /// a boxed int, then any value whose string form parses as an int, for example "2" gives 2.
        /// </summary>
        private int ConvertToIdStatut(object statut)
        {
            if (statut == null)
            {
                throw new ArgumentException("Le statut ne peut pas être null.");
            }

            if (statut is StatutDocument statutDocument)
            {
                var idStatut = (int)statutDocument;
                return idStatut;
            }

            if (statut is int id)
            {
                return id;
            }

            if (int.TryParse(statut.ToString(), out var idInteger))
            {
                return idInteger;
            }

            throw new ArgumentException($"Impossible de déterminer le statut à partir de la valeur '{statut}' !");
        }

        /// <summary>
        /// Converts the value to a collaborator number, then lets MapUpdateChampsRepresentant check
        /// it against the header's domain before storing it.
        /// </summary>
        private void CheckAndMapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
        {
            var idCollaborateur = this.CheckRepresentant(value);

            this.MapUpdateChampsRepresentant(fDocEnTete, idCollaborateur);
        }

        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, int idCollaborateur)
        {
            // The check uses the header's domain, read as 0 when DO_Domaine is null; CO_No is
            // assigned only if this call does not throw.
            this.CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());

            fDocEnTete.CO_No = idCollaborateur;
        }

        /// <summary>
        /// Vérifie que l'objet fourni en paramètre représente un numéro de collaborateur/représentant existant dans la base de données Sage.
        /// </summary>
        /// <param name="value"> Objet contenant le numéro de collaborateur/représentant à vérifier.  </param>
        /// <returns> <see cref="int"/> : numéro de collaborateur/représentant vérifié. </returns>
        /// <exception cref="SystemException"> Lève cette exception lorsque le traitement échoue. </exception>
        private int CheckRepresentant(object value)
        {
            try
            {
                // Convert.ToInt32 returns 0 for null, so a missing value reaches
                // CheckCollaborateur as collaborator 0 instead of failing here.
                return Convert.ToInt32(value);
            }
            catch
            {
                throw new ArgumentException($"Impossible de déterminer le numéro du collaborateur à partir de la valeur '{value}'.");
            }
        }

        /// <summary>
        /// Builds a new sales header from the document; useSageProcess decides whether DO_Langue is
        /// copied and is passed to MapInfoExpedition.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Vente(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Starts from the record given by GetNewF_DOCENTETE; every field not written below
            // keeps that initial value.
            var dto = this.GetNewF_DOCENTETE();

            dto.DO_Domaine = (short)document.Domaine;
            dto.DO_Type = (short)document.TypeDocument;
            // A provenance is kept only on an invoice; every other case stores 0.
            if (document.TypeDocument == TypeDocument.FactureVente)
            {
                dto.DO_Provenance = (short)document.Provenance;
            }
            else
            {
                dto.DO_Provenance = 0;
                // The caller's document is rewritten to Normale as well.
                document.Provenance = ProvenanceDocument.Normale;
            }
            // These fixed defaults are written first; several of them (DO_Ref, DO_Imprim,
            // DO_Colisage, DO_Souche) are overwritten further down from the document.
            dto.DO_Cloture = 0;
            dto.DO_Colisage = 1;
            // The time of creation is stored as "000" followed by HHmmss, so 14:05:09 becomes
            // "000140509".
            dto.DO_Heure = string.Concat("000", DateTime.Now.ToString("HHmmss"));

            dto.DO_Ecart = 0;
            dto.DO_Imprim = 0;
            dto.DO_Ref = string.Empty;
            dto.DO_Reliquat = 0;
            dto.DO_Souche = 0;
            dto.DO_Transfere = 0;
            dto.DO_TypeColis = 1;
            dto.DO_Ventile = 0;
            dto.CO_NoCaissier = 0;

            dto.DO_Attente = 0;
            dto.DO_NoWeb = string.Empty;

            // Document types not listed in this switch keep the regime and transaction given by
            // GetNewF_DOCENTETE.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                // Quotes, orders, preparations, deliveries and posted invoices share one customs
                // regime/transaction pair; returns and credit notes below use the other pair.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureComptabiliseeVente:
                    dto.DO_Regime = 21;
                    dto.DO_Transaction = 11;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    dto.DO_Regime = 25;
                    dto.DO_Transaction = 21;
                    break;
                case TypeDocument.FactureVente:
                    // Only Normale, FactureDeRetour and FactureAvoir set regime and transaction here; any other
                    // provenance leaves both at the values GetNewF_DOCENTETE gave them.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            dto.DO_Regime = 21;
                            dto.DO_Transaction = 11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            dto.DO_Regime = 25;
                            dto.DO_Transaction = 21;
                            break;
                    }
                    break;
            }

            // Dates are stored at the start of their day, dropping the time part.
            dto.DO_Date = document.Date.GetStartOfDay();
            dto.DO_Ref = document.Reference;
            // The delivery date is normalised through GetMinValueOfInvalid before being truncated
            // to its day.
            dto.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            dto.DO_Coord01 = document.Donnee1;
            dto.DO_Coord02 = document.Donnee2;
            dto.DO_Coord03 = document.Donnee3;
            dto.DO_Coord04 = document.Donnee4;
            dto.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            dto.DO_Colisage = document.NbColis;
            dto.DO_Contact = document.Contact;
            // DO_DocType mirrors DO_Type for every sales header built here.
            dto.DO_DocType = dto.DO_Type;
            // Copies data from the third-party account identified by NumeroTiers; fields assigned
            // after this call take precedence over whatever it writes to the same fields.
            this.MapInfoFromF_COMPTET(dto, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                dto.N_CatCompta = document.IdCategorieComptable;
            }
            if (document.IdCategorieTarifaire > 0)
            {
                dto.DO_Tarif = document.IdCategorieTarifaire;
            }
            if (document.NbFactures >= 1)
            {
                dto.DO_NbFacture = document.NbFactures;
            }
            // With no delivery address given (0), the customer's principal address is used; a
            // positive id replaces it further down, and a negative id leaves the initial value.
            if (document.IdAdresseLivraison == 0)
            {
                dto.LI_No = this.GetAdressePrincipale(document.NumeroTiers);
            }
            // The status is applied through SetStatutDocument with true as its last argument,
            // unlike MapUpdateChampsStatut which passes false and then checks the result.
            this.SetStatutDocument(dto, (int)document.Statut, true);
            // DO_Expedit is set before MapInfoExpedition runs, so that call sees the document's
            // shipping mode when one is given.
            if (document.IdModeExpedition > 0)
            {
                dto.DO_Expedit = document.IdModeExpedition;
            }

            this.MapInfoExpedition(dto, document, useSageProcess);

            // The language is copied from the document only when the Sage process is not used.
            if (!useSageProcess)
            {
                dto.DO_Langue = (short)document.Langue;
            }
            // Series ids are 1-based and DO_Souche is 0-based: series 2 is stored as 1, and 0 or
            // less keeps the default 0.
            if (document.IdSouche > 0)
            {
                dto.DO_Souche = (short)(document.IdSouche - 1);
            }
            if (document.TypeDocument == TypeDocument.FactureVente)
            {
                // Only invoices receive a realised delivery date, normalised and truncated to its
                // day like DO_DateLivr.
                dto.DO_DateLivrRealisee = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                dto.CA_Num = document.SectionAnalytique;
            }
            if (document.IdCollaborateur > 0)
            {
                dto.CO_No = document.IdCollaborateur;
            }
            if (document.IdConditionLivraison > 0)
            {
                dto.DO_Condition = document.IdConditionLivraison;
            }
            if (document.IdDepot > 0)
            {
                dto.DE_No = document.IdDepot;
            }

            if (document.IdAdresseLivraison > 0)
            {
                dto.LI_No = document.IdAdresseLivraison;
            }

            if (document.TauxEscompte > 0)
            {
                dto.DO_TxEscompte = document.TauxEscompte;
            }

            // A currency is written only with a positive id; its rate comes from the document when
            // positive, otherwise from GetCoursDevise for that currency.
            if (document.IdDevise > 0)
            {
                dto.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    dto.DO_Cours = document.CoursDevise;
                }
                else
                {
                    dto.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }

            dto.MR_No = document.IdModeleReglement;
            // With no payer given (null or empty), the customer itself is the payer.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                dto.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                dto.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            dto.DO_Piece = document.NumeroDocument;
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                dto.CT_NumCentrale = document.NumeroCentraleAchat;
            }

            dto.DO_Escompte = 1;

            // A lost quote must carry a loss reason; id 4 is stored as 3 in DO_MotifDevis, and an
            // id of 0 or less aborts the build with an ApplicationException.
            if (document.TypeDocument == TypeDocument.DevisVente && document.Statut == StatutDocument.Perdu)
            {
                if (document.IdMotifDevisPerdu <= 0)
                {
                    throw new ApplicationException($"Un identifiant de {nameof(MotifPerteDevis)} est requis sur un document de type {nameof(TypeDocument.DevisVente)} avec un {nameof(Document.Statut)} = {document.Statut} !");
                }

                dto.DO_MotifDevis = (short)(document.IdMotifDevisPerdu - 1);
            }

            dto.cbCreationUser = guidCreateur;

            return dto;
        }

        /// <summary>
        /// Initialise l'objet F_DOCENTETE.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Achat(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Builds a new purchase header along the same steps as the sales builder, with
            // purchase defaults and no delivery address lookup, catalogue, invoice realised date
            // or loss reason handling.
            var dto = this.GetNewF_DOCENTETE();

            dto.DO_Domaine = (short)document.Domaine;
            dto.DO_Type = (short)document.TypeDocument;
            // This is the same provenance rule as for sales, but the caller's document is not
            // rewritten.
            if (document.TypeDocument == TypeDocument.FactureAchat)
            {
                dto.DO_Provenance = (short)document.Provenance;
            }
            else
            {
                dto.DO_Provenance = 0;
            }
            dto.DO_Cloture = 0;
            dto.DO_Heure = string.Concat("000", DateTime.Now.ToString("HHmmss"));

            // Purchase headers start with shipping mode 1, period 1, price category 1 and no
            // delivery address, values the sales builder leaves to GetNewF_DOCENTETE.
            dto.DO_Colisage = 1;
            dto.DO_Ecart = 0;
            dto.DO_Expedit = 1;
            dto.DO_Imprim = 0;
            dto.DO_Period = 1;
            dto.DO_Ref = string.Empty;
            dto.DO_Reliquat = 0;
            dto.DO_Souche = 0;
            dto.DO_Tarif = 1;
            dto.DO_Transfere = 0;
            dto.DO_TypeColis = 1;
            dto.DO_Ventile = 0;
            dto.LI_No = 0;
            dto.CO_NoCaissier = 0;
            dto.DO_Attente = 0;
            dto.DO_NoWeb = string.Empty;
            // Purchase documents use regime 11 where sales use 21; returns and credit notes use
            // the same pair as on the sales side, and other types keep the initial values.
            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    dto.DO_Regime = 11;
                    dto.DO_Transaction = 11;
                    break;
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    dto.DO_Regime = 25;
                    dto.DO_Transaction = 21;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            dto.DO_Regime = 11;
                            dto.DO_Transaction = 11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            dto.DO_Regime = 25;
                            dto.DO_Transaction = 21;
                            break;
                    }
                    break;
            }

            dto.DO_Date = document.Date.GetStartOfDay();
            dto.DO_Ref = document.Reference;
            dto.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            dto.DO_Coord01 = document.Donnee1;
            dto.DO_Coord02 = document.Donnee2;
            dto.DO_Coord03 = document.Donnee3;
            dto.DO_Coord04 = document.Donnee4;
            dto.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            // DO_NbFacture is copied as is, without the "at least 1" check applied to sales
            // headers.
            dto.DO_NbFacture = document.NbFactures;
            dto.DO_Colisage = document.NbColis;
            dto.DO_Contact = document.Contact;
            this.MapInfoFromF_COMPTET(dto, document.NumeroTiers);
            if (document.IdCategorieComptable > 0)
            {
                dto.N_CatCompta = document.IdCategorieComptable;
            }
            // As on sales headers, the status goes through SetStatutDocument with true, and the
            // shipping mode is set before MapInfoExpedition reads it.
            this.SetStatutDocument(dto, (int)document.Statut, true);
            if (document.IdModeExpedition > 0)
            {
                dto.DO_Expedit = document.IdModeExpedition;
            }
            this.MapInfoExpedition(dto, document, useSageProcess);

            if (!useSageProcess)
            {
                dto.DO_Langue = (short)document.Langue;
            }
            if (document.IdSouche > 0)
            {
                dto.DO_Souche = (short)(document.IdSouche - 1);
            }
            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                dto.CA_Num = document.SectionAnalytique;
            }
            if (document.IdCollaborateur > 0)
            {
                dto.CO_No = document.IdCollaborateur;
            }
            if (document.IdConditionLivraison > 0)
            {
                dto.DO_Condition = document.IdConditionLivraison;
            }
            if (document.IdDepot > 0)
            {
                dto.DE_No = document.IdDepot;
            }
            if (document.TauxEscompte > 0)
            {
                dto.DO_TxEscompte = document.TauxEscompte;
            }

            if (document.IdDevise > 0)
            {
                dto.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    dto.DO_Cours = document.CoursDevise;
                }
                else
                {
                    dto.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }

            dto.MR_No = document.IdModeleReglement;
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                dto.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                dto.CT_NumPayeur = document.NumeroTiersPayeur;
            }
            dto.DO_Piece = document.NumeroDocument;
            dto.DO_Escompte = 1;

            dto.cbCreationUser = guidCreateur;

            // The VAT-on-debits flag is stored as 1 or 0 and is set only on purchase headers.
            dto.DO_TVADebit = (short)(document.PaiementTvaDebit ? 1 : 0);

            return dto;
        }

        /// <summary>
        /// Initialise l'objet F_DocEnTete.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Stock(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Builds a stock movement header: almost every commercial field is reset to zero or
            // empty, the status is set directly to 0 without SetStatutDocument, and no third-party
            // account data is loaded.
            var dto = this.GetNewF_DOCENTETE();

            dto.DO_Domaine = (short)document.Domaine;
            dto.DO_Type = (short)document.TypeDocument;
            dto.DO_Provenance = 0;
            dto.DO_Cloture = 0;
            dto.DO_Colisage = 1;
            dto.DO_BLFact = 0;
            dto.DO_Heure = string.Concat("000", DateTime.Now.ToString("HHmmss"));

            // DO_BLFact and DO_Ref are also assigned elsewhere in this method; the later
            // assignment is the one kept.
            dto.CA_Num = string.Empty;
            dto.CG_Num = null;
            dto.CT_NumPayeur = null;
            dto.DE_No = 0;
            dto.DO_BLFact = 0;
            dto.DO_Condition = 0;
            dto.DO_Cours = 0;
            dto.DO_Devise = 0;
            dto.DO_Ecart = 0;
            dto.DO_Expedit = 0;
            dto.DO_Imprim = 0;
            dto.DO_Langue = 0;
            dto.DO_NbFacture = 0;
            dto.DO_Period = 0;
            dto.DO_Ref = string.Empty;
            dto.DO_Reliquat = 0;
            dto.DO_Souche = 0;
            dto.DO_Statut = 0;
            dto.DO_Tarif = 0;
            dto.DO_Transfere = 0;
            dto.DO_TxEscompte = 0;
            dto.DO_TypeColis = 1;
            dto.DO_Ventile = 0;
            dto.LI_No = 0;
            dto.N_CatCompta = 0;
            dto.CO_No = 0;
            dto.CO_NoCaissier = 0;
            dto.DO_Attente = 0;
            dto.DO_NoWeb = string.Empty;
            dto.DO_Regime = 0;
            dto.DO_Transaction = 0;

            // For a depot-to-depot transfer the two values swap roles: NumeroTiers holds a depot
            // number stored in DE_No, and the document's IdDepot is stored as text in DO_Tiers.
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                // Convert.ToInt32 throws if NumeroTiers is not a number, and returns 0 if it is
                // null.
                dto.DE_No = Convert.ToInt32((document.NumeroTiers));
                dto.DO_Tiers = document.IdDepot.ToString();
            }
            else
            {
                dto.DO_Tiers = document.NumeroTiers;
            }

            // Only manufacturing preparations, orders and notes get a delivery date; other stock
            // types keep the default.
            if (document.TypeDocument == TypeDocument.PreparationDeFabricationStock || document.TypeDocument == TypeDocument.OrdreDeFabricationStock || document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                dto.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            }
            dto.DO_Date = document.Date.GetStartOfDay();
            dto.DO_Ref = document.Reference;
            dto.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            dto.DO_Piece = document.NumeroDocument;
            // Stock headers store 0 in DO_Escompte, whereas sales and purchase headers store 1.
            dto.DO_Escompte = 0;

            dto.cbCreationUser = guidCreateur;

            return dto;
        }
        #endregion
    }
}
