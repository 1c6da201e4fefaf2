/*
 * Prepares Sage document headers (F_DOCENTETE) and settlement rows (F_DOCREGL) before they are
 * saved, and reads settlement rows back. A header takes its defaults from the third-party account,
 * and which fields are copied depends on the domain. Its status and default souche come from the
 * organisation row of the same domain. MapInfoExpedition fills the cost and franco fields either
 * from the imported Document or from its shipping mode, then hands the mode's fee article to
 * MapTaxeArticle. MapTaxeArticle fills up to three tax slots, so it needs DO_Domaine, N_CatCompta
 * and DO_Date set beforehand. PostTraitementF_DOCENTETE normalises the header, and every database
 * read uses a repository built on this.Context.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I8_01.Manager.Gecomaes;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    /// <summary>
    /// Classe permettant de gérer les hélpers liés aux documents
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Fonction permettant de normaliser l'entête du document avant son enregistrement
        /// </summary>
        private void PostTraitementF_DOCENTETE(F_DOCENTETE entete)
        {
            // Runs before the normalisation steps below, so any value it leaves in DO_Piece or the
            // text fields is still uppercased or truncated afterwards.
            this.ManageDocCurrentPiece(entete);

            // DO_Date.Value throws InvalidOperationException when the date is null, so a header
            // must carry a date before this post-processing runs.
            entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
            // ToUpper throws on a null DO_Piece, so a piece number is also required here; the
            // conversion uses the current culture.
            entete.DO_Piece = entete.DO_Piece.ToUpper();

            // Each free-text field is passed through LimitText with its own maximum length: 17 for
            // the reference, 25 for each coordinate line, 13 for CA_Num and 35 for the contact.
            entete.DO_Ref = entete.DO_Ref.LimitText(17);
            entete.DO_Coord01 = entete.DO_Coord01.LimitText(25);
            entete.DO_Coord02 = entete.DO_Coord02.LimitText(25);
            entete.DO_Coord03 = entete.DO_Coord03.LimitText(25);
            entete.DO_Coord04 = entete.DO_Coord04.LimitText(25);
            entete.CA_Num = entete.CA_Num.LimitText(13);
            entete.DO_Contact = entete.DO_Contact.LimitText(35);

            // Lifted comparison makes a null rate compare false with 0, so only a negative value
            // is floored to 0 and a null rate stays null; the same holds for DO_Cours below.
            if (entete.DO_TxEscompte < 0)
                entete.DO_TxEscompte = 0;

            if (entete.DO_Cours < 0)
                entete.DO_Cours = 0;

            // A colisage of exactly 0 becomes 1, and a null colisage is left as is, because null
            // == 0 is false.
            if (entete.DO_Colisage == 0)
                entete.DO_Colisage = 1;

            // The default of 1 applies only to domain 0, 1 or 4 with DO_NbFacture exactly 0. A
            // null domain fails all three tests, and a null DO_NbFacture is kept. DO_Type must not
            // be 46, and a null DO_Type counts as 0, which passes.
            if ((entete.DO_Domaine == 0 || entete.DO_Domaine.GetValueOrDefault() == 1 || entete.DO_Domaine.GetValueOrDefault() == 4) && entete.DO_NbFacture == 0 && entete.DO_Type.GetValueOrDefault() != 46)
            {
                entete.DO_NbFacture = 1;
            }
        }

        /// <summary>
        /// Fonction permettant de récupérer les infos d'un tiers dans la base de données
        /// </summary>
        /// <param name="document">le document maestria</param>
        /// <param name="numeroTiers">le numéro du tiers</param>
        private void MapInfoFromF_COMPTET(F_DOCENTETE document, string numeroTiers)
        {
            // The repository and the free-info list are created once and reused for both the
            // account query and the centrale account query below.
            F_COMPTETRepository F_COMPTETRepository = new F_COMPTETRepository(this.Context);
            List<InfoLibre> infoLibres = this.Manager.InfoLibreManager.GetInfosLibresTiers().ToList();
            // Only the first row whose CT_Num equals numeroTiers is used. When none exists the
            // method throws before any field of document has been assigned.
            F_COMPTET fcomptet = F_COMPTETRepository.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers), null, 0, 0, infoLibres).FirstOrDefault();
            if (fcomptet == null)
                throw new Exception(String.Format("Le tiers '{0}' n'existe pas !", numeroTiers));

            // DO_Tiers takes the account's own CT_Num rather than the argument. It is the only
            // field set when the domain is not 0, 1 or 4.
            document.DO_Tiers = fcomptet.CT_Num;

            // A null domain also enters this branch, because GetValueOrDefault returns 0. The
            // branches below use lifted ==, so a null never reaches them.
            if (document.DO_Domaine.GetValueOrDefault() == 0)
            {
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(fcomptet.CA_Num);
                document.CG_Num = fcomptet.CG_NumPrinc;

                // The payer is copied only when the account has a non-blank one, so an existing
                // value on the document survives; domains 1 and 4 copy it unconditionally.
                if (!string.IsNullOrWhiteSpace(fcomptet.CT_NumPayeur))
                    document.CT_NumPayeur = fcomptet.CT_NumPayeur;

                // A depot is chosen only when the document has none (DE_No == 0). The account's
                // depot is used, or the main depot when the account's is 0. For example, account
                // DE_No 3 gives 3, and account DE_No 0 gives GetIdDepotPrincipal().
                if (document.DE_No == 0)
                    document.DE_No = fcomptet.DE_No == 0 ? this.GetIdDepotPrincipal() : fcomptet.DE_No;


                document.DO_Condition = fcomptet.N_Condition;
                document.DO_Langue = fcomptet.CT_Langue;
                // The account's CT_Facture overwrites the invoice count. PostTraitementF_DOCENTETE
                // turns a 0 here into 1 when it later runs on this header.
                document.DO_NbFacture = fcomptet.CT_Facture;
                string numCentrale = fcomptet.CT_NumCentrale;
                // The discount rate starts from the account's CT_Taux02, with 0 when null. If the
                // account names a different centrale account that exists, that account's rate
                // replaces it. For example, an account rate of 2 and a centrale rate of 3 give 3,
                // while a missing centrale keeps 2.
                decimal txEscompte = fcomptet.CT_Taux02.GetValueOrDefault();
                if (!string.IsNullOrWhiteSpace(numCentrale) && numCentrale != fcomptet.CT_Num)
                {
                    F_COMPTET fcomptet2 = F_COMPTETRepository.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numCentrale), null, 0, 0, infoLibres).FirstOrDefault();
                    if (fcomptet2 != null)
                    {
                        txEscompte = fcomptet2.CT_Taux02.GetValueOrDefault();
                    }
                }
                document.DO_TxEscompte = txEscompte;

                document.N_CatCompta = fcomptet.N_CatCompta;
                document.CO_No = fcomptet.CO_No;

                document.DO_Devise = fcomptet.N_Devise;
                // The rate is looked up for the account's currency; a null currency is passed as
                // 0.
                document.DO_Cours = this.GetCoursDevise(fcomptet.N_Devise.GetValueOrDefault());
                document.DO_BLFact = fcomptet.CT_BLFact;
                document.DO_Expedit = fcomptet.N_Expedition;
                document.DO_Period = fcomptet.N_Period;
                document.DO_Tarif = fcomptet.N_CatTarif;

                // The centrale number is copied only when non-blank, so an existing value on the
                // document is not cleared.
                if (!string.IsNullOrWhiteSpace(fcomptet.CT_NumCentrale)) document.CT_NumCentrale = fcomptet.CT_NumCentrale;
            }
            else if (document.DO_Domaine == 1)
            {
                // Unlike domain 0, the payer and the discount rate are copied as they are, so a
                // null CT_Taux02 gives a null DO_TxEscompte. DO_BLFact, DO_Period, DO_Tarif and
                // CT_NumCentrale are not set for this domain.
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(fcomptet.CA_Num);
                document.CG_Num = fcomptet.CG_NumPrinc;
                document.CT_NumPayeur = fcomptet.CT_NumPayeur;

                if (document.DE_No == 0)
                    document.DE_No = fcomptet.DE_No == 0 ? this.GetIdDepotPrincipal() : fcomptet.DE_No;

                document.DO_Condition = fcomptet.N_Condition;
                document.DO_Langue = fcomptet.CT_Langue;
                document.DO_NbFacture = fcomptet.CT_Facture;
                document.DO_TxEscompte = fcomptet.CT_Taux02;
                document.N_CatCompta = fcomptet.N_CatCompta;
                document.CO_No = fcomptet.CO_No;
                document.DO_Devise = fcomptet.N_Devise;
                document.DO_Cours = this.GetCoursDevise(fcomptet.N_Devise.GetValueOrDefault());
                document.DO_Expedit = fcomptet.N_Expedition;
            }
            else if (document.DO_Domaine == 4)
            {
                // This domain copies no language and no discount rate. It does set DO_Period,
                // DO_Tarif and a non-blank CT_NumCentrale as domain 0 does, and it copies the
                // payer unconditionally as domain 1 does.
                document.CA_Num = this.GetValidSectionAnalytiqueAffaire(fcomptet.CA_Num);
                document.CG_Num = fcomptet.CG_NumPrinc;
                document.CT_NumPayeur = fcomptet.CT_NumPayeur;

                if (document.DE_No == 0)
                    document.DE_No = fcomptet.DE_No == 0 ? this.GetIdDepotPrincipal() : fcomptet.DE_No;

                document.DO_Condition = fcomptet.N_Condition;
                document.CO_No = fcomptet.CO_No;
                document.DO_Devise = fcomptet.N_Devise;
                document.DO_Cours = this.GetCoursDevise(fcomptet.N_Devise.GetValueOrDefault());
                document.DO_Expedit = fcomptet.N_Expedition;
                document.DO_Period = fcomptet.N_Period;
                document.DO_Tarif = fcomptet.N_CatTarif;
                document.N_CatCompta = fcomptet.N_CatCompta;
                document.DO_NbFacture = fcomptet.CT_Facture;

                if (!string.IsNullOrWhiteSpace(fcomptet.CT_NumCentrale)) document.CT_NumCentrale = fcomptet.CT_NumCentrale;
            }
        }

        /// <summary>
        /// Fonction permettant de mettre à jour le statut de la pièce
        /// </summary>
        private void SetStatutDocument(F_DOCENTETE entete, int statut, bool setSouche = true)
        {
            // Only BROUILLARD, SAISI and VALIDE are accepted as the requested status. SORTI can
            // only come out of the computation below, never be requested.
            if (!new int[] { (int)Constants.I8_01.Statut.BROUILLARD, (int)Constants.I8_01.Statut.SAISI, (int)Constants.I8_01.Statut.VALIDE }.Any(o => o == statut))
                throw new ArgumentException(string.Format("Le statut {0} n'est pas un statut valide pour la version de Sage {1} !", statut, this.VersionSageString));

            // Null header fields are cast from 0, so they become the enum member whose value is 0.
            TypeDocument typeDocument = (TypeDocument)(entete.DO_Type.GetValueOrDefault());
            ProvenanceDocument provenanceDocument = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
            DomaineDocument domaine = (DomaineDocument)(entete.DO_Domaine.GetValueOrDefault());

            // The index returned here is matched against cbIndice to find the organisation row for
            // this type, domain and provenance.
            int indice = this.GetIndiceOrga(typeDocument, domaine, provenanceDocument);

            Criteria criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice);
            // These flags decide the final status. A requested BROUILLARD stays BROUILLARD if
            // isSaisieOrga is set, becomes SAISI if only isConfirmeOrga is set, and becomes SORTI
            // otherwise. A requested SAISI stays SAISI if isConfirmeOrga is set, otherwise SORTI.
            // For example, BROUILLARD with D_Saisie 0 and D_Confirme 1 gives SAISI.
            bool isSaisieOrga = false;
            bool isConfirmeOrga = false;

            // Each of the three domains reads its own organisation table with the same criteria.
            // For any other domain no table is read, both flags stay false, and every requested
            // status ends as SORTI.
            if (domaine == DomaineDocument.Vente)
            {
                P_ORGAVENRepository P_ORGAVENRepository = new P_ORGAVENRepository(this.Context);
                P_ORGAVEN P_ORGAVEN = P_ORGAVENRepository.GetByCriteria(criteria).FirstOrDefault();
                if (P_ORGAVEN != null)
                {
                    // Si on a demandé qu'on met à jour la souche
                    if (setSouche)
                    {
                        // When setSouche is false the header keeps its current DO_Souche; a null
                        // D_Defaut gives souche 0.
                        entete.DO_Souche = P_ORGAVEN.D_Defaut.GetValueOrDefault();
                    }

                    // Only a stored value of exactly 1 enables a flag; null or any other value
                    // leaves it false.
                    isSaisieOrga = P_ORGAVEN.D_Saisie.GetValueOrDefault() == 1;
                    isConfirmeOrga = P_ORGAVEN.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    // il n'y a pas d'orga, on passe en statut de sortie
                    entete.DO_Statut = (short)Constants.I8_01.Statut.SORTI;
                    // With no organisation row the header goes straight to SORTI, and both the
                    // souche and the requested status are ignored.
                    return;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                P_ORGAACHRepository P_ORGAACHRepository = new P_ORGAACHRepository(this.Context);
                P_ORGAACH P_ORGAACH = P_ORGAACHRepository.GetByCriteria(criteria).FirstOrDefault();
                if (P_ORGAACH != null)
                {
                    // Si on a demandé qu'on met à jour la souche
                    if (setSouche)
                    {
                        entete.DO_Souche = P_ORGAACH.D_Defaut.GetValueOrDefault();
                    }

                    isSaisieOrga = P_ORGAACH.D_Saisie.GetValueOrDefault() == 1;
                    isConfirmeOrga = P_ORGAACH.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    // il n'y a pas d'orga, on passe en statut de sortie
                    entete.DO_Statut = (short)Constants.I8_01.Statut.SORTI;
                    return;
                }
            }
            else if (domaine == DomaineDocument.DocumentInterne)
            {
                P_INTERNERepository P_INTERNERepository = new P_INTERNERepository(this.Context);
                P_INTERNE P_INTERNE = P_INTERNERepository.GetByCriteria(criteria).FirstOrDefault();
                if (P_INTERNE != null)
                {
                    // Si on a demandé qu'on met à jour la souche
                    if (setSouche)
                    {
                        entete.DO_Souche = P_INTERNE.D_Defaut.GetValueOrDefault();
                    }

                    isSaisieOrga = P_INTERNE.D_Saisie.GetValueOrDefault() == 1;
                    isConfirmeOrga = P_INTERNE.D_Confirme.GetValueOrDefault() == 1;
                }
                else
                {
                    // il n'y a pas d'orga, on passe en statut de sortie 
                    entete.DO_Statut = (short)Constants.I8_01.Statut.SORTI;
                    return;
                }
            }

            // On calcul le statut en fonction des nouvelles données 
            if (statut == (int)Constants.I8_01.Statut.BROUILLARD)   // Sortie en statut Brouillard
            {
                // Si comme la configuration de l'entité le permet elle peut passer en saisie
                if (isSaisieOrga)
                    entete.DO_Statut = ((short)Constants.I8_01.Statut.BROUILLARD);
                else
                {
                    // Si comme la configuration de l'entité le permet elle peut passer en confirmée
                    if (isConfirmeOrga)
                        entete.DO_Statut = ((short)Constants.I8_01.Statut.SAISI);
                    else
                        entete.DO_Statut = ((short)Constants.I8_01.Statut.SORTI);
                }
            }
            else if (statut == (int)Constants.I8_01.Statut.SAISI)   // Sortie en statut Saisi
            {
                // Si comme la configuration de l'entité le permet elle peut passer en confirmée
                if (isConfirmeOrga)
                    entete.DO_Statut = ((short)Constants.I8_01.Statut.SAISI);
                else
                    entete.DO_Statut = ((short)Constants.I8_01.Statut.SORTI);
            }
            else
            {
                // Reached for a requested VALIDE, which always ends as SORTI whatever the
                // organisation flags are.
                entete.DO_Statut = ((short)Constants.I8_01.Statut.SORTI);
            }
        }

        /// <summary>
        /// Fonction permettant de récupérer les infos d'expédition du document
        /// </summary>
        /// <param name="entete">le document</param>
        /// <param name="document">Document source de l'import</param>
        /// <param name="useSageProcess">Indique si on met du Type de franco et de port à 2, ce qui permet à Sage de faire le traitement</param>
        internal void MapInfoExpedition(F_DOCENTETE entete, Document document, bool useSageProcess)
        {
            // Internal and stock documents keep their shipping fields untouched and get no fee tax
            // either.
            if (document.Domaine == DomaineDocument.DocumentInterne || document.Domaine == DomaineDocument.Stock)
            {
                return;
            }

            // A null DO_Expedit looks up mode index 1. The mode may be null, and every use below
            // checks for that.
            ModeExpedition informationsexpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit.GetValueOrDefault(1));

            // When this type and provenance cannot take costs from a shipping mode, all type and
            // franco fields are zeroed. DO_ValFrais is replaced only if the import supplies a
            // value, otherwise the existing amount stays.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(document.TypeDocument, document.Provenance))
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
                // Without the Sage process the imported values are used directly and a missing one
                // becomes 0. The shipping mode is then used only for the tax lookup below.
                entete.DO_ValFrais = document.FraisExpedition.GetValueOrDefault();
                entete.DO_TypeLigneFrais = (short)document.TypePrixFraisExpedition.GetValueOrDefault();
                entete.DO_TypeFrais = (short)document.TypeFraisExpedition.GetValueOrDefault();
                entete.DO_ValFranco = document.FrancoDePort.GetValueOrDefault();
                entete.DO_TypeLigneFranco = (short)document.TypePrixFrancoPort.GetValueOrDefault();
                entete.DO_TypeFranco = (short)document.TypeFrancoPort.GetValueOrDefault();
            }
            else
            {
                // Each field takes the imported value first, then the shipping mode's value, then
                // 0. For example, a null TypeFraisExpedition with a mode whose TypeFrais is 2
                // gives 2, and with no mode it gives 0.
                entete.DO_TypeFrais = (short)(document.TypeFraisExpedition.HasValue ? document.TypeFraisExpedition.Value : informationsexpedition != null ? informationsexpedition.TypeFrais : 0);
                entete.DO_TypeLigneFrais = (short)(document.TypePrixFraisExpedition.HasValue ? document.TypePrixFraisExpedition.Value : informationsexpedition != null ? informationsexpedition.EstTypeLigneFrais : 0);
                entete.DO_ValFrais = (document.FraisExpedition.HasValue ? document.FraisExpedition.Value : informationsexpedition != null ? informationsexpedition.ValeurFrais : 0);

                entete.DO_TypeFranco = (short)(document.TypeFrancoPort.HasValue ? document.TypeFrancoPort.Value : informationsexpedition != null ? informationsexpedition.TypeFranco : 0);
                entete.DO_TypeLigneFranco = (short)(document.TypePrixFrancoPort.HasValue ? document.TypePrixFrancoPort.Value : informationsexpedition != null ? informationsexpedition.EstTypeLigneFranco : 0);
                entete.DO_ValFranco = (document.FrancoDePort.HasValue ? document.FrancoDePort.Value : informationsexpedition != null ? informationsexpedition.ValeurFranco : 0);
            }

            // In every branch above, an existing shipping mode leads to its fee article's taxes
            // being written onto the header.
            if (informationsexpedition != null)
            {
                this.MapTaxeArticle(entete, informationsexpedition.ReferenceArticleFrais);
            }
        }

        /// <summary>
        /// Fonction permettant de récupérer les taxes sur un article saisie en paramètre
        /// </summary>
        /// <param name="entete">le document</param>
        /// <param name="refArticle">la référence de l'article</param>
        private void MapTaxeArticle(F_DOCENTETE entete, string refArticle)
        {
            // A slot whose code stays null or empty is skipped below, so the header keeps its
            // previous values for that slot.
            string taxeCode = null;
            string taxeCode2 = null;
            string taxeCode3 = null;

            // An unknown article reference leaves every tax field of the header unchanged.
            Article article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            if (article != null)
            {
                F_ARTCOMPTARepository F_ARTCOMPTARepository = new F_ARTCOMPTARepository(this.Context);

                // The article's accounting row is matched on the reference, the header domain (0
                // when null) and the accounting category (1 when null), passed as SQL parameters.
                string criteriaWhere = "AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA";
                List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@ARTICLE", article.Reference) };

                parameters.Add(new System.Data.SqlClient.SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()));
                parameters.Add(new System.Data.SqlClient.SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1)));

                F_ARTCOMPTA F_ARTCOMPTA = F_ARTCOMPTARepository.GetByWhere(criteriaWhere, parameters).FirstOrDefault();
                // The family's accounting row is searched only when the article has none of its
                // own. If the family has none either, no tax is set.
                if (F_ARTCOMPTA == null)
                {
                    F_FAMCOMPTARepository F_FAMCOMPTARepository = new F_FAMCOMPTARepository(this.Context);

                    criteriaWhere = "FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA";
                    parameters = new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@FAMILLE", article.CodeFamille) };

                    parameters.Add(new System.Data.SqlClient.SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()));
                    parameters.Add(new System.Data.SqlClient.SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1)));

                    F_FAMCOMPTA F_FAMCOMPTA = F_FAMCOMPTARepository.GetByWhere(criteriaWhere, parameters).FirstOrDefault();
                    if (F_FAMCOMPTA != null)
                    {
                        // For each slot the current code applies when DO_Date is on or after that
                        // slot's change date, and the older code applies otherwise. A null change
                        // date is replaced by MinDateValue, so the current code is chosen. A null
                        // DO_Date makes the lifted comparison false, so the older code is chosen.
                        if (entete.DO_Date >= (F_FAMCOMPTA.FCP_ComptaCPT_Date1 == null ? this.MinDateValue : F_FAMCOMPTA.FCP_ComptaCPT_Date1.GetValueOrDefault()))
                        {
                            taxeCode = F_FAMCOMPTA.FCP_ComptaCPT_Taxe1;
                        }
                        else
                        {
                            taxeCode = F_FAMCOMPTA.FCP_ComptaCPT_TaxeAnc1;
                        }

                        if (entete.DO_Date >= (F_FAMCOMPTA.FCP_ComptaCPT_Date2 == null ? this.MinDateValue : F_FAMCOMPTA.FCP_ComptaCPT_Date2.GetValueOrDefault()))
                        {
                            taxeCode2 = F_FAMCOMPTA.FCP_ComptaCPT_Taxe2;
                        }
                        else
                        {
                            taxeCode2 = F_FAMCOMPTA.FCP_ComptaCPT_TaxeAnc2;
                        }

                        if (entete.DO_Date >= (F_FAMCOMPTA.FCP_ComptaCPT_Date3 == null ? this.MinDateValue : F_FAMCOMPTA.FCP_ComptaCPT_Date3.GetValueOrDefault()))
                        {
                            taxeCode3 = F_FAMCOMPTA.FCP_ComptaCPT_Taxe3;
                        }
                        else
                        {
                            taxeCode3 = F_FAMCOMPTA.FCP_ComptaCPT_TaxeAnc3;
                        }
                    }
                }
                else
                {
                    // The article row follows the same per-slot date rule as the family row: the
                    // current code from the change date onward, and the older code before it.
                    if (entete.DO_Date >= (F_ARTCOMPTA.ACP_ComptaCPT_Date1 == null ? this.MinDateValue : F_ARTCOMPTA.ACP_ComptaCPT_Date1.GetValueOrDefault()))
                    {
                        taxeCode = F_ARTCOMPTA.ACP_ComptaCPT_Taxe1;
                    }
                    else
                    {
                        taxeCode = F_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc1;
                    }

                    if (entete.DO_Date >= (F_ARTCOMPTA.ACP_ComptaCPT_Date2 == null ? this.MinDateValue : F_ARTCOMPTA.ACP_ComptaCPT_Date2.GetValueOrDefault()))
                    {
                        taxeCode2 = F_ARTCOMPTA.ACP_ComptaCPT_Taxe2;
                    }
                    else
                    {
                        taxeCode2 = F_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc2;
                    }

                    if (entete.DO_Date >= (F_ARTCOMPTA.ACP_ComptaCPT_Date3 == null ? this.MinDateValue : F_ARTCOMPTA.ACP_ComptaCPT_Date3.GetValueOrDefault()))
                    {
                        taxeCode3 = F_ARTCOMPTA.ACP_ComptaCPT_Taxe3;
                    }
                    else
                    {
                        taxeCode3 = F_ARTCOMPTA.ACP_ComptaCPT_TaxeAnc3;
                    }
                }

                // The three slots are filled independently. Each takes its code and the rate, tax
                // type and rate type returned by TaxeManager for that code.
                if (!string.IsNullOrEmpty(taxeCode))
                {
                    Taxe TaxeDescription = this.Manager.Maestria.TaxeManager.GetByCode(taxeCode);

                    entete.DO_CodeTaxe1 = taxeCode;
                    entete.DO_Taxe1 = TaxeDescription.Taux;
                    entete.DO_TypeTaxe1 = (short)TaxeDescription.TypeTaxe;
                    entete.DO_TypeTaux1 = (short)TaxeDescription.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxeCode2))
                {
                    Taxe TaxeDescription = this.Manager.Maestria.TaxeManager.GetByCode(taxeCode2);

                    entete.DO_CodeTaxe2 = taxeCode2;
                    entete.DO_Taxe2 = TaxeDescription.Taux;
                    entete.DO_TypeTaxe2 = (short)TaxeDescription.TypeTaxe;
                    entete.DO_TypeTaux2 = (short)TaxeDescription.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxeCode3))
                {
                    Taxe TaxeDescription = this.Manager.Maestria.TaxeManager.GetByCode(taxeCode3);

                    entete.DO_CodeTaxe3 = taxeCode3;
                    entete.DO_Taxe3 = TaxeDescription.Taux;
                    entete.DO_TypeTaxe3 = (short)TaxeDescription.TypeTaxe;
                    entete.DO_TypeTaux3 = (short)TaxeDescription.TypeTaux;
                }
            }
        }

        #region Map Entities

        public F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
        {
            // Builds a new settlement row for the given document from one payment condition.
            F_DOCREGL objet = new F_DOCREGL();

            objet.DO_Piece = document.NumeroDocument;
            objet.DO_Domaine = (short)document.Domaine;
            objet.DO_Type = (short)document.TypeDocument;
            // The settlement type is always set to Especes, whatever reglement.TypeReglement
            // holds.
            objet.DR_TypeRegl = (short)TypeReglement.Especes;
            // A payment date of DateTime.MinValue means no date was given, and the document's date
            // is used instead.
            objet.DR_Date = reglement.DatePaiement == DateTime.MinValue ? document.Date : reglement.DatePaiement;
            objet.DR_Libelle = reglement.Libelle.LimitText(35);
            objet.N_Reglement = reglement.IdReglement;
            objet.DR_Pourcent = reglement.Pourcent;
            objet.DR_Montant = reglement.Montant;
            objet.DR_MontantDev = reglement.MontantDevise;
            // Convert.ToInt16 stores the booleans as 1 for true and 0 for false, which the reverse
            // mapping reads back by comparing with 1.
            objet.DR_Equil = Convert.ToInt16(reglement.Equilibre);
            objet.EC_No = reglement.NumeroEcriture;
            objet.DR_Regle = Convert.ToInt16(reglement.Regle);
            objet.cbCreateur = reglement.Createur;
            // The modification stamp is the current local time without its milliseconds.
            objet.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            return objet;
        }

        public ConditionReglementDocument Map(F_DOCREGL objet)
        {
            // Reads a settlement row back into a payment condition.
            ConditionReglementDocument reglementDocument = new ConditionReglementDocument();
            // DO_Domaine, DO_Type and DR_TypeRegl are read with .Value, so the row must have all
            // three set or InvalidOperationException is thrown.
            reglementDocument.DomaineDocument = (DomaineDocument)objet.DO_Domaine.Value;
            reglementDocument.TypeDocument = (TypeDocument)objet.DO_Type.Value;
            reglementDocument.TypeReglement = (TypeReglement)objet.DR_TypeRegl.Value;
            reglementDocument.NumeroDocument = objet.DO_Piece;
            // Null dates become MinDateValue rather than DateTime.MinValue; the same applies to
            // the modification date below.
            reglementDocument.DatePaiement = objet.DR_Date.HasValue ? objet.DR_Date.GetValueOrDefault() : this.MinDateValue;
            reglementDocument.Libelle = objet.DR_Libelle;
            reglementDocument.IdReglement = objet.N_Reglement.GetValueOrDefault();
            reglementDocument.Pourcent = objet.DR_Pourcent.GetValueOrDefault();
            reglementDocument.Montant = objet.DR_Montant.GetValueOrDefault();
            reglementDocument.MontantDevise = objet.DR_MontantDev.GetValueOrDefault();
            // Only a stored 1 reads as true, and null or any other number reads as false; the same
            // applies to DR_Regle below.
            reglementDocument.Equilibre = (objet.DR_Equil.GetValueOrDefault() == 1);
            reglementDocument.NumeroEcriture = objet.EC_No.GetValueOrDefault();
            reglementDocument.Regle = (objet.DR_Regle.GetValueOrDefault() == 1);
            reglementDocument.Createur = objet.cbCreateur;
            reglementDocument.DateModification = objet.cbModification.HasValue ? objet.cbModification.GetValueOrDefault() : this.MinDateValue;
            return reglementDocument;
        }
        #endregion
    }
}
