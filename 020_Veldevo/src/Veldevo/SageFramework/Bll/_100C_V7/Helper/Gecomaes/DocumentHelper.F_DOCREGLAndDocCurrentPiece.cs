/*
 * Keeps header tax codes, payment lines and running piece numbers in line with the Sage document
 * tables. Tax codes for a header come from the article's accounting row, or else from its family's
 * row, and the current or former code is chosen by the document date. Payment lines are mapped
 * both ways between F_DOCREGL and ConditionReglementDocument, or built with default values. The
 * three numbering methods share one path: GetIndiceOrga gives a column, and the F_DOCCURRENTPIECE
 * row for domain, column and souche is read or built in memory. Candidate numbers are then
 * advanced with SageDataHelper.IncreasePiece past numbers already taken, and the counter row is
 * inserted or updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes;
using System.Data.SqlClient;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Fills up to three tax slots on the header from the article's accounting settings for the
        /// header's domain and accounting category. If GetArticle returns null, the header is not
        /// touched. A slot whose code resolves to null or empty keeps whatever the header already
        /// held.
        /// </summary>
        private void MapTaxeArticle(F_DOCENTETE entete, string refArticle)
        {
            // The codes start null, so a slot with no code on the chosen accounting row is skipped
            // by the checks at the end.
            string codeTaxe1 = null, codeTaxe2 = null, codeTaxe3 = null;

            Article articleDto = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
            if (articleDto != null)
            {
                F_ARTCOMPTARepository artComptaRepo = new F_ARTCOMPTARepository(Context);
                string where = "AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA";
                // A null N_CatCompta is looked up as category 1 and a null domain as 0. For
                // example, a header with no category in domain 0 queries ACP_Type = 0 and
                // ACP_Champ = 1.
                List<SqlParameter> paramList = new List<SqlParameter>() { new SqlParameter("@ARTICLE", articleDto.Reference), new SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()), new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1)) };
                // Only the first matching row is used if several match.
                F_ARTCOMPTA artCompta = artComptaRepo.GetByWhere(where, paramList).FirstOrDefault();
                // The family row is read only when the article has no accounting row at all. An
                // article row with empty tax codes does not fall back to the family.
                if (artCompta == null)
                {
                    F_FAMCOMPTARepository FAMCOMPTARepo = new F_FAMCOMPTARepository(Context);
                    string whereFAMILLE = "FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA";
                    List<SqlParameter> paramFAMILLE = new List<SqlParameter>() { new SqlParameter("@FAMILLE", articleDto.CodeFamille), new SqlParameter("@DOMAINE", entete.DO_Domaine.GetValueOrDefault()), new SqlParameter("@CATCOMPTA", entete.N_CatCompta.GetValueOrDefault(1)) };
                    F_FAMCOMPTA FAMCOMPTA = FAMCOMPTARepo.GetByWhere(whereFAMILLE, paramFAMILLE).FirstOrDefault();
                    if (FAMCOMPTA != null)
                    {
                        // Each slot has its own switch date. A header dated on or after
                        // FCP_ComptaCPT_Date1 takes Taxe1, and one dated before it takes TaxeAnc1.
                        // A null switch date becomes MinDateValue, so the current code is chosen
                        // for any date not earlier than that.
                        if (entete.DO_Date >= (FAMCOMPTA.FCP_ComptaCPT_Date1 ?? MinDateValue))
                            codeTaxe1 = FAMCOMPTA.FCP_ComptaCPT_Taxe1;
                        else
                            codeTaxe1 = FAMCOMPTA.FCP_ComptaCPT_TaxeAnc1;

                        // Slot 2 is decided on its own date, independent of slot 1, so one header
                        // can mix current and former codes across slots.
                        if (entete.DO_Date >= (FAMCOMPTA.FCP_ComptaCPT_Date2 ?? MinDateValue))
                            codeTaxe2 = FAMCOMPTA.FCP_ComptaCPT_Taxe2;
                        else
                            codeTaxe2 = FAMCOMPTA.FCP_ComptaCPT_TaxeAnc2;

                        if (entete.DO_Date >= (FAMCOMPTA.FCP_ComptaCPT_Date3 ?? MinDateValue))
                            codeTaxe3 = FAMCOMPTA.FCP_ComptaCPT_Taxe3;
                        else
                            codeTaxe3 = FAMCOMPTA.FCP_ComptaCPT_TaxeAnc3;
                    }
                }
                else
                {
                    // Same date rule as the family branch, applied to the article's ACP fields.
                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date1 ?? MinDateValue))
                        codeTaxe1 = artCompta.ACP_ComptaCPT_Taxe1;
                    else
                        codeTaxe1 = artCompta.ACP_ComptaCPT_TaxeAnc1;

                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date2 ?? MinDateValue))
                        codeTaxe2 = artCompta.ACP_ComptaCPT_Taxe2;
                    else
                        codeTaxe2 = artCompta.ACP_ComptaCPT_TaxeAnc2;

                    if (entete.DO_Date >= (artCompta.ACP_ComptaCPT_Date3 ?? MinDateValue))
                        codeTaxe3 = artCompta.ACP_ComptaCPT_Taxe3;
                    else
                        codeTaxe3 = artCompta.ACP_ComptaCPT_TaxeAnc3;
                }

                // For each code that was found, the tax record is fetched by code. Its rate, tax
                // type and rate type are copied onto the matching header slot, with the enum
                // values narrowed to short.
                if (!string.IsNullOrEmpty(codeTaxe1))
                {
                    Taxe taxe = Manager.Maestria.TaxeManager.GetByCode(codeTaxe1);
                    entete.DO_CodeTaxe1 = codeTaxe1;
                    entete.DO_Taxe1 = taxe.Taux;
                    entete.DO_TypeTaxe1 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux1 = (short)taxe.TypeTaux;
                }
                if (!string.IsNullOrEmpty(codeTaxe2))
                {
                    Taxe taxe = Manager.Maestria.TaxeManager.GetByCode(codeTaxe2);
                    entete.DO_CodeTaxe2 = codeTaxe2;
                    entete.DO_Taxe2 = taxe.Taux;
                    entete.DO_TypeTaxe2 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux2 = (short)taxe.TypeTaux;
                }
                if (!string.IsNullOrEmpty(codeTaxe3))
                {
                    Taxe taxe = Manager.Maestria.TaxeManager.GetByCode(codeTaxe3);
                    entete.DO_CodeTaxe3 = codeTaxe3;
                    entete.DO_Taxe3 = taxe.Taux;
                    entete.DO_TypeTaxe3 = (short)taxe.TypeTaxe;
                    entete.DO_TypeTaux3 = (short)taxe.TypeTaux;
                }

            }

        }

        /// <summary>
        /// Méthode pour map le reglement de document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="reglement"></param>
        /// <returns></returns>
        public F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
        {
            // Builds a payment line keyed by the document's piece, domain and type. DR_TypeRegl is
            // fixed at 2. A DatePaiement of DateTime.MinValue is replaced by the document date,
            // and the label is cut to 35 characters. The booleans are stored as 0 or 1. cbCreation
            // and cbModification both get the current time without milliseconds. DR_No is not set
            // here.
            return new F_DOCREGL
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
                cbModification = DateTime.Now.TimeWithoutMilliseconds(),
                CA_No = reglement.NumeroCaisse,
                DO_DocType = (short)document.TypeDocument,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                DR_AdressePaiement = reglement.AdressePaiement
            };
        }

        /// <summary>
        /// Map une instance de type <typeparamref name="F_DOCREGL"/> en une instance de type <typeparamref name="ConditionReglementDocument"/>
        /// </summary>
        /// <param name="objet">Objet à mapper</param>
        /// <returns>Object mapper</returns>
        public ConditionReglementDocument Map(F_DOCREGL objet)
        {
            // Reverse of the mapping above. DO_Domaine, DO_Type, DR_TypeRegl and DO_DocType are
            // read with .Value, so a null in any of them throws InvalidOperationException. Other
            // null numbers become 0, and null dates become MinDateValue. The flags are true only
            // when the stored value is exactly 1, so 2 reads as false.
            ConditionReglementDocument reglement = new ConditionReglementDocument
            {
                DomaineDocument = (DomaineDocument)objet.DO_Domaine.Value,
                TypeDocument = (TypeDocument)objet.DO_Type.Value,
                TypeReglement = (TypeReglement)objet.DR_TypeRegl.Value,
                NumeroDocument = objet.DO_Piece,
                DatePaiement = objet.DR_Date ?? MinDateValue,
                Libelle = objet.DR_Libelle,
                IdReglement = objet.N_Reglement ?? 0,
                Pourcent = objet.DR_Pourcent ?? 0,
                Montant = objet.DR_Montant ?? 0,
                MontantDevise = objet.DR_MontantDev ?? 0,
                Equilibre = (objet.DR_Equil ?? 0) == 1,
                NumeroEcriture = objet.EC_No ?? 0,
                Regle = (objet.DR_Regle ?? 0) == 1,
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? MinDateValue,
                NumeroCaisse = objet.CA_No ?? 0,
                DateCreation = objet.cbCreation ?? MinDateValue,
                TypeDocumentOrigine = (TypeDocument)objet.DO_DocType.Value,
                AdressePaiement = objet.DR_AdressePaiement
            };

            return reglement;
        }

        /// <summary>
        /// Fonction pour crée un F_DOCREGL
        /// </summary>
        /// <param name="document">Document a crée</param>
        /// <param name="guidCreateur">Guid de l'utilisateur Smart100</param>
        /// <returns>DTO</returns>
        public F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
        {
            // Builds a default payment line for a new document. It is dated on the document date,
            // with zero amount, zero percentage and zero currency amount. It is marked as the
            // balancing line (DR_Equil = 1) and as unpaid. It uses type 2 and payment condition 1.
            // The creator code is fixed, and the caller's user guid goes into cbCreationUser.
            // Unlike Map, it leaves cbCreation and cbModification unset.
            F_DOCREGL ret = new F_DOCREGL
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
                DR_TypeRegl = 2,
                EC_No = 0,
                N_Reglement = 1,

                cbCreateur = "W100",
                CA_No = 0,
                DR_AdressePaiement = string.Empty,
                DR_RefPaiement = null,
                cbCreationUser = guidCreateur
            };
            return ret;

        }

        /// <summary>
        /// A piece number is searched across a type group rather than a single type. A plain
        /// invoice and an accounted invoice of the same domain share numbers. So a FactureVente
        /// candidate counts as taken when a FactureComptabiliseeVente holds that number, and the
        /// other way round. Every other type is searched only under itself.
        /// </summary>
        private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            List<TypeDocument> lstTypeDoc = new List<TypeDocument>();
            switch (typeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    lstTypeDoc.Add(TypeDocument.FactureComptabiliseeVente);
                    lstTypeDoc.Add(TypeDocument.FactureVente);
                    break;
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    lstTypeDoc.Add(TypeDocument.FactureComptabiliseeAchat);
                    lstTypeDoc.Add(TypeDocument.FactureAchat);
                    break;
                default:
                    lstTypeDoc.Add(typeDocument);
                    break;
            }
            Criteria criteriaTypeDoc = new CriteriaIn("TypeDocument", true, lstTypeDoc.Cast<object>().ToList());
            Criteria criteriaNumPiece = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numPiece);
            // The result requires both conditions: the type is in the list and the document number
            // is equal.
            return new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDoc, criteriaNumPiece });
        }
        /// <summary>
        /// True when at least one document of the type group carries the number.
        /// ManageDocCurrentPiece uses it to skip numbers that are taken.
        /// </summary>
        private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            Criteria criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return GetCountDocument(criteria) > 0;
        }
        /// <summary>
        /// Returns the currency's rate. Returns 0 when the index is 0 or negative, or when no
        /// currency has that index.
        /// </summary>
        private decimal GetCoursDevise(short idDevise)
        {
            if (idDevise > 0)
            {
                DataModel.Devise devise = Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (devise != null)
                {
                    return devise.Cours;
                }
            }
            return decimal.Zero;
        }
        private int GetIdDepotPrincipal()
        {
            // Takes the first depot flagged as principal. If several are flagged, the order of
            // GetListDepot decides which one is returned.
            DataModel.Depot depotPrincipal = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
            if (depotPrincipal == null)
            {
                // Having no principal depot is treated as an error rather than returning 0.
                throw new Exception("Impossible de trouver le dépôt principal !");
            }
            return depotPrincipal.Id;
        }
        /// <summary>
        /// Returns the id of the tiers' delivery address flagged as main, or the first one if
        /// several are flagged. Returns 0 when the tiers has none.
        /// </summary>
        private int GetAdressePrincipale(string numeroTiers)
        {
            Criteria critierTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            Criteria critereEstPrincipal = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critierTiers, critereEstPrincipal });
            var adressePrincipale = this.Manager.Gecomaes.AdresseLivraisonManager.GetList(criteria).FirstOrDefault();
            if (adressePrincipale != null)
            {
                return adressePrincipale.Id;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Convert le Domaine,type et provenance en un indice de la coloniie orga dans la table F_DOCCURRENTPIECE
        /// </summary>
        /// <param name="type"></param>
        /// <param name="domaine"></param>
        /// <param name="provenance"></param>
        /// <returns></returns>

        private int GetIndiceOrga(TypeDocument type, DomaineDocument domaine, ProvenanceDocument provenance)
        {

            // The value is the 1-based column for the type inside its domain; callers subtract 1
            // to get DC_IdCol. For example, a sales invoice of provenance FactureDeRetour gives 8, so
            // column 7. A pair not listed, including an invoice with a provenance other than
            // Normale, FactureDeRetour or FactureAvoir, gives 0, which callers turn into column -1.
            if (domaine == DomaineDocument.Vente)
            {
                switch (type)
                {
                    case TypeDocument.DevisVente:
                        return 1;
                    case TypeDocument.BonDeCommandeVente:
                        return 2;
                    case TypeDocument.PreparationDeLivraisonVente:
                        return 3;
                    case TypeDocument.BonDeLivraisonVente:
                        return 4;
                    case TypeDocument.BonDeRetourVente:
                        return 5;
                    case TypeDocument.BonAvoirVente:
                        return 6;
                    case TypeDocument.FactureVente:
                        // The invoice column depends on provenance. Normale, FactureDeRetour and
                        // FactureAvoir use columns 7 to 9.
                        switch (provenance)
                        {
                            case ProvenanceDocument.Normale:
                                return 7;
                            case ProvenanceDocument.FactureDeRetour:
                                return 8;
                            case ProvenanceDocument.FactureAvoir:
                                return 9;
                        }
                        // Other provenances leave the switch and reach the final return.
                        break;
                    // An accounted invoice always uses 10, whatever its provenance.
                    case TypeDocument.FactureComptabiliseeVente:
                        return 10;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                switch (type)
                {
                    case TypeDocument.DemandeAchat:
                        return 1;
                    case TypeDocument.PreparationDeCommandeAchat:
                        return 2;
                    case TypeDocument.BonDeCommandeAchat:
                        return 3;
                    case TypeDocument.BonDeLivraisonAchat:
                        return 4;
                    case TypeDocument.BonDeRetourAchat:
                        return 5;
                    case TypeDocument.BonAvoirAchat:
                        return 6;
                    case TypeDocument.FactureAchat:
                        switch (provenance)
                        {
                            case ProvenanceDocument.Normale:
                                return 7;
                            case ProvenanceDocument.FactureDeRetour:
                                return 8;
                            case ProvenanceDocument.FactureAvoir:
                                return 9;
                        }
                        break;
                    case TypeDocument.FactureComptabiliseeAchat:
                        return 10;
                }
            }
            else if (domaine == DomaineDocument.Stock)
            {
                switch (type)
                {
                    case TypeDocument.MouvementEntreeStock:
                        return 1;
                    case TypeDocument.MouvementDeSortieStock:
                        return 2;
                    case TypeDocument.DepreciationDeStock:
                        return 3;
                    case TypeDocument.VirementDeDepotDepotStock:
                        return 4;
                    case TypeDocument.PreparationDeFabricationStock:
                        return 5;
                    case TypeDocument.OrdreDeFabricationStock:
                        return 6;
                    case TypeDocument.BonDeFabricationStock:
                        return 7;
                }
            }
            else
            {
                // Reached for any domain other than Vente, Achat and Stock, including short values
                // that match none of the enum names.
                switch (type)
                {
                    case TypeDocument.DocumentInterne1:
                        return 1;
                    case TypeDocument.DocumentInterne2:
                        return 2;
                    case TypeDocument.DocumentInterne3:
                        return 3;
                    case TypeDocument.DocumentInterne4:
                        return 4;
                    case TypeDocument.DocumentInterne5:
                        return 5;
                    case TypeDocument.DocumentInterne6:
                        return 6;
                    case TypeDocument.SaisieDuRealise:
                        return 7;
                }
            }
            return 0;
        }

        /// <summary>
        /// Méthode pour géré le numéro de pièce courant de F_DOCCURRENTPIECE
        /// </summary>
        /// <param name="entete"></param>
        private void ManageDocCurrentPiece(F_DOCENTETE entete)
        {
            // Set when no counter row exists yet, so the final write becomes an Insert instead of
            // an Update.
            bool isInsert = false;
            // A blank DO_Piece means the header gets a number here. A header that already has one
            // keeps it, and only the counter is moved forward.
            bool isNewDoc = string.IsNullOrWhiteSpace(entete.DO_Piece);

            // Null header fields default to 0 before choosing the column and the counter row.
            TypeDocument typeDocument = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            short domaine = entete.DO_Domaine.GetValueOrDefault();
            short provenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();

            F_DOCCURRENTPIECERepository DocCurrentPieceRepo = new F_DOCCURRENTPIECERepository(Context);

            int indice = GetIndiceOrga(typeDocument, (DomaineDocument)domaine, (ProvenanceDocument)provenance);
            // Turns the 1-based value into the stored DC_IdCol.
            indice -= 1;
            // One counter row exists per domain, column and souche. Only the first match is used.
            F_DOCCURRENTPIECE currentPiece = DocCurrentPieceRepo.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>() { new SqlParameter("@DOMAINE", domaine), new SqlParameter("@COLONNE", indice), new SqlParameter("@SOUCHE", souche) }).FirstOrDefault();

            if (currentPiece == null)
            {
                // The new row is built in memory only and is written at the end of the method.
                currentPiece = new F_DOCCURRENTPIECE
                {
                    DC_Domaine = domaine,
                    DC_IdCol = (short?)indice,
                    DC_Piece = null,
                    DC_Souche = souche
                };
                isInsert = true;
            }

            // A new header starts from the stored counter. An existing header starts from its own
            // number. Either one, if empty, starts at "1".
            string currentNumPieceLocal = currentPiece.DC_Piece;
            if (!isNewDoc)
            {
                currentNumPieceLocal = entete.DO_Piece;
            }
            if (string.IsNullOrEmpty(currentNumPieceLocal))
            {
                currentNumPieceLocal = "1";
            }

            // Moves forward past every number held by a document of the same type group. Invoices
            // check both the plain and the accounted type.
            while (IsDocumentExistByTypeAndNumPiece(typeDocument, currentNumPieceLocal))
            {
                currentNumPieceLocal = SageDataHelper.IncreasePiece(currentNumPieceLocal);
            }
            // Only a new header takes the free number. An existing header keeps DO_Piece even if
            // the loop moved past it.
            if (isNewDoc)
            {
                entete.DO_Piece = currentNumPieceLocal;
            }

            // The counter is set one step past the number just reached, and again past any number
            // that is taken. For example, the counter holds P and P is taken. Then the header gets
            // Q = IncreasePiece(P), and the counter moves on from IncreasePiece(Q) to the first
            // free value.
            currentNumPieceLocal = SageDataHelper.IncreasePiece(currentNumPieceLocal);
            while (IsDocumentExistByTypeAndNumPiece(typeDocument, currentNumPieceLocal))
            {
                currentNumPieceLocal = SageDataHelper.IncreasePiece(currentNumPieceLocal);
            }

            // The row is written only when its value changes. A new row starts with DC_Piece null,
            // so it is inserted as soon as a value is found.
            if (currentPiece.DC_Piece != currentNumPieceLocal)
            {
                currentPiece.DC_Piece = currentNumPieceLocal;
                if (isInsert)
                {
                    DocCurrentPieceRepo.Insert(currentPiece);
                }
                else
                {
                    DocCurrentPieceRepo.Update(currentPiece);
                }
            }
        }

        /// <summary>
        /// Méthode utilisé en 100C V7 pour generer le nuémro de document.
        /// </summary>
        /// <param name="entete"></param>
        /// <returns></returns>
        private string GetNextNumDoc(F_DOCENTETE entete)
        {
            // Same counter lookup as ManageDocCurrentPiece, but the header's own DO_Piece is
            // ignored and the number is returned instead of being set on the header. A number
            // counts as taken only when GetDocument finds a document of this exact type. Invoices
            // here do not check the accounted type.
            bool isInsert = false;

            TypeDocument typeDocument = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            short domaine = entete.DO_Domaine.GetValueOrDefault();
            short provenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();

            F_DOCCURRENTPIECERepository DocCurrentPieceRepo = new F_DOCCURRENTPIECERepository(Context);

            int indice = GetIndiceOrga(typeDocument, (DomaineDocument)domaine, (ProvenanceDocument)provenance);
            indice -= 1;
            F_DOCCURRENTPIECE currentPiece = DocCurrentPieceRepo.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>() { new SqlParameter("@DOMAINE", domaine), new SqlParameter("@COLONNE", indice), new SqlParameter("@SOUCHE", souche) }).FirstOrDefault();

            if (currentPiece == null)
            {
                currentPiece = new F_DOCCURRENTPIECE
                {
                    DC_Domaine = domaine,
                    DC_IdCol = (short?)indice,
                    DC_Piece = null,
                    DC_Souche = souche
                };
                isInsert = true;
            }
            string currentNumPieceLocal = currentPiece.DC_Piece;
            if (string.IsNullOrEmpty(currentNumPieceLocal))
            {
                currentNumPieceLocal = "1";
            }

            // Skips every number already held by a document of this type. An empty counter starts
            // at "1".
            while (this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, currentNumPieceLocal) != null)
            {
                currentNumPieceLocal = SageDataHelper.IncreasePiece(currentNumPieceLocal);
            }
            string retour = currentNumPieceLocal;
            // The counter stores the value after the returned number. Whether that value is free
            // is checked by the loop on the next call.
            currentPiece.DC_Piece = SageDataHelper.IncreasePiece(currentNumPieceLocal);
            // The counter row is always written, even when its value has not changed.
            if (isInsert)
            {
                DocCurrentPieceRepo.Insert(currentPiece);
            }
            else
            {
                DocCurrentPieceRepo.Update(currentPiece);
            }
            return retour;
        }

        /// <summary>
        /// Re-aligns the counter with a header whose number is already known. It uses the same
        /// column and souche lookup as the methods above.
        /// </summary>
        private void RefreshFDocCurrentPiece(F_DOCENTETE entete)
        {
            F_DOCCURRENTPIECERepository DocCurrentPieceRepo = new F_DOCCURRENTPIECERepository(Context);
            bool isInsert = false;

            TypeDocument typeDocument = (TypeDocument)entete.DO_Type.GetValueOrDefault();
            short domaine = entete.DO_Domaine.GetValueOrDefault();
            short provenance = entete.DO_Provenance.GetValueOrDefault();
            short souche = entete.DO_Souche.GetValueOrDefault();

            int indice = GetIndiceOrga(typeDocument, (DomaineDocument)domaine, (ProvenanceDocument)provenance);
            indice -= 1;
            F_DOCCURRENTPIECE currentPiece = DocCurrentPieceRepo.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE", new List<SqlParameter>() { new SqlParameter("@DOMAINE", domaine), new SqlParameter("@COLONNE", indice), new SqlParameter("@SOUCHE", souche) }).FirstOrDefault();
            if (currentPiece == null)
            {
                currentPiece = new F_DOCCURRENTPIECE
                {
                    DC_Domaine = domaine,
                    DC_IdCol = (short?)indice,
                    DC_Souche = souche
                };
                isInsert = true;
            }
            // Starts from the header's number, not from the stored counter. If the header is
            // already saved, GetDocument finds it and the loop moves past its own number. The
            // stored value is replaced without comparison, so it follows the header's number even
            // when that is lower than before.
            string currentNumPieceLocal = entete.DO_Piece;
            while (this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, currentNumPieceLocal) != null)
            {
                currentNumPieceLocal = SageDataHelper.IncreasePiece(currentNumPieceLocal);
            }

            // The counter gets the value after the first number not held by a document of this
            // exact type. The row is then inserted or updated.
            currentPiece.DC_Piece = SageDataHelper.IncreasePiece(currentNumPieceLocal);
            if (isInsert)
            {
                DocCurrentPieceRepo.Insert(currentPiece);
            }
            else
            {
                DocCurrentPieceRepo.Update(currentPiece);
            }
        }
    }
}
