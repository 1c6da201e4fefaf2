/*
 * Builds and finishes a Sage document header (F_DOCENTETE) from a business Document.
 * Get_F_DOCENTETE_Interne starts from fixed defaults and then copies the account (tiers) settings
 * through MapInfoFromF_COMPTET. It then applies the document's own values, so an explicit value on
 * the Document wins over the account's. SetStatutDocument reads the organisation row of the
 * document's type and uses its flags to keep or downgrade the requested status.
 * PostTraitementF_DOCENTETE normalises the header before it is saved, and MapInfoExpedition fills
 * the freight and carriage-paid fields from the document or from the shipping mode.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using F_COMPTETRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_COMPTETRepository;
using P_ORGAACHRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.P_ORGAACHRepository;
using P_ORGAVENRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.P_ORGAVENRepository;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Order matters here: defaults first, then account data, then the status lookup, then
        /// document overrides. A field set late, such as souche, currency or delivery address,
        /// overwrites what the account or organisation lookup put there. guidCreateur is only
        /// stored in cbCreationUser. useSageProcess decides whether the document's language is
        /// forced over the account's.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Interne(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var entete = GetNewF_DOCENTETE();
            entete.DO_Domaine = (short)document.Domaine;
            entete.DO_Type = (short)document.TypeDocument;
            entete.DO_Provenance = (int)ProvenanceDocument.Normale;
            entete.DO_Cloture = (int)ClotureDocument.NONCLOTURE;
            entete.DO_Colisage = 1;
            // The time is prefixed with "000", so 14:05:09 gives "000140509".
            entete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            entete.DO_Ecart = 0.0M;
            entete.DO_Imprim = 0;
            entete.DO_Ref = string.Empty;
            entete.DO_Reliquat = 0;
            entete.DO_Souche = 0;
            entete.DO_Transfere = 0;
            entete.DO_TypeColis = 1;
            entete.DO_Ventile = 0;
            entete.CO_NoCaissier = 0;
            entete.DO_Attente = 0;
            entete.DO_NoWeb = string.Empty;
            entete.N_CatCompta = 1;
            entete.DO_BLFact = (int)BLFactFacture.Facture;
            entete.DO_Regime = 0;
            entete.DO_Transaction = 0;
            entete.DO_Date = document.Date.GetStartOfDay();
            entete.DO_Ref = document.Reference;
            entete.DO_DateLivr = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            entete.DO_Coord01 = document.Donnee1;
            entete.DO_Coord02 = document.Donnee2;
            entete.DO_Coord03 = document.Donnee3;
            entete.DO_Coord04 = document.Donnee4;
            entete.DO_Imprim = (short)(document.EstImprime == true ? 1 : 0);
            entete.DO_Contact = document.Contact;
            // SaisieDuRealise documents skip the account lookup entirely, so an account number is
            // not needed for them; every other type throws if NumeroTiers matches no account.
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // GESTION DES INFORMATIONS REMONTEES PAR COMPTET
                MapInfoFromF_COMPTET(entete, document.NumeroTiers);
            }

            // The IdXxx > 0 guards below treat 0 or a negative id as "not given", which keeps the
            // value the account or default already set.
            if (document.IdCategorieTarifaire > 0)
            {
                entete.DO_Tarif = document.IdCategorieTarifaire;
            }

            // This test is != 0, unlike the > 0 guards around it, so a negative accounting
            // category is copied as well.
            if (document.IdCategorieComptable != 0)
            {
                entete.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.NbFactures >= 1)
            {
                entete.DO_NbFacture = document.NbFactures;
            }

            // With no delivery address, the account's main address is used. A positive id is
            // applied further down, and a negative id leaves LI_No as it was.
            if (document.IdAdresseLivraison == 0)
            {
                entete.LI_No = this.GetAdressePrincipale(document.NumeroTiers);
            }

            // The status step also writes the organisation's default souche. The IdSouche block
            // below runs afterwards, so an explicit souche replaces that default.
            SetStatutDocument(entete, (int)document.Statut);
            // MapInfoFromF_COMPTET copies the account's language; only the non-Sage path forces
            // the document's language over it.
            if (!useSageProcess)
            {
                entete.DO_Langue = (short)document.Langue;
            }

            // IdSouche is stored one lower than given, so IdSouche 3 gives DO_Souche 2.
            if (document.IdSouche > 0)
            {
                entete.DO_Souche = (short)(document.IdSouche - 1);
            }

            if (!String.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                entete.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                entete.CO_No = document.IdCollaborateur;
            }

            if (document.IdDepot > 0)
            {
                entete.DE_No = document.IdDepot;
            }

            if (document.IdModeExpedition > 0)
            {
                entete.DO_Expedit = (short)document.IdModeExpedition;
            }

            if (document.IdConditionLivraison > 0)
            {
                entete.DO_Condition = (short)document.IdConditionLivraison;
            }

            if (document.IdAdresseLivraison > 0)
            {
                entete.LI_No = document.IdAdresseLivraison;
            }

            // An explicit currency replaces the account currency set earlier. A positive
            // CoursDevise is used as the rate; otherwise the rate is looked up for that currency,
            // so 0 means "look it up".
            if (document.IdDevise > 0)
            {
                entete.DO_Devise = (short)document.IdDevise;
                entete.DO_Cours = document.CoursDevise > 0 ? document.CoursDevise : this.GetCoursDevise(document.IdDevise);
            }

            // This always overwrites the payer copied from the account: an empty NumeroTiersPayeur
            // makes the ordering account itself the payer.
            if (String.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                entete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                entete.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            entete.DO_Piece = document.NumeroDocument;

            // For SaisieDuRealise the account-related fields are cleared again and the counters
            // are zeroed. DO_NbFacture stays 0 because PostTraitementF_DOCENTETE leaves that type
            // out of its 0-to-1 rule.
            if (document.TypeDocument == TypeDocument.SaisieDuRealise)
            {
                entete.DO_NbFacture = 0;
                entete.CG_Num = null;
                entete.DO_Tiers = string.Empty;
                entete.CT_NumPayeur = null;
                entete.CO_No = 0;
                entete.LI_No = 0;
                entete.DO_NbFacture = 0;
                entete.CA_Num = string.Empty;
                entete.DO_Colisage = (short)TypeColisAnalytique.Normal;
                entete.DO_Condition = (short)0;
                entete.DO_Expedit = (short)0;
                entete.DO_Tarif = (short)0;
                entete.CT_NumCentrale = null;
            }
            else
            {
                // The central purchasing account is replaced only when the document gives a
                // non-blank one, so otherwise the account's value stays.
                entete.DO_Colisage = (short)TypeColisAnalytique.Normal;
                if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    entete.CT_NumCentrale = document.NumeroCentraleAchat;
                }
            }

            entete.DO_Escompte = 1;
            entete.cbCreationUser = guidCreateur;


            return entete;
        }


        /// <summary>
        /// Runs on a filled header just before it is saved. It needs DO_Date and DO_Piece to be
        /// set: .Value on a null DO_Date throws InvalidOperationException, and ToUpper on a null
        /// piece throws NullReferenceException.
        /// </summary>
        private void PostTraitementF_DOCENTETE(F_DOCENTETE entete)
        {
            // ManageDocCurrentPiece runs before the piece number is read below, so any change it
            // makes to DO_Piece is upper-cased too.
            ManageDocCurrentPiece(entete);
            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
            entete.DO_Piece = entete.DO_Piece.ToUpper();
            // Free-text fields go through TextHelper.LimitText with limits of 17 for the
            // reference, 25 for each Coord field, 13 for the section and 35 for the contact.
            entete.DO_Ref = TextHelper.LimitText(entete.DO_Ref, 17);
            entete.DO_Coord01 = TextHelper.LimitText(entete.DO_Coord01, 25);
            entete.DO_Coord02 = TextHelper.LimitText(entete.DO_Coord02, 25);
            entete.DO_Coord03 = TextHelper.LimitText(entete.DO_Coord03, 25);
            entete.DO_Coord04 = TextHelper.LimitText(entete.DO_Coord04, 25);
            entete.CA_Num = TextHelper.LimitText(entete.CA_Num, 13);
            entete.DO_Contact = TextHelper.LimitText(entete.DO_Contact, 35);
            // A negative discount rate or exchange rate is clamped to zero; -0.5 becomes 0.0, and
            // 0 or positive values are kept.
            entete.DO_TxEscompte = entete.DO_TxEscompte < 0.0M ? 0.0M : entete.DO_TxEscompte;
            entete.DO_Cours = entete.DO_Cours < 0.0M ? 0.0M : entete.DO_Cours;
            // A packaging value of 0 becomes 1, so a header never leaves here with DO_Colisage 0.
            if (entete.DO_Colisage == 0)
            {
                entete.DO_Colisage = 1;
            }

            // Sales, purchase and internal documents with no invoice count get 1. SaisieDuRealise
            // is left out, so its count of 0 set in Get_F_DOCENTETE_Interne survives.
            if ((entete.DO_Domaine == (int)DomaineDocument.Vente || entete.DO_Domaine == (int)DomaineDocument.Achat || entete.DO_Domaine == (int)DomaineDocument.DocumentInterne) && entete.DO_NbFacture == 0 && entete.DO_Type != (int)TypeDocument.SaisieDuRealise)
            {
                entete.DO_NbFacture = 1;
            }

            // DO_DocType is set to the final DO_Type value, so any change to the type must happen
            // before this call.
            entete.DO_DocType = entete.DO_Type;
            entete.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
        }


        /// <summary>
        /// Copies the account's defaults onto the header. The fields copied depend on DO_Domaine:
        /// there are separate branches for values 0, 1 and 4, and any other value only sets
        /// DO_Tiers. A null DO_Domaine takes the value-0 branch because of GetValueOrDefault.
        /// </summary>
        private void MapInfoFromF_COMPTET(F_DOCENTETE document, string numeroTiers)
        {
            var comptetRepository = new F_COMPTETRepository(Context);
            // The account's free-information definitions are loaded once and passed to both
            // account queries, so the main account and the central account are read with the same
            // columns.
            List<InfoLibre> infosLibresTiers = this.Manager.InfoLibreManager.GetInfosLibresTiers().ToList<InfoLibre>();
            F_COMPTET comptet = comptetRepository
                .GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers), null, 0, 0, infosLibresTiers)
                .FirstOrDefault();
            // An unknown account number stops the whole header build with an exception whose text
            // names the account.
            if (comptet == null)
            {
                throw new Exception($"Le tiers '{numeroTiers}' n'existe pas !");
            }

            document.DO_Tiers = comptet.CT_Num;
            // In this branch the account's payer is copied only when it is not blank, so the payer
            // the header already has is kept otherwise.
            if (document.DO_Domaine.GetValueOrDefault() == 0)
            {
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(comptet.CA_Num);
                document.CG_Num = comptet.CG_NumPrinc;
                if (!String.IsNullOrWhiteSpace(comptet.CT_NumPayeur))
                {
                    document.CT_NumPayeur = comptet.CT_NumPayeur;
                }

                // A depot already on the header wins. Otherwise the account's depot is used, and
                // if that is 0 the main depot is used.
                if (document.DE_No == 0)
                {
                    document.DE_No = comptet.DE_No == 0 ? this.GetIdDepotPrincipal() : comptet.DE_No;
                }

                document.DO_Condition = comptet.N_Condition;
                document.DO_Langue = comptet.CT_Langue;
                document.DO_NbFacture = comptet.CT_Facture;
                // The discount rate normally comes from the account's CT_Taux02. If the account
                // names a different central account and that account exists, the central account's
                // rate is used instead. An unknown central account falls back to the account's own
                // rate.
                var numeroCentrale = comptet.CT_NumCentrale;
                var reduction = comptet.CT_Taux02.GetValueOrDefault();
                if (!String.IsNullOrWhiteSpace(numeroCentrale) && numeroCentrale != comptet.CT_Num)
                {
                    var comptetCentrale = comptetRepository
                        .GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroCentrale), null, 0, 0, infosLibresTiers)
                        .FirstOrDefault();
                    if (comptetCentrale != null)
                    {
                        reduction = comptetCentrale.CT_Taux02.GetValueOrDefault();
                    }
                }

                document.DO_TxEscompte = reduction;
                document.N_CatCompta = comptet.N_CatCompta;
                document.CO_No = comptet.CO_No;
                document.DO_Devise = comptet.N_Devise;
                document.DO_Cours = this.GetCoursDevise(comptet.N_Devise.GetValueOrDefault());
                document.DO_BLFact = comptet.CT_BLFact;
                document.DO_Expedit = comptet.N_Expedition;
                document.DO_Period = comptet.N_Period;
                document.DO_Tarif = comptet.N_CatTarif;
                if (!String.IsNullOrWhiteSpace(comptet.CT_NumCentrale))
                {
                    document.CT_NumCentrale = comptet.CT_NumCentrale;
                }
            }
            else if (document.DO_Domaine == 1)
            {
                // Unlike the value-0 branch, the payer is copied even when blank. The discount
                // rate is taken from the account without the central-account lookup, and
                // DO_BLFact, DO_Period, DO_Tarif and CT_NumCentrale are not copied.
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(comptet.CA_Num);
                document.CG_Num = comptet.CG_NumPrinc;
                document.CT_NumPayeur = comptet.CT_NumPayeur;
                if (document.DE_No == 0)
                {
                    document.DE_No = comptet.DE_No == 0 ? this.GetIdDepotPrincipal() : comptet.DE_No;
                }

                document.DO_Condition = comptet.N_Condition;
                document.DO_Langue = comptet.CT_Langue;
                document.DO_NbFacture = comptet.CT_Facture;
                document.DO_TxEscompte = comptet.CT_Taux02;
                document.N_CatCompta = comptet.N_CatCompta;
                document.CO_No = comptet.CO_No;
                document.DO_Devise = comptet.N_Devise;
                document.DO_Cours = this.GetCoursDevise(comptet.N_Devise.GetValueOrDefault());
                document.DO_Expedit = comptet.N_Expedition;
            }
            else if (document.DO_Domaine == 4)
            {
                // This branch copies the period, tariff category and central account like the
                // value-0 branch. It does not set language, discount rate or DO_BLFact, and copies
                // the payer even when blank.
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(comptet.CA_Num);
                document.CG_Num = comptet.CG_NumPrinc;
                document.CT_NumPayeur = comptet.CT_NumPayeur;
                if (document.DE_No == 0)
                {
                    document.DE_No = comptet.DE_No == 0 ? this.GetIdDepotPrincipal() : comptet.DE_No;
                }

                document.DO_Condition = comptet.N_Condition;
                document.CO_No = comptet.CO_No;
                document.DO_Devise = comptet.N_Devise;
                document.DO_Cours = this.GetCoursDevise(comptet.N_Devise.GetValueOrDefault());
                document.DO_Expedit = comptet.N_Expedition;
                document.DO_Period = comptet.N_Period;
                document.DO_Tarif = comptet.N_CatTarif;
                document.N_CatCompta = comptet.N_CatCompta;
                document.DO_NbFacture = comptet.CT_Facture;
                if (!String.IsNullOrWhiteSpace(comptet.CT_NumCentrale))
                {
                    document.CT_NumCentrale = comptet.CT_NumCentrale;
                }
            }
        }

        /// <summary>
        /// Chooses DO_Status from the requested status and the flags of the organisation row for
        /// the document's type. When setSouche is true it also writes that row's default souche.
        /// Domains other than sales, purchase and internal do no lookup, and the switch's default
        /// case leaves DO_Statut untouched.
        /// </summary>
        private void SetStatutDocument(F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            var documentType = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            var provenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            var domainDocument = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();
            // The organisation row is found by matching cbIndice to the index that GetIndiceOrga
            // returns for this type, domain and provenance.
            int indice = this.GetIndiceOrga(documentType, domainDocument, provenance);
            var criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice);
            bool estStatutSaisieVente = false;
            bool estStatutConfirmeVente = false;
            bool estStatutPerduArchiveVente = false;
            bool estStatutArchive = false;
            // Sales read four flags (entry, confirmed, lost, archived). Purchase and internal
            // documents read only entry and confirmed, so the lost and archived flags stay false
            // for them.
            if (domainDocument == DomaineDocument.Vente)
            {
                var orgaRepo = new P_ORGAVENRepository(Context);
                var orga = orgaRepo.GetByCriteria(criteria).FirstOrDefault();
                if(orga != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    }

                    estStatutSaisieVente = (orga.D_Saisie.GetValueOrDefault() == (int)BooleanNumerique.True);
                    estStatutConfirmeVente = (orga.D_Confirme.GetValueOrDefault() == (int)BooleanNumerique.True);
                    estStatutPerduArchiveVente = (orga.D_Perdu.GetValueOrDefault() == (int)BooleanNumerique.True);
                    estStatutArchive = (orga.D_Archive.GetValueOrDefault() == (int)BooleanNumerique.True);
                }
                else
                {
                    // With no organisation row, the header is archived and the method returns at
                    // once, so neither the souche nor the status rules are applied.
                    entete.DO_Statut = (short)StatutDocument.Archive;
                    return;
                }
            }
            else if (domainDocument == DomaineDocument.Achat)
            {
                var orgaRepo = new P_ORGAACHRepository(Context);
                var orga = orgaRepo.GetByCriteria(criteria).FirstOrDefault();
                if (orga != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    }

                    estStatutSaisieVente = (orga.D_Saisie.GetValueOrDefault() == (int)BooleanNumerique.True);
                    estStatutConfirmeVente = (orga.D_Confirme.GetValueOrDefault() == (int)BooleanNumerique.True);
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Archive;
                    return;
                }
            }
            else if (domainDocument == DomaineDocument.DocumentInterne)
            {
                var orgaRepo = new P_INTERNERepository(Context);
                var orga = orgaRepo.GetByCriteria(criteria).FirstOrDefault();
                if (orga != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    }

                    estStatutSaisieVente = (orga.D_Saisie.GetValueOrDefault() == (int)BooleanNumerique.True);
                    estStatutConfirmeVente = (orga.D_Confirme.GetValueOrDefault() == (int)BooleanNumerique.True);
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Archive;
                    return;
                }
            }

            // Flags only count as set when their stored value equals BooleanNumerique.True; a null
            // flag reads as not set.
            switch (domainDocument)
            {
                case DomaineDocument.Vente:
                    SetStatutDocumentVente(entete, statut, estStatutSaisieVente, estStatutConfirmeVente, estStatutPerduArchiveVente, estStatutArchive);
                    break;
                case DomaineDocument.Achat:
                    SetStatutDocumentBasic(entete, statut, estStatutSaisieVente, estStatutConfirmeVente);
                    break;
                case DomaineDocument.DocumentInterne:
                    SetStatutDocumentBasic(entete, statut, estStatutSaisieVente, estStatutConfirmeVente);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each requested status falls back to a later one when not allowed. A requested Saisie
        /// becomes Confirme if entry is off but confirmed is on, and Archive if both are off.
        /// Confirme becomes Archive if not allowed, and any other request gives Archive.
        /// </summary>
        private void SetStatutDocumentBasic(F_DOCENTETE entete, int statut, bool statutSaisie, bool statutConfirme)
        {

            // Example: a request for Saisie with D_Saisie false and D_Confirme true gives
            // DO_Statut Confirme.
            if (statut == (int)StatutDocument.Saisie)
            {
                if (statutSaisie)
                {
                    entete.DO_Statut = (int)StatutDocument.Saisie;
                    return;
                }
                
                if (statutConfirme)
                {
                    entete.DO_Statut = (int)StatutDocument.Confirme;
                    return;
                }
                entete.DO_Statut = (int)StatutDocument.Archive;
            }
            else if (statut == (int)StatutDocument.Confirme)
            {
                if (statutConfirme)
                {
                    entete.DO_Statut = (int)StatutDocument.Confirme;
                    return;
                }
                entete.DO_Statut = (int)StatutDocument.Archive;
            }
            else
            {
                entete.DO_Statut = (int)StatutDocument.Archive;
            }
        }

        /// <summary>
        /// Uses the same fallback as SetStatutDocumentBasic for Saisie and Confirme. A request for
        /// Perdu stays Perdu only when the lost flag is on, or else becomes Archive.
        /// </summary>
        private void SetStatutDocumentVente(F_DOCENTETE entete, int statut, bool statutSaisie, bool statutConfirme, bool statutPerdu, bool statutArchive)
        {
            if (statut == (int)StatutDocument.Saisie)
            {
                if (statutSaisie)
                {
                    entete.DO_Statut = (int)StatutDocument.Saisie;
                    return;
                }
                if (statutConfirme)
                {
                    entete.DO_Statut = (int)StatutDocument.Confirme;
                    return;
                }
                entete.DO_Statut = (int)StatutDocument.Archive;
            }
            else if (statut == (int)StatutDocument.Confirme)
            {
                if (statutConfirme)
                {
                    entete.DO_Statut = (int)StatutDocument.Confirme;
                    return;
                }
                entete.DO_Statut = (int)StatutDocument.Archive;
            }
            else if (statut == (int)StatutDocument.Perdu)
            {
                if (statutPerdu)
                {
                    entete.DO_Statut = (int)StatutDocument.Perdu;
                    return;
                }
                entete.DO_Statut = (int)StatutDocument.Archive;
            }
            else if (statut == (int)StatutDocument.Archive)
            {
                // A requested Archive gives Archive whether or not the archive flag is set, and an
                // unknown status also gives Archive.
                if (statutArchive)
                {
                    entete.DO_Statut = (int)StatutDocument.Archive;
                    return;
                }
                entete.DO_Statut = (int)StatutDocument.Archive;
            }
            else
            {
                entete.DO_Statut = (int)StatutDocument.Archive;
            }
        }

        /// <summary>
        /// Fills the freight (frais) and carriage-paid (franco) fields of the header. Internal and
        /// stock documents return before anything is written.
        /// </summary>
        internal void MapInfoExpedition(F_DOCENTETE entete, Document document, bool useSageProcess)
        {
            // POUR INTERNE ET PRODUCTION ON NE SAU PAS LES GERER.
            if (document.Domaine == DomaineDocument.DocumentInterne || document.Domaine == DomaineDocument.Stock)
            {
                return;
            }

            // The shipping mode is looked up from the header's DO_Expedit, using 1 when DO_Expedit
            // is null. The lookup runs before the branch so that the tax step at the end can use
            // it on every path.
            var mode = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit.GetValueOrDefault((short)1));
            // When this type and provenance cannot take freight from the shipping mode, only an
            // explicit freight value is copied. All type and franco fields are zeroed, and
            // DO_ValFrais keeps its value when no freight is given.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(document.TypeDocument, document.Provenance))
            {

                if (document.FraisExpedition != null)
                {
                    entete.DO_ValFrais = document.FraisExpedition;
                }

                entete.DO_TypeLigneFrais = 0;
                entete.DO_TypeFrais = 0;
                entete.DO_ValFranco = 0;
                entete.DO_TypeLigneFranco = 0;
                entete.DO_TypeFranco = 0;
            }
            else if (!useSageProcess)
            {
                // On the non-Sage path only the document counts: each missing value becomes 0, and
                // the shipping mode is ignored.
                entete.DO_ValFrais = document.FraisExpedition.GetValueOrDefault();
                entete.DO_TypeLigneFrais = (short)document.TypePrixFraisExpedition.GetValueOrDefault();
                entete.DO_TypeFrais = (short)document.TypeFraisExpedition.GetValueOrDefault();
                entete.DO_ValFranco = document.FrancoDePort.GetValueOrDefault();
                entete.DO_TypeLigneFranco = (short)document.TypePrixFrancoPort.GetValueOrDefault();
                entete.DO_TypeFranco = (short)document.TypeFrancoPort.GetValueOrDefault();
            }
            else
            {
                // On the Sage path each field takes the document value when present, then the
                // shipping mode's value, then 0. For example, with no TypeFraisExpedition and a
                // mode whose TypeFrais is 2, DO_TypeFrais is 2.
                entete.DO_TypeFrais = document.TypeFraisExpedition.HasValue ? (short)document.TypeFraisExpedition.Value : (mode != null ? (short)mode.TypeFrais : (short)0);
                entete.DO_TypeLigneFrais = document.TypePrixFraisExpedition.HasValue ? (short)document.TypePrixFraisExpedition.Value : (mode != null ? (short)mode.EstTypeLigneFrais : (short)0);
                entete.DO_ValFrais = document.FraisExpedition.HasValue ? document.FraisExpedition.Value : (mode != null ? mode.ValeurFrais : 0.0M);
                entete.DO_TypeFranco = document.TypeFrancoPort.HasValue ? (short)document.TypeFrancoPort.Value : (mode != null ? (short)mode.TypeFranco : (short)0);
                entete.DO_TypeLigneFranco = document.TypePrixFrancoPort.HasValue ? (short)document.TypePrixFrancoPort.Value : (mode != null ? (short)mode.EstTypeLigneFranco : (short)0);
                entete.DO_ValFranco = document.FrancoDePort.HasValue ? document.FrancoDePort.Value : (mode != null ? mode.ValeurFranco : 0.0M);
            }

            // Whenever a shipping mode is found, the tax of its freight item is mapped, including
            // on the path where freight is not taken from the mode.
            if (mode != null)
            {
                this.MapTaxeArticle(entete, mode.ReferenceArticleFrais);
            }
        }

    }
}
