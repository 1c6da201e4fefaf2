/*
 * Fills and normalises Sage document header records (F_DOCENTETE) and converts payment schedule
 * rows (F_DOCREGL) to and from ConditionReglementDocument. MapInfoFromF_COMPTET loads the
 * third-party account and copies its accounting, currency, discount and delivery settings onto the
 * header, with a separate set of fields for each document domain. SetStatutDocument reads the
 * domain's organisation parameters to choose the souche and the status the header may have.
 * MapInfoExpedition fills the shipping fee and carriage-free fields, then hands the fee article to
 * MapTaxeArticle for tax codes. MapTaxeArticle reads the header's domain, accounting category and
 * date, so those must already be set when it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Bll.Common;
using Newtonsoft.Json;


namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Helper
        /// <summary>
        /// Normalises a header just before it is stored: handles the current piece number, trims
        /// the date to start of day, upper-cases the piece, caps text fields and repairs
        /// out-of-range numbers.
        /// </summary>
        private void PostTraitementF_DOCENTETE(F_DOCENTETE entete)
        {
            // ManageDocCurrentPiece runs before the piece is upper-cased, so it sees DO_Piece as
            // the caller supplied it.
            this.ManageDocCurrentPiece(entete);
            // DO_Date must be set here, because Nullable.Value throws InvalidOperationException
            // when the date is null.
            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
            // On enlève l'erreur sur l'numéro de pièce
            entete.DO_Piece = entete.DO_Piece.ToUpper();
            // Each text field goes through TextHelper.LimitText with its own limit: 17 for the
            // reference, 25 for the coordinates, 13 for the analytic section and 35 for the
            // contact.
            entete.DO_Ref = TextHelper.LimitText(entete.DO_Ref, 17);
            entete.DO_Coord01 = TextHelper.LimitText(entete.DO_Coord01, 25);
            entete.DO_Coord02 = TextHelper.LimitText(entete.DO_Coord02, 25);
            entete.DO_Coord03 = TextHelper.LimitText(entete.DO_Coord03, 25);
            entete.DO_Coord04 = TextHelper.LimitText(entete.DO_Coord04, 25);
            entete.CA_Num = TextHelper.LimitText(entete.CA_Num, 13);
            entete.DO_Contact = TextHelper.LimitText(entete.DO_Contact, 35);

            // A negative discount rate or exchange rate is reset to 0, and a packing count of 0
            // becomes 1.
            if (entete.DO_TxEscompte < 0) entete.DO_TxEscompte = 0;
            if (entete.DO_Cours < 0) entete.DO_Cours = 0;
            if (entete.DO_Colisage == 0) entete.DO_Colisage = 1;
            // A header in domain 0, 1 or 4 with zero invoice copies gets 1 copy, unless its type
            // is 46, which keeps 0.
            if ((entete.DO_Domaine == 0 || entete.DO_Domaine == 1 || entete.DO_Domaine == 4) && entete.DO_NbFacture == 0 && entete.DO_Type != 46) entete.DO_NbFacture = 1;
        }

        /// <summary>
        /// Looks up the third-party account by CT_Num and copies its settings onto the header. If
        /// DO_Domaine matches none of the three branches, only DO_Tiers is changed.
        /// </summary>
        private void MapInfoFromF_COMPTET(F_DOCENTETE document, string numeroTiers)
        {
            // The same repository and free-information list serve both this lookup and the
            // optional central-account lookup below.
            F_COMPTETRepository repository = new F_COMPTETRepository(this.Context);

            List<InfoLibre> infosLibres = this.Manager.InfoLibreManager.GetInfosLibresTiers().ToList();

            // Any match is taken with FirstOrDefault, and a missing account stops the mapping with
            // an exception before the header is touched.
            F_COMPTET tiers = repository.GetByCriteria(new CriteriaComparison("CT_Num", 0, numeroTiers), null, 0, 0, infosLibres).FirstOrDefault();

            // Ajout d'une exception si le tiers n'existe pas
            if (tiers == null)
                throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", numeroTiers));

            //modification du  tiers
            document.DO_Tiers = tiers.CT_Num;

            // Here a null domain is compared as 0, while the later else-if branches compare the
            // nullable directly, so a null domain never matches them.
            if (document.DO_Domaine.GetValueOrDefault() == (short)DomaineDocument.Vente)
            {
                //section analytique
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(tiers.CA_Num);

                //compte general
                document.CG_Num = tiers.CG_NumPrinc;

                //tiers payeur
                if (!string.IsNullOrWhiteSpace(tiers.CT_NumPayeur))
                {
                    // In sales the payer is only overwritten when the account has a non-blank one.
                    // The purchase and internal branches copy it as is, even when it is null.
                    document.CT_NumPayeur = tiers.CT_NumPayeur;
                }

                // on recupere le depot principal si le depot du tiers est introuvable
                if (document.DE_No == 0) document.DE_No = tiers.DE_No == 0 ? this.GetIdDepotPrincipal() : tiers.DE_No;

                //Condition de reglement
                document.DO_Condition = tiers.N_Condition;

                //langue
                document.DO_Langue = tiers.CT_Langue;

                //facturation : Nombre de copies et envoie par mail ou non
                document.DO_NbFacture = tiers.CT_Facture;

                //taux d'escompte On démarre à la propre valeur du tiers
                string tiersCentrale = tiers.CT_NumCentrale;
                // The discount starts from the account's own rate, with null read as 0.
                decimal tauxEscompte = tiers.CT_Taux02.GetValueOrDefault();

                // calcul clean du taux d'escompte
                if (!string.IsNullOrWhiteSpace(tiersCentrale) && tiersCentrale != tiers.CT_Num)
                {
                    // si la tiersCentrale renseigné est différent du tiersCentrale on recupère la valeur du tiers de la table tiers puisque son taux d'escompte peut avoir
                    // été changé dans sage
                    F_COMPTET tiersMere = repository.GetByCriteria(new CriteriaComparison("CT_Num", 0, tiersCentrale), null, 0, 0, infosLibres).FirstOrDefault();
                    // When the central account cannot be found, the account's own rate is kept.
                    // For example, own rate 2 with a central account at 3 gives 3, and an unknown
                    // central code gives 2.
                    if (tiersMere != null)
                    {
                        tauxEscompte = tiersMere.CT_Taux02.GetValueOrDefault();
                    }
                }

                // In sales the discount is always a non-null decimal. The purchase branch assigns
                // the nullable CT_Taux02 directly, which can be null.
                document.DO_TxEscompte = tauxEscompte;

                //categorie comptable
                document.N_CatCompta = tiers.N_CatCompta;

                //Code commercial
                document.CO_No = tiers.CO_No;

                //devise
                document.DO_Devise = tiers.N_Devise;
                // An account without a currency is passed as 0 to GetCoursDevise.
                document.DO_Cours = this.GetCoursDevise(tiers.N_Devise.GetValueOrDefault());

                //Gestion de l'envoi BL chez Facturation
                document.DO_BLFact = tiers.CT_BLFact;
                //catadreslivraison
                document.DO_Expedit = tiers.N_Expedition;

                //periode de facturation
                document.DO_Period = tiers.N_Period;
                //Tarif
                document.DO_Tarif = tiers.N_CatTarif;
                // centrale
                if (!string.IsNullOrWhiteSpace(tiers.CT_NumCentrale)) document.CT_NumCentrale = tiers.CT_NumCentrale;

            }
            else if (document.DO_Domaine == (short)DomaineDocument.Achat)
            {
                //section analytique
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(tiers.CA_Num);

                //compte general
                document.CG_Num = tiers.CG_NumPrinc;

                //tiers payeur
                document.CT_NumPayeur = tiers.CT_NumPayeur;

                // on recupere le depot principal si le depot du tiers est introuvable
                if (document.DE_No == 0) document.DE_No = tiers.DE_No == 0 ? this.GetIdDepotPrincipal() : tiers.DE_No;

                //Condition de reglement
                document.DO_Condition = tiers.N_Condition;

                //langue
                document.DO_Langue = tiers.CT_Langue;

                //facturation : Nombre de copies et envoie par mail ou non
                document.DO_NbFacture = tiers.CT_Facture;

                //taux d'escompte
                document.DO_TxEscompte = tiers.CT_Taux02;

                //categorie comptable
                document.N_CatCompta = tiers.N_CatCompta;

                //Code commercial
                document.CO_No = tiers.CO_No;

                //devise
                document.DO_Devise = tiers.N_Devise;
                // The purchase branch does not copy the billing period, tariff or central account,
                // unlike sales and internal documents.
                document.DO_Cours = this.GetCoursDevise(tiers.N_Devise.GetValueOrDefault());

                //catadreslivraison
                document.DO_Expedit = tiers.N_Expedition;

            }
            else if (document.DO_Domaine == (short)DomaineDocument.DocumentInterne)
            {
                //section analytique
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                //compte general
                document.CG_Num = tiers.CG_NumPrinc;
                //tiers payeur
                document.CT_NumPayeur = tiers.CT_NumPayeur;

                // on recupere le depot principal si le depot du tiers est introuvable
                if (document.DE_No == 0) document.DE_No = tiers.DE_No == 0 ? this.GetIdDepotPrincipal() : tiers.DE_No;

                //Condition de reglement
                document.DO_Condition = tiers.N_Condition;
                //Code commercial
                document.CO_No = tiers.CO_No;

                //devise
                document.DO_Devise = tiers.N_Devise;
                // The exchange rate is looked up with currency 0 when N_Devise is null, as in the
                // other branches.
                document.DO_Cours = this.GetCoursDevise(tiers.N_Devise.GetValueOrDefault());

                //catadreslivraison
                document.DO_Expedit = tiers.N_Expedition;

                //periode de facturation
                document.DO_Period = tiers.N_Period;

                //Tarif a mettre
                document.DO_Tarif = tiers.N_CatTarif;

                // Internal documents get the account's accounting category, which MapTaxeArticle
                // later uses to pick tax codes.
                document.N_CatCompta = tiers.N_CatCompta;

                //facturation : Nombre de copies et envoie par mail ou non
                document.DO_NbFacture = tiers.CT_Facture;

                // The central account is only overwritten when the account has a non-blank one, so
                // an existing value survives a blank source.
                if (!string.IsNullOrWhiteSpace(tiers.CT_NumCentrale)) document.CT_NumCentrale = tiers.CT_NumCentrale;
            }
        }

        /// <summary>
        /// Sets DO_Statut from the requested status (0, 1 or 2) and the rights stored in the
        /// organisation row for the header's type, domain and provenance. When setSouche is true,
        /// it also takes the default souche from that row.
        /// </summary>
        private void SetStatutDocument(F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            // Any value other than 0, 1 or 2 is rejected before anything on the header changes.
            if (!new[] { 0, 1, 2 }.Any(o => o == statut)) throw new System.ArgumentException(string.Format("Le statut {0} n'est pas un statut valide pour la version de Sage {1} !", statut, this.VersionSageString));

            // Null type, provenance or domain is read as 0 before the cast to its enum.
            TypeDocument type            = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            ProvenanceDocument provenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            DomaineDocument domaine      = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();

            // GetIndiceOrga gives the cbIndice key of the organisation row for this type, domain
            // and provenance combination.
            int indice = this.GetIndiceOrga(type, domaine, provenance);
            Criteria criteria = new CriteriaComparison("cbIndice", 0, indice);

            // Both rights start false, so a domain outside the three branches (for example stock)
            // ends up blocked for requests 0 and 1, and its souche is left unchanged.
            bool autorisationSaisie = false;
            bool autorisationConfirmation = false;

            if (domaine == DomaineDocument.Vente)
            {
                P_ORGAVENRepository repository = new P_ORGAVENRepository(this.Context);
                P_ORGAVEN orga = repository.GetByCriteria(criteria).FirstOrDefault();

                if (orga != null)
                {
                    // A null default souche becomes 1. A null entry or confirmation flag counts as
                    // not allowed.
                    if (setSouche) entete.DO_Souche = orga.D_Defaut ?? 1;
                    autorisationSaisie = (orga.D_Saisie ?? 0) == 1;
                    autorisationConfirmation = (orga.D_Confirme ?? 0) == 1;
                }
                else
                {
                    // With no organisation row the header is blocked and the method returns at
                    // once, whatever status was requested, and the souche is left unchanged.
                    entete.DO_Statut = 2;
                    return;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                P_ORGAACHRepository repository = new P_ORGAACHRepository(this.Context);
                P_ORGAACH orga = repository.GetByCriteria(criteria).FirstOrDefault();

                if (orga != null)
                {
                    // Same rule as for sales, read from the purchase organisation table.
                    if (setSouche) entete.DO_Souche = orga.D_Defaut ?? 1;
                    autorisationSaisie = (orga.D_Saisie ?? 0) == 1;
                    autorisationConfirmation = (orga.D_Confirme ?? 0) == 1;
                }
                else
                {
                    entete.DO_Statut = 2;
                    return;
                }
            }
            // Gestion de l'ambiguité des trois domaines de sage gecomaes
            else if (domaine == DomaineDocument.DocumentInterne)
            {
                P_INTERNERepository repository = new P_INTERNERepository(this.Context);
                P_INTERNE orga = repository.GetByCriteria(criteria).FirstOrDefault();

                if (orga != null)
                {
                    // Same rule again, read from the internal document table.
                    if (setSouche) entete.DO_Souche = orga.D_Defaut ?? 1;
                    autorisationSaisie = (orga.D_Saisie ?? 0) == 1;
                    autorisationConfirmation = (orga.D_Confirme ?? 0) == 1;
                }
                else
                {
                    entete.DO_Statut = 2;
                    return;
                }
            }

            // A request for 0 falls back step by step: 0 if entry is allowed, otherwise 1 if
            // confirmation is allowed, otherwise 2. For example, entry false and confirmation true
            // gives 1.
            if (statut == 0) // 0 validé
            {
                if (autorisationSaisie)
                {
                    entete.DO_Statut = 0;
                }
                else if (autorisationConfirmation)
                {
                    entete.DO_Statut = 1;
                }
                else
                {
                    entete.DO_Statut = 2;
                }
            }
            else if (statut == 1) // 1 modifiable
            {
                // A request for 1 only needs the confirmation right, and without it the header is
                // blocked.
                if (autorisationConfirmation)
                {
                    entete.DO_Statut = 1;
                }
                else
                {
                    entete.DO_Statut = 2;
                }
            }
            else
            {
                // A request for 2 is always honoured, whatever the rights are.
                entete.DO_Statut = 2; // 2 bloqué
            }
        }

        /// <summary>
        /// Fills the shipping fee and carriage-free fields of the header from the document, the
        /// shipping mode, or both. It then sets the header taxes from the mode's fee article.
        /// </summary>
        internal void MapInfoExpedition(F_DOCENTETE entete, Document document, bool useSageProcess)
        {
            // Internal and stock documents keep their shipping fields and taxes untouched.
            if (document.Domaine == DomaineDocument.DocumentInterne || document.Domaine == DomaineDocument.Stock)
                return;

            // A null DO_Expedit is looked up as index 1. The result may be null, which each later
            // use checks for.
            ModeExpedition modeExpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit.GetValueOrDefault(1));
            bool canApply = DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(document.TypeDocument, document.Provenance);

            // When fees cannot come from the shipping mode, fee calculation and carriage-free
            // rules are switched off. DO_ValFrais is overwritten only if the document carries a
            // fee, and otherwise keeps its current value.
            if (!canApply)
            {
                if (document.FraisExpedition != null)
                    entete.DO_ValFrais = document.FraisExpedition;

                entete.DO_TypeLigneFrais = (short)TypePrixFraisExpeditionDocument.PasDeCalculFrais;
                entete.DO_TypeFrais = (short)TypeFraisExpeditionDocument.FranchisePort;
                entete.DO_ValFranco = 0.0m;
                entete.DO_TypeLigneFranco = (short)TypePrixFrancoPortDocument.PasDeCalculFranco;
                entete.DO_TypeFranco = (short)TypeFrancoPortDocument.PasDeFranco;
            }
            else if (!useSageProcess)
            {
                // Without the Sage process every field comes from the document alone, and a null
                // value becomes 0 or the enum's zero value.
                entete.DO_ValFrais = document.FraisExpedition.GetValueOrDefault();
                entete.DO_TypeLigneFrais = (short)document.TypePrixFraisExpedition.GetValueOrDefault();
                entete.DO_TypeFrais = (short)document.TypeFraisExpedition.GetValueOrDefault();
                entete.DO_ValFranco = document.FrancoDePort.GetValueOrDefault();
                entete.DO_TypeLigneFranco = (short)document.TypePrixFrancoPort.GetValueOrDefault();
                entete.DO_TypeFranco = (short)document.TypeFrancoPort.GetValueOrDefault();
            }
            else
            {
                // Each field is taken from the first source that has it: the document, then the
                // shipping mode, then a fixed default. For example, a null TypeFraisExpedition
                // with a known mode takes the mode's TypeFrais.
                entete.DO_TypeFrais = (short)(document.TypeFraisExpedition.HasValue ? (int)document.TypeFraisExpedition.Value : modeExpedition != null ? (int)modeExpedition.TypeFrais : (int)TypeFraisExpeditionDocument.FranchisePort);
                entete.DO_TypeLigneFrais = (short)(document.TypePrixFraisExpedition.HasValue ? (int)document.TypePrixFraisExpedition.Value : modeExpedition != null ? (int)modeExpedition.EstTypeLigneFrais : (int)TypePrixFraisExpeditionDocument.PasDeCalculFrais);
                // The ?? binds tighter than the conditional, so a null fee on the document gives
                // the mode's fee, or 0 when there is no mode.
                entete.DO_ValFrais = document.FraisExpedition.HasValue ? document.FraisExpedition : modeExpedition?.ValeurFrais ?? 0.0m;

                entete.DO_TypeFranco = (short)(document.TypeFrancoPort.HasValue ? (int)document.TypeFrancoPort.Value : modeExpedition != null ? (int)modeExpedition.TypeFranco : (int)TypeFrancoPortDocument.PasDeFranco);
                entete.DO_TypeLigneFranco = (short)(document.TypePrixFrancoPort.HasValue ? (int)document.TypePrixFrancoPort.Value : modeExpedition != null ? (int)modeExpedition.EstTypeLigneFranco : (int)TypePrixFrancoPortDocument.PasDeCalculFranco);
                entete.DO_ValFranco = document.FrancoDePort.HasValue ? document.FrancoDePort : modeExpedition?.ValeurFranco ?? 0.0m;
            }

            // The taxes are resolved only when a shipping mode was found, in any of the three
            // branches above.
            if (modeExpedition == null)
                return;

            // The fee article's taxes are mapped even when fee calculation was switched off above.
            this.MapTaxeArticle(entete, modeExpedition.ReferenceArticleFrais);
        }

        /// <summary>
        /// Fills the header's three tax slots from the accounting row of an article. It looks for
        /// the article's own row for the header domain and accounting category first, and falls
        /// back to the article family's row.
        /// </summary>
        private void MapTaxeArticle(F_DOCENTETE entete, string refArticle)
        {
            string taxe1 = null;
            string taxe2 = null;
            string taxe3 = null;

            // An unknown article leaves every tax field on the header unchanged.
            Article article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

            if (article != null)
            {
                // recherche par article
                F_ARTCOMPTARepository reponseF_ARTCOMPTA = new F_ARTCOMPTARepository(this.Context);
                // The query is parameterised on article reference, domain and accounting category,
                // and a null category is sent as 1.
                string whereClauseF_ARTCOMPTA = "AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA";
                List<SqlParameter> parametersF_ARTCOMPTA = new List<SqlParameter>()
                {
                    new SqlParameter("@ARTICLE", article.Reference),
                    new SqlParameter("@DOMAINE", (short)entete.DO_Domaine.GetValueOrDefault()),
                    new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1))
                };

                F_ARTCOMPTA articlecompta = reponseF_ARTCOMPTA.GetByWhere(whereClauseF_ARTCOMPTA, parametersF_ARTCOMPTA).FirstOrDefault();

                // When the family has no row either, all three codes stay null, so nothing is
                // written below.
                if (articlecompta == null)// il n'y a pas de compte article le 100C va chercher au niveau de la famille              
                {
                    // recherche par famille
                    F_FAMCOMPTARepository reponseF_FAMCOMPTA = new F_FAMCOMPTARepository(this.Context);
                    string whereClauseF_FAMCOMPTA = "FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA";
                    List<SqlParameter> parametersF_FAMCOMPTA = new List<SqlParameter>()
                    {
                        new SqlParameter("@FAMILLE", article.CodeFamille),
                        new SqlParameter("@DOMAINE", (short)entete.DO_Domaine.GetValueOrDefault()),
                        new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1))
                    };

                    F_FAMCOMPTA famillecompta = reponseF_FAMCOMPTA.GetByWhere(whereClauseF_FAMCOMPTA, parametersF_FAMCOMPTA).FirstOrDefault();

                    if (famillecompta != null)
                    {
                        // Each slot takes the current code when the document date is on or after
                        // the slot's change date (a null change date becomes MinDateValue), and
                        // the former code otherwise. A null DO_Date makes the lifted comparison
                        // false, so the former code is used.
                        if (entete.DO_Date >= (famillecompta.FCP_ComptaCPT_Date1 ?? MinDateValue))
                        {
                            taxe1 = famillecompta.FCP_ComptaCPT_Taxe1;
                        }
                        else
                        {
                            taxe1 = famillecompta.FCP_ComptaCPT_TaxeAnc1;
                        }

                        if (entete.DO_Date >= (famillecompta.FCP_ComptaCPT_Date2 ?? MinDateValue))
                        {
                            taxe2 = famillecompta.FCP_ComptaCPT_Taxe2;
                        }
                        else
                        {
                            taxe2 = famillecompta.FCP_ComptaCPT_TaxeAnc2;
                        }

                        if (entete.DO_Date >= (famillecompta.FCP_ComptaCPT_Date3 ?? MinDateValue))
                        {
                            taxe3 = famillecompta.FCP_ComptaCPT_Taxe3;
                        }
                        else
                        {
                            taxe3 = famillecompta.FCP_ComptaCPT_TaxeAnc3;
                        }
                    }
                }
                else
                {
                    // Same date rule on the article's own row. For example, a change date later
                    // than the document date selects ACP_ComptaCPT_TaxeAnc1.
                    if (entete.DO_Date >= (articlecompta.ACP_ComptaCPT_Date1 ?? MinDateValue))
                    {
                        taxe1 = articlecompta.ACP_ComptaCPT_Taxe1;
                    }
                    else
                    {
                        taxe1 = articlecompta.ACP_ComptaCPT_TaxeAnc1;
                    }

                    if (entete.DO_Date >= (articlecompta.ACP_ComptaCPT_Date2 ?? MinDateValue))
                    {
                        taxe2 = articlecompta.ACP_ComptaCPT_Taxe2;
                    }
                    else
                    {
                        taxe2 = articlecompta.ACP_ComptaCPT_TaxeAnc2;
                    }

                    if (entete.DO_Date >= (articlecompta.ACP_ComptaCPT_Date3 ?? MinDateValue))
                    {
                        taxe3 = articlecompta.ACP_ComptaCPT_Taxe3;
                    }
                    else
                    {
                        taxe3 = articlecompta.ACP_ComptaCPT_TaxeAnc3;
                    }
                }

                // Only slots with a non-empty code are written, so a blank slot keeps whatever the
                // header already held.
                if (!string.IsNullOrEmpty(taxe1))
                {
                    Taxe taxePresta = this.Manager.Maestria.TaxeManager.GetByCode(taxe1);

                    entete.DO_CodeTaxe1 = taxe1;
                    // The rate, tax type and rate type come from the tax record found for the
                    // code, not from the accounting row.
                    entete.DO_Taxe1 = taxePresta.Taux;
                    entete.DO_TypeTaxe1 = (short)taxePresta.TypeTaxe;
                    entete.DO_TypeTaux1 = (short)taxePresta.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxe2))
                {
                    Taxe taxePresta = this.Manager.Maestria.TaxeManager.GetByCode(taxe2);

                    entete.DO_CodeTaxe2 = taxe2;
                    entete.DO_Taxe2 = taxePresta.Taux;
                    entete.DO_TypeTaxe2 = (short)taxePresta.TypeTaxe;
                    entete.DO_TypeTaux2 = (short)taxePresta.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxe3))
                {
                    Taxe taxePresta = this.Manager.Maestria.TaxeManager.GetByCode(taxe3);

                    entete.DO_CodeTaxe3 = taxe3;
                    entete.DO_Taxe3 = taxePresta.Taux;
                    entete.DO_TypeTaxe3 = (short)taxePresta.TypeTaxe;
                    entete.DO_TypeTaux3 = (short)taxePresta.TypeTaux;
                }
            }
        }
        #endregion


        #region DOCREGL

        /// <summary>
        /// Builds a payment schedule row from a payment condition of the document. It keys the row
        /// with the document's piece, domain and type, and stamps the current time as the
        /// modification date.
        /// </summary>
        public F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
        {
            // DR_TypeRegl is always 2 here. A payment date equal to DateTime.MinValue is replaced
            // by the document date, and the label is capped at 35 characters.
            return new F_DOCREGL()
            {
                DO_Piece = document.NumeroDocument,
                DO_Domaine = (short)document.Domaine,
                DO_Type = (short)document.TypeDocument,
                DR_TypeRegl = 2,
                DR_Date = reglement.DatePaiement == DateTime.MinValue ? document.Date : reglement.DatePaiement,
                DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35),
                N_Reglement = reglement.IdReglement,
                DR_Pourcent = reglement.Pourcent,
                DR_Montant = reglement.Montant,
                DR_MontantDev = reglement.MontantDevise,
                DR_Equil = (short)(reglement.Equilibre ? 1 : 0),
                EC_No = reglement.NumeroEcriture,
                DR_Regle = (short)(reglement.Regle ? 1 : 0),
                cbCreateur = reglement.Createur,
                cbModification = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Converts a stored schedule row back to a payment condition. A null domain, type or
        /// payment type throws on .Value, while null dates become MinDateValue and null numbers
        /// become 0. The 1/0 short flags become booleans, and any value other than 1 reads as
        /// false.
        /// </summary>
        public ConditionReglementDocument Map(F_DOCREGL objet)
        {
            return new ConditionReglementDocument()
            {
                DomaineDocument = (DomaineDocument)objet.DO_Domaine.Value,
                TypeDocument = (TypeDocument)objet.DO_Type.Value,
                TypeReglement = (TypeReglement)objet.DR_TypeRegl.Value,
                NumeroDocument = objet.DO_Piece,
                DatePaiement = objet.DR_Date ?? MinDateValue,
                Libelle = objet.DR_Libelle,
                IdReglement = objet.N_Reglement.GetValueOrDefault(),
                Pourcent = objet.DR_Pourcent.GetValueOrDefault(),
                Montant = objet.DR_Montant.GetValueOrDefault(),
                MontantDevise = objet.DR_MontantDev.GetValueOrDefault(),
                Equilibre = objet.DR_Equil.GetValueOrDefault() == 1,
                NumeroEcriture = objet.EC_No.GetValueOrDefault(),
                Regle = objet.DR_Regle.GetValueOrDefault() == 1,
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? MinDateValue
            };
        }

        #endregion
    }
}
