/*
 * Fills in and normalises the header row of a commercial document (F_DOCENTETE), and converts
 * payment-term rows to and from the domain model. The third-party account is read and its fields
 * are copied into the header, with a different set of fields for each document domain. The status
 * is limited by the permissions in the organisation table for the document's domain. Shipping
 * costs come from the document or from the shipping mode, and that mode's cost article supplies
 * the header tax codes, chosen by document date. Repositories are built from the shared Context
 * and lookups go through Manager, so MapInfoExpedition needs DO_Domaine, N_CatCompta and DO_Date
 * already set on the header.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Manager;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using SageFramework.Common.OM;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Normalises the header in place after ManageDocCurrentPiece has run. DO_Date and DO_Piece
        /// must be non-null: DO_Date.Value and ToUpper would throw otherwise.
        /// </summary>
        private void PostTraitementF_DOCENTETE(F_DOCENTETE entete)
        {
            ManageDocCurrentPiece(entete);
            // The date keeps only its start-of-day part, and each free-text field is passed
            // through TextHelper.LimitText with its maximum length.
            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
            entete.DO_Piece = entete.DO_Piece.ToUpper();
            entete.DO_Ref = TextHelper.LimitText(entete.DO_Ref, 17);
            entete.DO_Coord01 = TextHelper.LimitText(entete.DO_Coord01, 25);
            entete.DO_Coord02 = TextHelper.LimitText(entete.DO_Coord02, 25);
            entete.DO_Coord03 = TextHelper.LimitText(entete.DO_Coord03, 25);
            entete.DO_Coord04 = TextHelper.LimitText(entete.DO_Coord04, 25);
            entete.CA_Num = TextHelper.LimitText(entete.CA_Num, 13);
            entete.DO_Contact = TextHelper.LimitText(entete.DO_Contact, 35);

            // Negative discount and exchange rates become 0, and a packing count of 0 becomes 1;
            // positive values are left unchanged.
            if (entete.DO_TxEscompte < 0) entete.DO_TxEscompte = 0;
            if (entete.DO_Cours < 0) entete.DO_Cours = 0;
            if (entete.DO_Colisage == 0) entete.DO_Colisage = 1;
            // For domains 0, 1 and 4 an invoice count of 0 becomes 1, except for type 46. For
            // example, domain 1, type 46, count 0 stays 0, while domain 4, type 6, count 0 becomes
            // 1. Other domains are never changed here.
            if ((entete.DO_Domaine == 0 || entete.DO_Domaine == 1 || entete.DO_Domaine == 4) && (entete.DO_NbFacture == 0 && entete.DO_Type != 46))
                entete.DO_NbFacture = 1;
        }

        /// <summary>
        /// Copies the account identified by numeroTiers into the header and throws when no account
        /// matches. Which fields are copied depends on DO_Domaine. A null domain takes the domain-0
        /// branch through GetValueOrDefault, and domains other than 0, 1 and 4 receive only
        /// DO_Tiers.
        /// </summary>
        private void MapInfoFromF_COMPTET(F_DOCENTETE document, string numeroTiers)
        {
            var repoTiers = new F_COMPTETRepository(Context);
            // The free-field list is fetched once and reused for both the account query and the
            // head-office account query below.
            var infoslibres = this.Manager.InfoLibreManager.GetInfosLibresTiers().ToList();

            var tiers = repoTiers.GetByCriteria(new CriteriaComparison(nameof(F_COMPTET.CT_Num), ComparisonOperator.Equals, numeroTiers), freeFields: infoslibres).FirstOrDefault();
            if (tiers == null)
                throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", numeroTiers));

            document.DO_Tiers = tiers.CT_Num;

            if (document.DO_Domaine.GetValueOrDefault() == 0)
            {
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;
                // In domain 0 an existing payer is only replaced when the account has one. Domains
                // 1 and 4 copy it unconditionally, even when it is empty.
                if (!string.IsNullOrWhiteSpace(tiers.CT_NumPayeur)) document.CT_NumPayeur = tiers.CT_NumPayeur;
                // A depot already on the header is kept. Otherwise the account's depot is used, or
                // the main depot when the account has 0.
                if (document.DE_No == 0) document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                document.DO_Condition = tiers.N_Condition;
                document.DO_Langue = tiers.CT_Langue;
                document.DO_NbFacture = tiers.CT_Facture;

                // The discount rate comes from the head-office account when the account names a
                // different one and that account exists; otherwise the account's own CT_Taux02 is
                // used, with null read as 0. For example, account C1 at 2 with head office C9 at 5
                // gives 5. If C9 is not found the rate stays 2, and if CT_NumCentrale equals C1 no
                // second query runs.
                var numCentrale = tiers.CT_NumCentrale;
                decimal remise = tiers.CT_Taux02.GetValueOrDefault();
                if (!string.IsNullOrWhiteSpace(numCentrale) && numCentrale != tiers.CT_Num)
                {
                    var tiersCentrale = repoTiers.GetByCriteria(new CriteriaComparison(nameof(F_COMPTET.CT_Num), ComparisonOperator.Equals, numCentrale), freeFields: infoslibres).FirstOrDefault();
                    if (tiersCentrale != null) remise = tiersCentrale.CT_Taux02.GetValueOrDefault();
                }
                document.DO_TxEscompte = remise;

                document.N_CatCompta = tiers.N_CatCompta;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = (short?)tiers.N_Devise;
                // A null currency is passed to GetCoursDevise as 0.
                document.DO_Cours = GetCoursDevise(tiers.N_Devise.GetValueOrDefault());
                document.DO_BLFact = tiers.CT_BLFact;
                document.DO_Expedit = tiers.N_Expedition;
                document.DO_Period = tiers.N_Period;
                document.DO_Tarif = tiers.N_CatTarif;

                if (!string.IsNullOrWhiteSpace(tiers.CT_NumCentrale))
                    document.CT_NumCentrale = tiers.CT_NumCentrale;
            }
            else if (document.DO_Domaine == 1)
            {
                // Domain 1 copies fewer fields than domain 0: no DO_BLFact, DO_Period, DO_Tarif or
                // CT_NumCentrale. The discount rate is taken directly from CT_Taux02, nulls
                // included, with no head-office lookup.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;
                document.CT_NumPayeur = tiers.CT_NumPayeur;
                if (document.DE_No == 0) document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                document.DO_Condition = tiers.N_Condition;
                document.DO_Langue = tiers.CT_Langue;
                document.DO_NbFacture = tiers.CT_Facture;
                document.DO_TxEscompte = tiers.CT_Taux02;
                document.N_CatCompta = tiers.N_CatCompta;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = (short?)tiers.N_Devise;
                document.DO_Cours = GetCoursDevise(tiers.N_Devise.GetValueOrDefault());
                document.DO_Expedit = tiers.N_Expedition;
            }
            else if (document.DO_Domaine == 4)
            {
                // Domain 4 copies the period, tariff and head-office number, but no language,
                // discount rate or DO_BLFact.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;
                document.CT_NumPayeur = tiers.CT_NumPayeur;
                if (document.DE_No == 0) document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                document.DO_Condition = tiers.N_Condition;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = (short?)tiers.N_Devise;
                document.DO_Cours = GetCoursDevise(tiers.N_Devise.GetValueOrDefault());
                document.DO_Expedit = tiers.N_Expedition;
                document.DO_Period = tiers.N_Period;
                document.DO_Tarif = tiers.N_CatTarif;
                document.N_CatCompta = tiers.N_CatCompta;
                document.DO_NbFacture = tiers.CT_Facture;
                if (!string.IsNullOrWhiteSpace(tiers.CT_NumCentrale))
                    document.CT_NumCentrale = tiers.CT_NumCentrale;
            }
        }

        /// <summary>
        /// Sets DO_Statut and, when setSouche is true, DO_Souche from the organisation row whose
        /// cbIndice matches the type, domain and provenance. The requested status works as a
        /// ceiling that the row's D_Saisie and D_Confirme flags can only raise. Values outside 0 to
        /// 2 throw ArgumentException before any lookup.
        /// </summary>
        private void SetStatutDocument(F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            if (!Enumerable.Any(new[] { 0, 1, 2 }, o => o == statut))
                throw new ArgumentException(string.Format("Le statut {0} n'est pas un statut valide pour la version de Sage {1} !", statut, VersionSageString));

            var documentType = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            var documentProvenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            var documentDomaine = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();

            var indice = GetIndiceOrga(documentType, documentDomaine, documentProvenance);
            var criteria = new CriteriaComparison(nameof(P_ORGAVEN.cbIndice), ComparisonOperator.Equals, indice);
            var peutSaisir = false;
            var peutImprimer = false;

            // Each of the three domains reads its own organisation table. A missing row forces
            // status 2 and returns at once, leaving DO_Souche untouched. Any other domain does no
            // lookup, so both flags stay false and the result is always 2.
            if (documentDomaine == DomaineDocument.Vente)
            {
                var repoOrga = new P_ORGAVENRepository(Context);
                var orga = repoOrga.GetByCriteria(criteria).FirstOrDefault();
                if (orga != null)
                {
                    if (setSouche) entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    peutSaisir = orga.D_Saisie.GetValueOrDefault() == 1;
                    peutImprimer = orga.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)2;
                    return;
                }
            }
            else if (documentDomaine == DomaineDocument.Achat)
            {
                var repoOrga = new P_ORGAACHRepository(Context);
                var orga = repoOrga.GetByCriteria(criteria).FirstOrDefault();
                if (orga != null)
                {
                    if (setSouche) entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    peutSaisir = orga.D_Saisie.GetValueOrDefault() == 1;
                    peutImprimer = orga.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)2;
                    return;
                }
            }
            else if (documentDomaine == DomaineDocument.DocumentInterne)
            {
                var repoOrga = new P_INTERNERepository(Context);
                var orga = repoOrga.GetByCriteria(criteria).FirstOrDefault();
                if (orga != null)
                {
                    if (setSouche) entete.DO_Souche = orga.D_Defaut.GetValueOrDefault();
                    peutSaisir = orga.D_Saisie.GetValueOrDefault() == 1;
                    peutImprimer = orga.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    entete.DO_Statut = (short)2;
                    return;
                }
            }

            // Requested 0 gives 0 when entry is allowed, otherwise 1 when confirmation is allowed,
            // otherwise 2. For example, D_Saisie 0 and D_Confirme 1 gives 1.
            if (statut == 0)
            {
                if (peutSaisir)
                    entete.DO_Statut = (short)0;
                else if (peutImprimer)
                    entete.DO_Statut = (short)1;
                else
                    entete.DO_Statut = (short)2;
            }
            else if (statut == 1)
            {
                // Requested 1 ignores the entry permission: D_Saisie 1 with D_Confirme 0 still
                // gives 2.
                if (peutImprimer)
                    entete.DO_Statut = (short)1;
                else
                    entete.DO_Statut = (short)2;
            }
            else
            {
                entete.DO_Statut = (short)2;
            }
        }

        /// <summary>
        /// Writes the shipping-cost and free-shipping fields of the header, then the tax codes of
        /// the shipping mode's cost article. Internal and stock documents are left untouched.
        /// </summary>
        internal void MapInfoExpedition(F_DOCENTETE entete, Document document, bool useSageProcess)
        {
            if (document.Domaine == DomaineDocument.DocumentInterne || document.Domaine == DomaineDocument.Stock)
                return;

            // A null DO_Expedit looks up mode index 1. When no mode is found, the fallbacks below
            // use 0 and no tax mapping is done.
            var mode = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit.GetValueOrDefault(1));
            var isDevisFacture = DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(document.TypeDocument, document.Provenance);

            // For document types whose shipping cost cannot be set from the mode, only a supplied
            // cost value is kept. All type, line-type and free-shipping fields are reset to 0.
            if (!isDevisFacture)
            {
                if (document.FraisExpedition.HasValue) entete.DO_ValFrais = document.FraisExpedition;
                entete.DO_TypeLigneFrais = 0;
                entete.DO_TypeFrais = 0;
                entete.DO_ValFranco = 0;
                entete.DO_TypeLigneFranco = 0;
                entete.DO_TypeFranco = 0;
            }
            else if (!useSageProcess)
            {
                // Without the Sage process the document values are copied as they are, with every
                // null becoming 0 and the mode ignored.
                entete.DO_ValFrais = document.FraisExpedition.GetValueOrDefault();
                entete.DO_TypeLigneFrais = (short)document.TypePrixFraisExpedition.GetValueOrDefault();
                entete.DO_TypeFrais = (short)document.TypeFraisExpedition.GetValueOrDefault();
                entete.DO_ValFranco = document.FrancoDePort.GetValueOrDefault();
                entete.DO_TypeLigneFranco = (short)document.TypePrixFrancoPort.GetValueOrDefault();
                entete.DO_TypeFranco = (short)document.TypeFrancoPort.GetValueOrDefault();
            }
            else
            {
                // With the Sage process each document value is used when present; otherwise the
                // mode's value is used, or 0 when there is no mode. For example, FraisExpedition
                // null with mode ValeurFrais 12 gives DO_ValFrais 12.
                entete.DO_TypeFrais = (short)(document.TypeFraisExpedition ?? (mode != null ? mode.TypeFrais : 0));
                entete.DO_TypeLigneFrais = (short)(document.TypePrixFraisExpedition ?? (mode != null ? mode.EstTypeLigneFrais : 0));
                entete.DO_ValFrais = document.FraisExpedition ?? (mode != null ? mode.ValeurFrais : 0);
                entete.DO_TypeFranco = (short)(document.TypeFrancoPort ?? (mode != null ? mode.TypeFranco : 0));
                entete.DO_TypeLigneFranco = (short)(document.TypePrixFrancoPort ?? (mode != null ? mode.EstTypeLigneFranco : 0));
                entete.DO_ValFranco = document.FrancoDePort ?? (mode != null ? mode.ValeurFranco : 0);
            }

            // Runs in all three branches above whenever a mode was found, so the tax codes follow
            // that mode's cost article.
            if (mode != null)
            {
                MapTaxeArticle(entete, mode.ReferenceArticleFrais);
            }
        }

        /// <summary>
        /// Looks up the accounting row for the article, with the header domain (null read as 0) and
        /// accounting category (null read as 1), and falls back to the article family's row when
        /// none matches. If the article is not found, nothing is changed.
        /// </summary>
        private void MapTaxeArticle(F_DOCENTETE entete, string refArticle)
        {
            string taxe1 = null, taxe2 = null, taxe3 = null;
            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            if (article != null)
            {
                var repo = new F_ARTCOMPTARepository(Context);
                // The filter values go in as SQL parameters rather than being concatenated into
                // the clause.
                var where = "AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA";
                var parameters = new List<SqlParameter>
                {
                    new SqlParameter("@ARTICLE", article.Reference),
                    new SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()),
                    new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1))
                };

                var artCompta = repo.GetByWhere(where, parameters).FirstOrDefault();
                if (artCompta == null)
                {
                    var repoFamCompta = new F_FAMCOMPTARepository(Context);
                    var whereFam = "FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA";
                    var paramsFam = new List<SqlParameter>
                    {
                        new SqlParameter("@FAMILLE", article.CodeFamille),
                        new SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()),
                        new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1))
                    };

                    var famCompta = repoFamCompta.GetByWhere(whereFam, paramsFam).FirstOrDefault();
                    if (famCompta != null)
                    {
                        // Each of the three taxes takes the current code when DO_Date is on or
                        // after its change date, and the former code otherwise. A null change date
                        // becomes MinDateValue, which selects the current code. A null DO_Date
                        // makes the lifted comparison false, which selects the former code.
                        if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date1 ?? MinDateValue)) taxe1 = famCompta.FCP_ComptaCPT_Taxe1;
                        else taxe1 = famCompta.FCP_ComptaCPT_TaxeAnc1;

                        if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date2 ?? MinDateValue)) taxe2 = famCompta.FCP_ComptaCPT_Taxe2;
                        else taxe2 = famCompta.FCP_ComptaCPT_TaxeAnc2;

                        if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date3 ?? MinDateValue)) taxe3 = famCompta.FCP_ComptaCPT_Taxe3;
                        else taxe3 = famCompta.FCP_ComptaCPT_TaxeAnc3;
                    }
                }
                else
                {
                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date1 ?? MinDateValue)) taxe1 = artCompta.ACP_ComptaCPT_Taxe1;
                    else taxe1 = artCompta.ACP_ComptaCPT_TaxeAnc1;

                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date2 ?? MinDateValue)) taxe2 = artCompta.ACP_ComptaCPT_Taxe2;
                    else taxe2 = artCompta.ACP_ComptaCPT_TaxeAnc2;

                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date3 ?? MinDateValue)) taxe3 = artCompta.ACP_ComptaCPT_Taxe3;
                    else taxe3 = artCompta.ACP_ComptaCPT_TaxeAnc3;
                }

                // Only non-empty codes overwrite the header. A slot whose code resolves to null or
                // empty keeps whatever code, rate and types the header already held.
                if (!string.IsNullOrEmpty(taxe1))
                {
                    var taxe = Manager.Maestria.TaxeManager.GetByCode(taxe1);
                    entete.DO_CodeTaxe1 = taxe1;
                    entete.DO_Taxe1 = taxe.Taux;
                    entete.DO_TypeTaxe1 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux1 = (short)taxe.TypeTaux;
                }
                if (!string.IsNullOrEmpty(taxe2))
                {
                    var taxe = Manager.Maestria.TaxeManager.GetByCode(taxe2);
                    entete.DO_CodeTaxe2 = taxe2;
                    entete.DO_Taxe2 = taxe.Taux;
                    entete.DO_TypeTaxe2 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux2 = (short)taxe.TypeTaux;
                }
                if (!string.IsNullOrEmpty(taxe3))
                {
                    var taxe = Manager.Maestria.TaxeManager.GetByCode(taxe3);
                    entete.DO_CodeTaxe3 = taxe3;
                    entete.DO_Taxe3 = taxe.Taux;
                    entete.DO_TypeTaxe3 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux3 = (short)taxe.TypeTaux;
                }
            }
        }

        /// <summary>
        /// Builds a payment-term row for the document, with DR_TypeRegl always set to 2. A
        /// DatePaiement equal to DateTime.MinValue is replaced by the document date, the label is
        /// passed through LimitText with 35, and the booleans are stored as 1 or 0. cbModification
        /// is stamped with the current time without milliseconds.
        /// </summary>
        public F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
        {
            return new F_DOCREGL()
            {
                DO_Piece = document.NumeroDocument,
                DO_Domaine = (short)document.Domaine,
                DO_Type = (short)document.TypeDocument,
                DR_TypeRegl = (short)2,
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
        /// Converts a payment-term row back to the model. DO_Domaine, DO_Type and DR_TypeRegl must
        /// be non-null, since .Value throws otherwise.
        /// </summary>
        public ConditionReglementDocument Map(F_DOCREGL objet)
        {
            var entity = new ConditionReglementDocument();

            entity.DomaineDocument = (DomaineDocument)objet.DO_Domaine.Value;
            entity.TypeDocument = (TypeDocument)objet.DO_Type.Value;
            entity.TypeReglement = (TypeReglement)objet.DR_TypeRegl.Value;

            entity.NumeroDocument = objet.DO_Piece;
            // Null dates become MinDateValue and null numbers become 0.
            entity.DatePaiement = objet.DR_Date ?? MinDateValue;
            entity.Libelle = objet.DR_Libelle;
            entity.IdReglement = objet.N_Reglement.GetValueOrDefault();

            entity.Pourcent = objet.DR_Pourcent.GetValueOrDefault();
            entity.Montant = objet.DR_Montant.GetValueOrDefault();
            entity.MontantDevise = objet.DR_MontantDev.GetValueOrDefault();

            // Only a stored 1 reads as true; 0, null or any other value reads as false.
            entity.Equilibre = objet.DR_Equil.GetValueOrDefault() == 1;
            entity.NumeroEcriture = objet.EC_No.GetValueOrDefault();
            entity.Regle = objet.DR_Regle.GetValueOrDefault() == 1;

            entity.Createur = objet.cbCreateur;
            entity.DateModification = objet.cbModification ?? MinDateValue;

            return entity;
        }
    }
}
