/*
 * Fills a document header's three tax slots from an article's accounting category, converts
 * payment conditions between the domain model and F_DOCREGL rows, and maintains the per-domain,
 * per-souche piece counter stored in F_DOCCURRENTPIECE. The three counter methods share one
 * lookup: GetIndiceOrga gives a column, one is subtracted, and the row matching domain, column and
 * souche is read or built in memory when absent. Each method then walks candidate numbers with
 * SageDataHelper.IncreasePiece while a document with that number exists, and inserts or updates
 * the row. ManageDocCurrentPiece may assign the header its number. GetNextNumDoc returns a free
 * number without touching the header. RefreshFDocCurrentPiece moves the counter past the header's
 * own number. The search and mapping helpers in between are called from elsewhere in the partial
 * class.
 */
using DataModel = Veldevo.SageFramework.DataModel;
using Dal_V5 = Veldevo.SageFramework.Dal._100C_V5;
using Dal_V5_Dto = Veldevo.SageFramework.Dal._100C_V5.Dto;
using Dal_V5_Repo = Veldevo.SageFramework.Dal._100C_V5.Repository;
using Dal_V6 = Veldevo.SageFramework.Dal._100C_V6;
using Dal_V6_Dto = Veldevo.SageFramework.Dal._100C_V6.Dto;
using Dal_V8 = Veldevo.SageFramework.Dal._100C_V8;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Bll_Common = Veldevo.SageFramework.Bll.Common;
using Common_Extensions = Veldevo.SageFramework.Common.Extensions;
using Common_Helper = Veldevo.SageFramework.Common.Helper;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    /// <summary>
    /// Classe regroupant les fonctions propres à un document des ventes/achats
    /// </summary>
    internal partial class DocumentHelper : Bll.AbstractSageManagerable
    {
        /// <summary>
        /// Sets the header's three tax code slots from the article's accounting row for the
        /// header's domain and accounting category, and reads the family row only when the article
        /// has none. For each slot, the current code is taken when the document date is on or after
        /// that slot's switch date; otherwise the older code is taken. A missing switch date
        /// becomes MinDateValue, so the current code applies. When the article is not found, the
        /// header is left unchanged.
        /// </summary>
        private void MapTaxeArticle(Dal._100C_V6.Dto.F_DOCENTETE entete, string refArticle)
        {
            string p_strCodeTaxe1 = null;
            string p_strCodeTaxe2 = null;
            string p_strCodeTaxe3 = null;
            // A null article skips every step below, including the tax copy.
            var article = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            if (article is not null)
            {
                var repository = new Dal_V5_Repo.F_ARTCOMPTARepository(Context);
                // A null domain on the header is sent as 0 and a null accounting category as 1.
                // For example, a header with N_CatCompta unset is matched against category 1.
                string where = "AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA";
                var param = new List<SqlParameter>()
                {
                    new SqlParameter("@ARTICLE", article.Reference),
                    new SqlParameter("@DOMAINE", entete.DO_Domaine ?? default),
                    new SqlParameter("@CATCOMPTA", entete.N_CatCompta ?? (short)1)
                };
                // Only the first matching row is used when several rows share the key.
                var artCompta = repository.GetByWhere(where, param).FirstOrDefault();
                // The family fallback happens only when no article row exists. An article row with
                // empty codes does not fall back to the family row and leaves those slots
                // untouched.
                if (artCompta is null)
                {
                    // The same domain and category defaults as the article query apply here, keyed
                    // on the article's family code instead of its reference.
                    var repositoryFam = new Dal_V5_Repo.F_FAMCOMPTARepository(Context);
                    string whereFam = "FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA";
                    var paramFam = new List<SqlParameter>()
                    {
                        new SqlParameter("@FAMILLE", article.CodeFamille),
                        new SqlParameter("@DOMAINE", entete.DO_Domaine ?? default),
                        new SqlParameter("@CATCOMPTA", entete.N_CatCompta ?? (short)1)
                    };
                    var famCompta = repositoryFam.GetByWhere(whereFam, paramFam).FirstOrDefault();
                    // With neither an article row nor a family row, all three codes stay null and
                    // the header keeps its existing tax fields.
                    if (famCompta is not null)
                    {
                        // Taxe 1
                        if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date1 ?? this.MinDateValue))
                        {
                            p_strCodeTaxe1 = famCompta.FCP_ComptaCPT_Taxe1;
                        }
                        else
                        {
                            p_strCodeTaxe1 = famCompta.FCP_ComptaCPT_TaxeAnc1;
                        }

                        // Taxe 2
                        if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date2 ?? this.MinDateValue))
                        {
                            p_strCodeTaxe2 = famCompta.FCP_ComptaCPT_Taxe2;
                        }
                        else
                        {
                            p_strCodeTaxe2 = famCompta.FCP_ComptaCPT_TaxeAnc2;
                        }

                        // Taxe 3
                        if (entete.DO_Date >= (famCompta.FCP_ComptaCPT_Date3 ?? this.MinDateValue))
                        {
                            p_strCodeTaxe3 = famCompta.FCP_ComptaCPT_Taxe3;
                        }
                        else
                        {
                            p_strCodeTaxe3 = famCompta.FCP_ComptaCPT_TaxeAnc3;
                        }
                    }
                }
                else
                {
                    // Taxe 1
                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date1 ?? this.MinDateValue))
                    {
                        p_strCodeTaxe1 = artCompta.ACP_ComptaCPT_Taxe1;
                    }
                    else
                    {
                        p_strCodeTaxe1 = artCompta.ACP_ComptaCPT_TaxeAnc1;
                    }

                    // Taxe 2
                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date2 ?? this.MinDateValue))
                    {
                        p_strCodeTaxe2 = artCompta.ACP_ComptaCPT_Taxe2;
                    }
                    else
                    {
                        p_strCodeTaxe2 = artCompta.ACP_ComptaCPT_TaxeAnc2;
                    }

                    // Taxe 3
                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date3 ?? this.MinDateValue))
                    {
                        p_strCodeTaxe3 = artCompta.ACP_ComptaCPT_Taxe3;
                    }
                    else
                    {
                        p_strCodeTaxe3 = artCompta.ACP_ComptaCPT_TaxeAnc3;
                    }
                }

                // Only a non-empty code overwrites a slot, so an empty or null code keeps the
                // header's previous values for that slot. The rate, tax type and rate type come
                // from the tax record found by code, and the enum types are narrowed to short.
                if (!string.IsNullOrEmpty(p_strCodeTaxe1))
                {
                    var taxe = this.Manager.Maestria.TaxeManager.GetByCode(p_strCodeTaxe1);
                    entete.DO_CodeTaxe1 = p_strCodeTaxe1;
                    entete.DO_Taxe1 = taxe.Taux;
                    entete.DO_TypeTaxe1 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux1 = (short)taxe.TypeTaux;
                }

                // Second slot, filled from the tax record in the same way as the first.
                if (!string.IsNullOrEmpty(p_strCodeTaxe2))
                {
                    var taxe = this.Manager.Maestria.TaxeManager.GetByCode(p_strCodeTaxe2);
                    entete.DO_CodeTaxe2 = p_strCodeTaxe2;
                    entete.DO_Taxe2 = taxe.Taux;
                    entete.DO_TypeTaxe2 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux2 = (short)taxe.TypeTaux;
                }

                // Third slot, filled from the tax record in the same way as the first.
                if (!string.IsNullOrEmpty(p_strCodeTaxe3))
                {
                    var taxe = this.Manager.Maestria.TaxeManager.GetByCode(p_strCodeTaxe3);
                    entete.DO_CodeTaxe3 = p_strCodeTaxe3;
                    entete.DO_Taxe3 = taxe.Taux;
                    entete.DO_TypeTaxe3 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux3 = (short)taxe.TypeTaux;
                }
            }
        }

        /// <summary>
        /// Alimentation de la DTO Condition de règlement dans le module des ventes et des achats
        /// </summary>
        /// <param name="document">Le document rattaché à la condition de réglement</param>
        /// <param name="reglement">La condition de réglement</param>
        /// <returns>La DTO de la condition de réglement</returns>
        public Dal_V8.Dto.F_DOCREGL Map(
            DataModel.Document document,
            DataModel.ConditionReglementDocument reglement)
        {
            // The payment type is fixed at 2. A DatePaiement equal to DateTime.MinValue counts as
            // unset and falls back to the document date. The label is cut to 35 characters by
            // LimitText, and the booleans are stored as 1 or 0. cbCreation and cbModification are
            // both stamped with the current time without milliseconds. DO_DocType repeats the
            // document type also written to DO_Type.
            return new Dal_V8.Dto.F_DOCREGL()
            {
                DO_Piece = document.NumeroDocument,
                DO_Domaine = (short)document.Domaine,
                DO_Type = (short)document.TypeDocument,
                DR_TypeRegl = (short)2,
                DR_Date = reglement.DatePaiement == DateTime.MinValue ? document.Date : reglement.DatePaiement,
                DR_Libelle = Bll_Common.TextHelper.LimitText(reglement.Libelle, 35),
                N_Reglement = reglement.IdReglement,
                DR_Pourcent = reglement.Pourcent,
                DR_Montant = reglement.Montant,
                DR_MontantDev = reglement.MontantDevise,
                DR_Equil = (short)(reglement.Equilibre ? 1 : 0),
                EC_No = reglement.NumeroEcriture,
                DR_Regle = (short)(reglement.Regle ? 1 : 0),
                cbCreateur = reglement.Createur,
                cbModification = Common_Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now),
                CA_No = reglement.NumeroCaisse,
                DO_DocType = (short)document.TypeDocument,
                cbCreation = Common_Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now),
                DR_AdressePaiement = reglement.AdressePaiement
            };
        }

        /// <summary>
        /// Reverse mapping from a stored row. Null numeric columns become 0 or the type default,
        /// and null dates become MinDateValue rather than staying empty, so callers test against
        /// MinDateValue to detect a missing date. The enum fields are plain casts of the stored
        /// shorts, so values outside the enums pass through unchecked.
        /// </summary>
        public DataModel.ConditionReglementDocument Map(Dal_V8.Dto.F_DOCREGL objet)
        {
            var reglement = new DataModel.ConditionReglementDocument();
            reglement.DomaineDocument = (DataModel.DomaineDocument)objet.DO_Domaine;
            reglement.TypeDocument = (DataModel.TypeDocument)objet.DO_Type;
            reglement.TypeReglement = (DataModel.TypeReglement)objet.DR_TypeRegl;
            reglement.NumeroDocument = objet.DO_Piece;
            reglement.DatePaiement = objet.DR_Date ?? MinDateValue;
            reglement.Libelle = objet.DR_Libelle;
            reglement.IdReglement = objet.N_Reglement ?? default;
            reglement.Pourcent = objet.DR_Pourcent ?? 0;
            reglement.Montant = objet.DR_Montant ?? 0;
            reglement.MontantDevise = objet.DR_MontantDev ?? 0;
            // Only a stored 1 reads as true. Null or any other value, such as 2, reads as false.
            reglement.Equilibre = (objet.DR_Equil ?? 0) == 1 ? true : false;
            reglement.NumeroEcriture = objet.EC_No ?? 0;
            // Same 1-means-true rule as Equilibre.
            reglement.Regle = (objet.DR_Regle ?? 0) == 1 ? true : false;
            reglement.Createur = objet.cbCreateur;
            reglement.DateModification = objet.cbModification ?? MinDateValue;
            reglement.NumeroCaisse = objet.CA_No ?? 0;
            reglement.DateCreation = objet.cbCreation ?? MinDateValue;
            // TypeDocumentOrigine is read from DO_DocType, which the forward Map fills with the
            // same value as DO_Type.
            reglement.TypeDocumentOrigine = (DataModel.TypeDocument)objet.DO_DocType;
            reglement.AdressePaiement = objet.DR_AdressePaiement;
            return reglement;
        }

        /// <summary>
        /// Builds a default payment line for a document without writing it. The line is balanced
        /// (DR_Equil 1) and not settled, carries zero amount, currency amount and percent, is dated
        /// with the document date, and uses payment id 1 with payment type 2. The creator column
        /// takes a fixed literal, and the creating user's guid goes to cbCreationUser. The caller
        /// must persist the row.
        /// </summary>
        public Dal_V8.Dto.F_DOCREGL CreateF_DOCREGLFromDocument(DataModel.Document document, Guid? guidCreateur)
        {

            var reglement = new Dal_V8.Dto.F_DOCREGL
            {
                DO_Domaine = (short)document.Domaine,
                DO_Piece = document.NumeroDocument,
                DO_Type = (short)document.TypeDocument,
                DR_Date = document.Date,
                DR_Equil = 1,
                DR_Libelle = string.Empty,
                DR_Montant = 0,
                DR_MontantDev = 0,
                DR_No = 0,
                DR_Pourcent = 0,
                DR_Regle = 0,
                DR_TypeRegl = (short)2,
                EC_No = 0,
                N_Reglement = 1,
                cbCreateur = "W100",
                CA_No = 0,
                DR_AdressePaiement = string.Empty,
                DR_RefPaiement = null,
                DO_PieceAcompte = string.Empty,
                cbCreationUser = guidCreateur
            };
            return reglement;
        }

        /// <summary>
        /// Builds a search on document number restricted to a set of types. A sales invoice and an
        /// accounted sales invoice share one set, and likewise for purchases. For example,
        /// searching FactureVente with number N also matches an accounted sales invoice numbered N.
        /// Every other type matches only itself. The type set and the number are joined with AND.
        /// </summary>
        private DataModel.Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(DataModel.TypeDocument typeDocument, string numPiece)
        {
            var criteriaTypeDocsExtended = new List<DataModel.TypeDocument>();
            // The order of the two types added below does not matter, because they only feed an IN
            // criterion.
            switch (typeDocument)
            {
                case DataModel.TypeDocument.FactureVente:
                case DataModel.TypeDocument.FactureComptabiliseeVente:
                    criteriaTypeDocsExtended.Add(DataModel.TypeDocument.FactureComptabiliseeVente);
                    criteriaTypeDocsExtended.Add(DataModel.TypeDocument.FactureVente);
                    break;
                case DataModel.TypeDocument.FactureAchat:
                case DataModel.TypeDocument.FactureComptabiliseeAchat:
                    criteriaTypeDocsExtended.Add(DataModel.TypeDocument.FactureComptabiliseeAchat);
                    criteriaTypeDocsExtended.Add(DataModel.TypeDocument.FactureAchat);
                    break;
                default:
                    criteriaTypeDocsExtended.Add(typeDocument);
                    break;
            }
            var firstCriterion = new DataModel.CriteriaIn(nameof(DataModel.Document.TypeDocument), true, criteriaTypeDocsExtended.Cast<object>().ToList());
            var secondCriterion = new DataModel.CriteriaComparison(nameof(DataModel.Document.NumeroDocument), DataModel.ComparisonOperator.Equals, numPiece);
            return new DataModel.CriteriaLogical(DataModel.LogicalOperator.And, new DataModel.Criteria[] { firstCriterion, secondCriterion });
        }

        /// <summary>
        /// Returns true when at least one document in the extended type set carries the number.
        /// ManageDocCurrentPiece uses this to skip numbers that are already taken.
        /// </summary>
        private bool IsDocumentExistByTypeAndNumPiece(DataModel.TypeDocument typeDocument, string numPiece)
        {
            var criteria = this.BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return this.GetCountDocument(criteria) > 0;
        }

        /// <summary>
        /// Returns the exchange rate of the currency with this index. A zero or negative index
        /// returns 0 without any lookup, and an index with no matching currency also returns 0.
        /// </summary>
        private decimal GetCoursDevise(short idDevise)
        {
            if (idDevise > 0)
            {
                var devise = this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (devise is not null)
                {
                    return devise.Cours;
                }
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Returns the id of the first depot flagged as principal. If no depot carries the flag, a
        /// plain Exception is thrown, so callers cannot proceed without a principal depot.
        /// </summary>
        private int GetIdDepotPrincipal()
        {
            var depotPrincipal = this.Manager.Gecomaes.StockManager.GetListDepot(
                criteria: new DataModel.CriteriaComparison(nameof(DataModel.Depot.EstPrincipal), DataModel.ComparisonOperator.Equals, true)).FirstOrDefault();
            if (depotPrincipal is null)
            {
                throw new Exception("Impossible de trouver le dépôt principal !");
            }

            return depotPrincipal.Id;
        }

        /// <summary>
        /// Returns the id of the first delivery address of this third party that is flagged
        /// principal. It returns 0 when there is none, so 0 stands for "no principal address" to
        /// callers.
        /// </summary>
        private int GetAdressePrincipale(string numeroTiers)
        {
            var criterionTiers = new DataModel.CriteriaComparison(nameof(DataModel.AdresseLivraison.NumeroTiers), DataModel.ComparisonOperator.Equals, numeroTiers);
            var criterionEstPrincipale = new DataModel.CriteriaComparison(nameof(DataModel.AdresseLivraison.EstPrincipale), DataModel.ComparisonOperator.Equals, true);
            var criterion = new DataModel.CriteriaLogical(DataModel.LogicalOperator.And, new DataModel.Criteria[] { criterionTiers, criterionEstPrincipale });
            var adresse = this.Manager.Gecomaes.AdresseLivraisonManager.GetList(criterion).FirstOrDefault();
            if (adresse is not null)
            {
                return adresse.Id;
            }

            return 0;
        }

        /// <summary>
        /// Maps a domain and a type to the counter column, numbered from 1 within each domain.
        /// Invoices split by provenance: Normale 7, FactureDeRetour 8, FactureAvoir 9, and
        /// accounted invoices take 10. Any pair not listed returns 0, which callers turn into
        /// column -1.
        /// </summary>
        private int GetIndiceOrga(DataModel.TypeDocument type, DataModel.DomaineDocument domaine, DataModel.ProvenanceDocument provenance)
        {
            int indice = 0;

            if (domaine == DataModel.DomaineDocument.Vente)
            {
                switch (type)
                {
                    case DataModel.TypeDocument.DevisVente:
                        indice = 1;
                        break;
                    case DataModel.TypeDocument.BonDeCommandeVente:
                        indice = 2;
                        break;
                    case DataModel.TypeDocument.PreparationDeLivraisonVente:
                        indice = 3;
                        break;
                    case DataModel.TypeDocument.BonDeLivraisonVente:
                        indice = 4;
                        break;
                    case DataModel.TypeDocument.BonDeRetourVente:
                        indice = 5;
                        break;
                    case DataModel.TypeDocument.BonAvoirVente:
                        indice = 6;
                        break;
                    case DataModel.TypeDocument.FactureVente:
                        // A sales invoice whose provenance is none of the three cases below leaves
                        // indice at 0.
                        switch (provenance)
                        {
                            case DataModel.ProvenanceDocument.Normale:
                                indice = 7;
                                break;
                            case DataModel.ProvenanceDocument.FactureDeRetour:
                                indice = 8;
                                break;
                            case DataModel.ProvenanceDocument.FactureAvoir:
                                indice = 9;
                                break;
                            default:
                                break;
                        }

                        break;
                    case DataModel.TypeDocument.FactureComptabiliseeVente:
                        indice = 10;
                        break;
                    default:
                        break;
                }
            }
            else if (domaine == DataModel.DomaineDocument.Achat)
            {
                switch (type)
                {
                    case DataModel.TypeDocument.DemandeAchat:
                        indice = 1;
                        break;
                    case DataModel.TypeDocument.PreparationDeCommandeAchat:
                        indice = 2;
                        break;
                    case DataModel.TypeDocument.BonDeCommandeAchat:
                        indice = 3;
                        break;
                    case DataModel.TypeDocument.BonDeLivraisonAchat:
                        indice = 4;
                        break;
                    case DataModel.TypeDocument.BonDeRetourAchat:
                        indice = 5;
                        break;
                    case DataModel.TypeDocument.BonAvoirAchat:
                        indice = 6;
                        break;
                    case DataModel.TypeDocument.FactureAchat:
                        // Purchase invoices split by provenance in the same way as sales invoices.
                        switch (provenance)
                        {
                            case DataModel.ProvenanceDocument.Normale:
                                indice = 7;
                                break;
                            case DataModel.ProvenanceDocument.FactureDeRetour:
                                indice = 8;
                                break;
                            case DataModel.ProvenanceDocument.FactureAvoir:
                                indice = 9;
                                break;
                            default:
                                break;
                        }
                        break;
                    case DataModel.TypeDocument.FactureComptabiliseeAchat:
                        indice = 10;
                        break;
                    default:
                        break;
                }
            }
            else if (domaine == DataModel.DomaineDocument.Stock)
            {
                switch (type)
                {
                    case DataModel.TypeDocument.MouvementEntreeStock:
                        indice = 1;
                        break;
                    case DataModel.TypeDocument.MouvementDeSortieStock:
                        indice = 2;
                        break;
                    case DataModel.TypeDocument.DepreciationDeStock:
                        indice = 3;
                        break;
                    case DataModel.TypeDocument.VirementDeDepotDepotStock:
                        indice = 4;
                        break;
                    case DataModel.TypeDocument.PreparationDeFabricationStock:
                        indice = 5;
                        break;
                    case DataModel.TypeDocument.OrdreDeFabricationStock:
                        indice = 6;
                        break;
                    case DataModel.TypeDocument.BonDeFabricationStock:
                        indice = 7;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // This branch covers every domain other than Vente, Achat and Stock. A sales or
                // purchase type reaching it therefore falls to the default and yields 0.
                switch (type)
                {
                    case DataModel.TypeDocument.DocumentInterne1:
                        indice = 1;
                        break;
                    case DataModel.TypeDocument.DocumentInterne2:
                        indice = 2;
                        break;
                    case DataModel.TypeDocument.DocumentInterne3:
                        indice = 3;
                        break;
                    case DataModel.TypeDocument.DocumentInterne4:
                        indice = 4;
                        break;
                    case DataModel.TypeDocument.DocumentInterne5:
                        indice = 5;
                        break;
                    case DataModel.TypeDocument.DocumentInterne6:
                        indice = 6;
                        break;
                    case DataModel.TypeDocument.SaisieDuRealise:
                        indice = 7;
                        break;

                    default:
                        break;
                }
            }

            return indice;
        }

        /// <summary>
        /// Assigns a number to a header that has none, then stores the next free number as the
        /// counter. The starting candidate is the header's own number if it has one, otherwise the
        /// counter value, otherwise "1". Candidates already used in the extended type set are
        /// skipped. The first free one goes to the header only when the header had no number. The
        /// counter is then set to the first free number after it.
        /// </summary>
        private void ManageDocCurrentPiece(Dal_V6.Dto.F_DOCENTETE entete)
        {
            // This must be captured before the header is modified below; it decides both the
            // starting point and whether the header gets a number.
            bool hadPiece = !string.IsNullOrWhiteSpace(entete.DO_Piece);
            bool isInsertion = false;
            short p_nType = entete.DO_Type ?? default;
            short p_nDomaine = entete.DO_Domaine ?? default;
            short p_provenance = entete.DO_Provenance ?? default;
            short p_nSouche = entete.DO_Souche ?? default;

            var typeDoc = (DataModel.TypeDocument)p_nType;
            var repository = new Dal_V5_Repo.F_DOCCURRENTPIECERepository(Context);
            // Columns are zero-based, hence the minus one. A domain and type pair unknown to
            // GetIndiceOrga gives -1, and a counter row with column -1 is read or created.
            int indice = GetIndiceOrga(typeDoc, (DataModel.DomaineDocument)p_nDomaine, (DataModel.ProvenanceDocument)p_provenance) - 1;
            var p_objDocCurentPice = repository.GetByWhere(
                "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
                new List<SqlParameter>()
                {
                    new SqlParameter("@DOMAINE", p_nDomaine),
                    new SqlParameter("@COLONNE", indice),
                    new SqlParameter("@SOUCHE", p_nSouche)
                })
                .FirstOrDefault();

            // The new row exists only in memory here. It is inserted at the end if its computed
            // value differs from its null DC_Piece.
            if (p_objDocCurentPice is null)
            {
                p_objDocCurentPice = new Dal_V5.Dto.F_DOCCURRENTPIECE
                {
                    DC_Domaine = p_nDomaine,
                    DC_IdCol = (short)indice,
                    DC_Piece = null,
                    DC_Souche = p_nSouche
                };
                isInsertion = true;
            }

            string p_strNumPiece = p_objDocCurentPice.DC_Piece;
            // A number supplied by the caller overrides the counter as the starting point. The
            // stored counter then follows that number and can move backwards.
            if (hadPiece)
            {
                p_strNumPiece = entete.DO_Piece;
            }

            // An empty counter and an empty header number both start the search at "1".
            if (string.IsNullOrEmpty(p_strNumPiece))
            {
                p_strNumPiece = "1";
            }

            // If the header already had a number that is in use, the header keeps it and only the
            // counter moves past it.
            while (IsDocumentExistByTypeAndNumPiece(typeDoc, p_strNumPiece))
            {
                p_strNumPiece = Common_Helper.SageDataHelper.IncreasePiece(p_strNumPiece);
            }

            if (!hadPiece)
            {
                entete.DO_Piece = p_strNumPiece;
            }

            // The counter is stored one position past the number just used, and further taken
            // numbers are skipped. This way the next call starts on an unused candidate.
            p_strNumPiece = Common_Helper.SageDataHelper.IncreasePiece(p_strNumPiece);
            while (IsDocumentExistByTypeAndNumPiece(typeDoc, p_strNumPiece))
            {
                p_strNumPiece = Common_Helper.SageDataHelper.IncreasePiece(p_strNumPiece);
            }

            // An unchanged counter is not written. For a new row, DC_Piece is null and compares
            // unequal to the computed number, which leads to the insert.
            if (p_objDocCurentPice.DC_Piece != p_strNumPiece)
            {
                p_objDocCurentPice.DC_Piece = p_strNumPiece;
                if (isInsertion)
                {
                    repository.Insert(p_objDocCurentPice);
                }
                else
                {
                    repository.Update(p_objDocCurentPice);
                }
            }
        }

        /// <summary>
        /// Returns the first number, starting from the stored counter or "1", for which
        /// DocumentManager.GetDocument finds no document of this type. The counter is advanced to
        /// the number after it. The header is not modified, so the caller must assign the returned
        /// number itself.
        /// </summary>
        private string GetNextNumDoc(Dal_V6.Dto.F_DOCENTETE entete)
        {
            bool isInsertion = false;
            short p_nType = entete.DO_Type ?? default;
            short p_nDomaine = entete.DO_Domaine ?? default;
            short p_provenance = entete.DO_Provenance ?? default;
            short p_nSouche = entete.DO_Souche ?? default;

            var typeDoc = (DataModel.TypeDocument)p_nType;
            var repository = new Dal_V5_Repo.F_DOCCURRENTPIECERepository(Context);
            int indice = GetIndiceOrga(typeDoc, (DataModel.DomaineDocument)p_nDomaine, (DataModel.ProvenanceDocument)p_provenance) - 1;
            var p_objDocCurentPice = repository.GetByWhere(
                "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
                new List<SqlParameter>()
                {
                    new SqlParameter("@DOMAINE", p_nDomaine),
                    new SqlParameter("@COLONNE", indice),
                    new SqlParameter("@SOUCHE", p_nSouche)
                })
                .FirstOrDefault();

            // The row built here is inserted below on every path, because DC_Piece is always set
            // before the write.
            if (p_objDocCurentPice is null)
            {
                p_objDocCurentPice = new Dal_V5.Dto.F_DOCCURRENTPIECE
                {
                    DC_Domaine = p_nDomaine,
                    DC_IdCol = (short)indice,
                    DC_Piece = null,
                    DC_Souche = p_nSouche
                };
                isInsertion = true;
            }

            string numDoc = p_objDocCurentPice.DC_Piece;
            if (string.IsNullOrEmpty(numDoc))
            {
                numDoc = "1";
            }
            // Existence is checked only for the exact document type through GetDocument, not
            // through the extended invoice search used by ManageDocCurrentPiece.
            while (Manager.Gecomaes.DocumentManager.GetDocument(typeDoc, numDoc) is not null)
            {
                numDoc = Common_Helper.SageDataHelper.IncreasePiece(numDoc);
            }
            string lastDoc = numDoc;
            // The stored value is the number after the returned one and is not checked for use.
            // The next call's loop skips it if it turns out to be taken.
            p_objDocCurentPice.DC_Piece = Common_Helper.SageDataHelper.IncreasePiece(numDoc);
            // The row is written on every call, even when the returned number equals the previous
            // counter.
            if (isInsertion)
            {
                repository.Insert(p_objDocCurentPice);
            }
            else
            {
                repository.Update(p_objDocCurentPice);
            }

            // lastDoc keeps the number handed out, because numDoc's successor has already been
            // stored as the counter.
            return lastDoc;
        }

        /// <summary>
        /// Moves the counter just past the header's own number after a document is saved with it.
        /// The counter becomes the first free number found from the header's number, and the
        /// counter's previous value is never compared, so
        /// it may move backwards.
        /// </summary>
        private void RefreshFDocCurrentPiece(Dal_V6.Dto.F_DOCENTETE entete)
        {
            var repository = new Dal_V5_Repo.F_DOCCURRENTPIECERepository(Context);
            bool isInsertion = false;
            short p_nType = entete.DO_Type ?? default;
            short p_nDomaine = entete.DO_Domaine ?? default;
            short p_provenance = entete.DO_Provenance ?? default;
            short p_nSouche = entete.DO_Souche ?? default;

            var typeDoc = (DataModel.TypeDocument)p_nType;
            int indice = GetIndiceOrga(typeDoc, (DataModel.DomaineDocument)p_nDomaine, (DataModel.ProvenanceDocument)p_provenance) - 1;
            var p_objDocCurentPice = repository.GetByWhere(
                "DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
                new List<SqlParameter>()
                {
                    new SqlParameter("@DOMAINE", p_nDomaine),
                    new SqlParameter("@COLONNE", indice),
                    new SqlParameter("@SOUCHE", p_nSouche)
                })
                .FirstOrDefault();

            if (p_objDocCurentPice is null)
            {
                p_objDocCurentPice = new Dal_V5.Dto.F_DOCCURRENTPIECE
                {
                    DC_Domaine = p_nDomaine,
                    DC_IdCol = (short)indice,
                    DC_Souche = p_nSouche
                };
                isInsertion = true;
            }

            // The walk starts from the header's own number, not from the stored counter.
            string numDoc = entete.DO_Piece;
            // When the header's document is already saved under this type, the first lookup finds
            // it. The counter therefore ends at least one past the header's number.
            while (Manager.Gecomaes.DocumentManager.GetDocument(typeDoc, numDoc) is not null)
            {
                numDoc = Common_Helper.SageDataHelper.IncreasePiece(numDoc);
            }
            p_objDocCurentPice.DC_Piece = numDoc;
            // The row is written on every call, whether or not the value changed.
            if (isInsertion)
            {
                repository.Insert(p_objDocCurentPice);
            }
            else
            {
                repository.Update(p_objDocCurentPice);
            }
        }
    }
}
