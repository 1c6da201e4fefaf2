/*
 * Fills and normalises the header of a commercial document and converts payment lines in both
 * directions. MapInfoFromF_COMPTET copies a third-party account's defaults onto the header, with
 * separate field sets for sales, purchase and internal domains. SetStatutDocument reads the
 * organisation table for the header's domain and sets the status, and optionally the default
 * souche. MapInfoExpedition sets shipping charge and franco fields, then passes the shipping
 * mode's charge article to MapTaxeArticle, which copies up to three tax codes taken from the
 * article's accounting, or else its family's. PostTraitementF_DOCENTETE trims text lengths and
 * replaces out-of-range numbers, and the two Map overloads translate between
 * ConditionReglementDocument and F_DOCREGL rows.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCREGL;
using F_COMPTETRepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_COMPTETRepository;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Normalises a header in place. DO_Date and DO_Piece must be non-null, because .Value and
        /// ToUpper are called on them without a check. ManageDocCurrentPiece runs before the piece
        /// number is upper-cased.
        /// </summary>
        private void PostTraitementF_DOCENTETE(F_DOCENTETE entete)
        {
            ManageDocCurrentPiece(entete);

            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
            entete.DO_Piece = entete.DO_Piece.ToUpper();

            // Each text goes through LimitText with a fixed maximum length per column, for example
            // 17 for DO_Ref and 25 for each coordinate line.
            entete.DO_Ref           = TextHelper.LimitText(entete.DO_Ref, 17);
            entete.DO_Coord01       = TextHelper.LimitText(entete.DO_Coord01, 25);
            entete.DO_Coord02       = TextHelper.LimitText(entete.DO_Coord02, 25);
            entete.DO_Coord03       = TextHelper.LimitText(entete.DO_Coord03, 25);
            entete.DO_Coord04       = TextHelper.LimitText(entete.DO_Coord04, 25);
            entete.CA_Num           = TextHelper.LimitText(entete.CA_Num, 13);
            entete.DO_Contact       = TextHelper.LimitText(entete.DO_Contact, 35);

            // A null rate compares false with 0 here, so only a negative value is replaced, and
            // null is left as it is. The same holds for DO_Cours below.
            if (entete.DO_TxEscompte < 0)
            {
                entete.DO_TxEscompte = 0;
            }

            if (entete.DO_Cours < 0)
            {
                entete.DO_Cours = 0;
            }

            // A packaging of 0 becomes 1. A null value stays null.
            if (entete.DO_Colisage == 0)
            {
                entete.DO_Colisage = 1;
            }

            // For domains 0, 1 and 4, an invoice count of exactly 0 becomes 1 unless DO_Type is
            // 46. A null DO_NbFacture is not touched.
            if (entete.DO_Domaine == 0 || entete.DO_Domaine == 1 || entete.DO_Domaine == 4)
            {
                if (entete.DO_NbFacture == 0)
                {
                    if (entete.DO_Type != 46)
                    {
                        entete.DO_NbFacture = 1;
                    }

                }
            }

            // Copied last, so DO_DocType always holds the header's final DO_Type.
            entete.DO_DocType = entete.DO_Type;
        }

        /// <summary>
        /// Looks up the account by CT_Num, with the third-party free fields loaded, and throws if
        /// none matches. DO_Tiers is taken from the account row, not from the argument. For a
        /// domain other than sales, purchase or internal, only DO_Tiers is set.
        /// </summary>
        private void MapInfoFromF_COMPTET(F_DOCENTETE document, string numeroTiers)
        {
            var repoTiers = new F_COMPTETRepository(Context);
            var infosLibres = Manager.InfoLibreManager.GetInfosLibresTiers().ToList();
            var InfosTiers = repoTiers.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers), freeFields: infosLibres).FirstOrDefault();
            if (InfosTiers == null)
                throw new Exception($"Le tiers '{numeroTiers}' n'existe pas !");

            document.DO_Tiers = InfosTiers.CT_Num;

            // GetValueOrDefault turns a null domain into 0 for this comparison. The purchase and
            // internal tests compare the nullable directly, so a null domain never matches them.
            if (document.DO_Domaine.GetValueOrDefault() == (short)DomaineDocument.Vente)
            {
                document.CA_Num = GetValidSectionAnalytiqueAffaire(InfosTiers.CA_Num);
                document.CG_Num = InfosTiers.CG_NumPrinc;
                // In sales the payer is copied only when the account has one. Purchase and
                // internal copy it even when it is blank.
                if (!string.IsNullOrWhiteSpace(InfosTiers.CT_NumPayeur))
                    document.CT_NumPayeur = InfosTiers.CT_NumPayeur;

                // A depot already on the header is kept. A null DE_No is not equal to 0, so it is
                // also left unchanged. Otherwise the account's depot is used, or the main depot
                // when the account's is 0.
                if (document.DE_No == 0)
                    document.DE_No = InfosTiers.DE_No == 0 ? GetIdDepotPrincipal() : InfosTiers.DE_No;

                document.DO_Condition   = InfosTiers.N_Condition;
                document.DO_Langue      = InfosTiers.CT_Langue;
                document.DO_NbFacture   = InfosTiers.CT_Facture;

                var numeroTiersCentrale = InfosTiers.CT_NumCentrale;

                // The discount rate is the account's CT_Taux02, or 0 if that is null. When a
                // different central account exists and is found, its rate replaces it. Example:
                // account 2 and central 3 gives 3; if the central account is missing, the rate
                // stays 2.
                var DO_TxEscompte = InfosTiers.CT_Taux02 ?? 0;
                if (!string.IsNullOrWhiteSpace(numeroTiersCentrale) && numeroTiersCentrale != InfosTiers.CT_Num)
                {
                    var infosTiersCentrale = repoTiers.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiersCentrale), freeFields: infosLibres).FirstOrDefault();
                    if (infosTiersCentrale != null)
                    {

                        DO_TxEscompte = infosTiersCentrale.CT_Taux02 ?? 0;
                    }
                }
                document.DO_TxEscompte  = DO_TxEscompte;
                document.N_CatCompta    = InfosTiers.N_CatCompta;
                document.CO_No          = InfosTiers.CO_No;
                document.DO_Devise      = InfosTiers.N_Devise;
                // With no currency on the account, GetCoursDevise is called with 0.
                document.DO_Cours       = GetCoursDevise(InfosTiers.N_Devise ?? 0);
                document.DO_BLFact      = InfosTiers.CT_BLFact;
                document.DO_Expedit     = InfosTiers.N_Expedition;

                document.DO_Period      = InfosTiers.N_Period;
                document.DO_Tarif       = InfosTiers.N_CatTarif;

                // The central account is written only when the account has one, so an existing
                // header value is never cleared.
                if (!string.IsNullOrWhiteSpace(InfosTiers.CT_NumCentrale))
                    document.CT_NumCentrale = InfosTiers.CT_NumCentrale;
            }
            else if (document.DO_Domaine == (short)DomaineDocument.Achat)
            {
                // The purchase branch sets fewer fields than sales: no BL/invoice flag, period,
                // tariff category or central account. The discount rate is copied as is, null
                // included.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(InfosTiers.CA_Num);
                document.CG_Num = InfosTiers.CG_NumPrinc;
                document.CT_NumPayeur = InfosTiers.CT_NumPayeur;

                if (document.DE_No == 0)
                    document.DE_No = InfosTiers.DE_No == 0 ? GetIdDepotPrincipal() : InfosTiers.DE_No;

                document.DO_Condition   = InfosTiers.N_Condition;
                document.DO_Langue      = InfosTiers.CT_Langue;
                document.DO_NbFacture   = InfosTiers.CT_Facture;
                document.DO_TxEscompte  = InfosTiers.CT_Taux02;
                document.N_CatCompta    = InfosTiers.N_CatCompta;
                document.CO_No          = InfosTiers.CO_No;
                document.DO_Devise      = InfosTiers.N_Devise;
                document.DO_Cours       = GetCoursDevise(InfosTiers.N_Devise ?? 0);
                document.DO_Expedit     = InfosTiers.N_Expedition;
            }
            else if (document.DO_Domaine == (short)DomaineDocument.DocumentInterne)
            {
                // The internal branch maps neither language nor discount rate, but does map
                // period, tariff and central account like sales.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(InfosTiers.CA_Num);
                document.CG_Num = InfosTiers.CG_NumPrinc;
                document.CT_NumPayeur = InfosTiers.CT_NumPayeur;

                if (document.DE_No == 0)
                    document.DE_No = InfosTiers.DE_No == 0 ? GetIdDepotPrincipal() : InfosTiers.DE_No;

                document.DO_Condition   = InfosTiers.N_Condition;
                document.CO_No          = InfosTiers.CO_No;
                document.DO_Devise      = InfosTiers.N_Devise;
                document.DO_Cours       = GetCoursDevise(InfosTiers.N_Devise ?? 0);
                document.DO_Expedit     = InfosTiers.N_Expedition;

                document.DO_Period      = InfosTiers.N_Period;
                document.DO_Tarif       = InfosTiers.N_CatTarif;
                document.N_CatCompta    = InfosTiers.N_CatCompta;
                document.DO_NbFacture   = InfosTiers.CT_Facture;

                if (!string.IsNullOrWhiteSpace(InfosTiers.CT_NumCentrale))
                    document.CT_NumCentrale = InfosTiers.CT_NumCentrale;
            }
        }

        /// <summary>
        /// Only 0, 1 and 2 are accepted as the requested status. The organisation row is found by
        /// the index computed from type, domain and provenance. If the domain's table has no
        /// matching row, the status is forced to 2, the souche is left alone and the method returns
        /// at once.
        /// </summary>
        private void SetStatutDocument(F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            if (!new[] { 0, 1, 2 }.Any(o => o == statut))
                throw new ArgumentException($"Le statut {statut} n'est pas un statut valide pour la version de Sage {VersionSageString} !");

            var typeDocument        = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            var provenanceDocument  = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            var domaineDOcument     = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();

            var indice              = GetIndiceOrga(typeDocument, domaineDOcument, provenanceDocument);
            var criteria            = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice);

            var saisieAutorise      = false;
            var confirmeAutorise    = false;

            if (domaineDOcument == DomaineDocument.Vente)
            {
                var repo = new P_ORGAVENRepository(Context);
                var orgaVen = repo.GetByCriteria(criteria).FirstOrDefault();
                if (orgaVen != null)
                {
                    // With setSouche false the current souche is kept. A null D_Defaut gives
                    // souche 0.
                    if (setSouche)
                        entete.DO_Souche = orgaVen.D_Defaut.GetValueOrDefault();

                    saisieAutorise      = orgaVen.D_Saisie.GetValueOrDefault() == 1;
                    confirmeAutorise    = orgaVen.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = 2;
                    return;
                }
            }
            else if (domaineDOcument == DomaineDocument.Achat)
            {
                var repo = new P_ORGAACHRepository(Context);
                var orgaAch = repo.GetByCriteria(criteria).FirstOrDefault();
                if (orgaAch != null)
                {
                    if (setSouche)
                        entete.DO_Souche = orgaAch.D_Defaut.GetValueOrDefault();
                    
                    saisieAutorise      = orgaAch.D_Saisie.GetValueOrDefault() == 1;
                    confirmeAutorise    = orgaAch.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = 2;
                    return;
                }
            }
            else if (domaineDOcument == DomaineDocument.DocumentInterne)
            {
                var repo = new P_INTERNERepository(Context);
                var orgaStock = repo.GetByCriteria(criteria).FirstOrDefault();
                if (orgaStock != null)
                {
                    if (setSouche)
                        entete.DO_Souche = orgaStock.D_Defaut.GetValueOrDefault();

                    saisieAutorise      = orgaStock.D_Saisie.GetValueOrDefault() == 1;
                    confirmeAutorise    = orgaStock.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = 2;
                    return;
                }
            }

            // The requested status is lowered to the first level the organisation allows. Example:
            // requesting 0 with entry not allowed but confirmation allowed gives 1, and with
            // neither allowed gives 2. For a domain with no branch above, both flags stay false,
            // so any request ends as 2.
            if (statut == 0)
            {
                if (saisieAutorise)
                {
                    entete.DO_Statut = 0;
                }
                else if (confirmeAutorise)
                {
                    entete.DO_Statut = 1;
                }
                else
                {
                    entete.DO_Statut = 2;
                }
            }
            else if (statut == 1)
            {
                if (confirmeAutorise)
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
                entete.DO_Statut = 2;
            }
        }

        /// <summary>
        /// Internal and stock documents get no shipping data. The mode is fetched with index 1 when
        /// DO_Expedit is null, and may be null, which the null-conditional reads below allow for.
        /// </summary>
        internal void MapInfoExpedition(F_DOCENTETE entete, Document document, bool useSageProcess)
        {
            if (document.Domaine == DomaineDocument.DocumentInterne || document.Domaine == DomaineDocument.Stock)
                return;

            var infosModeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit.GetValueOrDefault(1));

            // When the document type cannot take its charges from the shipping mode, the charge
            // value is copied only if the document gives one. The charge types and all franco
            // fields are reset to 0.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(document.TypeDocument, document.Provenance))
            {
                if (document.FraisExpedition != null)
                {
                    entete.DO_ValFrais = document.FraisExpedition;
                }

                entete.DO_TypeLigneFrais    = 0;
                entete.DO_TypeFrais         = 0;

                entete.DO_ValFranco         = 0;
                entete.DO_TypeLigneFranco   = 0;
                entete.DO_TypeFranco        = 0;
            }
            else
            {
                // Without the Sage process, each document value is used, or 0 if it is missing.
                // The mode's defaults are ignored.
                if (!useSageProcess)
                {
                    entete.DO_ValFrais          = document.FraisExpedition ?? 0;
                    entete.DO_TypeLigneFrais    = (short?)document.TypePrixFraisExpedition ?? 0;
                    entete.DO_TypeFrais         = (short?)document.TypeFraisExpedition ?? 0;

                    entete.DO_ValFranco         = document.FrancoDePort ?? 0;
                    entete.DO_TypeLigneFranco   = (short?)document.TypePrixFrancoPort ?? 0;
                    entete.DO_TypeFranco        = (short?)document.TypeFrancoPort ?? 0;
                }
                else
                {
                    // With the Sage process, each field takes the document's value, then the
                    // mode's, then 0. Example: FraisExpedition null and a mode ValeurFrais of 12
                    // gives DO_ValFrais 12.
                    entete.DO_TypeFrais         = (short)(document.TypeFraisExpedition ?? infosModeExpedition?.TypeFrais ?? 0);
                    entete.DO_TypeLigneFrais    = (short)(document.TypePrixFraisExpedition ?? infosModeExpedition?.EstTypeLigneFrais ?? 0);
                    entete.DO_ValFrais          = document.FraisExpedition ?? infosModeExpedition?.ValeurFrais ?? 0;

                    entete.DO_TypeFranco        = (short)(document.TypeFrancoPort ?? infosModeExpedition?.TypeFranco ?? 0);
                    entete.DO_TypeLigneFranco   = (short)(document.TypePrixFrancoPort ?? infosModeExpedition?.EstTypeLigneFranco ?? 0);
                    entete.DO_ValFranco         = document.FrancoDePort ?? infosModeExpedition?.ValeurFranco ?? 0;
                }

            }

            // Taxes are set from the mode's charge article in both branches above, whenever a mode
            // was found.
            if (infosModeExpedition != null)
            {
                MapTaxeArticle(entete, infosModeExpedition.ReferenceArticleFrais);
            }
        }

        /// <summary>
        /// Does nothing when the article is not found. Tax fields are written only for codes found,
        /// so header taxes with no new code keep their earlier values.
        /// </summary>
        private void MapTaxeArticle(F_DOCENTETE entete, string refArticle)
        {
            string taxe1 = null;
            string taxe2 = null;
            string taxe3 = null;


            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            if (article != null)
            {
                var repoArtCompta   = new F_ARTCOMPTARepository(Context);
                // The accounting row is matched on article, header domain and accounting category.
                // A null category is replaced by 1.
                var infosCompteArticle = repoArtCompta.GetByWhere("AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA",
                new List<SqlParameter>()
                {
                    new SqlParameter("@ARTICLE", article.Reference),
                    new SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()),
                    new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1)),
                }).FirstOrDefault();




                // With no article-level row, the family-level row for the same domain and category
                // is used. If that is missing too, no tax code is set.
                if (infosCompteArticle == null)
                {

                    var repoFamCompta   = new F_FAMCOMPTARepository(Context);
                    var infoCompteFamille = repoFamCompta.GetByWhere("FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@FAMILLE", article.CodeFamille),
                        new SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()),
                        new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1)),
                    }).FirstOrDefault();
                    if (infoCompteFamille != null)
                    {
                        // The current code applies when the header date is on or after the change
                        // date. A null change date becomes MinDateValue, so the current code wins.
                        // A null DO_Date makes the comparison false and selects the old code.
                        if (entete.DO_Date >= (infoCompteFamille.FCP_ComptaCPT_Date1 ?? MinDateValue))
                            taxe1 = infoCompteFamille.FCP_ComptaCPT_Taxe1;
                        else
                            taxe1 = infoCompteFamille.FCP_ComptaCPT_TaxeAnc1;

                        if (entete.DO_Date >= (infoCompteFamille.FCP_ComptaCPT_Date2 ?? MinDateValue))
                            taxe2 = infoCompteFamille.FCP_ComptaCPT_Taxe2;
                        else
                            taxe2 = infoCompteFamille.FCP_ComptaCPT_TaxeAnc2;

                        if (entete.DO_Date >= (infoCompteFamille.FCP_ComptaCPT_Date3 ?? MinDateValue))
                            taxe3 = infoCompteFamille.FCP_ComptaCPT_Taxe3;
                        else
                            taxe3 = infoCompteFamille.FCP_ComptaCPT_TaxeAnc3;


                    }
                }
                else
                {
                    // Same date rule as the family branch, applied to the article's own three tax
                    // slots.
                    if (entete.DO_Date >= (infosCompteArticle.ACP_ComptaCPT_Date1 ?? MinDateValue))
                        taxe1 = infosCompteArticle.ACP_ComptaCPT_Taxe1;
                    else
                        taxe1 = infosCompteArticle.ACP_ComptaCPT_TaxeAnc1;


                    if (entete.DO_Date >= (infosCompteArticle.ACP_ComptaCPT_Date2 ?? MinDateValue))
                        taxe2 = infosCompteArticle.ACP_ComptaCPT_Taxe2;
                    else
                        taxe2 = infosCompteArticle.ACP_ComptaCPT_TaxeAnc2;

                    if (entete.DO_Date >= (infosCompteArticle.ACP_ComptaCPT_Date3 ?? MinDateValue))
                        taxe3 = infosCompteArticle.ACP_ComptaCPT_Taxe3;
                    else
                        taxe3 = infosCompteArticle.ACP_ComptaCPT_TaxeAnc3;
                }

                // The rate and types come from the tax record looked up by code. Empty or null
                // codes are skipped.
                if (!string.IsNullOrEmpty(taxe1))
                {
                    var infosTaxe1              = Manager.Maestria.TaxeManager.GetByCode(taxe1);
                    entete.DO_CodeTaxe1         = taxe1;
                    entete.DO_Taxe1             = infosTaxe1.Taux;
                    entete.DO_TypeTaxe1         = (short)infosTaxe1.TypeTaxe;
                    entete.DO_TypeTaux1         = (short)infosTaxe1.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxe2))
                {
                    var infosTaxe2              = Manager.Maestria.TaxeManager.GetByCode(taxe2);
                    entete.DO_CodeTaxe2         = taxe2;
                    entete.DO_Taxe2             = infosTaxe2.Taux;
                    entete.DO_TypeTaxe2         = (short)infosTaxe2.TypeTaxe;
                    entete.DO_TypeTaux2         = (short)infosTaxe2.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxe3))
                {
                    var infosTaxe3              = Manager.Maestria.TaxeManager.GetByCode(taxe3);
                    entete.DO_CodeTaxe3         = taxe3;
                    entete.DO_Taxe3             = infosTaxe3.Taux;
                    entete.DO_TypeTaxe3         = (short)infosTaxe3.TypeTaxe;
                    entete.DO_TypeTaux3         = (short)infosTaxe3.TypeTaux;
                }
            }
        }

        /// <summary>
        /// Builds a new payment row for the document. DR_TypeRegl is always 2. A payment date of
        /// DateTime.MinValue is replaced by the document date, and the booleans are stored as 1 or
        /// 0.
        /// </summary>
        public F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
        {
            var docRegl = new F_DOCREGL()
            {
                DO_Piece            = document.NumeroDocument,
                DO_Domaine          = (short)document.Domaine,
                DO_Type             = (short)document.TypeDocument,
                DR_TypeRegl         = 2,
                DR_Date             = reglement.DatePaiement == DateTime.MinValue ? document.Date : reglement.DatePaiement,
                DR_Libelle          = TextHelper.LimitText(reglement.Libelle, 35),
                N_Reglement         = reglement.IdReglement,
                DR_Pourcent         = reglement.Pourcent,
                DR_Montant          = reglement.Montant,
                DR_MontantDev       = reglement.MontantDevise,
                DR_Equil            = (short)(reglement.Equilibre ? 1 : 0),
                EC_No               = reglement.NumeroEcriture,
                DR_Regle            = (short)(reglement.Regle ? 1 : 0),
                cbCreateur          = reglement.Createur,
                cbModification      = DateTime.Now.TimeWithoutMilliseconds(),
                CA_No               = reglement.NumeroCaisse
            };

            return docRegl;
        }

        /// <summary>
        /// Reverses the row mapping. Domain, type and payment type must be non-null, since .Value
        /// throws on null.
        /// </summary>
        public ConditionReglementDocument Map(F_DOCREGL objet)
        {
            var entity = new ConditionReglementDocument();

            entity.DomaineDocument      = (DomaineDocument)(int)objet.DO_Domaine.Value;
            entity.TypeDocument         = (TypeDocument)(int)objet.DO_Type.Value;
            entity.TypeReglement        = (TypeReglement)(int)objet.DR_TypeRegl.Value;
            entity.NumeroDocument       = objet.DO_Piece;
            // Null dates become MinDateValue and null numbers become 0.
            entity.DatePaiement         = objet.DR_Date ?? MinDateValue;
            entity.Libelle              = objet.DR_Libelle;

            entity.IdReglement          = objet.N_Reglement.GetValueOrDefault();

            entity.Pourcent             = objet.DR_Pourcent.GetValueOrDefault();
            entity.Montant              = objet.DR_Montant.GetValueOrDefault();
            entity.MontantDevise        = objet.DR_MontantDev.GetValueOrDefault();
            // A flag is true only when stored as exactly 1; any other value, null included, reads
            // as false.
            entity.Equilibre            = objet.DR_Equil.GetValueOrDefault() == 1;
            entity.NumeroEcriture       = objet.EC_No.GetValueOrDefault();
            entity.Regle                = objet.DR_Regle.GetValueOrDefault() == 1;
            entity.Createur             = objet.cbCreateur;
            entity.DateModification     = objet.cbModification ?? MinDateValue;
            entity.NumeroCaisse         = objet.CA_No.GetValueOrDefault();

            return entity;
        }
    }
}
