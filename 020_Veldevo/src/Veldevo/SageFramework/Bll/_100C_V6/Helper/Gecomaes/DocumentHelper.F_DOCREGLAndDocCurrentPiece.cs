/*
 * Maps document payment lines to and from F_DOCREGL rows, fills a document header's three tax
 * slots from article or family accounting settings, and keeps the per-series piece counters in
 * F_DOCCURRENTPIECE. The counter methods share one pattern. GetIndiceOrga turns type, domain and
 * provenance into a series index, and the counter row is found by domain, zero-based column and
 * souche, or built when missing. IncreasePiece then moves the candidate number past those already
 * used by stored documents, and the row is inserted or updated. ManageDocCurrentPiece also writes
 * the number onto the header, GetNextNumDoc returns a reserved number, and RefreshFDocCurrentPiece
 * realigns the counter from a number already on the header. Small lookups supply a currency rate,
 * the main depot and the main delivery address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;


using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Resolves up to three tax codes for the header from the article's own accounting row, or
        /// from its family's row when the article has none. Each found code's rate, tax type and
        /// rate type are copied onto the header. Slots whose code comes out empty are left as they
        /// were on the header, and an unknown article changes nothing.
        /// </summary>
        private void MapTaxeArticle(Dal._100C_V6.Dto.F_DOCENTETE entete, string refArticle)
        {
            // Null means that slot gets no tax; the null survives when neither accounting row
            // exists.
            string taxe1 = null;
            string taxe2 = null;
            string taxe3 = null;
            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

            if (article != null)
            {
                // The article row is matched on reference, the header's domain (0 when null) and
                // its accounting category (1 when null). The first match wins if several exist.
                Dal._100C_V5.Repository.F_ARTCOMPTARepository artCompta = new Dal._100C_V5.Repository.F_ARTCOMPTARepository(Context);
                var artTaxes = artCompta.GetByWhere(
                    "AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@ARTICLE", article.Reference),
						new SqlParameter("@DOMAINE", entete.DO_Domaine ?? 0),
						new SqlParameter("@CATCOMPTA", entete.N_CatCompta ?? 1),
                    }).FirstOrDefault();

                // Family settings are only a fallback; an article-level row, even one with empty
                // tax codes, takes precedence over its family.
                if (artTaxes == null)
                {
                    // The family lookup uses the same domain and category defaults, so both levels
                    // are searched under one key.
                    Dal._100C_V5.Repository.F_FAMCOMPTARepository famCompta = new Dal._100C_V5.Repository.F_FAMCOMPTARepository(Context);
                    var famTaxes = famCompta.GetByWhere(
                        "FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA",
                        new List<SqlParameter>()
                        {
                            new SqlParameter("@FAMILLE", article.CodeFamille),
							new SqlParameter("@DOMAINE", entete.DO_Domaine ?? 0),
							new SqlParameter("@CATCOMPTA", entete.N_CatCompta ?? 1),
                        }).FirstOrDefault();

                    if (famTaxes != null)
                    {
                        // A missing switch date falls back to MinDateValue, so the current code
                        // applies whenever no date is set. A header dated before a set switch date
                        // takes the former code.
                        if (entete.DO_Date >= (famTaxes.FCP_ComptaCPT_Date1 ?? MinDateValue)) { taxe1 = famTaxes.FCP_ComptaCPT_Taxe1; }
                        else { taxe1 = famTaxes.FCP_ComptaCPT_TaxeAnc1; }

                        // Same date rule for slot 2, with its own independent switch date.
                        if (entete.DO_Date >= (famTaxes.FCP_ComptaCPT_Date2 ?? MinDateValue)) { taxe2 = famTaxes.FCP_ComptaCPT_Taxe2; }
                        else { taxe2 = famTaxes.FCP_ComptaCPT_TaxeAnc2; }

                        // Same date rule for slot 3.
                        if (entete.DO_Date >= (famTaxes.FCP_ComptaCPT_Date3 ?? MinDateValue)) { taxe3 = famTaxes.FCP_ComptaCPT_Taxe3; }
                        else { taxe3 = famTaxes.FCP_ComptaCPT_TaxeAnc3; }
                    }
                }
                else
                {
                    // Article-level row: each slot picks its current or former code by comparing
                    // the header date with that slot's switch date, exactly as for the family row.
                    if (entete.DO_Date >= (artTaxes.ACP_ComptaCPT_Date1 ?? MinDateValue)) { taxe1 = artTaxes.ACP_ComptaCPT_Taxe1; }
                    else { taxe1 = artTaxes.ACP_ComptaCPT_TaxeAnc1; }

                    if (entete.DO_Date >= (artTaxes.ACP_ComptaCPT_Date2 ?? MinDateValue)) { taxe2 = artTaxes.ACP_ComptaCPT_Taxe2; }
                    else { taxe2 = artTaxes.ACP_ComptaCPT_TaxeAnc2; }

                    if (entete.DO_Date >= (artTaxes.ACP_ComptaCPT_Date3 ?? MinDateValue)) { taxe3 = artTaxes.ACP_ComptaCPT_Taxe3; }
                    else { taxe3 = artTaxes.ACP_ComptaCPT_TaxeAnc3; }
                }

                // Only a non-empty code triggers the tax lookup. The code, rate and the two
                // enum-derived types are stored as shorts on the header.
                if (!string.IsNullOrEmpty(taxe1))
                {
                    var t1 = Manager.Maestria.TaxeManager.GetByCode(taxe1);

                    entete.DO_CodeTaxe1 = taxe1;
                    entete.DO_Taxe1 = t1.Taux;
                    entete.DO_TypeTaxe1 = (short)t1.TypeTaxe;
                    entete.DO_TypeTaux1 = (short)t1.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxe2))
                {
                    var t2 = Manager.Maestria.TaxeManager.GetByCode(taxe2);

                    entete.DO_CodeTaxe2 = taxe2;
                    entete.DO_Taxe2 = t2.Taux;
                    entete.DO_TypeTaxe2 = (short)t2.TypeTaxe;
                    entete.DO_TypeTaux2 = (short)t2.TypeTaux;
                }

                if (!string.IsNullOrEmpty(taxe3))
                {
                    var t3 = Manager.Maestria.TaxeManager.GetByCode(taxe3);

                    entete.DO_CodeTaxe3 = taxe3;
                    entete.DO_Taxe3 = t3.Taux;
                    entete.DO_TypeTaxe3 = (short)t3.TypeTaxe;
                    entete.DO_TypeTaux3 = (short)t3.TypeTaux;
                }
            }
        }

        /// <summary>
        /// Builds a new payment-line row from a document and its payment condition. DR_TypeRegl is
        /// fixed to 2. The creation and modification stamps are both set to the current time
        /// without milliseconds, so an existing row's creation stamp is not carried over.
        /// </summary>
        public Dal._100C_V6.Dto.F_DOCREGL Map(Document document, ConditionReglementDocument reglement)
        {
            // When the payment date is DateTime.MinValue, meaning it was never set, the document
            // date is used. The label goes through TextHelper.LimitText with 35, and the two
            // booleans become 1 or 0.
            return new Dal._100C_V6.Dto.F_DOCREGL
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
                DR_Equil = reglement.Equilibre == true ? (short)1 : (short)0,
                EC_No = reglement.NumeroEcriture,
                DR_Regle = reglement.Regle == true ? (short)1 : (short)0,
                cbCreateur = reglement.Createur,
                cbModification = DateTime.Now.TimeWithoutMilliseconds(),
                CA_No = reglement.NumeroCaisse,
                DO_DocType = (short)document.TypeDocument,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                DR_AdressePaiement = reglement.AdressePaiement,
            };
        }

        /// <summary>
        /// Reverse mapping from a stored payment row. Nullable numbers default to 0 and nullable
        /// dates default to MinDateValue. DO_Domaine, DO_Type, DR_TypeRegl and DO_DocType are read
        /// with .Value, so a null in any of them throws InvalidOperationException.
        /// </summary>
        public ConditionReglementDocument Map(Dal._100C_V6.Dto.F_DOCREGL objet)
        {
            var condReglement = new ConditionReglementDocument();

            condReglement.DomaineDocument = (DomaineDocument)objet.DO_Domaine.Value;
            condReglement.TypeDocument = (TypeDocument)objet.DO_Type.Value;
            condReglement.TypeReglement = (TypeReglement)objet.DR_TypeRegl.Value;
            condReglement.NumeroDocument = objet.DO_Piece;
            condReglement.DatePaiement = objet.DR_Date ?? MinDateValue;
            condReglement.Libelle = objet.DR_Libelle;
            condReglement.IdReglement = objet.N_Reglement ?? 0;
            condReglement.Pourcent = objet.DR_Pourcent ?? 0;
            condReglement.Montant = objet.DR_Montant ?? 0;
            condReglement.MontantDevise = objet.DR_MontantDev ?? 0;
            // Only a stored 1 gives true; null, 0 or any other value gives false. The same rule
            // applies to DR_Regle below.
            condReglement.Equilibre = objet.DR_Equil.GetValueOrDefault() == 1;
            condReglement.NumeroEcriture = objet.EC_No ?? 0;
            condReglement.Regle = objet.DR_Regle.GetValueOrDefault() == 1;
            condReglement.Createur = objet.cbCreateur;
            condReglement.DateModification = objet.cbModification ?? MinDateValue;
            condReglement.NumeroCaisse = objet.CA_No ?? 0;
            condReglement.DateCreation = objet.cbCreation ?? MinDateValue;
            condReglement.TypeDocumentOrigine = (TypeDocument)objet.DO_DocType.Value;
            condReglement.AdressePaiement = objet.DR_AdressePaiement;

            return condReglement;
        }

        /// <summary>
        /// Builds a default payment row for a document that has none. It is balanced (DR_Equil 1),
        /// not settled, uses payment condition 1 and type 2, and is dated on the document date. All
        /// amounts and the percentage are zero, and the creating user's id is recorded when one is
        /// given.
        /// </summary>
        public Dal._100C_V6.Dto.F_DOCREGL CreateF_DOCREGLFromDocument(Document document, Guid? guidCreateur)
        {
            return new Dal._100C_V6.Dto.F_DOCREGL
            {
                DO_Domaine = (short)document.Domaine,
                DO_Piece = document.NumeroDocument,
                DO_Type = (short)document.TypeDocument,
                DR_Date = document.Date,
                DR_Equil = 1,
                DR_Libelle = string.Empty,
                DR_Montant = default(decimal),
                DR_MontantDev = default(decimal),
                DR_No = 0,
                DR_Pourcent = default(decimal),
                DR_Regle = 0,
                DR_TypeRegl = 2,
                EC_No = 0,
                N_Reglement = 1,
                cbCreateur = "W100",
                CA_No = 0,
                DR_AdressePaiement = string.Empty,
                DR_RefPaiement = null,
                cbCreationUser = guidCreateur,
            };
        }

        /// <summary>
        /// FactureComptabiliseeVente and FactureVente share one numbering, and so do FactureComptabiliseeAchat and
        /// FactureAchat. A search for either type of a pair matches both, so a number is never
        /// reused across the pair.
        /// </summary>
        private Criteria BuildCriteriaForSearchByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            var listeTypeDocument = new List<TypeDocument>();

            switch (typeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    listeTypeDocument.Add(TypeDocument.FactureComptabiliseeVente);
                    listeTypeDocument.Add(TypeDocument.FactureVente);
                    break;
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    listeTypeDocument.Add(TypeDocument.FactureComptabiliseeAchat);
                    listeTypeDocument.Add(TypeDocument.FactureAchat);
                    break;
                default:
                    listeTypeDocument.Add(typeDocument);
                    break;
            }

            Criteria keepType = new CriteriaIn("TypeDocument", true, listeTypeDocument.Cast<Object>().ToList());
            Criteria numerPiece = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numPiece);
            return new CriteriaLogical(LogicalOperator.And, new Criteria[] { keepType, numerPiece });
        }

        /// <summary>
        /// True as soon as at least one document matches the type and number, with invoice pairs
        /// widened to their shared series by the criteria builder.
        /// </summary>
        private bool IsDocumentExistByTypeAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            var criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return GetCountDocument(criteria) > 0;
        }

        /// <summary>
        /// Returns the rate of the currency with the given index, or zero when the index is 0 or
        /// negative, or when no currency has that index.
        /// </summary>
        private decimal GetCoursDevise(short idDevise)
        {
            if (idDevise > 0)
            {
                var devise = Manager.CommonManager.DeviseManager.GetByIndice(idDevise);
                if (devise != null)
                {
                    return devise.Cours;
                }
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Returns the id of the first depot flagged as principal. With no such depot the method
        /// throws rather than returning a default, so callers cannot proceed without one.
        /// </summary>
        private int GetIdDepotPrincipal()
        {
            var depot = Manager.Gecomaes.StockManager.GetListDepot(
                new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true))
                .FirstOrDefault();

            if (depot == null)
            {
                throw new Exception("Impossible de trouver le dépôt principal !");
            }

            return depot.Id;
        }

        /// <summary>
        /// Returns the id of the third party's main delivery address. It returns 0 when the third
        /// party has none, so 0 acts as a "no address" value for callers.
        /// </summary>
        private int GetAdressePrincipale(string numeroTiers)
        {
            var criteriaNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var criteriaPrincipale = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);

            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaNumeroTiers, criteriaPrincipale });
            var adresse = Manager.Gecomaes.AdresseLivraisonManager.GetList(criteria).FirstOrDefault();

            if (adresse != null)
            {
                return adresse.Id;
            }

            return 0;
        }

        /// <summary>
        /// Returns the 1-based index of the type's numbering series within its domain. The result
        /// is 0 when the type does not belong to that domain. It is also 0 for an invoice
        /// whose provenance is not Normale, FactureDeRetour or FactureAvoir. Any domain other than the three named
        /// ones falls through to the internal-document list.
        /// </summary>
        private int GetIndiceOrga(TypeDocument type, DomaineDocument domaine, ProvenanceDocument provenance)
        {
            int retour = 0;

            if (domaine == DomaineDocument.Vente)
            {
                switch (type)
                {
                    case TypeDocument.DevisVente:
                        retour = 1;
                        break;
                    case TypeDocument.BonDeCommandeVente:
                        retour = 2;
                        break;
                    case TypeDocument.PreparationDeLivraisonVente:
                        retour = 3;
                        break;
                    case TypeDocument.BonDeLivraisonVente:
                        retour = 4;
                        break;
                    case TypeDocument.BonDeRetourVente:
                        retour = 5;
                        break;
                    case TypeDocument.BonAvoirVente:
                        retour = 6;
                        break;
                    case TypeDocument.FactureVente:
                        // Invoices get a separate series per provenance, numbered 7 to 9.
                        switch (provenance)
                        {
                            case ProvenanceDocument.Normale: retour = 7; break;
                            case ProvenanceDocument.FactureDeRetour: retour = 8; break;
                            case ProvenanceDocument.FactureAvoir: retour = 9; break;
                        }
                        break;
                    case TypeDocument.FactureComptabiliseeVente:
                        retour = 10;
                        break;
                }
            }
            else if (domaine == DomaineDocument.Achat)
            {
                switch (type)
                {
                    case TypeDocument.DemandeAchat:
                        retour = 1;
                        break;
                    case TypeDocument.PreparationDeCommandeAchat:
                        retour = 2;
                        break;
                    case TypeDocument.BonDeCommandeAchat:
                        retour = 3;
                        break;
                    case TypeDocument.BonDeLivraisonAchat:
                        retour = 4;
                        break;
                    case TypeDocument.BonDeRetourAchat:
                        retour = 5;
                        break;
                    case TypeDocument.BonAvoirAchat:
                        retour = 6;
                        break;
                    case TypeDocument.FactureAchat:
                        // Purchase invoices are split into provenance series 7 to 9 the same way
                        // as sales invoices. Any other provenance leaves the result at 0.
                        switch (provenance)
                        {
                            case ProvenanceDocument.Normale: retour = 7; break;
                            case ProvenanceDocument.FactureDeRetour: retour = 8; break;
                            case ProvenanceDocument.FactureAvoir: retour = 9; break;
                        }
                        break;
                    case TypeDocument.FactureComptabiliseeAchat:
                        retour = 10;
                        break;
                }
            }
            else if (domaine == DomaineDocument.Stock)
            {
                switch (type)
                {
                    case TypeDocument.MouvementEntreeStock:
                        retour = 1;
                        break;
                    case TypeDocument.MouvementDeSortieStock:
                        retour = 2;
                        break;
                    case TypeDocument.DepreciationDeStock:
                        retour = 3;
                        break;
                    case TypeDocument.VirementDeDepotDepotStock:
                        retour = 4;
                        break;
                    case TypeDocument.PreparationDeFabricationStock:
                        retour = 5;
                        break;
                    case TypeDocument.OrdreDeFabricationStock:
                        retour = 6;
                        break;
                    case TypeDocument.BonDeFabricationStock:
                        retour = 7;
                        break;
                }
            }
            else
            {
                switch (type)
                {
                    case TypeDocument.DocumentInterne1:
                        retour = 1;
                        break;
                    case TypeDocument.DocumentInterne2:
                        retour = 2;
                        break;
                    case TypeDocument.DocumentInterne3:
                        retour = 3;
                        break;
                    case TypeDocument.DocumentInterne4:
                        retour = 4;
                        break;
                    case TypeDocument.DocumentInterne5:
                        retour = 5;
                        break;
                    case TypeDocument.DocumentInterne6:
                        retour = 6;
                        break;
                    case TypeDocument.SaisieDuRealise:
                        retour = 7;
                        break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Gives the header a piece number when it has none and moves the series counter past it. A
        /// number already on the header is kept as is, even if another document uses it; only the
        /// counter moves on. The existence checks use the shared invoice series.
        /// </summary>
        private void ManageDocCurrentPiece(Dal._100C_V6.Dto.F_DOCENTETE entete)
        {
            // Whitespace counts as no number, so such a header is numbered from the counter.
            bool isEntetePieceRenseignee = !string.IsNullOrWhiteSpace(entete.DO_Piece);

            bool create = false;
            // Null type, domain, provenance and souche all default to 0 before the series lookup.
            var typeDocument = (TypeDocument)(entete.DO_Type ?? 0);
            var domaine = entete.DO_Domaine ?? 0;
            var provenance = entete.DO_Provenance ?? 0;
            var souche = entete.DO_Souche ?? 0;

            Dal._100C_V5.Repository.F_DOCCURRENTPIECERepository currentPiece = new Dal._100C_V5.Repository.F_DOCCURRENTPIECERepository(Context);
            // Subtracting 1 makes the index zero-based for DC_IdCol. A type outside its domain,
            // with index 0, therefore looks up column -1.
            var colonne = GetIndiceOrga(typeDocument, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;
            var docCurrentPiece = currentPiece.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
                new List<SqlParameter>()
                {
                    new SqlParameter("@DOMAINE", domaine),
                    new SqlParameter("@COLONNE", colonne),
                    new SqlParameter("@SOUCHE", souche),
                }).FirstOrDefault();

            // No counter exists yet for this domain, column and souche. A row is prepared in
            // memory and inserted only at the end, if the number changed.
            if (docCurrentPiece == null)
            {
                docCurrentPiece = new Dal._100C_V5.Dto.F_DOCCURRENTPIECE();
                docCurrentPiece.DC_Domaine = domaine;
                docCurrentPiece.DC_IdCol = (short)colonne;
                docCurrentPiece.DC_Piece = null;
                docCurrentPiece.DC_Souche = souche;
                
                create = true;
            }

            string numDoc = docCurrentPiece.DC_Piece;

            if (isEntetePieceRenseignee)
            {
                // A number supplied on the header takes the place of the counter as the starting
                // point for the search.
                numDoc = entete.DO_Piece;
            }

            if (string.IsNullOrEmpty(numDoc)) //Premier document du type !
            {
                // First document of the series, or a header with no number and an empty counter,
                // starts at "1".
                numDoc = "1";
            }

            // The existence check also covers the type that shares the series, so a number taken
            // by a FactureComptabiliseeVente is skipped for a FactureVente, and the reverse.
            while (IsDocumentExistByTypeAndNumPiece(typeDocument, numDoc))
            {
                numDoc = Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(numDoc);
            };

            if (!isEntetePieceRenseignee)
            {
                // Only a header that arrived without a number receives the first free number found
                // above.
                entete.DO_Piece = numDoc;
            }

            // === next piece ===
            numDoc = Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(numDoc);

            // The next number is checked too, so the stored counter never points at a number
            // already taken in the series.
            while (IsDocumentExistByTypeAndNumPiece(typeDocument, numDoc))
            {
                numDoc = Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(numDoc);
            };
            // ==================

            if (docCurrentPiece.DC_Piece != numDoc)
            {
                docCurrentPiece.DC_Piece = numDoc;

                // Enregistrement de la pièce
                if (create)
                {
                    // Insert and update go through the same repository built on Context, keyed by
                    // domain, column and souche.
                    currentPiece.Insert(docCurrentPiece);
                }
                else
                {
                    currentPiece.Update(docCurrentPiece);
                }
            }
        }

        /// <summary>
        /// Reserves a number by writing the counter before the document itself is saved. The
        /// returned number is not written to the header here. Existence is checked with GetDocument
        /// on the exact type only, not on the shared FactureComptabiliseeVente and FactureVente series.
        /// </summary>
        private string GetNextNumDoc(Dal._100C_V6.Dto.F_DOCENTETE entete)
        {
            // Uses the same series lookup as ManageDocCurrentPiece, but the header's own number is
            // ignored; the search starts from the counter, or "1".
            bool create = false;
            var typeDocument = (TypeDocument)(entete.DO_Type ?? 0);
            var domaine = entete.DO_Domaine ?? 0;
            var provenance = entete.DO_Provenance ?? 0;
            var souche = entete.DO_Souche ?? 0;

            Dal._100C_V5.Repository.F_DOCCURRENTPIECERepository currentPiece = new Dal._100C_V5.Repository.F_DOCCURRENTPIECERepository(Context);
            var colonne = GetIndiceOrga(typeDocument, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;
            var docCurrentPiece = currentPiece.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
                new List<SqlParameter>()
                {
                    new SqlParameter("@DOMAINE", domaine),
                    new SqlParameter("@COLONNE", colonne),
                    new SqlParameter("@SOUCHE", souche),
                }).FirstOrDefault();

            if (docCurrentPiece == null)
            {
                docCurrentPiece = new Dal._100C_V5.Dto.F_DOCCURRENTPIECE();
                docCurrentPiece.DC_Domaine = domaine;
                docCurrentPiece.DC_IdCol = (short)colonne;
                docCurrentPiece.DC_Piece = null;
                docCurrentPiece.DC_Souche = souche;
                create = true;
            }

            string numDoc = docCurrentPiece.DC_Piece;

            if (string.IsNullOrEmpty(numDoc)) //Premier document du type !
            {
                numDoc = "1";
            }

            // Skips numbers already used by a document of exactly this type. The number left when
            // the loop ends is the one handed back.
            while (Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDoc) != null)
            {
                numDoc = Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(numDoc);
            };

            // Reservation du numero de pièce
            string numDocThisWillBeUsed = numDoc;

            // === next piece ===
            docCurrentPiece.DC_Piece = Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(numDoc);
            // ==================

            // Enregistrement de la pièce
            if (create)
            {
                // The counter row is written on every call, even when its value is unchanged,
                // which is what reserves the returned number.
                currentPiece.Insert(docCurrentPiece);
            }
            else
            {
                currentPiece.Update(docCurrentPiece);
            }

            return numDocThisWillBeUsed;
        }

        /// <summary>
        /// Realigns the series counter with the header's current number. The search starts at
        /// DO_Piece and moves past numbers used by documents of exactly this type; the counter is
        /// then set to the number after the first free one. For example, if "12" is free and
        /// IncreasePiece gives "13", the counter becomes "13". The header itself is not changed.
        /// </summary>
        private void RefreshFDocCurrentPiece(Dal._100C_V6.Dto.F_DOCENTETE entete)
        {
            Dal._100C_V5.Repository.F_DOCCURRENTPIECERepository currentPiece = new Dal._100C_V5.Repository.F_DOCCURRENTPIECERepository(Context);
            bool create = false;
            var typeDocument = (TypeDocument)(entete.DO_Type ?? 0);
            var domaine = entete.DO_Domaine ?? 0;
            var provenance = entete.DO_Provenance ?? 0;
            var souche = entete.DO_Souche ?? 0;

            var colonne = GetIndiceOrga(typeDocument, (DomaineDocument)domaine, (ProvenanceDocument)provenance) - 1;
            var docCurrentPiece = currentPiece.GetByWhere("DC_Domaine = @DOMAINE AND DC_IdCol = @COLONNE AND DC_Souche = @SOUCHE",
                new List<SqlParameter>()
                {
                    new SqlParameter("@DOMAINE", domaine),
                    new SqlParameter("@COLONNE", colonne),
                    new SqlParameter("@SOUCHE", souche),
                }).FirstOrDefault();

            // A row built here leaves DC_Piece unset; it is always overwritten just below before
            // the insert.
            if (docCurrentPiece == null)
            {
                docCurrentPiece = new Dal._100C_V5.Dto.F_DOCCURRENTPIECE();
                docCurrentPiece.DC_Domaine = domaine;
                docCurrentPiece.DC_IdCol = (short)colonne;
                docCurrentPiece.DC_Souche = souche;
                create = true;
            }

            string numDoc = entete.DO_Piece;

            while (Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDoc) != null)
            {
                numDoc = Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(numDoc);
            };

            // When the header's own number is still free, as before its document is saved, the
            // counter lands just after it. When it is taken, the counter lands after the first
            // free number above it.
            docCurrentPiece.DC_Piece = Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(numDoc);

            // Enregistrement de la pièce
            if (create)
            {
                // Like GetNextNumDoc, this always writes the counter, whether or not the value
                // changed.
                currentPiece.Insert(docCurrentPiece);
            }
            else
            {
                currentPiece.Update(docCurrentPiece);
            }
        }
    }
}
