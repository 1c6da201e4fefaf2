/*
 * Creates new document header records (F_DOCENTETE) and applies single-field updates to existing
 * ones. Three builders, for sales, purchase and stock documents, start from GetNewF_DOCENTETE, set
 * fixed defaults, then copy values from the Document. The two non-stock builders also pull data
 * from the tiers and apply the status through SetStatutDocument. The update mappers receive a
 * loosely typed object value, convert and validate it, throw ArgumentException on bad input, and
 * then write one header field. The status mapper chains ConvertToStatutMotifDevis,
 * CheckStatutPerduMotif and SetStatutDocument, then checks that the status was actually applied.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    using DataModel;

    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Vérifications

        /// <summary>
        /// Converts a loosely typed delivery date. Null returns MinDateValue unchanged and skips
        /// the DateManager normalisation. Any other value ends up passed through
        /// GetMinValueOfInvalid.
        /// </summary>
        private DateTime CheckDateLivraison(object value)
        {
            DateTime dtLivraison = MinDateValue;

            if (value != null)
            {
                try
                {
                    // A string containing "/Date" is treated as a date literal and parsed by
                    // DateHelper rather than by Convert, which would not understand that format.
                    if (value.ToString().Contains("/Date"))
                    {
                        dtLivraison = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
                    }
                    else
                    {
                        dtLivraison = Convert.ToDateTime(value);
                    }
                }
                catch
                {
                    // Fallback when the first conversion throws. A second attempt uses
                    // DateTime.TryParse on the text. If that also fails, the caller gets an
                    // ArgumentException that quotes the original value instead of the raw
                    // conversion exception.
                    if (!DateTime.TryParse(value.ToString(), out dtLivraison))
                        throw new ArgumentException(
                            $"Impossible de convertir la valeur '{value}' en une date !");
                }

                dtLivraison = Manager.CommonManager.DateManager.GetMinValueOfInvalid(dtLivraison);
            }

            return dtLivraison;
        }

        #endregion


        #region Mapping dans les DTO

        private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        /// <summary>
        /// Null yields an empty string, not null. Any other value is turned into text and passed to
        /// LimitText with a limit of 25.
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
        /// Writes no header field itself; the change is delegated to a fresh line helper, which
        /// receives the document type, the piece number and this helper. Convert.ToInt16 maps null
        /// to 0 and throws on non-numeric text or values above 32767. DO_Type must have a value, or
        /// .Value throws InvalidOperationException.
        /// </summary>
        private void MapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
        {
            var idModeExpedition = Convert.ToInt16(value);
            GetNewDocumentLigneHelper().AppliquerModeExpedition(
                (TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, idModeExpedition, this);
        }

        private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
        {
            // Unlike ConvertToDoCoord, a null value leaves DO_Ref as null rather than an empty
            // string. Non-null values are passed to LimitText with a limit of 17.
            string reference = null;

            if (value != null)
            {
                reference = TextHelper.LimitText(value.ToString(), 17);
            }

            fDocEnTete.DO_Ref = reference;
        }

        private void MapChampsDepot(F_DOCENTETE fDocEnTete, object value)
        {
            // CheckDepot runs before the assignment, so if it throws, DE_No keeps its previous
            // value.
            var idDepot = Convert.ToInt16(value);
            CheckDepot(idDepot);
            fDocEnTete.DE_No = idDepot;
        }

        /// <summary>
        /// Applies a status coming from an update. The value may be a full StatutMotifDevis or a
        /// bare status, as resolved by ConvertToStatutMotifDevis. The status and motif rules are
        /// checked before the header is touched, so a rejected combination leaves DO_Statut and
        /// DO_MotifDevis unchanged.
        /// </summary>
        private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
        {
            var statutMotifDevis = ConvertToStatutMotifDevis(statut);
            CheckStatutPerduMotif(
                (TypeDocument)fDocEnTete.DO_Type.Value,
                statutMotifDevis.StatutDocument,
                statutMotifDevis.IdMotifPerteDevis);

            var idStatut = (int)statutMotifDevis.StatutDocument;
            // Passes false as the last argument, whereas the creation builders pass true for the
            // same call.
            SetStatutDocument(fDocEnTete, idStatut, false);

            // The comparison detects a status that SetStatutDocument did not apply. Without it, an
            // unsupported status for this document type would be silently ignored.
            if (fDocEnTete.DO_Statut != idStatut)
                throw new ArgumentException(
                    $"Le statut n'a pas été modifié ! Le circuit de validation des '{(TypeDocument)fDocEnTete.DO_Type.Value}' ne gère pas le statut '{(StatutDocument)idStatut}' !");

            // The motif id is stored minus one. For example, motif 3 gives DO_MotifDevis 2, and
            // motif 0, which is forced for any non-Perdu status, gives 0.
            fDocEnTete.DO_MotifDevis = statutMotifDevis.IdMotifPerteDevis > 0
                ? (short)(statutMotifDevis.IdMotifPerteDevis - 1)
                : (short)0;
        }

        /// <summary>
        /// Enforces two rules. 'Perdu' is only allowed on a sales quote and needs a positive motif
        /// id that resolves to an existing motif. 'Archive' is only allowed on a sales quote. Every
        /// other status passes without a check.
        /// </summary>
        private void CheckStatutPerduMotif(
            TypeDocument typeDocument,
            StatutDocument statutDocument,
            int idMotifPerteDevis)
        {
            if (statutDocument == StatutDocument.Perdu)
            {
                if (typeDocument == TypeDocument.DevisVente)
                {
                    if (idMotifPerteDevis <= 0)
                        throw new ArgumentException(
                            "Le motif est requis lorsque le statut d'un document est perdu !");

                    // le métier prendra le soin de vérifier que le motif existe
                    GetMotifPerteDevisThrowExceptionIfNull(idMotifPerteDevis);
                }
                else
                {
                    throw new ArgumentException(
                        "Le statut de document 'Perdu' n'est applicable que sur des Devis de vente !");
                }
            }

            if (statutDocument == StatutDocument.Archive)
            {
                if (typeDocument != TypeDocument.DevisVente)
                {
                    throw new ArgumentException(
                        "Le statut de document 'Archive' n'est applicable que sur des Devis de vente !");
                }
            }
        }

        /// <summary>
        /// First tries the value as a StatutMotifDevis. If that cast throws, the value is read as a
        /// bare status through ConvertToIdStatut and paired with motif 0.
        /// </summary>
        private StatutMotifDevis ConvertToStatutMotifDevis(object statut)
        {
            try
            {
                var statutMotifDevis = (StatutMotifDevis)statut;

                // si le statut n'est pas perdu 
                if (statutMotifDevis.StatutDocument != StatutDocument.Perdu)
                {
                    // The motif only means something for a lost quote, so it is cleared for every
                    // other status. A later DO_MotifDevis computation then yields 0.
                    statutMotifDevis.IdMotifPerteDevis = 0; // on le force à 0
                }

                return statutMotifDevis;
            }
            catch
            {
                // A bare status never carries a motif. For example, passing Perdu alone on a sales
                // quote gives motif 0, and CheckStatutPerduMotif then throws "Le motif est
                // requis".
                int idStatut = ConvertToIdStatut(statut);

                try
                {
                    var statutDocument = (StatutDocument)idStatut;
                    return new StatutMotifDevis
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
        /// Unboxing only succeeds when the boxed type matches exactly. A boxed StatutDocument goes
        /// through the first cast and a boxed int through the second. A boxed short, a long or a
        /// string fails both casts and ends in the ArgumentException.
        /// </summary>
        private int ConvertToIdStatut(object statut)
        {
            // recherche de l'id par rapport à l'énumération
            int idStatut = -1;

            try
            {
                idStatut = (int)((StatutDocument)statut);
            }
            catch
            {
                try
                {
                    idStatut = (int)statut;
                }
                catch
                {
                    throw new ArgumentException(
                        $"Impossibilité de déterminer le statut à partir de la valeur '{statut}' !");
                }
            }

            return idStatut;
        }

        /// <summary>
        /// Converts the raw value to a collaborator number, then validates and assigns it through
        /// MapUpdateChampsRepresentant, so an unconvertible value throws before any check or write.
        /// </summary>
        private void CheckAndMapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
        {
            int idRepresentant = CheckRepresentant(value);
            MapUpdateChampsRepresentant(fDocEnTete, idRepresentant);
        }

        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, int idCollaborateur)
        {
            // A header with no DO_Domaine is checked as domain 0 because of GetValueOrDefault.
            // CO_No is assigned only after CheckCollaborateur returns.
            CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());
            fDocEnTete.CO_No = idCollaborateur;
        }

        private int CheckRepresentant(object value)
        {
            try
            {
                // Convert.ToInt32 turns null into 0, so a missing value becomes collaborator 0 and
                // still goes through CheckCollaborateur. Non-numeric text or out-of-range numbers
                // end in the ArgumentException below.
                return Convert.ToInt32(value);
            }
            catch
            {
                throw new ArgumentException(
                    $"Impossible de déterminer le numéro du collaborateur à partir de la valeur '{value}'.");
            }
        }

        #endregion


        #region Accès bases de données

        /// <summary>
        /// Construit l'entête d'un document de vente
        /// </summary>
        /// <param name="document">objet métier contenant les valeurs pour la création d'une entête</param>
        /// <param name="guidCreateur">GUID du poste ayant créé la ligne</param>
        /// <param name="useSageProcess">Utilisation si possible de sage</param>
        /// <returns>objet métier d'une entête destinée au DAL</returns>
        private F_DOCENTETE Get_F_DOCENTETE_Vente(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Defaults are written first, and several of them (DO_Ref, DO_Imprim, DO_Colisage,
            // DO_Souche) are overwritten further down by document values. The order of assignments
            // therefore decides which value wins.
            var fDocEnTete = GetNewF_DOCENTETE();

            fDocEnTete.DO_Domaine = (short)document.Domaine;
            fDocEnTete.DO_Type = (short)document.TypeDocument;
            // Only a sales invoice keeps the caller's provenance. For every other type the header
            // gets 0, and the caller's Document is also reset to Normale, so the provenance switch
            // below and the caller both see Normale.
            if (document.TypeDocument == TypeDocument.FactureVente)
                fDocEnTete.DO_Provenance = (short)document.Provenance;
            else
            {
                fDocEnTete.DO_Provenance = 0;
                document.Provenance = ProvenanceDocument.Normale;
            }

            fDocEnTete.DO_Cloture = 0;
            fDocEnTete.DO_Colisage = 1;
            // Builds a nine-character time from the local clock at build time, not from
            // document.Date. For example, 14:05:09 gives "000140509".
            fDocEnTete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            fDocEnTete.DO_Ecart = 0;
            fDocEnTete.DO_Imprim = 0;
            fDocEnTete.DO_Ref = string.Empty;
            fDocEnTete.DO_Reliquat = 0;
            fDocEnTete.DO_Souche = 0;
            fDocEnTete.DO_Transfere = 0;
            fDocEnTete.DO_TypeColis = 1;
            fDocEnTete.DO_Ventile = 0;
            fDocEnTete.CO_NoCaissier = 0;
            fDocEnTete.DO_Attente = 0;
            fDocEnTete.DO_NoWeb = string.Empty;

            // Sets the regime/transaction pair from the document type. Returns and credit notes
            // share one pair, the other listed sales types share another, and a sales invoice
            // picks its pair from its provenance. Types not listed keep whatever GetNewF_DOCENTETE
            // put there.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureComptabiliseeVente:
                    fDocEnTete.DO_Regime = 21;
                    fDocEnTete.DO_Transaction = 11;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    fDocEnTete.DO_Regime = 25;
                    fDocEnTete.DO_Transaction = 21;
                    break;
                case TypeDocument.FactureVente:
                    // A provenance outside these three cases leaves DO_Regime and DO_Transaction
                    // untouched.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fDocEnTete.DO_Regime = 21;
                            fDocEnTete.DO_Transaction = 11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fDocEnTete.DO_Regime = 25;
                            fDocEnTete.DO_Transaction = 21;
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            fDocEnTete.DO_Regime = 25;
                            fDocEnTete.DO_Transaction = 21;
                            break;
                    }

                    break;
            }

            // The date is truncated to midnight; the time of day lives separately in DO_Heure.
            fDocEnTete.DO_Date = document.Date.GetStartOfDay();
            fDocEnTete.DO_Ref = document.Reference;

            // The delivery date goes through GetMinValueOfInvalid before truncation, the same
            // normalisation that CheckDateLivraison uses in the update path.
            fDocEnTete.DO_DateLivr = Manager.CommonManager.DateManager
                .GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();

            fDocEnTete.DO_Coord01 = document.Donnee1;
            fDocEnTete.DO_Coord02 = document.Donnee2;
            fDocEnTete.DO_Coord03 = document.Donnee3;
            fDocEnTete.DO_Coord04 = document.Donnee4;

            fDocEnTete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);

            fDocEnTete.DO_Colisage = document.NbColis;
            fDocEnTete.DO_Contact = document.Contact;
            fDocEnTete.DO_DocType = fDocEnTete.DO_Type;

            // Runs before the conditional assignments below. Any field that call writes is
            // overwritten only when the document supplies a positive or non-blank value for it.
            MapInfoFromF_COMPTET(fDocEnTete, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                fDocEnTete.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.IdCategorieTarifaire > 0)
            {
                fDocEnTete.DO_Tarif = document.IdCategorieTarifaire;
            }

            // Unlike the purchase builder, a count of 0 or less keeps the header's existing
            // DO_NbFacture.
            if (document.NbFactures >= 1)
            {
                fDocEnTete.DO_NbFacture = document.NbFactures;
            }

            // An address id of 0 falls back to the tiers' main address. A positive id replaces it
            // further down. A negative id keeps whatever LI_No already holds.
            if (document.IdAdresseLivraison == 0)
            {
                fDocEnTete.LI_No = GetAdressePrincipale(document.NumeroTiers);
            }

            // Passes true, unlike the update path, and no check follows. A status that is not
            // applied here goes unnoticed.
            SetStatutDocument(fDocEnTete, (int)document.Statut, true);

            // Set before MapInfoExpedition, which receives the same document and may rely on this
            // expedition id already being on the header.
            if (document.IdModeExpedition > 0)
            {
                fDocEnTete.DO_Expedit = document.IdModeExpedition;
            }

            MapInfoExpedition(fDocEnTete, document, useSageProcess);

            // The document's language is copied only when useSageProcess is false.
            if (!useSageProcess)
            {
                fDocEnTete.DO_Langue = (short)document.Langue;
            }

            // The souche id is stored minus one, so 1 gives 0 and 3 gives 2. An id of 0 or less
            // keeps the 0 set in the defaults.
            if (document.IdSouche > 0)
            {
                fDocEnTete.DO_Souche = (short)(document.IdSouche - 1);
            }

            // The realised delivery date is only written for a sales invoice and uses the same
            // normalise-then-truncate steps as DO_DateLivr.
            if (document.TypeDocument == TypeDocument.FactureVente)
            {
                fDocEnTete.DO_DateLivrRealisee = Manager.CommonManager.DateManager
                    .GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                fDocEnTete.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                fDocEnTete.CO_No = document.IdCollaborateur;
            }

            if (document.IdConditionLivraison > 0)
            {
                fDocEnTete.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdDepot > 0)
            {
                fDocEnTete.DE_No = (int)document.IdDepot;
            }

            if (document.IdAdresseLivraison > 0)
            {
                fDocEnTete.LI_No = document.IdAdresseLivraison;
            }

            if (document.TauxEscompte > 0M)
            {
                fDocEnTete.DO_TxEscompte = document.TauxEscompte;
            }

            // Currency fields change only when a currency id is given. A positive exchange rate
            // from the document is used as is, otherwise GetCoursDevise looks one up for that
            // currency.
            if (document.IdDevise > 0)
            {
                fDocEnTete.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0M)
                {
                    fDocEnTete.DO_Cours = document.CoursDevise;
                }
                else
                {
                    fDocEnTete.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            // Copied unconditionally, so a 0 in the document overwrites anything set earlier.
            fDocEnTete.MR_No = document.IdModeleReglement;

            // IsNullOrEmpty is used here, so a whitespace-only payer number is kept as the payer.
            // An empty or null value makes the tiers its own payer.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            fDocEnTete.DO_Piece = document.NumeroDocument;

            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                fDocEnTete.CT_NumCentrale = document.NumeroCentraleAchat;
            }

            // Always 1 for sales and purchase headers, and 0 for stock headers.
            fDocEnTete.DO_Escompte = 1;

            // Only the lost-quote case writes DO_MotifDevis, with the same minus-one offset as the
            // update path. For example, motif 2 gives 1. Here a missing motif raises
            // ApplicationException rather than ArgumentException.
            if (document.TypeDocument == TypeDocument.DevisVente && document.Statut == StatutDocument.Perdu)
            {
                if (document.IdMotifDevisPerdu <= 0)
                {
                    throw new ApplicationException($"Un identifiant de {nameof(MotifPerteDevis)} est requis sur un document de type {nameof(TypeDocument.DevisVente)} avec un {nameof(document.Statut)} = {document.Statut} !");
                }

                fDocEnTete.DO_MotifDevis = (short)(document.IdMotifDevisPerdu - 1);
            }

            // The creator GUID may be null; it is copied as given.
            fDocEnTete.cbCreationUser = guidCreateur;
            return fDocEnTete;
        }

        /// <summary>
        /// Construit l'entête d'un document d'achat
        /// </summary>
        /// <param name="document">objet métier contenant les valeurs pour la création d'une entête</param>
        /// <param name="guidCreateur">GUID du poste ayant créé la ligne</param>
        /// <param name="useSageProcess">Utilisation si possible de sage</param>
        /// <returns>objet métier d'une entête destinée au DAL</returns>
        private F_DOCENTETE Get_F_DOCENTETE_Achat(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Follows the sales builder with different defaults: expedition, period and tariff
            // start at 1. LI_No is forced to 0 and never replaced. There is no tariff category,
            // realised delivery date, central-purchasing number or quote motif.
            var fDocEnTete = GetNewF_DOCENTETE();

            fDocEnTete.DO_Domaine = (short)document.Domaine;
            fDocEnTete.DO_Type = (short)document.TypeDocument;
            // Unlike the sales builder, the caller's Document.Provenance is left unchanged for
            // non-invoice types; only the header gets 0.
            if (document.TypeDocument == TypeDocument.FactureAchat)
                fDocEnTete.DO_Provenance = (short)document.Provenance;
            else
                fDocEnTete.DO_Provenance = 0;

            fDocEnTete.DO_Cloture = 0;
            fDocEnTete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            fDocEnTete.DO_Colisage = 1;
            fDocEnTete.DO_Ecart = 0;
            fDocEnTete.DO_Expedit = 1;
            fDocEnTete.DO_Imprim = 0;
            fDocEnTete.DO_Period = 1;
            fDocEnTete.DO_Ref = string.Empty;
            fDocEnTete.DO_Reliquat = 0;
            fDocEnTete.DO_Souche = 0;
            fDocEnTete.DO_Tarif = 1;
            fDocEnTete.DO_Transfere = 0;
            fDocEnTete.DO_TypeColis = 1;
            fDocEnTete.DO_Ventile = 0;
            fDocEnTete.LI_No = 0;
            fDocEnTete.CO_NoCaissier = 0;
            fDocEnTete.DO_Attente = 0;
            fDocEnTete.DO_NoWeb = string.Empty;

            // Same pattern as the sales switch. Returns and credit notes share one pair, the other
            // listed purchase types share another, and a purchase invoice picks its pair from its
            // provenance.
            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    fDocEnTete.DO_Regime = 11;
                    fDocEnTete.DO_Transaction = 11;
                    break;
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    fDocEnTete.DO_Regime = 25;
                    fDocEnTete.DO_Transaction = 21;
                    break;
                case TypeDocument.FactureAchat:
                    // A provenance outside these three cases leaves DO_Regime and DO_Transaction
                    // as GetNewF_DOCENTETE set them.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fDocEnTete.DO_Regime = 11;
                            fDocEnTete.DO_Transaction = 11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fDocEnTete.DO_Regime = 25;
                            fDocEnTete.DO_Transaction = 21;
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            fDocEnTete.DO_Regime = 25;
                            fDocEnTete.DO_Transaction = 21;
                            break;
                    }

                    break;
            }

            fDocEnTete.DO_Date = document.Date.GetStartOfDay();
            fDocEnTete.DO_Ref = document.Reference;

            fDocEnTete.DO_DateLivr = Manager.CommonManager.DateManager
                .GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();

            fDocEnTete.DO_Coord01 = document.Donnee1;
            fDocEnTete.DO_Coord02 = document.Donnee2;
            fDocEnTete.DO_Coord03 = document.Donnee3;
            fDocEnTete.DO_Coord04 = document.Donnee4;

            fDocEnTete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);

            // Copied even when 0 or negative, unlike the sales builder, which ignores counts below
            // 1.
            fDocEnTete.DO_NbFacture = document.NbFactures;
            fDocEnTete.DO_Colisage = document.NbColis;
            fDocEnTete.DO_Contact = document.Contact;

            MapInfoFromF_COMPTET(fDocEnTete, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                fDocEnTete.N_CatCompta = document.IdCategorieComptable;
            }

            // Status applied with true and not checked afterwards, as in the sales builder.
            SetStatutDocument(fDocEnTete, (int)document.Statut, true);

            if (document.IdModeExpedition > 0)
            {
                fDocEnTete.DO_Expedit = document.IdModeExpedition;
            }

            MapInfoExpedition(fDocEnTete, document, useSageProcess);

            if (!useSageProcess)
            {
                fDocEnTete.DO_Langue = (short)document.Langue;
            }

            if (document.IdSouche > 0)
            {
                // Same minus-one offset as for sales: souche 1 gives 0, and 0 or less keeps the
                // default 0.
                fDocEnTete.DO_Souche = (short)(document.IdSouche - 1);
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                fDocEnTete.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                fDocEnTete.CO_No = document.IdCollaborateur;
            }

            if (document.IdConditionLivraison > 0)
            {
                fDocEnTete.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdDepot > 0)
            {
                fDocEnTete.DE_No = (int)document.IdDepot;
            }

            if (document.TauxEscompte > 0M)
            {
                fDocEnTete.DO_TxEscompte = document.TauxEscompte;
            }

            // A positive document rate wins; otherwise GetCoursDevise supplies the rate for the
            // given currency.
            if (document.IdDevise > 0)
            {
                fDocEnTete.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0M)
                {
                    fDocEnTete.DO_Cours = document.CoursDevise;
                }
                else
                {
                    fDocEnTete.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            fDocEnTete.MR_No = document.IdModeleReglement;

            // The payer falls back to the document's own tiers when no payer number is given.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                fDocEnTete.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            fDocEnTete.DO_Piece = document.NumeroDocument;

            fDocEnTete.DO_Escompte = 1;

            fDocEnTete.cbCreationUser = guidCreateur;
            return fDocEnTete;
        }

        /// <summary>
        /// Construit l'entête d'un document de stock
        /// </summary>
        /// <param name="document">objet métier contenant les valeurs pour la création d'une entête</param>
        /// <param name="guidCreateur">GUID du poste ayant créé la ligne</param>
        /// <param name="useSageProcess">Utilisation si possible de sage</param>
        /// <returns>objet métier d'une entête destinée au DAL</returns>
        private F_DOCENTETE Get_F_DOCENTETE_Stock(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Stock headers skip the tiers mapping, status handling, currency, payer and
            // expedition logic. Nearly every field is reset explicitly to 0, an empty string or
            // null, and only the tiers/depot, dates, reference, print flag and piece number come
            // from the document.
            var fDocEnTete = GetNewF_DOCENTETE();

            fDocEnTete.DO_Domaine = (short)document.Domaine;
            fDocEnTete.DO_Type = (short)document.TypeDocument;

            fDocEnTete.DO_Provenance = 0;
            fDocEnTete.DO_Cloture = 0;
            fDocEnTete.DO_Colisage = 1;
            fDocEnTete.DO_BLFact = 0;
            fDocEnTete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");

            fDocEnTete.CA_Num = string.Empty;
            fDocEnTete.CG_Num = null;
            fDocEnTete.CT_NumPayeur = null;
            fDocEnTete.DE_No = 0;
            fDocEnTete.DO_BLFact = 0;
            fDocEnTete.DO_Condition = 0;
            fDocEnTete.DO_Cours = 0;
            fDocEnTete.DO_Devise = 0;
            fDocEnTete.DO_Ecart = 0;
            fDocEnTete.DO_Expedit = 0;
            fDocEnTete.DO_Imprim = 0;
            fDocEnTete.DO_Langue = 0;
            fDocEnTete.DO_NbFacture = 0;
            fDocEnTete.DO_Period = 0;
            fDocEnTete.DO_Ref = string.Empty;
            fDocEnTete.DO_Reliquat = 0;
            fDocEnTete.DO_Souche = 0;
            fDocEnTete.DO_Statut = 0;
            fDocEnTete.DO_Tarif = 0;
            fDocEnTete.DO_Transfere = 0;
            fDocEnTete.DO_TxEscompte = 0;
            fDocEnTete.DO_TypeColis = 1;
            fDocEnTete.DO_Ventile = 0;
            fDocEnTete.LI_No = 0;
            fDocEnTete.N_CatCompta = 0;
            fDocEnTete.CO_No = 0;
            fDocEnTete.CO_NoCaissier = 0;
            fDocEnTete.DO_Attente = 0;
            fDocEnTete.DO_NoWeb = string.Empty;
            fDocEnTete.DO_Regime = 0;
            fDocEnTete.DO_Transaction = 0;

            // For a depot transfer, the two identifiers swap places. NumeroTiers must hold a
            // numeric depot number and goes into DE_No; Convert.ToInt32 gives 0 for null and
            // throws on non-numeric text. IdDepot goes, as text, into DO_Tiers.
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                fDocEnTete.DE_No = Convert.ToInt32(document.NumeroTiers);
                fDocEnTete.DO_Tiers = document.IdDepot.ToString();
            }
            else
            {
                fDocEnTete.DO_Tiers = document.NumeroTiers;
            }

            // Only the three manufacturing types carry a delivery date. Other stock types keep
            // whatever GetNewF_DOCENTETE put in DO_DateLivr.
            if (document.TypeDocument == TypeDocument.PreparationDeFabricationStock
                || document.TypeDocument == TypeDocument.OrdreDeFabricationStock
                || document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                fDocEnTete.DO_DateLivr = Manager.CommonManager.DateManager
                    .GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            }

            fDocEnTete.DO_Date = document.Date.GetStartOfDay();
            fDocEnTete.DO_Ref = document.Reference;

            fDocEnTete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            fDocEnTete.DO_Piece = document.NumeroDocument;

            // Stock headers get 0 here, where sales and purchase headers get 1.
            fDocEnTete.DO_Escompte = 0;

            fDocEnTete.cbCreationUser = guidCreateur;
            return fDocEnTete;
        }

        #endregion
    }
}
