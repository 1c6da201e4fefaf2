/*
 * Fills and normalises a Sage document header (F_DOCENTETE) and converts payment-condition rows in
 * both directions. MapInfoFromF_COMPTET copies third-party account data onto the header, with a
 * different set of fields for domain values 0, 1 and 4. SetStatutDocument picks the status, and
 * optionally the souche, from the organisation parameter row that matches the document's type,
 * domain and provenance. MapInfoExpedition fills the shipping-fee and franco fields from the
 * Document or its expedition mode, then calls MapTaxeArticle to copy three tax slots chosen by the
 * header date. Every repository is built on the shared Context, and lookups go through Manager.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using Article = Veldevo.SageFramework.DataModel.Article;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    /// <summary>
    /// Helper de manipulation de document.
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Méthodes privées

        /// <summary>
        /// Retraitement à chaud de l'entete apres insertion.
        /// </summary>
        /// <param name="entete">Entete à retraiter.</param>
        private void PostTraitementF_DOCENTETE(F_DOCENTETE entete)
        {
            // ManageDocCurrentPiece runs before any normalisation below, so it sees DO_Piece and
            // the other fields exactly as they were received.
            ManageDocCurrentPiece(entete);

            // DO_Date must be set here, because .Value throws InvalidOperationException when it is
            // null; the stored value is replaced by GetStartOfDay of itself.
            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
            // DO_Piece must not be null, or ToUpper throws; the upper-casing uses the current
            // culture.
            entete.DO_Piece = entete.DO_Piece.ToUpper();
            // Each text column goes through TextHelper.LimitText with its own bound: 17 for the
            // reference, 25 for each of the four coordinate lines, 13 for CA_Num and 35 for the
            // contact.
            entete.DO_Ref = TextHelper.LimitText(entete.DO_Ref, 17);
            entete.DO_Coord01 = TextHelper.LimitText(entete.DO_Coord01, 25);
            entete.DO_Coord02 = TextHelper.LimitText(entete.DO_Coord02, 25);
            entete.DO_Coord03 = TextHelper.LimitText(entete.DO_Coord03, 25);
            entete.DO_Coord04 = TextHelper.LimitText(entete.DO_Coord04, 25);
            entete.CA_Num = TextHelper.LimitText(entete.CA_Num, 13);
            entete.DO_Contact = TextHelper.LimitText(entete.DO_Contact, 35);

            // A negative escompte rate or exchange rate is clamped to 0, for example -2 becomes 0;
            // a null value compares false and is left as it is.
            if (entete.DO_TxEscompte < 0)
            {
                entete.DO_TxEscompte = 0;
            }

            if (entete.DO_Cours < 0)
            {
                entete.DO_Cours = 0;
            }

            // A colisage of 0 becomes 1, while any other value, such as 5, is kept.
            if (entete.DO_Colisage == 0)
            {
                entete.DO_Colisage = 1;
            }

            // Only domain values 0, 1 and 4 get a default invoice count, and document type 46 is
            // excluded; for example, domain 1, type 12 and DO_NbFacture 0 gives 1, while type 46
            // keeps 0.
            if (entete.DO_Domaine == 0
                || entete.DO_Domaine == 1
                || entete.DO_Domaine == 4)
            {
                if (entete.DO_NbFacture == 0
                    && entete.DO_Type != 46)
                {
                    entete.DO_NbFacture = 1;
                }
            }
        }

        /// <summary>
        /// Mapper les informations du tiers sur le document donné.
        /// </summary>
        /// <param name="document">Document à mettre à jour.</param>
        /// <param name="numeroTiers">Numéro du tiers à utilisée.</param>
        private void MapInfoFromF_COMPTET(F_DOCENTETE document, string numeroTiers)
        {
            // One repository serves both the account lookup and the optional central-account
            // lookup below.
            var comptetRepository = new F_COMPTETRepository(Context);

            // The free-field list is loaded once and passed to both GetByCriteria calls.
            var infolibres = Manager.InfoLibreManager.GetInfosLibresTiers().ToList();

            // Only the first row whose CT_Num equals numeroTiers is used.
            var tiers = comptetRepository.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers),
                freeFields: infolibres).FirstOrDefault();

            if (tiers == null)
            {
                // Nothing on the document has been written yet when this throws, so an unknown
                // account leaves it untouched.
                throw new Exception($"Le tiers '{numeroTiers}' n'existe pas !");
            }

            // DO_Tiers takes the CT_Num of the found record rather than the argument string.
            document.DO_Tiers = tiers.CT_Num;

            // GetValueOrDefault makes a null domain take this branch. Domain values other than 0,
            // 1 and 4 receive only DO_Tiers.
            if (document.DO_Domaine.GetValueOrDefault() == 0)
            {
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;

                // In this domain the payer is copied only when non-blank, so a payer already on
                // the document survives; domains 1 and 4 copy it unconditionally.
                if (!string.IsNullOrWhiteSpace(tiers.CT_NumPayeur))
                {
                    document.CT_NumPayeur = tiers.CT_NumPayeur;
                }

                // An existing depot is kept. Otherwise the account's depot is used, falling back
                // to GetIdDepotPrincipal when that is 0: account depot 3 gives 3, account depot 0
                // gives the principal depot.
                if (document.DE_No == 0)
                {
                    document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                }

                document.DO_Condition = tiers.N_Condition;
                document.DO_Langue = tiers.CT_Langue;
                // CT_Facture may be 0 here. If PostTraitementF_DOCENTETE runs afterwards, it
                // raises that to 1 unless DO_Type is 46.
                document.DO_NbFacture = tiers.CT_Facture;
                // The escompte rate starts as the account's CT_Taux02, or 0 when null, and is
                // replaced by the central account's rate when a distinct central exists. For
                // example, account A with central B at rate 2 gives 2; if B is not found, A's own
                // rate stays.
                var ctNumCentral = tiers.CT_NumCentrale;
                var ctNumCentralTaux = tiers.CT_Taux02 ?? 0;
                // The check against tiers.CT_Num stops an account from being looked up again as
                // its own central.
                if (!string.IsNullOrWhiteSpace(ctNumCentral) && ctNumCentral != tiers.CT_Num)
                {
                    var tiersCentral = comptetRepository.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, ctNumCentral),
                        freeFields: infolibres).FirstOrDefault();

                    if (tiersCentral != null)
                    {
                        ctNumCentralTaux = tiersCentral.CT_Taux02 ?? 0;
                    }
                }

                // In this domain the escompte rate is never null; domain 1 instead copies
                // CT_Taux02 raw and ignores any central account.
                document.DO_TxEscompte = ctNumCentralTaux;
                document.N_CatCompta = tiers.N_CatCompta;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = tiers.N_Devise;
                // A null currency index is passed to GetCoursDevise as 0.
                document.DO_Cours = GetCoursDevise(tiers.N_Devise ?? 0);
                document.DO_BLFact = tiers.CT_BLFact;
                document.DO_Expedit = tiers.N_Expedition;
                document.DO_Period = tiers.N_Period;
                document.DO_Tarif = tiers.N_CatTarif;

                // The central account is copied only when non-blank, so an existing value is not
                // cleared.
                if (!string.IsNullOrWhiteSpace(tiers.CT_NumCentrale))
                {
                    document.CT_NumCentrale = tiers.CT_NumCentrale;
                }
            }
            else if (document.DO_Domaine == 1)
            {
                // Domain 1 sets a smaller set than domain 0: the payer is overwritten even when
                // blank, and DO_BLFact, DO_Period, DO_Tarif and CT_NumCentrale are not touched.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;
                document.CT_NumPayeur = tiers.CT_NumPayeur;

                if (document.DE_No == 0)
                {
                    document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                }

                document.DO_Condition = tiers.N_Condition;
                document.DO_Langue = tiers.CT_Langue;
                document.DO_NbFacture = tiers.CT_Facture;
                // This is the account's own rate, possibly null, with no central-account
                // substitution.
                document.DO_TxEscompte = tiers.CT_Taux02;
                document.N_CatCompta = tiers.N_CatCompta;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = tiers.N_Devise;
                document.DO_Cours = GetCoursDevise(tiers.N_Devise ?? 0);
                document.DO_Expedit = tiers.N_Expedition;
            }
            else if (document.DO_Domaine == 4)
            {
                // Domain 4 mirrors domain 0 except that it leaves DO_Langue, DO_TxEscompte and
                // DO_BLFact alone and copies the payer unconditionally.
                document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
                document.CG_Num = tiers.CG_NumPrinc;
                document.CT_NumPayeur = tiers.CT_NumPayeur;

                if (document.DE_No == 0)
                {
                    document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;
                }

                document.DO_Condition = tiers.N_Condition;
                document.CO_No = tiers.CO_No;
                document.DO_Devise = tiers.N_Devise;
                document.DO_Cours = GetCoursDevise(tiers.N_Devise ?? 0);
                document.DO_Expedit = tiers.N_Expedition;
                document.DO_Period = tiers.N_Period;
                document.DO_Tarif = tiers.N_CatTarif;
                document.N_CatCompta = tiers.N_CatCompta;
                document.DO_NbFacture = tiers.CT_Facture;

                if (!string.IsNullOrWhiteSpace(tiers.CT_NumCentrale))
                {
                    document.CT_NumCentrale = tiers.CT_NumCentrale;
                }
            }
        }

        /// <summary>
        /// Sets DO_Statut to the requested status or a lower one the organisation parameters allow,
        /// and, when setSouche is true, sets DO_Souche to the parameter row's default.
        /// </summary>
        private void SetStatutDocument(F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            // Only Saisie, Confirme and Accepte are accepted; any other value raises
            // ArgumentException before the header is touched.
            if (new[] { (int)StatutDocument.Saisie, (int)StatutDocument.Confirme, (int)StatutDocument.Accepte }.All(o => o != statut))
            {
                throw new ArgumentException($"Le statut {statut} n'est pas un statut valide pour la version de Sage {VersionSageString} !");
            }

            // Null type, provenance or domain fields are read as 0 before being cast to their
            // enums.
            var type = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            var provenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            var domaine = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();

            // GetIndiceOrga turns the type, domain and provenance triple into the index matched
            // against the cbIndice column of the parameter table.
            var indiceOrga = GetIndiceOrga(type, domaine, provenance);

            Criteria argsCriteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indiceOrga);

            var isSaisir = false;
            var isConfirmer = false;

            // The three domain branches differ only in the parameter repository. Any other domain
            // skips the lookup with both flags false, so the switch below can only give Accepte.
            if (domaine == DomaineDocument.Vente)
            {
                var repository = new P_ORGAVENRepository(Context);

                var orga = repository.GetByCriteria(argsCriteria).FirstOrDefault();

                if (orga != null)
                {
                    if (setSouche)
                    {
                        // The souche comes from D_Defaut, or 0 when that is null, and is written
                        // only when setSouche is true.
                        entete.DO_Souche = orga.D_Defaut ?? 0;
                    }

                    // A flag is true only when the column holds exactly 1; null or any other value
                    // counts as not allowed.
                    isSaisir = orga.D_Saisie != null && orga.D_Saisie == 1;
                    isConfirmer = orga.D_Confirme != null && orga.D_Confirme == 1;
                }
                else
                {
                    // With no parameter row, the status is forced to Accepte and the souche is
                    // left unchanged.
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                var repository = new P_ORGAACHRepository(Context);

                var orga = repository.GetByCriteria(argsCriteria).FirstOrDefault();

                if (orga != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orga.D_Defaut ?? 0;
                    }

                    isSaisir = orga.D_Saisie != null && orga.D_Saisie == 1;
                    isConfirmer = orga.D_Confirme != null && orga.D_Confirme == 1;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }
            else if (domaine == DomaineDocument.DocumentInterne)
            {
                var repository = new P_INTERNERepository(Context);

                var orga = repository.GetByCriteria(argsCriteria).FirstOrDefault();

                if (orga != null)
                {
                    if (setSouche)
                    {
                        entete.DO_Souche = orga.D_Defaut ?? 0;
                    }

                    isSaisir = orga.D_Saisie != null && orga.D_Saisie == 1;
                    isConfirmer = orga.D_Confirme != null && orga.D_Confirme == 1;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                    return;
                }
            }

            // A requested Saisie falls back step by step: Saisie if allowed, else Confirme if
            // allowed, else Accepte. For example, D_Saisie 0 and D_Confirme 1 give Confirme.
            if (statut == (int)StatutDocument.Saisie)
            {
                if (isSaisir)
                {
                    entete.DO_Statut = (short)StatutDocument.Saisie;
                }
                else if (isConfirmer)
                {
                    entete.DO_Statut = (short)StatutDocument.Confirme;
                }
                else
                {
                    entete.DO_Statut = (short)StatutDocument.Accepte;
                }
            }
            else if (statut == (int)StatutDocument.Confirme)
            {
                // For a requested Confirme, the Saisie flag is ignored.
                if (isConfirmer)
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
                // A requested Accepte is always kept.
                entete.DO_Statut = (short)StatutDocument.Accepte;
            }
        }

        #endregion

        #region Méthodes internes

        /// <summary>
        /// Internal and stock documents keep their header fee fields unchanged and get no tax
        /// mapping.
        /// </summary>
        internal void MapInfoExpedition(F_DOCENTETE entete, Document document, bool useSageProcess)
        {
            if (document.Domaine == DomaineDocument.DocumentInterne
                || document.Domaine == DomaineDocument.Stock)
            {
                return;
            }

            // The mode is found from DO_Expedit, or index 1 when it is null, so DO_Expedit must
            // already hold the wanted mode. The lookup happens before the branches so that taxes
            // are mapped in every case where a mode exists.
            var mode = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit ?? 1);

            // When fees cannot come from the expedition mode, a supplied fee amount is still
            // copied. Every fee and franco type field, and the franco amount, is reset to 0.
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
                // Without the Sage process the mode is ignored for amounts and types: each field
                // comes from the Document, and a missing one becomes 0.
                entete.DO_ValFrais = document.FraisExpedition ?? 0;
                entete.DO_TypeLigneFrais = (short)(document.TypePrixFraisExpedition ?? 0);
                entete.DO_TypeFrais = (short)(document.TypeFraisExpedition ?? 0);

                entete.DO_ValFranco = document.FrancoDePort ?? 0;
                entete.DO_TypeLigneFranco = (short)(document.TypePrixFrancoPort ?? 0);
                entete.DO_TypeFranco = (short)(document.TypeFrancoPort ?? 0);
            }
            else
            {
                // With the Sage process, each field takes the Document value if set, else the mode
                // value, else 0. For example, FraisExpedition null and mode ValeurFrais 15 give
                // 15; with no mode as well, the result is 0.
                entete.DO_TypeFrais = (short)(document.TypeFraisExpedition != null ? document.TypeFraisExpedition : (mode != null ? mode.TypeFrais : 0));
                entete.DO_TypeLigneFrais = (short)(document.TypePrixFraisExpedition != null ? document.TypePrixFraisExpedition : (mode != null ? mode.EstTypeLigneFrais : 0));
                entete.DO_ValFrais = document.FraisExpedition ?? mode?.ValeurFrais ?? 0;

                entete.DO_TypeFranco = (short?)(document.TypeFrancoPort != null ? document.TypeFrancoPort : (mode != null ? mode.TypeFranco : 0));
                entete.DO_TypeLigneFranco = (short?)(document.TypePrixFrancoPort != null ? document.TypePrixFrancoPort : (mode != null ? mode.EstTypeLigneFranco : 0));
                entete.DO_ValFranco = document.FrancoDePort ?? (mode != null ? mode.ValeurFranco : 0);
            }

            if (mode != null)
            {
                // Tax codes come from the mode's fee article, so with no mode the header tax
                // fields stay as they were.
                MapTaxeArticle(entete, mode.ReferenceArticleFrais);
            }
        }

        /// <summary>
        /// Resolves up to three tax codes from the article's accounting row, or from its family's
        /// row when the article has none, and copies each code's rate and types into the header.
        /// </summary>
        private void MapTaxeArticle(F_DOCENTETE entete, string refArticle)
        {
            string taxe1 = null;
            string taxe2 = null;
            string taxe3 = null;

            // An unknown article leaves every header tax field unchanged.
            Article article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

            if (article != null)
            {
                var repository = new F_ARTCOMPTARepository(Context);
                
                // The accounting row is keyed by article reference, header domain (null read as 0)
                // and accounting category (null read as 1); only the first row is used.
                var artcompta = repository.GetByWhere(
                    "AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@ARTICLE", article.Reference),
                        new SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()),
                        new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1))
                    }).FirstOrDefault();

                if (artcompta != null)
                {
                    // Each slot picks its current code when the header date is on or after that
                    // slot's date, and its older TaxeAnc code otherwise. A null slot date becomes
                    // MinDateValue, so the current code is used; a null DO_Date compares false and
                    // selects the older code.
                    if (entete.DO_Date >= (artcompta.ACP_ComptaCPT_Date1 ?? MinDateValue))
                    {
                        taxe1 = artcompta.ACP_ComptaCPT_Taxe1;
                    }
                    else
                    {
                        taxe1 = artcompta.ACP_ComptaCPT_TaxeAnc1;
                    }

                    if (entete.DO_Date >= (artcompta.ACP_ComptaCPT_Date2 ?? MinDateValue))
                    {
                        taxe2 = artcompta.ACP_ComptaCPT_Taxe2;
                    }
                    else
                    {
                        taxe2 = artcompta.ACP_ComptaCPT_TaxeAnc2;
                    }

                    if (entete.DO_Date >= (artcompta.ACP_ComptaCPT_Date3 ?? MinDateValue))
                    {
                        taxe3 = artcompta.ACP_ComptaCPT_Taxe3;
                    }
                    else
                    {
                        taxe3 = artcompta.ACP_ComptaCPT_TaxeAnc3;
                    }
                }
                else
                {
                    // The family row is tried only when no article row exists; if neither exists,
                    // all three codes stay null.
                    var faDCompta = new F_FAMCOMPTARepository(Context).GetByWhere(
                        "FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA",
                        new List<SqlParameter>
                        {
                            new SqlParameter("@FAMILLE", article.CodeFamille),
                            new SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()),
                            new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1))
                        }).FirstOrDefault();

                    // The family row follows the same per-slot date rule as the article row.
                    if (faDCompta != null)
                    {
                        if (entete.DO_Date >= (faDCompta.FCP_ComptaCPT_Date1 ?? MinDateValue))
                        {
                            taxe1 = faDCompta.FCP_ComptaCPT_Taxe1;
                        }
                        else
                        {
                            taxe1 = faDCompta.FCP_ComptaCPT_TaxeAnc1;
                        }

                        if (entete.DO_Date >= (faDCompta.FCP_ComptaCPT_Date2 ?? MinDateValue))
                        {
                            taxe2 = faDCompta.FCP_ComptaCPT_Taxe2;
                        }
                        else
                        {
                            taxe2 = faDCompta.FCP_ComptaCPT_TaxeAnc2;
                        }

                        if (entete.DO_Date >= (faDCompta.FCP_ComptaCPT_Date3 ?? MinDateValue))
                        {
                            taxe3 = faDCompta.FCP_ComptaCPT_Taxe3;
                        }
                        else
                        {
                            taxe3 = faDCompta.FCP_ComptaCPT_TaxeAnc3;
                        }
                    }
                }

                // A slot is written only when its code is non-empty; the rate, tax type and rate
                // type come from TaxeManager.GetByCode.
                if (!string.IsNullOrEmpty(taxe1))
                {
                    var t = this.Manager.Maestria.TaxeManager.GetByCode(taxe1);

                    entete.DO_CodeTaxe1 = taxe1;
                    entete.DO_Taxe1 = t.Taux;
                    entete.DO_TypeTaxe1 = (short)t.TypeTaxe;
                    entete.DO_TypeTaux1 = (short)t.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxe2))
                {
                    var t = this.Manager.Maestria.TaxeManager.GetByCode(taxe2);

                    entete.DO_CodeTaxe2 = taxe2;
                    entete.DO_Taxe2 = t.Taux;
                    entete.DO_TypeTaxe2 = (short)t.TypeTaxe;
                    entete.DO_TypeTaux2 = (short)t.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxe3))
                {
                    var t = this.Manager.Maestria.TaxeManager.GetByCode(taxe3);

                    entete.DO_CodeTaxe3 = taxe3;
                    entete.DO_Taxe3 = t.Taux;
                    entete.DO_TypeTaxe3 = (short)t.TypeTaxe;
                    entete.DO_TypeTaux3 = (short)t.TypeTaux;
                }
            }
        }

        /// <summary>
        /// Convertir une condition de réglement en <seealso cref="F_DOCREGL" /> pour l'insertion dans Sage.
        /// </summary>
        /// <param name="document">Document associé au réglement.</param>
        /// <param name="reglement">La condition réglement à mappé.</param>
        /// <returns>Un objet de persistance de type <seealso cref="F_DOCREGL" />.</returns>
        public F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
        {
            // DR_TypeRegl is always Especes, whatever reglement.TypeReglement holds. The booleans
            // are stored as 1 or 0, and cbModification takes the current time through
            // TimeWithoutMilliseconds.
            var objet = new F_DOCREGL
                {
                    DO_Piece = document.NumeroDocument,
                    DO_Domaine = (short)document.Domaine,
                    DO_Type = (short)document.TypeDocument,
                    DR_TypeRegl = (short)TypeReglement.Especes,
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
                    cbModification = DateTime.Now.TimeWithoutMilliseconds(),
                    CA_No = reglement.NumeroCaisse,
                };

            return objet;
        }

        /// <summary>
        /// Convertir la condition de règlement du document le <see cref="ConditionReglementDocument" />.
        /// </summary>
        /// <param name="objet">L'objet à mappé en condition de règlement.</param>
        /// <returns>La condition de règlement correspondante.</returns>
        public ConditionReglementDocument Map(F_DOCREGL objet)
        {
            // DO_Domaine, DO_Type and DR_TypeRegl must be non-null, since .Value throws otherwise.
            // Other null numbers become 0, null dates become MinDateValue, and the flags are true
            // only when the stored value is exactly 1.
            var reglement = new ConditionReglementDocument();
            reglement.DomaineDocument = (DomaineDocument)objet.DO_Domaine.Value;
            reglement.TypeDocument = (TypeDocument)objet.DO_Type.Value;
            reglement.TypeReglement = (TypeReglement)objet.DR_TypeRegl.Value;
            reglement.NumeroDocument = objet.DO_Piece;
            reglement.DatePaiement = objet.DR_Date ?? MinDateValue;
            reglement.Libelle = objet.DR_Libelle;
            reglement.IdReglement = objet.N_Reglement ?? 0;
            reglement.Pourcent = objet.DR_Pourcent ?? 0;
            reglement.Montant = objet.DR_Montant ?? 0;
            reglement.MontantDevise = objet.DR_MontantDev ?? 0;
            reglement.Equilibre = (objet.DR_Equil ?? 0) == 1;
            reglement.NumeroEcriture = objet.EC_No ?? 0;
            reglement.Regle = (objet.DR_Regle ?? 0) == 1;
            reglement.Createur = objet.cbCreateur;
            reglement.DateModification = objet.cbModification ?? MinDateValue;
            reglement.NumeroCaisse = objet.CA_No ?? 0;

            return reglement;
        }

        #endregion
    }
}
