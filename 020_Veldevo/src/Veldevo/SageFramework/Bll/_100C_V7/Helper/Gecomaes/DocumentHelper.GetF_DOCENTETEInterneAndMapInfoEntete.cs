/*
 * Builds and finishes a document header (F_DOCENTETE) from a Document. Get_F_DOCENTETE_Interne
 * first sets fixed defaults. It then copies the third party's account settings through
 * MapInfoFromF_COMPTET and picks status and series through SetStatutDocument and the organisation
 * parameter tables. After that it applies the document's own set values, so they take precedence
 * over the account. MapInfoExpedition reads DO_Expedit already on the header to fill the freight
 * and franco fields, and PostTraitementF_DOCENTETE normalises dates, casing, text lengths and
 * counts. Every method changes the same header object in place and queries repositories through
 * the shared Context.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using F_COMPTETRepository = Veldevo.SageFramework.Dal._100C_V7.Repository.F_COMPTETRepository;
using P_ORGAACHRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.P_ORGAACHRepository;
using P_ORGAVENRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.P_ORGAVENRepository;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Returns a new, unsaved header. Unless the document is a SaisieDuRealise, the account
        /// lookup throws when the third party is not found. When useSageProcess is false, the
        /// document's language replaces the language copied from the account.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Interne(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var entete = GetNewF_DOCENTETE();

            entete.DO_Domaine = (short)document.Domaine;
            entete.DO_Type = (short)document.TypeDocument;
            entete.DO_Provenance = (short)ProvenanceDocument.Normale;
            entete.DO_Cloture = (short)EnumSage.Cloture.Ouvert;
            entete.DO_Colisage = (short)1;
            // The time is stored as "000" followed by the 24-hour time, so 14:05:09 gives
            // "000140509".
            entete.DO_Heure = ("000" + DateTime.Now.ToString("HHmmss"));
            entete.DO_Ecart = 0;
            entete.DO_Imprim = (short)0;
            entete.DO_Ref = string.Empty;
            entete.DO_Reliquat = (short)0;
            entete.DO_Souche = (short)EnumSage.SoucheDocument.Principale;
            entete.DO_Transfere = (short)0;
            entete.DO_TypeColis = (short)1;
            entete.DO_Ventile = (short)0;
            entete.CO_NoCaissier = 0;
            entete.DO_Attente = (short)0;
            entete.DO_NoWeb = string.Empty;
            entete.N_CatCompta = (short)1;
            entete.DO_BLFact = (short)0;
            entete.DO_Regime = (short)0;
            entete.DO_Transaction = (short)0;
            entete.DO_Date = document.Date.GetStartOfDay();
            entete.DO_Ref = document.Reference;
            // The delivery date first goes through DateManager.GetMinValueOfInvalid and is then
            // cut to the start of the day, like DO_Date above.
            entete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            entete.DO_Coord01 = document.Donnee1;
            entete.DO_Coord02 = document.Donnee2;
            entete.DO_Coord03 = document.Donnee3;
            entete.DO_Coord04 = document.Donnee4;
            entete.DO_Imprim = document.EstImprime ? (short)1 : (short)0;
            entete.DO_Contact = document.Contact;

            // The account mapping runs before the overrides below, so each document value that
            // passes its test replaces the value taken from the account, and a value that fails
            // keeps the account's. A SaisieDuRealise has no third party and skips this lookup.
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                MapInfoFromF_COMPTET(entete, document.NumeroTiers);
            }

            // Only a positive category is applied. Zero or a negative value keeps the tariff
            // category copied from the account.
            if (document.IdCategorieTarifaire > 0)
            {
                entete.DO_Tarif = (short)document.IdCategorieTarifaire;
            }

            // Any non-zero value, negative included, replaces the accounting category. Zero keeps
            // the account's value or the default of 1 set above.
            if (document.IdCategorieComptable != 0)
            {
                entete.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.NbFactures >= 1)
            {
                entete.DO_NbFacture = document.NbFactures;
            }

            // A zero delivery address falls back to the third party's main address. A positive one
            // is applied further down, and a negative one leaves LI_No as GetNewF_DOCENTETE set
            // it.
            if (document.IdAdresseLivraison == 0)
            {
                entete.LI_No = GetAdressePrincipale(document.NumeroTiers);
            }

            // This needs DO_Type, DO_Provenance and DO_Domaine, which are set above. It can
            // replace the Principale series with the parameter row's default, and a positive
            // IdSouche below then overrides both.
            SetStatutDocument(entete, (int)document.Statut);
            if (!useSageProcess)
            {
                entete.DO_Langue = (short)document.Langue;
            }

            // IdSouche counts from one while DO_Souche counts from zero, so IdSouche 1 gives 0 and
            // IdSouche 3 gives 2.
            if (document.IdSouche > 0)
            {
                entete.DO_Souche = (short)(document.IdSouche - 1);
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                entete.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                entete.CO_No = document.IdCollaborateur;
            }

            // This depot override runs after the mapping, so the mapping's main-depot fallback
            // only sees the DE_No that came with the new header.
            if (document.IdDepot > 0)
            {
                entete.DE_No = document.IdDepot;
            }

            if (document.IdModeExpedition > 0)
            {
                entete.DO_Expedit = document.IdModeExpedition;
            }

            if (document.IdConditionLivraison > 0)
            {
                entete.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdAdresseLivraison > 0)
            {
                entete.LI_No = document.IdAdresseLivraison;
            }

            // With no currency on the document, the currency and rate copied from the account
            // stay. With a currency but no positive rate, the rate is looked up through
            // GetCoursDevise.
            if (document.IdDevise > 0)
            {
                entete.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    entete.DO_Cours = document.CoursDevise;
                }
                else
                {
                    entete.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            // The payer is always set here and replaces any payer copied from the account. A null
            // or empty payer falls back to the document's own third party.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                entete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                entete.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            entete.DO_Piece = document.NumeroDocument;

            // A SaisieDuRealise has no third party, so every account-related field is cleared or
            // reset to its "none" value. Its invoice count stays 0 here, and
            // PostTraitementF_DOCENTETE does not raise it to 1 later.
            if (document.TypeDocument == TypeDocument.SaisieDuRealise)
            {
                entete.DO_NbFacture = (short)0;
                entete.CG_Num = null;

                entete.DO_Tiers = string.Empty;
                entete.CT_NumPayeur = null;
                entete.CO_No = 0;
                entete.LI_No = 0;
                entete.DO_NbFacture = (short)0;
                entete.CA_Num = string.Empty;
                entete.DO_Colisage = 1;
                entete.DO_Condition = (int)EnumSage.ConditionLivraison.Aucune;
                entete.DO_Expedit = (int)EnumSage.ModeExpedition.Aucun;
                entete.DO_Tarif = (int)EnumSage.CategorieTarifaire.Aucun;
                entete.CT_NumCentrale = null;
            }
            else
            {
                entete.DO_Colisage = (short)1;
                // The central purchasing account is set only when the document gives one;
                // otherwise the account's value from the mapping stays.
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    entete.CT_NumCentrale = document.NumeroCentraleAchat;
                }
            }

            // Every header leaves with DO_Escompte set to 1 and records the creating user's id,
            // which may be null.
            entete.DO_Escompte = (short)1;
            entete.cbCreationUser = guidCreateur;

            return entete;
        }

        /// <summary>
        /// Runs ManageDocCurrentPiece first and then normalises the header in place. It expects
        /// DO_Date and DO_Piece to be set: DO_Date.Value throws on a null date, and ToUpper needs a
        /// non-null piece number.
        /// </summary>
        private void PostTraitementF_DOCENTETE(F_DOCENTETE entete)
        {
            ManageDocCurrentPiece(entete);

            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
            entete.DO_Piece = entete.DO_Piece.ToUpper();
            // Text fields are passed through TextHelper.LimitText with their column widths: 17 for
            // the reference, 25 for each of the four coordinates, 13 for the analytic section and
            // 35 for the contact.
            entete.DO_Ref = TextHelper.LimitText(entete.DO_Ref, 17);
            entete.DO_Coord01 = TextHelper.LimitText(entete.DO_Coord01, 25);
            entete.DO_Coord02 = TextHelper.LimitText(entete.DO_Coord02, 25);
            entete.DO_Coord03 = TextHelper.LimitText(entete.DO_Coord03, 25);
            entete.DO_Coord04 = TextHelper.LimitText(entete.DO_Coord04, 25);
            entete.CA_Num = TextHelper.LimitText(entete.CA_Num, 13);
            entete.DO_Contact = TextHelper.LimitText(entete.DO_Contact, 35);

            // A negative discount rate or exchange rate is clamped to 0, so a rate of -1.5 is
            // stored as 0.
            if (entete.DO_TxEscompte < 0)
            {
                entete.DO_TxEscompte = 0;
            }

            if (entete.DO_Cours < 0)
            {
                entete.DO_Cours = 0;
            }

            // A packing count of zero becomes 1, matching the default set when the header is
            // built.
            if (entete.DO_Colisage == 0)
            {
                entete.DO_Colisage = 1;
            }

            // Sales, purchase and internal headers with no invoice count get 1, except a
            // SaisieDuRealise, which keeps 0. Other domains keep whatever they hold.
            if (entete.DO_Domaine == (short)DomaineDocument.Vente || entete.DO_Domaine == (short)DomaineDocument.Achat || entete.DO_Domaine == (short)DomaineDocument.DocumentInterne)
            {
                if (entete.DO_NbFacture == 0 && entete.DO_Type != (short)TypeDocument.SaisieDuRealise)
                {
                    entete.DO_NbFacture = 1;
                }
            }

            // The document type is copied into DO_DocType, and the creation time comes from
            // DateTime.Now through TimeWithoutMilliseconds.
            entete.DO_DocType = entete.DO_Type;
            entete.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// Copies account settings onto the header according to DO_Domaine, so the domain must
        /// already be set. Domains other than sales, purchase and internal only receive DO_Tiers.
        /// </summary>
        private void MapInfoFromF_COMPTET(F_DOCENTETE document, string numeroTiers)
        {
            F_COMPTETRepository rca = new F_COMPTETRepository(Context);

            var infoLibresTiers = Manager.InfoLibreManager.GetInfosLibresTiers().ToList();
            // The account is looked up by CT_Num, with the free-information columns of third
            // parties passed to the repository. Only the first match is used.
            F_COMPTET compte = rca.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals,
                                                                        numeroTiers), null, 0, 0, infoLibresTiers).FirstOrDefault();

            if (compte == null)
            {
                // A missing third party stops the whole header build with an exception naming the
                // number.
                throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", numeroTiers));
            }

            document.DO_Tiers = compte.CT_Num;

            switch (document.DO_Domaine)
            {
                case (short)DomaineDocument.Vente:
                    document.CA_Num = GetValidSectionAnalytiqueAffaire(compte.CA_Num);
                    document.CG_Num = compte.CG_NumPrinc;
                    // Sales copy the account's payer only when it is not blank. Purchase and
                    // internal headers copy it even when it is empty.
                    if (!string.IsNullOrWhiteSpace(compte.CT_NumPayeur))
                    {
                        document.CT_NumPayeur = compte.CT_NumPayeur;
                    }
                    // The depot is filled only when the header has none. An account with depot 0
                    // falls back to the main depot from GetIdDepotPrincipal.
                    if (document.DE_No == 0)
                    {
                        document.DE_No = compte.DE_No == 0 ? GetIdDepotPrincipal() : compte.DE_No;
                    }
                    document.DO_Condition = compte.N_Condition;
                    document.DO_Langue = compte.CT_Langue;
                    document.DO_NbFacture = compte.CT_Facture;
                    // The discount rate comes from the central purchasing account when one is
                    // named, differs from this account and exists. For example, account C1 at 2
                    // with central C9 at 3 gives 3. If C9 is not found, the rate stays 2.
                    var txEscompte = compte.CT_Taux02.GetValueOrDefault();
                    var numeroTiersCentrale = compte.CT_NumCentrale;
                    if (!string.IsNullOrWhiteSpace(numeroTiersCentrale) && numeroTiersCentrale != compte.CT_Num)
                    {
                        var compteCentrale = rca.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals,
                                                                        numeroTiersCentrale), null, 0, 0, infoLibresTiers).FirstOrDefault();
                        if (compteCentrale != null)
                        {
                            txEscompte = compteCentrale.CT_Taux02.GetValueOrDefault();
                        }
                    }
                    document.DO_TxEscompte = txEscompte;
                    document.N_CatCompta = compte.N_CatCompta;
                    document.CO_No = compte.CO_No;
                    document.DO_Devise = compte.N_Devise;
                    // The exchange rate follows the account's currency; a null currency is passed
                    // to GetCoursDevise as 0.
                    document.DO_Cours = GetCoursDevise(compte.N_Devise.GetValueOrDefault());
                    document.DO_BLFact = compte.CT_BLFact;
                    document.DO_Expedit = compte.N_Expedition;
                    document.DO_Period = compte.N_Period;
                    document.DO_Tarif = compte.N_CatTarif;
                    if (!string.IsNullOrWhiteSpace(compte.CT_NumCentrale))
                    {
                        //Le numéro de tiers de la centrale d'achat de l'entente.
                        document.CT_NumCentrale = compte.CT_NumCentrale;
                    }
                    break;
                // Purchases copy fewer fields than sales: there is no delivery/invoice flag,
                // period, tariff or central account, and the discount rate is copied from the
                // account as it is.
                case (short)DomaineDocument.Achat:
                    document.CA_Num = GetValidSectionAnalytiqueAffaire(compte.CA_Num);
                    document.CG_Num = compte.CG_NumPrinc;
                    document.CT_NumPayeur = compte.CT_NumPayeur;
                    if (document.DE_No == 0)
                    {
                        document.DE_No = compte.DE_No == 0 ? GetIdDepotPrincipal() : compte.DE_No;
                    }
                    document.DO_Condition = compte.N_Condition;
                    document.DO_Langue = compte.CT_Langue;
                    document.DO_NbFacture = compte.CT_Facture;
                    document.DO_TxEscompte = compte.CT_Taux02;
                    document.N_CatCompta = compte.N_CatCompta;
                    document.CO_No = compte.CO_No;
                    document.DO_Devise = compte.N_Devise;
                    document.DO_Cours = GetCoursDevise(compte.N_Devise.GetValueOrDefault());
                    document.DO_Expedit = compte.N_Expedition;

                    break;
                // Internal documents take neither a language nor a discount rate from the account.
                case (short)DomaineDocument.DocumentInterne:
                    document.CA_Num = GetValidSectionAnalytiqueAffaire(compte.CA_Num);
                    document.CG_Num = compte.CG_NumPrinc;
                    document.CT_NumPayeur = compte.CT_NumPayeur;
                    if (document.DE_No == 0)
                    {
                        document.DE_No = compte.DE_No == 0 ? GetIdDepotPrincipal() : compte.DE_No;
                    }
                    document.DO_Condition = compte.N_Condition;
                    document.CO_No = compte.CO_No;
                    document.DO_Devise = compte.N_Devise;
                    document.DO_Cours = GetCoursDevise(compte.N_Devise.GetValueOrDefault());
                    document.DO_Expedit = compte.N_Expedition;
                    document.DO_Period = compte.N_Period;
                    document.DO_Tarif = compte.N_CatTarif;
                    document.N_CatCompta = compte.N_CatCompta;
                    document.DO_NbFacture = compte.CT_Facture;
                    if (!string.IsNullOrWhiteSpace(compte.CT_NumCentrale))
                    {
                        //Le numéro de tiers de la centrale d'achat de l'entente.
                        document.CT_NumCentrale = compte.CT_NumCentrale;
                    }
                    break;
            }
        }

        /// <summary>
        /// Looks up the organisation parameter row for the header's type, domain and provenance,
        /// keyed by the index from GetIndiceOrga. That row supplies the default series and the
        /// statuses allowed, which the helpers below use to settle DO_Statut.
        /// </summary>
        private void SetStatutDocument(F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            TypeDocument type = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            ProvenanceDocument provenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            DomaineDocument domaine = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();

            int idIndice = GetIndiceOrga(type, domaine, provenance);

            var whereIndice = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, idIndice);

            // All flags start false. Purchase and internal rows only carry the entry and confirmed
            // flags, so Perdu and Archive stay false outside sales.
            bool statutSaisie = false;
            bool statutConfirme = false;
            bool statutPerdu = false;
            bool statutArchive = false;

            // When no parameter row exists, the status is Accepte and the series is left unchanged.
            // Domains other than sales, purchase and internal set neither.
            if (domaine == DomaineDocument.Vente)
            {
                P_ORGAVENRepository rOrgaVen = new P_ORGAVENRepository(Context);
                var orgaVen = rOrgaVen.GetByCriteria(whereIndice, null, 0, 0, null).FirstOrDefault();
                if (orgaVen != null)
                {
                    // With setSouche true, the row's default series replaces DO_Souche, and a
                    // missing default gives 0.
                    if (setSouche)
                    {
                        entete.DO_Souche = orgaVen.D_Defaut.GetValueOrDefault();
                    }
                    // A flag counts as enabled only when the stored value is exactly 1; a null or
                    // any other value disables it.
                    statutSaisie = orgaVen.D_Saisie.GetValueOrDefault() == 1;
                    statutConfirme = orgaVen.D_Confirme.GetValueOrDefault() == 1;
                    statutPerdu = orgaVen.D_Perdu.GetValueOrDefault() == 1;
                    statutArchive = orgaVen.D_Archive.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                P_ORGAACHRepository rOrgaAch = new P_ORGAACHRepository(Context);
                var orgaAch = rOrgaAch.GetByCriteria(whereIndice, null, 0, 0, null).FirstOrDefault();
                if (orgaAch != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orgaAch.D_Defaut.GetValueOrDefault();
                    }
                    statutSaisie = orgaAch.D_Saisie.GetValueOrDefault() == 1;
                    statutConfirme = orgaAch.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }
            else if (domaine == DomaineDocument.DocumentInterne)
            {
                P_INTERNERepository rOrgInt = new P_INTERNERepository(Context);
                var orgaInt = rOrgInt.GetByCriteria(whereIndice, null, 0, 0, null).FirstOrDefault();
                if (orgaInt != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orgaInt.D_Defaut.GetValueOrDefault();
                    }
                    statutSaisie = orgaInt.D_Saisie.GetValueOrDefault() == 1;
                    statutConfirme = orgaInt.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }

            // For a domain other than these three, no case matches, so DO_Statut keeps its
            // existing value.
            switch (domaine)
            {
                case DomaineDocument.Vente:
                    SetStatutDocumentVente(entete, statut, statutSaisie, statutConfirme, statutPerdu, statutArchive);
                    break;

                case DomaineDocument.Achat:
                case DomaineDocument.DocumentInterne:
                    SetStatutDocumentBasic(entete, statut, statutSaisie, statutConfirme);
                    break;
            }
        }

        /// <summary>
        /// Any requested status that is not allowed falls back to Accepte. A requested Saisie
        /// falls back first to Confirme, when only that is enabled.
        /// </summary>
        private void SetStatutDocumentBasic(F_DOCENTETE entete, int statut, bool statutSaisie, bool statutConfirme)
        {
            // Perdu and Archive requests always become Accepte here, since purchase and internal
            // rows give no flag for them.
            if (statut == (int)StatutDocument.Saisie)
            {
                if (statutSaisie)
                {
                    entete.DO_Statut = (int)StatutDocument.Saisie;
                }
                else if (statutConfirme)
                {
                    entete.DO_Statut = (int)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (int)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Confirme)
            {
                if (statutConfirme)
                {
                    entete.DO_Statut = (int)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (int)StatutDocument.Accepte;
                }
            }
            else
            {
                entete.DO_Statut = (int)StatutDocument.Accepte;
            }
        }

        /// <summary>
        /// Follows the same Saisie and Confirme fallback as SetStatutDocumentBasic. Perdu and
        /// Archive are each kept only when their own flag is enabled; otherwise they go straight to
        /// Accepte. For example, Perdu requested with statutPerdu false gives Accepte.
        /// </summary>
        private void SetStatutDocumentVente(F_DOCENTETE entete, int statut, bool statutSaisie, bool statutConfirme,
                                            bool statutPerdu, bool statutArchive)
        {
            if (statut == (int)StatutDocument.Saisie)
            {
                if (statutSaisie)
                {
                    entete.DO_Statut = (int)StatutDocument.Saisie;
                }
                else if (statutConfirme)
                {
                    entete.DO_Statut = (int)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (int)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Confirme)
            {
                if (statutConfirme)
                {
                    entete.DO_Statut = (int)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (int)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Perdu)
            {
                if (statutPerdu)
                {
                    entete.DO_Statut = (int)StatutDocument.Perdu;
                }
                else
                {
                    entete.DO_Statut = (int)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Archive)
            {
                if (statutArchive)
                {
                    entete.DO_Statut = (int)StatutDocument.Archive;
                }
                else
                {
                    entete.DO_Statut = (int)StatutDocument.Accepte;
                }
            }
            else
            {
                entete.DO_Statut = (int)StatutDocument.Accepte;
            }
        }

        /// <summary>
        /// Fills the freight and franco fields from the shipping mode already on the header, so
        /// DO_Expedit must be set first. Internal and stock documents are left untouched.
        /// </summary>
        internal void MapInfoExpedition(F_DOCENTETE entete, Document document, bool useSageProcess)
        {
            if (document.Domaine == DomaineDocument.DocumentInterne || document.Domaine == DomaineDocument.Stock)
            {
                return;
            }

            // A header with no shipping mode is looked up as mode 1. The result can be null, which
            // the branches below handle.
            var modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit.GetValueOrDefault(1));
            // When the document type and provenance do not allow freight from the shipping mode,
            // only an explicit freight value is kept, and every type and franco field is reset to
            // 0.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(document.TypeDocument, document.Provenance))
            {
                if (document.FraisExpedition != null)
                {
                    entete.DO_ValFrais = document.FraisExpedition;
                }
                entete.DO_TypeLigneFrais = (short)0;
                entete.DO_TypeFrais = (short)0;
                entete.DO_ValFranco = 0;
                entete.DO_TypeLigneFranco = (short)0;
                entete.DO_TypeFranco = (short)0;
            }
            else
            {
                // Outside the Sage process, the document's values are copied directly, and each
                // missing value becomes 0.
                if (!useSageProcess)
                {
                    entete.DO_ValFrais = document.FraisExpedition.GetValueOrDefault();
                    entete.DO_TypeLigneFrais = (short)document.TypePrixFraisExpedition.GetValueOrDefault();
                    entete.DO_TypeFrais = (short)document.TypeFraisExpedition.GetValueOrDefault();

                    entete.DO_ValFranco = document.FrancoDePort.GetValueOrDefault();
                    entete.DO_TypeLigneFranco = (short)document.TypePrixFrancoPort.GetValueOrDefault();
                    entete.DO_TypeFranco = (short)document.TypeFrancoPort.GetValueOrDefault();
                }
                else
                {
                    // In the Sage process, each field takes the document's value, else the
                    // shipping mode's value, else 0. For example, a null TypeFraisExpedition with
                    // a found mode uses the mode's TypeFrais.
                    entete.DO_TypeFrais = (short)(document.TypeFraisExpedition.HasValue ? (int)document.TypeFraisExpedition.Value : modeExpedition != null ? (int)modeExpedition.TypeFrais : 0);
                    entete.DO_TypeLigneFrais = (short)(document.TypePrixFraisExpedition.HasValue ? (int)document.TypePrixFraisExpedition.Value : modeExpedition != null ? (int)modeExpedition.EstTypeLigneFrais : 0);
                    entete.DO_ValFrais = (document.FraisExpedition != null ? document.FraisExpedition : modeExpedition != null ? modeExpedition.ValeurFrais : 0);

                    entete.DO_TypeFranco = (short)(document.TypeFrancoPort.HasValue ? (int)document.TypeFrancoPort.Value : modeExpedition != null ? (int)modeExpedition.TypeFranco : 0);
                    entete.DO_TypeLigneFranco = (short)(document.TypePrixFrancoPort.HasValue ? (int)document.TypePrixFrancoPort.Value : modeExpedition != null ? (int)modeExpedition.EstTypeLigneFranco : 0);
                    entete.DO_ValFranco = (document.FrancoDePort != null ? document.FrancoDePort : modeExpedition != null ? modeExpedition.ValeurFranco : 0);
                }
            }

            // Whenever the shipping mode exists, its freight article reference goes to
            // MapTaxeArticle, in both branches above.
            if (modeExpedition != null)
            {
                MapTaxeArticle(entete, modeExpedition.ReferenceArticleFrais);
            }
        }
    }
}
