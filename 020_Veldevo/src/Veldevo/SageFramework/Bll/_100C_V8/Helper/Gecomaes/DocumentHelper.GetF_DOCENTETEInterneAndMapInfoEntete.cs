/*
 * Builds and normalises F_DOCENTETE document headers from a Document. Get_F_DOCENTETE_Interne
 * fills fixed defaults and document values, pulls defaults from the third-party account through
 * MapInfoFromF_COMPTET, and picks the status and default souche through SetStatutDocument. After
 * that, any document value that is set overrides those defaults, so the order of these steps
 * decides which source wins. PostTraitementF_DOCENTETE truncates text fields, clamps negative
 * amounts and fills missing counts on an existing header, while MapInfoExpedition sets the
 * shipping and franco fields from the document or from the shipping mode. The repositories used
 * here are all built on the shared Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V8;
using Veldevo.SageFramework.Bll._100C_V8.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Méthodes privées


        /// <summary>
        /// Fills a new header in layers: fixed defaults first, then plain document fields, then the
        /// tiers defaults, then the status and souche. Last come document ids and strings that
        /// override them only when positive or non-blank. A zero or empty document value therefore
        /// keeps whatever the earlier layer put there. guidCreateur is stored as cbCreationUser.
        /// useSageProcess only decides whether the document's language is copied.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Interne(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var newEntete = GetNewF_DOCENTETE();
            newEntete.DO_Domaine = (short)document.Domaine;
            newEntete.DO_Type = (short)document.TypeDocument;
            // Domaine, type and provenance must be set before SetStatutDocument runs below,
            // because it reads these three fields to find the organisation row.
            newEntete.DO_Provenance = (short)0;
            newEntete.DO_Cloture = (short)0;
            newEntete.DO_Colisage = (short)1;
            // Produces nine characters, three zeros followed by the current local time, so
            // 14:05:09 gives "000140509".
            newEntete.DO_Heure = @"000" + DateTime.Now.ToString(@"HHmmss");
            newEntete.DO_Ecart = decimal.Zero;
            newEntete.DO_Imprim = (short)0;
            newEntete.DO_Ref = string.Empty;
            newEntete.DO_Reliquat = (short)0;
            newEntete.DO_Souche = (short)0;
            newEntete.DO_Transfere = (short)0;
            newEntete.DO_TypeColis = (short)1;
            newEntete.DO_Ventile = (short)0;
            newEntete.CO_NoCaissier = 0;
            newEntete.DO_Attente = (short)0;
            newEntete.DO_NoWeb = string.Empty;
            // Default accounting category. MapInfoFromF_COMPTET replaces it in domains 0, 1 and 4,
            // and any non-zero IdCategorieComptable below (negative values included) replaces it
            // again.
            newEntete.N_CatCompta = (short)1;
            newEntete.DO_BLFact = (short)0;
            newEntete.DO_Regime = (short)0;
            newEntete.DO_Transaction = (short)0;
            newEntete.DO_Date = document.Date.GetStartOfDay();
            newEntete.DO_Ref = document.Reference;
            // The delivery date goes through the DateManager helper before being cut to the start
            // of the day, like DO_Date above.
            newEntete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            newEntete.DO_Coord01 = document.Donnee1;
            newEntete.DO_Coord02 = document.Donnee2;
            newEntete.DO_Coord03 = document.Donnee3;
            newEntete.DO_Coord04 = document.Donnee4;
            newEntete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            newEntete.DO_Contact = document.Contact;
            
            // For SaisieDuRealise no tiers lookup happens, so a missing or empty NumeroTiers
            // raises no "n'existe pas" exception here.
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // Throws if no account matches NumeroTiers. Because it runs before the overrides
                // below, tiers values such as tariff, depot, currency and collaborator act only as
                // defaults.
                this.MapInfoFromF_COMPTET(newEntete, document.NumeroTiers);
            }

            // Only strictly positive categories override the tiers tariff category; zero or
            // negative leaves the mapped value.
            if (document.IdCategorieTarifaire > 0)
            {
                newEntete.DO_Tarif = (short)document.IdCategorieTarifaire;
            }

            if (document.IdCategorieComptable != 0)
            {
                newEntete.N_CatCompta = document.IdCategorieComptable;
            }

            // A count of zero leaves the tiers CT_Facture value; PostTraitementF_DOCENTETE may
            // later raise a remaining zero to 1.
            if (document.NbFactures >= 1)
            {
                newEntete.DO_NbFacture = document.NbFactures;
            }

            // Zero means the principal address of the account is used. A positive id replaces it
            // further down, and a negative id leaves LI_No as it came from GetNewF_DOCENTETE.
            if (document.IdAdresseLivraison == 0)
            {
                newEntete.LI_No = GetAdressePrincipale(document.NumeroTiers);
            }

            // (int)document.Statut is the requested status: 0, 1, 3 and 4 are the values the
            // status helpers recognise. This call may also overwrite DO_Souche with the
            // organisation default.
            SetStatutDocument(newEntete, (int)document.Statut);

            // With useSageProcess true the language stays as mapped from the tiers (domains 0 and
            // 1) or as created.
            if (!useSageProcess)
            {
                newEntete.DO_Langue = (short)document.Langue;
            }
            
            //maj de la souche
            if (document.IdSouche > 0)
            {
                // The document souche is one-based while DO_Souche is zero-based, so IdSouche 1
                // gives 0 and IdSouche 3 gives 2. It wins over the default souche set by
                // SetStatutDocument.
                newEntete.DO_Souche = (short)(document.IdSouche - 1);
            }

            // maj de la section analytique
            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                newEntete.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                // Each of these ids replaces the tiers value only when strictly positive.
                newEntete.CO_No = document.IdCollaborateur;
            }

            if (document.IdDepot > 0)
            {
                newEntete.DE_No = document.IdDepot;
            }
            if (document.IdModeExpedition > 0)
            {
                newEntete.DO_Expedit = document.IdModeExpedition;
            }
            if (document.IdConditionLivraison > 0)
            {
                newEntete.DO_Condition = document.IdConditionLivraison;
            }
            if (document.IdAdresseLivraison > 0)
            {
                newEntete.LI_No = document.IdAdresseLivraison;
            }

            // maj DO_Cours si DO_Devise !=0
            if (document.IdDevise > 0)
            {
                // When IdDevise is zero or negative, the currency and rate mapped from the tiers
                // stay in place.
                newEntete.DO_Devise = (short)document.IdDevise;
                // si le cours de la devise spécifiée 
                if (document.CoursDevise > decimal.Zero)
                {
                    // Example: IdDevise 2 with CoursDevise 0 falls through to GetCoursDevise(2),
                    // while CoursDevise 1.0850 is stored as given.
                    newEntete.DO_Cours = document.CoursDevise;
                }
                else
                {
                    newEntete.DO_Cours = this.GetCoursDevise(document.IdDevise);
                }
            }

            // Both branches assign, so the payer copied from the tiers record in
            // MapInfoFromF_COMPTET is replaced in every case: the explicit payer if given, else
            // the document's own account.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                newEntete.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                newEntete.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            // Stored as given; PostTraitementF_DOCENTETE upper-cases it.
            newEntete.DO_Piece = document.NumeroDocument;

            // For SaisieDuRealise the tiers mapping was skipped, but the earlier steps may still have set
            // payer, address, collaborator, tariff and shipping fields. They are all reset here so
            // that no third-party data is left on the header.
            if (document.TypeDocument == TypeDocument.SaisieDuRealise)
            {
                newEntete.DO_NbFacture = (short)0;
                newEntete.CG_Num = null;
                newEntete.DO_Tiers = string.Empty;
                newEntete.CT_NumPayeur = null;
                newEntete.CO_No = 0;
                newEntete.LI_No = 0;
                newEntete.DO_NbFacture = 0;
                newEntete.CA_Num = string.Empty;
                newEntete.DO_Colisage = (short)1;
                newEntete.DO_Condition = 0;
                newEntete.DO_Expedit = 0;
                newEntete.DO_Tarif = 0;
                newEntete.CT_NumCentrale = null;
            }
            else
            {
                // Both branches force a packing count of 1, whatever the earlier steps set.
                newEntete.DO_Colisage = (short)1;
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    // A central-purchasing account given on the document replaces the one copied
                    // from the tiers. A blank value keeps the tiers one, or none.
                    newEntete.CT_NumCentrale = document.NumeroCentraleAchat;
                }
            }


            // The discount flag is set to 1 for every document type, after all other steps.
            newEntete.DO_Escompte = (short)1;

            // maj user
            newEntete.cbCreationUser = guidCreateur;

            return newEntete;
        }

        /// <summary>
        /// Works on an already built header in place. DO_Date must have a value and DO_Piece must
        /// not be null, since .Value and ToUpper would throw otherwise. Text fields are cut to
        /// fixed lengths: reference 17, coordinates 25, analytic section 13, contact 35.
        /// </summary>
        private void PostTraitementF_DOCENTETE(F_DOCENTETE entete)
        {
            ManageDocCurrentPiece(entete);
            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
            entete.DO_Piece = entete.DO_Piece.ToUpper();
            entete.DO_Ref = Bll.Common.TextHelper.LimitText(entete.DO_Ref, 17);
            entete.DO_Coord01 = Bll.Common.TextHelper.LimitText(entete.DO_Coord01, 25);
            entete.DO_Coord02 = Bll.Common.TextHelper.LimitText(entete.DO_Coord02, 25);
            entete.DO_Coord03 = Bll.Common.TextHelper.LimitText(entete.DO_Coord03, 25);
            entete.DO_Coord04 = Bll.Common.TextHelper.LimitText(entete.DO_Coord04, 25);
            entete.CA_Num = Bll.Common.TextHelper.LimitText(entete.CA_Num, 13);
            entete.DO_Contact = Bll.Common.TextHelper.LimitText(entete.DO_Contact, 35);


            // Negative discount rates and exchange rates become zero. A null value stays null,
            // because a lifted comparison with null is false.
            if (entete.DO_TxEscompte < decimal.Zero)
            {
                entete.DO_TxEscompte = decimal.Zero;
            }

            if (entete.DO_Cours < decimal.Zero)
            {
                entete.DO_Cours = decimal.Zero;
            }

            // Zero is the only packing count that gets corrected; other values, negative ones
            // included, pass through.
            if (entete.DO_Colisage == 0)
            {
                entete.DO_Colisage = (short)1;
            }

            // In domains 0, 1 and 4 a header with no invoice count gets 1, except type 46, which
            // keeps 0. Example: domain 1, type 10 and DO_NbFacture 0 ends up with 1.
            if (((entete.DO_Domaine == 0) || (entete.DO_Domaine == 1) || (entete.DO_Domaine == 4)) && (entete.DO_NbFacture == 0 && entete.DO_Type != 46))
            {
                entete.DO_NbFacture = (short)1;
            }


            // DO_DocType always mirrors DO_Type.
            entete.DO_DocType = entete.DO_Type;
            entete.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// Loads the third-party account by CT_Num and copies its defaults onto the header,
        /// choosing the fields by DO_Domaine (null counts as 0). Domains 0, 1 and 4 each copy a
        /// different set. Any other domain only gets DO_Tiers. Throws when the account does not
        /// exist.
        /// </summary>
        private void MapInfoFromF_COMPTET(F_DOCENTETE document, string numeroTiers)
        {
            var repository = new F_COMPTETRepository(Context);


            // Fetched once and passed to both account queries, the tiers and, in domain 0, its
            // central-purchasing account.
            var infosLibresClient =
                this.Manager.InfoLibreManager.GetInfosLibresTiers().ToList();

            // Takes the first account whose CT_Num equals numeroTiers.
            var tiersFromSage = repository.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers), null, 0, 0, infosLibresClient).FirstOrDefault();

            if (tiersFromSage == null)
            {
                throw new Exception(String.Format("Le tiers '{0}' n'existe pas !", numeroTiers));
            }

            // CODE CLIENT
            document.DO_Tiers = tiersFromSage.CT_Num;

            if (document.DO_Domaine.GetValueOrDefault() == 0)
            {
                // SECTION ANALYTIQUE
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(tiersFromSage.CA_Num);

                // COMPTE GENERAL
                document.CG_Num = tiersFromSage.CG_NumPrinc;

                // PAYEUR
                if (!String.IsNullOrWhiteSpace(tiersFromSage.CT_NumPayeur))
                {
                    // In domain 0 a blank payer on the account leaves the header payer untouched.
                    document.CT_NumPayeur = tiersFromSage.CT_NumPayeur;
                }

                // DEPOT
                if (document.DE_No == 0)
                {
                    // A depot already on the header is kept. Otherwise the account depot is used,
                    // falling back to the principal depot when the account has none, so DE_No 0 on
                    // both gives GetIdDepotPrincipal().
                    document.DE_No = tiersFromSage.DE_No == 0 ? this.GetIdDepotPrincipal() : tiersFromSage.DE_No;
                }

                // CODE CONDITION
                document.DO_Condition = tiersFromSage.N_Condition;

                // LANGUE
                document.DO_Langue = tiersFromSage.CT_Langue;

                // NOMBRE DE FACTURES
                document.DO_NbFacture = tiersFromSage.CT_Facture;


                // ESCOMPTE
                var txEscompte = tiersFromSage.CT_Taux02.GetValueOrDefault();
                // si centrale achat
                var centrale = tiersFromSage.CT_NumCentrale;
                // When the account belongs to a different central-purchasing account, the discount
                // rate comes from that account's CT_Taux02. If the central account is not found,
                // the tiers' own rate stays. A null rate becomes 0.
                if (!String.IsNullOrWhiteSpace(centrale)
                    && centrale != tiersFromSage.CT_Num)
                {
                    var client = repository.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, centrale), null, 0, 0, infosLibresClient).FirstOrDefault();
                    if (client != null)
                    {
                        txEscompte = client.CT_Taux02.GetValueOrDefault();
                    }
                }
                document.DO_TxEscompte = txEscompte;

                // CATEGORIE COMPTABLE
                document.N_CatCompta = tiersFromSage.N_CatCompta;
                // COMMERCIAL
                document.CO_No = tiersFromSage.CO_No;

                // DEVISE
                document.DO_Devise = tiersFromSage.N_Devise;
                // The rate follows the account currency, with a null currency passed as 0.
                // Get_F_DOCENTETE_Interne replaces both when the document gives a positive
                // IdDevise.
                document.DO_Cours = this.GetCoursDevise(tiersFromSage.N_Devise.GetValueOrDefault());

                // EXPEDIT
                document.DO_Expedit = tiersFromSage.N_Expedition;

                // RELIQUEX
                document.DO_BLFact = tiersFromSage.CT_BLFact;

                // PERIODICITE
                document.DO_Period = tiersFromSage.N_Period;

                // CATEGORIE TARIFAIRE
                document.DO_Tarif = tiersFromSage.N_CatTarif;

                // Copied only when non-blank, so an earlier central account is not erased.
                if (!String.IsNullOrWhiteSpace(tiersFromSage.CT_NumCentrale))
                {
                    document.CT_NumCentrale = tiersFromSage.CT_NumCentrale;
                }
            }
            else if (document.DO_Domaine == 1)
            {
                // SECTION ANALYTIQUE
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(tiersFromSage.CA_Num);

                // COMPTE GENERAL
                document.CG_Num = tiersFromSage.CG_NumPrinc;

                // PAYEUR
                document.CT_NumPayeur = tiersFromSage.CT_NumPayeur;

                // DEPOT
                if (document.DE_No == 0)
                {
                    // Domain 1 uses the same depot fallback. Unlike domain 0, it copies the payer
                    // even when blank and the discount rate as stored, null included. It sets no
                    // period, tariff category, BLFact or central account.
                    document.DE_No = tiersFromSage.DE_No == 0 ? this.GetIdDepotPrincipal() : tiersFromSage.DE_No;
                }

                // CODE CONDITION
                document.DO_Condition = tiersFromSage.N_Condition;

                // LANGUE
                document.DO_Langue = tiersFromSage.CT_Langue;

                // NOMBRE DE FACTURES
                document.DO_NbFacture = tiersFromSage.CT_Facture;

                // ESCOMPTE
                document.DO_TxEscompte = tiersFromSage.CT_Taux02;
                document.N_CatCompta = tiersFromSage.N_CatCompta;
                document.CO_No = tiersFromSage.CO_No;

                // DEVISE
                document.DO_Devise = tiersFromSage.N_Devise;
                document.DO_Cours = this.GetCoursDevise(tiersFromSage.N_Devise.GetValueOrDefault());
                document.DO_Expedit = tiersFromSage.N_Expedition;
            }
            else if (document.DO_Domaine == 4)
            {
                // SECTION ANALYTIQUE
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(tiersFromSage.CA_Num);

                // COMPTE GENERAL
                document.CG_Num = tiersFromSage.CG_NumPrinc;

                // PAYEUR
                document.CT_NumPayeur = tiersFromSage.CT_NumPayeur;

                // DEPOT
                if (document.DE_No == 0)
                {
                    // Domain 4 copies tariff, period and central account like domain 0, but no
                    // language, discount rate or BLFact, and copies the payer even when blank.
                    document.DE_No = tiersFromSage.DE_No == 0 ? this.GetIdDepotPrincipal() : tiersFromSage.DE_No;
                }

                // CODE CONDITION
                document.DO_Condition = tiersFromSage.N_Condition;

                // NOMBRE DE FACTURES
                document.DO_NbFacture = tiersFromSage.CT_Facture;


                // CATEGORIE COMPTABLE
                document.N_CatCompta = tiersFromSage.N_CatCompta;
                // COMMERCIAL
                document.CO_No = tiersFromSage.CO_No;

                // DEVISE
                document.DO_Devise = tiersFromSage.N_Devise;
                document.DO_Cours = this.GetCoursDevise(tiersFromSage.N_Devise.GetValueOrDefault());

                // EXPEDIT
                document.DO_Expedit = tiersFromSage.N_Expedition;

                // PERIODICITE
                document.DO_Period = tiersFromSage.N_Period;

                // CATEGORIE TARIFAIRE
                document.DO_Tarif = tiersFromSage.N_CatTarif;

                if (!String.IsNullOrWhiteSpace(tiersFromSage.CT_NumCentrale))
                {
                    document.CT_NumCentrale = tiersFromSage.CT_NumCentrale;
                }
            }

        }


        /// <summary>
        /// Finds the organisation row for the header's type, domain and provenance (cbIndice equal
        /// to GetIndiceOrga's result) in the sales, purchase or internal table. It reads the
        /// default souche and the allowed-status flags from that row. A missing row gives Accepte
        /// at once. For any other domain no row is read and no switch case matches, so DO_Status
        /// keeps its current value.
        /// </summary>
        private void SetStatutDocument(F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            TypeDocument typeDoc = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            ProvenanceDocument provenanceDoc = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            DomaineDocument domaine = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();
            int iIndice = GetIndiceOrga(typeDoc, domaine, provenanceDoc);

            Criteria critere = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, iIndice);
            bool bStatutSaisie = false;
            bool bStatutConfirme = false;
            bool bStatutPerdu = false;
            bool bStatutArchive = false;
            if (domaine == DomaineDocument.Vente)
            {
                var repository = new Dal._100C_V5.Repository.P_ORGAVENRepository(Context);
                var orgaListe = repository.GetByCriteria(critere, null, 0, 0);
                var orga = orgaListe.FirstOrDefault();

                if (orga != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    }

                    // A flag counts as allowed only when stored as 1; null counts as 0 and so not
                    // allowed.
                    bStatutSaisie = orga.D_Saisie.GetValueOrDefault() == 1;
                    bStatutConfirme = orga.D_Confirme.GetValueOrDefault() == 1;
                    bStatutPerdu = orga.D_Perdu.GetValueOrDefault() == 1;
                    bStatutArchive = orga.D_Archive.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                var repository = new Dal._100C_V5.Repository.P_ORGAACHRepository(Context);
                var orgaListe = repository.GetByCriteria(critere, null, 0, 0);
                var orga = orgaListe.FirstOrDefault();

                if (orga != null)
                {

                    if (setSouche)
                    {
                        entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    }

                    // Purchase and internal rows provide only the entry and confirmed flags; lost
                    // and archived stay false.
                    bStatutSaisie = orga.D_Saisie.GetValueOrDefault() == 1;
                    bStatutConfirme = orga.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }

            else if (domaine == DomaineDocument.DocumentInterne)
            {
                var repository = new Dal._100C_V2.Repository.P_INTERNERepository(Context);
                var orgaListe = repository.GetByCriteria(critere, null, 0, 0);
                var orga = orgaListe.FirstOrDefault();

                if (orga != null)
                {

                    if (setSouche)
                    {
                        entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    }

                    bStatutSaisie = orga.D_Saisie.GetValueOrDefault() == 1;
                    bStatutConfirme = orga.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }

            switch (domaine)
            {
                case DomaineDocument.Vente:
                    SetStatutDocumentVente(entete, statut, bStatutSaisie, bStatutConfirme, bStatutPerdu, bStatutArchive);
                    break;
                case DomaineDocument.DocumentInterne:
                    SetStatutDocumentBasic(entete, statut, bStatutSaisie, bStatutConfirme);
                    break;
                case DomaineDocument.Achat:
                    SetStatutDocumentBasic(entete, statut, bStatutSaisie, bStatutConfirme);
                    break;
            }
        }


        /// <summary>
        /// Maps the requested status to one the organisation allows, falling back to Accepte. For
        /// example, requested 0 with entry disallowed but confirmation allowed gives Confirme.
        /// Every value other than 0 or 1 gives Accepte.
        /// </summary>
        private void SetStatutDocumentBasic(F_DOCENTETE entete, int statut, bool statutSaisie, bool statutConfirme)
        {
            if (statut == 0)
            { // 0 = SAISI
                if (statutSaisie)
                {
                    entete.DO_Statut = (short)StatutDocument.Saisie;
                }
                else if (statutConfirme)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if (statut == 1 /* CONFIRME */)
            {
                if (statutConfirme)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else
            {
                entete.DO_Statut = (short)StatutDocument.Accepte;
            }
        }

        /// <summary>
        /// Same rules as SetStatutDocumentBasic, plus 3 for Perdu and 4 for Archive, each only when
        /// its flag is set. A request of 2 or any other value gives Accepte.
        /// </summary>
        private void SetStatutDocumentVente(F_DOCENTETE entete, int statut, bool statutSaisie, bool statutConfirme, bool statutPerdu, bool statutArchive)
        {
            if (statut == 0)
            { /* 0 = SAISI */
                if (statutSaisie)
                {
                    entete.DO_Statut = (short)StatutDocument.Saisie;
                }
                else if (statutConfirme)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if (statut == 1 /* CONFIRME */)
            {
                if (statutConfirme)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if ((statut == 3 /* PERDU */))
            {
                if (statutPerdu)
                {
                    entete.DO_Statut = (short)StatutDocument.Perdu;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if ((statut == 4 /* ARCHIVE */))
            {
                if (statutArchive)
                {
                    entete.DO_Statut = (short)StatutDocument.Archive;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else
            {
                entete.DO_Statut = (short)StatutDocument.Accepte;
            }
        }


        /// <summary>
        /// Sets shipping-cost and franco fields, skipping internal and stock documents entirely.
        /// The shipping mode is looked up from DO_Expedit, with null read as 1. The three branches
        /// differ in how far that mode may supply values. The mode's fee article drives the fee tax
        /// whenever the mode exists.
        /// </summary>
        internal void MapInfoExpedition(F_DOCENTETE entete, Document document, bool useSageProcess)
        {
            if (document.Domaine == DomaineDocument.DocumentInterne || document.Domaine == DomaineDocument.Stock)
            {
                return;
            }

            var modeExpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit.GetValueOrDefault(1));

            // FRAIS DE PORT
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(document.TypeDocument, document.Provenance))
            {
                // For types and provenances whose fee cannot come from the shipping mode, only an
                // explicit document fee is kept. Without one, DO_ValFrais keeps its current value,
                // and all type and franco fields are zeroed.
                if (document.FraisExpedition.HasValue)
                {
                    entete.DO_ValFrais = document.FraisExpedition;
                }
                entete.DO_TypeLigneFrais = (short)0;
                entete.DO_TypeFrais = (short)0;
                entete.DO_ValFranco = decimal.Zero;
                entete.DO_TypeLigneFranco = (short)0;
                entete.DO_TypeFranco = (short)0;
            }
            else if (!useSageProcess)
            {
                // Without useSageProcess only document values count, each missing one becoming 0.
                entete.DO_ValFrais = document.FraisExpedition.GetValueOrDefault();
                entete.DO_TypeLigneFrais = (short)document.TypePrixFraisExpedition.GetValueOrDefault();
                entete.DO_TypeFrais = (short)document.TypeFraisExpedition.GetValueOrDefault();
                entete.DO_ValFranco = document.FrancoDePort.GetValueOrDefault();
                entete.DO_TypeLigneFranco = (short)document.TypePrixFrancoPort.GetValueOrDefault();
                entete.DO_TypeFranco = (short)document.TypeFrancoPort.GetValueOrDefault();
            }
            else
            {
                // Each field takes the document value, else the shipping-mode value, else 0.
                // Example: no document fee and a mode fee of 12.50 gives 12.50; no document fee
                // and no mode gives 0.
                entete.DO_ValFrais = (document.FraisExpedition.HasValue) ? document.FraisExpedition.Value : modeExpedition != null ? modeExpedition.ValeurFrais : decimal.Zero;
                entete.DO_TypeLigneFrais = (short)((document.TypePrixFraisExpedition.HasValue) ? (int)document.TypePrixFraisExpedition.Value : modeExpedition != null ? (int)modeExpedition.EstTypeLigneFrais : 0);
                entete.DO_TypeFrais = (short)((document.TypeFraisExpedition.HasValue) ? (int)document.TypeFraisExpedition.Value : modeExpedition != null ? (int)modeExpedition.TypeFrais : 0);
                entete.DO_ValFranco = ((document.FrancoDePort.HasValue) ? document.FrancoDePort.Value : modeExpedition != null ? modeExpedition.ValeurFranco : decimal.Zero);
                entete.DO_TypeLigneFranco = (short)((document.TypePrixFrancoPort.HasValue) ? (int)document.TypePrixFrancoPort.Value : modeExpedition != null ? (int)modeExpedition.EstTypeLigneFranco : 0);
                entete.DO_TypeFranco = (short)((document.TypeFrancoPort.HasValue) ? (int)document.TypeFrancoPort.Value : modeExpedition != null ? (int)modeExpedition.TypeFranco : 0);

            }

            // Runs in all three branches, including the one that ignores the mode's amounts.
            if (modeExpedition != null)
            {
                // TVA FRAIS DE PORT
                this.MapTaxeArticle(entete, modeExpedition.ReferenceArticleFrais);
            }
        }


        #endregion
    }
}
