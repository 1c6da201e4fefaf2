/*
 * Turns loosely typed update values and Document objects into F_DOCENTETE document header rows for
 * the DocumentHelper partial class. Each update helper takes an object value and converts it,
 * throwing an ArgumentException with a French message when conversion fails. It then validates the
 * value through checks such as CheckDepot, CheckCollaborateur or the status rules, and only after
 * that writes the matching field. The three Get_F_DOCENTETE builders start from GetNewF_DOCENTETE,
 * fill fixed defaults, choose DO_Regime and DO_Transaction from the document type, then copy
 * document values, mostly only when they are positive or non-blank so that defaults survive. The
 * sales and purchase builders also pull third-party data through MapInfoFromF_COMPTET and shipping
 * data through MapInfoExpedition.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region DateLivraison

        /// <summary>
        /// A null value gives MinDateValue directly. A string containing "/Date" goes to
        /// DateHelper.ParseDateTimeFromStringLiteral, and anything else goes through
        /// Convert.ToDateTime. If either throws, DateTime.TryParse on the text gets a second try,
        /// and only when that also fails does an ArgumentException quote the value.
        /// </summary>
        private DateTime CheckDateLivraison(object value)
        {
            var dateLivraison = this.MinDateValue;
            if (value != null)
            {
                try
                {
                    if (value.ToString().Contains("/Date"))
                    {
                        dateLivraison = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
                    }
                    else
                    {
                        dateLivraison = Convert.ToDateTime(value);
                    }                    
                }
                catch
                {
                    if (!DateTime.TryParse(value.ToString(), out dateLivraison))
                        throw new ArgumentException(string.Format("Impossible de convertir la valeur '{0}' en une date !", value));

                }
                // Non-null results pass through GetMinValueOfInvalid, the same call the builders
                // below apply to DateLivraison. A null value skips this call.
                dateLivraison = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(dateLivraison);
            }
            return dateLivraison;
        }

        /// <summary>
        /// Writes the date exactly as given, with no check and no GetStartOfDay truncation, unlike
        /// the builders below.
        /// </summary>
        private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        #endregion DateLivraison

        #region DoCoord

        /// <summary>
        /// Null gives an empty string. Any other value is its ToString text passed through
        /// TextHelper.LimitText with a limit of 25.
        /// </summary>
        private string ConvertToDoCoord(object value)
        {
            if (value != null)
            {
                var r = value.ToString();
                return TextHelper.LimitText(r, 25);
            }
            return string.Empty;
        }

        #endregion DoCoord

        #region DO_Expedit

        /// <summary>
        /// Convert.ToInt16 throws on non-numeric text or on values outside -32768..32767. No header
        /// field is written here: the mode is applied through a new document line helper, keyed by
        /// document type and DO_Piece, with this helper passed along. DO_Type.Value throws
        /// InvalidOperationException if the header has no type.
        /// </summary>
        private void MapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
        {
            Int16 idModeExpedition = Convert.ToInt16(value);            
            this.GetNewDocumentLigneHelper().AppliquerModeExpedition((TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, idModeExpedition, this);            
        }

        #endregion DO_Expedit

        #region DO_Ref

        /// <summary>
        /// Unlike ConvertToDoCoord, a null value stores null rather than an empty string. Other
        /// values are passed through LimitText with a limit of 17.
        /// </summary>
        private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
        {
            string reference = null;            
            if (value != null)
            {
                reference = TextHelper.LimitText(value.ToString(), 17);
            }            
            fDocEnTete.DO_Ref = reference;
        }

        #endregion DO_Ref

        #region DepotDePrelevement

        /// <summary>
        /// CheckDepot runs before the assignment, so if it throws, DE_No keeps its previous value.
        /// </summary>
        private void MapChampsDepot(F_DOCENTETE fDocEnTete, object value)
        {
            Int16 idDepot = Convert.ToInt16(value);
            CheckDepot(idDepot);
            fDocEnTete.DE_No = idDepot;
        }

        #endregion DepotDePrelevement

        #region Statut

        /// <summary>
        /// Steps run in this order: convert the value, check the Perdu and Archive rules, ask
        /// SetStatutDocument to apply the status, confirm it was applied, and only then write the
        /// loss reason.
        /// </summary>
        private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
        {
            StatutMotifDevis newStatut = ConvertToStatutMotifDevis(statut);
            CheckStatutPerduMotif((TypeDocument)fDocEnTete.DO_Type.Value, newStatut.StatutDocument, newStatut.IdMotifPerteDevis);
            var idStatut = (int)newStatut.StatutDocument;
            // SetStatutDocument may leave DO_Statut unchanged, for instance when this document
            // type's validation circuit does not handle the requested status. The comparison below
            // detects that and throws rather than silently keeping the old status.
            SetStatutDocument(fDocEnTete, (int)newStatut.StatutDocument);

            if (fDocEnTete.DO_Statut != idStatut)
            {
                var message = "Le statut n'a pas été modifié ! Le circuit de validation des '{0}' ne gère pas le statut '{1}' !";
                throw new ArgumentException(string.Format(message, (TypeDocument)fDocEnTete.DO_Type.Value, (StatutDocument)idStatut));
            }

            // The loss reason id is stored minus 1, so id 3 gives 2. Any non-positive id gives 0,
            // including the 0 that ConvertToStatutMotifDevis sets for every status other than
            // Perdu.
            fDocEnTete.DO_MotifDevis = (Int16)(newStatut.IdMotifPerteDevis > 0 ? newStatut.IdMotifPerteDevis - 1 : 0);
        }

        /// <summary>
        /// Vérifie la cohérence de l'envoi d'un statut de document avec l'envoi d'un motif de perte.
        /// </summary>
        private void CheckStatutPerduMotif(TypeDocument typeDocument, StatutDocument statutDocument, int idMotifPerteDevis)
        {
            // A Perdu status is accepted only on a DevisVente with a positive motif id that the
            // lookup finds. Any other document type is rejected.
            if (statutDocument == StatutDocument.Perdu)
            {
                if (typeDocument == TypeDocument.DevisVente)
                {
                    if (idMotifPerteDevis <= 0)
                        throw new ArgumentException("Le motif est requis lorsque le statut d'un document est perdu !");

                    // Vérifie l'existence réelle du motif via le Dal.  On n'utilise pas le résultat de GetMotifPerteDevisThrowExceptionIfNull();  
                    // Cette méthode est simplement un guard-method non générique.
                    GetMotifPerteDevisThrowExceptionIfNull(idMotifPerteDevis);
                }
                else
                    throw new ArgumentException("Le statut de document 'Perdu' n'est applicable que sur des Devis de vente !");
            }

            // Archive carries no motif requirement, only the DevisVente restriction.
            if (statutDocument == StatutDocument.Archive)
            {
                if (typeDocument != TypeDocument.DevisVente)
                    throw new ArgumentException("Le statut de document 'Archive' n'est applicable que sur des Devis de vente !");
            }
        }

        /// <summary>
        /// Accepts either a StatutMotifDevis or a bare status. The first cast succeeds only when
        /// statut is a StatutMotifDevis, and its motif id is then cleared for every status except
        /// Perdu. Otherwise the catch falls back to ConvertToIdStatut, and the result always
        /// carries motif 0. A Perdu status supplied this way is therefore rejected by
        /// CheckStatutPerduMotif when MapUpdateChampsStatut passes it on.
        /// </summary>
        private StatutMotifDevis ConvertToStatutMotifDevis(object statut)
        {
            try
            {
                var statutMotifDevis = (StatutMotifDevis)statut;
                if (statutMotifDevis.StatutDocument != StatutDocument.Perdu)
                {
                    statutMotifDevis.IdMotifPerteDevis = 0;
                }
                return statutMotifDevis;
            }
            catch
            {
                // ConvertToIdStatut raises its own ArgumentException, which propagates because
                // this call sits outside the inner try.
                var idStatut = ConvertToIdStatut(statut);
                try
                {
                    StatutDocument statutDocument = (StatutDocument)idStatut;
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
        /// Tries the value first as a boxed StatutDocument, then as a boxed int. These are unboxing
        /// casts, not conversions, so a string such as "2" fails both and raises an
        /// ArgumentException that names the value.
        /// </summary>
        private int ConvertToIdStatut(object statut)
        {
            int idStatut = -1;
            try
            {
                idStatut = (int)(StatutDocument)statut;
            }
            catch
            {
                try
                {
                    idStatut = (int)statut; ;
                }
                catch
                {
                    throw new ArgumentException(string.Format("Impossibilité de déterminer le statut à partir de la valeur '{0}' !", statut));
                }
            }
            return idStatut;
        }

        #endregion Statut

        #region Representant

        /// <summary>
        /// Conversion runs first, then CheckCollaborateur against the header's domain, then the
        /// write. A failure at either step leaves CO_No untouched.
        /// </summary>
        private void CheckAndMapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
        {
            var idCollaborateur = CheckRepresentant(value);
            MapUpdateChampsRepresentant(fDocEnTete, idCollaborateur);
        }

        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, int idCollaborateur)
        {
            // If DO_Domaine is null, GetValueOrDefault gives 0, which is cast to DomaineDocument.
            CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());
            fDocEnTete.CO_No = idCollaborateur;
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for null, so a null value reaches CheckCollaborateur as
        /// collaborator 0. Text that is not a number, overflow and unsupported types are rethrown
        /// as ArgumentException with the value.
        /// </summary>
        private int CheckRepresentant(object value)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                throw new ArgumentException(String.Format("Impossible de déterminer le numéro du collaborateur à partir de la valeur '{0}'.", value));
            }
        }


        #endregion Representant

        #region CreateNew_Gecomaes

        /// <summary>
        /// Builds a sales header in a fixed order: fixed defaults, then the regime and transaction
        /// pair chosen by type, then document values. Many defaults here are placeholders that
        /// later lines overwrite, such as DO_Ref, DO_Colisage and DO_Imprim. Optional fields are
        /// copied only when positive or non-blank.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Vente(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var result = this.GetNewF_DOCENTETE();
            result.DO_Domaine = (Int16)document.Domaine;
            result.DO_Type = (Int16)document.TypeDocument;
            if (document.TypeDocument == TypeDocument.FactureVente)
            {
                result.DO_Provenance = (Int16)document.Provenance;
            }
            else
            {
                // Any sales type other than an invoice is stored with provenance 0. The caller's
                // document is also reset to Normale, so the FactureVente switch below sees Normale
                // and picks regime 21 and transaction 11.
                result.DO_Provenance = 0;
                document.Provenance = ProvenanceDocument.Normale;
            }
            result.DO_Cloture = 0;
            result.DO_Colisage = (Int16)1;
            // "000" plus the current local time as HHmmss, so 14:05:09 gives "000140509". The
            // clock is read when the header is built, not taken from document.Date.
            result.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            result.DO_Ecart = (decimal)0;
            result.DO_Imprim = 0;
            result.DO_Ref = string.Empty;
            result.DO_Reliquat = 0;
            result.DO_Souche = 0;
            result.DO_Transfere = 0;
            result.DO_TypeColis = (Int16)1;
            result.DO_Ventile = 0;
            result.CO_NoCaissier = 0;
            result.DO_Attente = 0;

            result.DO_NoWeb = string.Empty;

            // Types not listed here leave DO_Regime and DO_Transaction at whatever
            // GetNewF_DOCENTETE set. The same applies to an invoice whose provenance is
            // neither Normale, FactureDeRetour nor FactureAvoir.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureComptabiliseeVente:
                    result.DO_Regime = (Int16)21;
                    result.DO_Transaction = (Int16)11;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    result.DO_Regime = (Int16)25;
                    result.DO_Transaction = (Int16)21;
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            result.DO_Regime = (Int16)21;
                            result.DO_Transaction = (Int16)11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            result.DO_Regime = (Int16)25;
                            result.DO_Transaction = (Int16)21;
                            break;
                        default:
                            break;
                    }
                    break;
            }


            // The document date and the delivery date are both truncated to the start of the day.
            // The delivery date first passes through GetMinValueOfInvalid.
            result.DO_Date = document.Date.GetStartOfDay();
            result.DO_Ref = document.Reference;
            result.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            result.DO_Coord01 = document.Donnee1;
            result.DO_Coord02 = document.Donnee2;
            result.DO_Coord03 = document.Donnee3;
            result.DO_Coord04 = document.Donnee4;
            result.DO_Imprim = (Int16)(document.EstImprime ? 1 : 0);
            // NbColis always replaces the default of 1, even when it is 0. Convert.ToInt16 throws
            // OverflowException if NbColis is outside the Int16 range.
            result.DO_Colisage = Convert.ToInt16(document.NbColis);

            result.DO_Contact = document.Contact;
            // DO_DocType mirrors DO_Type.
            result.DO_DocType = result.DO_Type;
            // MapInfoFromF_COMPTET runs before the category, tariff, depot and other overrides
            // below. Any positive document value replaces what earlier steps wrote, while zero or
            // negative ids keep it.
            MapInfoFromF_COMPTET(result, document.NumeroTiers);
            if (document.IdCategorieComptable > 0)
            {
                result.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.IdCategorieTarifaire > 0)
            {
                result.DO_Tarif = document.IdCategorieTarifaire;
            }

            //Permet de corriger et interdire les 0 pour les "nb facture" de factures.
            if (document.NbFactures >= 1)
            {
                result.DO_NbFacture = document.NbFactures;
            }

            // With no delivery address id, the tiers' principal address is used. A positive id
            // overwrites LI_No further down, and a negative one leaves LI_No as earlier steps set
            // it.
            if (document.IdAdresseLivraison == 0)
                result.LI_No = this.GetAdressePrincipale(document.NumeroTiers);

            // SetStatutDocument gets a third argument of true here, whereas MapUpdateChampsStatut
            // passes none.
            SetStatutDocument(result, (int)document.Statut, true);
            // DO_Expedit is set before MapInfoExpedition runs, which receives the whole document
            // and the useSageProcess flag.
            if (document.IdModeExpedition > 0)
            {
                result.DO_Expedit = document.IdModeExpedition;
            }

            MapInfoExpedition(result, document, useSageProcess);


            // The language comes from the document only when useSageProcess is false.
            if (!useSageProcess)
            {
                result.DO_Langue = (Int16)document.Langue;
            }

            if (document.IdSouche > 0)
            {
                // Souche ids are stored minus 1, so IdSouche 3 gives DO_Souche 2. An id of 0 or
                // less keeps the default of 0.
                result.DO_Souche = (Int16)(document.IdSouche - (short)1);
            }

            if (document.TypeDocument == TypeDocument.FactureVente)
            {
                // Only sales invoices get the realised delivery date, with the same invalid-date
                // handling and day truncation as DO_DateLivr.
                result.DO_DateLivrRealisee = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                result.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                result.CO_No = document.IdCollaborateur;
            }

            if (document.IdConditionLivraison > 0)
            {
                result.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdDepot > 0)
            {
                result.DE_No = document.IdDepot;
            }

            if (document.IdAdresseLivraison > 0)
            {
                result.LI_No = document.IdAdresseLivraison;
            }

            if (document.TauxEscompte > 0)
            {
                result.DO_TxEscompte = document.TauxEscompte;
            }

            // A currency is set only for a positive id. The rate comes from the document when
            // positive, otherwise from GetCoursDevise for that currency. With no currency,
            // DO_Devise and DO_Cours stay as GetNewF_DOCENTETE set them.
            if (document.IdDevise > 0)
            {
                result.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    result.DO_Cours = document.CoursDevise;
                }
                else
                {
                    result.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            // MR_No is copied unconditionally, including 0.
            result.MR_No = document.IdModeleReglement;

            // The paying tiers falls back to the ordering tiers when NumeroTiersPayeur is null or
            // empty. A whitespace-only value is kept as given.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                result.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                result.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            result.DO_Piece = document.NumeroDocument;

            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                result.CT_NumCentrale = document.NumeroCentraleAchat;
            }

            // DO_Escompte is fixed at 1 for every sales header, whatever TauxEscompte holds.
            result.DO_Escompte = (Int16)1;

            // Pour les devis perdus
            if (document.TypeDocument == TypeDocument.DevisVente && document.Statut == StatutDocument.Perdu)
            {
                if (document.IdMotifDevisPerdu <= 0)
                    throw new ApplicationException(string.Format("Un identifiant de {0} est requis sur un document de type {1} avec un {2} = {3} !", "MotifPerteDevis", "DevisVente", "Statut", document.Statut));

                // The loss reason id is stored minus 1, so id 2 gives DO_MotifDevis 1.
                // MapUpdateChampsStatut stores it the same way.
                result.DO_MotifDevis = (Int16)(document.IdMotifDevisPerdu - 1);
            }

            // guidCreateur may be null, and it is stored as given.
            result.cbCreationUser = guidCreateur;

            return result;
        }

        /// <summary>
        /// Builds a purchase header with the same order of steps as the sales builder, but with
        /// regime 11 in place of 21 for ordinary documents. DO_Expedit, DO_Period, DO_Tarif and
        /// LI_No get fixed defaults, and among them only DO_Expedit can be replaced by a document
        /// value. No DO_DocType, realised delivery date, purchasing centre or loss reason is
        /// written.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Achat(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var result = this.GetNewF_DOCENTETE();
            result.DO_Domaine = (Int16)document.Domaine;
            result.DO_Type = (Int16)document.TypeDocument;
            if (document.TypeDocument == TypeDocument.FactureAchat)
            {
                result.DO_Provenance = (Int16)document.Provenance;
            }
            else
            {
                // Unlike the sales version, document.Provenance is not reset here; only a
                // FactureAchat reaches the provenance switch below.
                result.DO_Provenance = 0;
            }

            result.DO_Cloture = 0;
            // Same "000" plus HHmmss time stamp as the sales header, taken from the current clock.
            result.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            result.DO_Colisage = (Int16)1;
            result.DO_Ecart = (decimal)0;
            result.DO_Expedit = (Int16)1;
            result.DO_Imprim = 0;
            result.DO_Period = (Int16)1;
            result.DO_Ref = string.Empty;
            result.DO_Reliquat = 0;
            result.DO_Souche = 0;
            result.DO_Tarif = (Int16)1;
            result.DO_Transfere = 0;
            result.DO_TypeColis = (Int16)1;
            result.DO_Ventile = 0;
            result.LI_No = 0;
            result.CO_NoCaissier = 0;
            result.DO_Attente = 0;

            result.DO_NoWeb = string.Empty;

            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    result.DO_Regime = (Int16)11;
                    result.DO_Transaction = (Int16)11;
                    break;
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    result.DO_Regime = (Int16)25;
                    result.DO_Transaction = (Int16)21;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            result.DO_Regime = (Int16)11;
                            result.DO_Transaction = (Int16)11;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            result.DO_Regime = (Int16)25;
                            result.DO_Transaction = (Int16)21;
                            break;
                        default:
                            break;
                    }
                    break;
            }

            result.DO_Date = document.Date.GetStartOfDay();
            result.DO_Ref = document.Reference;
            result.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            result.DO_Coord01 = document.Donnee1;
            result.DO_Coord02 = document.Donnee2;
            result.DO_Coord03 = document.Donnee3;
            result.DO_Coord04 = document.Donnee4;
            result.DO_Imprim = (Int16)(document.EstImprime ? 1 : 0);
            // DO_NbFacture is copied as is, so 0 or a negative value reaches the header. The sales
            // builder only copies values of 1 or more.
            result.DO_NbFacture = document.NbFactures;
            result.DO_Colisage = Convert.ToInt16(document.NbColis);

            result.DO_Contact = document.Contact;

            // No IdCategorieTarifaire or IdAdresseLivraison handling follows, so DO_Tarif stays at
            // 1 and LI_No at 0 unless this call changes them.
            MapInfoFromF_COMPTET(result, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                result.N_CatCompta = document.IdCategorieComptable;
            }

            // Same status call as the sales builder, with the third argument set to true.
            SetStatutDocument(result, (int)document.Statut, true);
            if (document.IdModeExpedition > 0)
            {
                result.DO_Expedit = document.IdModeExpedition;
            }

            MapInfoExpedition(result, document, useSageProcess);


            if (!useSageProcess)
            {
                result.DO_Langue = (Int16)document.Langue;
            }

            if (document.IdSouche > 0)
            {
                // Same minus-1 storage of the souche id as the sales builder: IdSouche 3 gives 2.
                result.DO_Souche = (Int16)(document.IdSouche - (short)1);
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                result.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                result.CO_No = document.IdCollaborateur;
            }

            if (document.IdConditionLivraison > 0)
            {
                result.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdDepot > 0)
            {
                result.DE_No = document.IdDepot;
            }

            if (document.TauxEscompte > 0)
            {
                result.DO_TxEscompte = document.TauxEscompte;
            }

            if (document.IdDevise > 0)
            {
                result.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    result.DO_Cours = document.CoursDevise;
                }
                else
                {
                    result.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            // MR_No is copied unconditionally, including 0.
            result.MR_No = document.IdModeleReglement;

            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                result.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                result.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            result.DO_Piece = document.NumeroDocument;

            result.DO_Escompte = (Int16)1;

            result.cbCreationUser = guidCreateur;

            return result;
        }

        /// <summary>
        /// Builds a stock header with no tiers lookup, no status call, no currency and no shipping
        /// step. Nearly every field is reset explicitly to 0, an empty string or null, including
        /// DO_Statut, DO_Regime and DO_Transaction. Only the tiers and depot pair, the delivery
        /// date for manufacturing types, the date, reference, printed flag, piece number and
        /// creator come from the document.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Stock(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var result = this.GetNewF_DOCENTETE();
            result.DO_Domaine = (Int16)document.Domaine;
            result.DO_Type = (Int16)document.TypeDocument;
            result.DO_Provenance = 0;
            result.DO_Cloture = 0;
            result.DO_Colisage = (Int16)1;
            result.DO_BLFact = (Int16)0;
            // Same "000" plus HHmmss time stamp as the other builders.
            result.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            result.CA_Num = string.Empty;
            result.CG_Num = null;
            result.CT_NumPayeur = null;
            result.DE_No = 0;
            result.DO_BLFact = (Int16)0;
            result.DO_Condition = (Int16)0;
            result.DO_Cours = (decimal)0;
            result.DO_Devise = (Int16)0;
            result.DO_Ecart = (decimal)0;
            result.DO_Expedit = (Int16)0;
            result.DO_Imprim = 0;
            result.DO_Langue = 0;
            result.DO_NbFacture = 0;
            result.DO_Period = 0;
            result.DO_Ref = string.Empty;
            result.DO_Reliquat = 0;
            result.DO_Souche = 0;
            result.DO_Statut = 0;
            result.DO_Tarif = (Int16)0;
            result.DO_Transfere = 0;
            result.DO_TxEscompte = (decimal)0;
            result.DO_TypeColis = (Int16)1;
            result.DO_Ventile = 0;
            result.LI_No = 0;
            result.N_CatCompta = 0;
            result.CO_No = 0;
            result.CO_NoCaissier = 0;
            result.DO_Attente = 0;
            result.DO_NoWeb = string.Empty;
            result.DO_Regime = 0;
            result.DO_Transaction = 0;

            // For a depot-to-depot transfer the two fields swap roles. NumeroTiers holds the depot
            // number and goes to DE_No, while IdDepot goes to DO_Tiers as text. Convert.ToInt32
            // throws if NumeroTiers is not numeric.
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                result.DE_No = Convert.ToInt32(document.NumeroTiers);
                result.DO_Tiers = document.IdDepot.ToString();
            }
            else
            {
                result.DO_Tiers = document.NumeroTiers;
            }

            // Only the three manufacturing types get a delivery date. Other stock types keep
            // whatever GetNewF_DOCENTETE put in DO_DateLivr.
            if (document.TypeDocument == TypeDocument.PreparationDeFabricationStock ||
                document.TypeDocument == TypeDocument.OrdreDeFabricationStock ||
                document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                result.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            }

            result.DO_Date = document.Date.GetStartOfDay();
            result.DO_Ref = document.Reference;
            result.DO_Imprim = (Int16)(document.EstImprime ? 1 : 0);
            result.DO_Piece = document.NumeroDocument;
            // DO_Escompte is 0 for stock headers, while the sales and purchase builders set it to
            // 1.
            result.DO_Escompte = 0;

            result.cbCreationUser = guidCreateur;

            return result;
        }
        #endregion CreateNew_Gecomaes
    }
}
