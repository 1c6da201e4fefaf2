/*
 * Fills a document line record from its document header, reads up to three tax entries from either
 * a header or a line, and rejects changes that the document's domain or type does not allow. It
 * also looks up the provenance of source documents with one parameterized query over F_DOCENTETE.
 * The Map methods write straight into the F_DOCLIGNE they are given, and each one leaves its field
 * unchanged when the document type is not in its list. The factory methods at the end create new
 * repositories bound to the shared Context, and new helpers bound to Manager and, for several of
 * them, CacheHelper.
 */
#pragma warning disable IDE0160
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_DOCLIGNE;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCLIGNERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_DOCLIGNERepository;
using F_DOCLIGNEEMPLRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_DOCLIGNEEMPLRepository;
using F_LOTSERIERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_LOTSERIERepository;
using F_DOCLIGNETEXTRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_DOCLIGNETEXTRepository;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCREGLRepository;
using DocumentLigneCheckerHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.DocumentLigneCheckerHelper;
using DocumentLigneStockHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.DocumentLigneStockHelper;
using DocLigneEmplacementHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.DocLigneEmplacementHelper;
using DocumentLigneCacheHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.DocumentLigneCacheHelper;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;
using CodeTaxeHelper = Veldevo.SageFramework.Bll.I7_70.Helper.Common.CodeTaxeHelper;
using ArrondiHelper = Veldevo.SageFramework.Bll.I7_70.Helper.Common.ArrondiHelper;
using CMUPHelper = Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals.CMUPHelper;
using ParametreNomenclatureChecker = Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.ParametreNomenclatureChecker;
using FraisPortDocumentChecker = Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.FraisPortDocumentChecker;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    /// <summary>
    ///  Helper de gestion des requêtes sur la table Lignes Documents
    /// </summary>
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Private methods

        /// <summary>
        /// Sets the delivery date (DL_DateBL) to the document date on delivery, return, credit note
        /// and invoice documents of both sales and purchases, and on stock entry and exit
        /// movements. The internal documents 1 to 6 get the date only when their cached setting
        /// moves stock. Any other type leaves the field as it was.
        /// </summary>
        private void MapDateBL(F_DOCLIGNE fDocLigne, Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                    {
                        fDocLigne.DL_DateBL = document.Date;
                        break;
                    }
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // Reads the stock movement setting of this internal document type from the
                        // cache helper that was passed in. Only entry or exit movements copy the
                        // date, so an internal document that does not move stock keeps its
                        // DL_DateBL.
                        var typeMouvementDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                        if (typeMouvementDocInterne == TypeMouvementStockDocInterne.EntreeStock || typeMouvementDocInterne == TypeMouvementStockDocInterne.SortieStock)
                        {
                            fDocLigne.DL_DateBL = document.Date;
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Sets DL_DatePL only on sales documents from preparation onwards: preparation, delivery,
        /// return, credit note and invoice. Purchase, stock and internal documents leave the field
        /// unchanged.
        /// </summary>
        private void MapDatePL(F_DOCLIGNE fDocLigne, Document document)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                    {
                        fDocLigne.DL_DatePL = document.Date;
                        break;
                    }
            }

        }
        private void MapDateDE(F_DOCLIGNE fDocLigne, Document document)
        {

            // Starts false, and the field is written once at the end. The domain check and the
            // type check can each turn it on, so either one is enough to copy the date.
            bool isApplicable = false;
            #region Domaine
            // Every sales document qualifies here, whatever its type, before the purchase types
            // are checked below.
            if (document.Domaine == DomaineDocument.Vente)
            {
                isApplicable = true;
            }
            #endregion

            #region TypeDocument
            switch (document.TypeDocument)
            {
                // These purchase types always take the date. They range from the purchase request
                // up to the credit note.
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    {
                        isApplicable = true;
                        break;
                    }
                case TypeDocument.FactureAchat:
                    {
                        // A purchase invoice takes the date only for the three provenances listed here. Any
                        // other provenance leaves DL_DateDE unchanged unless the document is in
                        // the sales domain.
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                            case ProvenanceDocument.FactureDeRetour:
                            case ProvenanceDocument.FactureAvoir:
                                {
                                    isApplicable = true;
                                    break;
                                }
                        }
                        break;
                    }
            }
            #endregion

            if (isApplicable)
            {
                fDocLigne.DL_DateDE = document.Date;
            }

        }

        /// <summary>
        /// The depot depends only on the domain and the article's stock tracking, so the same
        /// article can get different depots on different documents.
        /// </summary>
        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            if (document.Domaine == DomaineDocument.Achat ||
                document.Domaine == DomaineDocument.Vente ||
                document.Domaine == DomaineDocument.DocumentInterne)
            {
                // On purchase, sale and internal documents, an untracked (Aucun) article gets depot 0
                // and every other article gets the header's depot.
                fDocLigne.DE_No = article.TypeSuiviStock == TypeSuiviStock.Aucun ? 0 : document.IdDepot;
            }
            else
            {
                // Any other domain, such as Stock, gets depot number 1, whatever the article or
                // the header depot.
                fDocLigne.DE_No = 1;
            }
        }

        /// <summary>
        /// Copies the key fields that identify the line's parent document. The Domaine and
        /// TypeDocument enum values are stored as short.
        /// </summary>
        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            fDocLigne.DO_Domaine = (short)document.Domaine;
            fDocLigne.DO_Type = (short)document.TypeDocument;
            fDocLigne.CT_Num = document.NumeroTiers;
            fDocLigne.DO_Piece = document.NumeroDocument;
            fDocLigne.DO_Date = document.Date;
            // Mirrors DO_Type, so it must come after the DO_Type assignment above, or it would
            // copy a stale value.
            fDocLigne.DO_DocType = fDocLigne.DO_Type;
        }
        #endregion


        /// <summary>
        /// Returns null for a null header. Otherwise it returns a list with one entry per slot for
        /// which TaxeData.CreateTaxeData gives a result, in slot order. For example, if only slots
        /// 1 and 3 give data, the list holds two items in the order 1, 3, and if no slot does, the
        /// list is empty.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            if (fDocEntete == null)
            {
                return null;
            }

            var result = new List<TaxeData>();

            // The loop bounds 1 to 3 match the cases handled by GetTaxeData. Any other index would
            // reach its default branch and be skipped as null.
            for (short i = 1; i <= 3; i++)
            {
                var taxeData = GetTaxeData(i, fDocEntete);
                if (taxeData != null)
                {
                    result.Add(taxeData);
                }
            }

            return result;
        }

        /// <summary>
        /// Picks the rate type, tax value and tax type columns of the header for one slot, and
        /// returns null for an index outside 1 to 3.
        /// </summary>
        private static TaxeData GetTaxeData(short index, F_DOCENTETE fDocEntete)
        {
            switch (index)
            {
                case 1:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux1, fDocEntete.DO_Taxe1, fDocEntete.DO_TypeTaxe1);
                case 2:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux2, fDocEntete.DO_Taxe2, fDocEntete.DO_TypeTaxe2);
                case 3:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux3, fDocEntete.DO_Taxe3, fDocEntete.DO_TypeTaxe3);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Line-level twin of the header overload: null for a null line, otherwise the non-null
        /// entries from DL slots 1 to 3, in order.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            if (fDocligne == null)
            {
                return null;
            }

            var result = new List<TaxeData>();

            for (short i = 1; i <= 3; i++)
            {
                var taxeData = GetTaxeData(i, fDocligne);
                if (taxeData != null)
                {
                    result.Add(taxeData);
                }
            }

            return result;
        }

        /// <summary>
        /// Picks the rate type, tax value and tax type columns of the line for one slot, and
        /// returns null for an index outside 1 to 3.
        /// </summary>
        private static TaxeData GetTaxeData(short index, F_DOCLIGNE fDocLigne)
        {
            switch (index)
            {
                case 1:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux1, fDocLigne.DL_Taxe1, fDocLigne.DL_TypeTaxe1);
                case 2:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux2, fDocLigne.DL_Taxe2, fDocLigne.DL_TypeTaxe2);
                case 3:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux3, fDocLigne.DL_Taxe3, fDocLigne.DL_TypeTaxe3);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for internal and stock documents. Sales and purchase documents, and any other
        /// domain, return without effect.
        /// </summary>
        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.DocumentInterne:
                case DomaineDocument.Stock:
                    {
                        throw new ApplicationException("Il n'est pas possible de définir des modes d'expédition sur les documents du domaine " + document.Domaine.ToString() + " !");
                    }
            }
        }


        /// <summary>
        /// throw exception if :
        /// type of document : FactureComptabiliseeAchat OR FactureComptabiliseeVente;
        /// </summary>
        private void ThrowExceptionIfDocumentComptabilise(Document document)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.FactureComptabiliseeVente:
                    {
                        throw new ApplicationException("Il n'est pas possible de modifier un document comptabilisé !");
                    }
            }
        }


        private IEnumerable<Tuple<short, string, short>> GetProvenanceDocuments(IEnumerable<F_DOCLIGNE> lignes)
        {
            // Distinct on the anonymous type compares piece and type by value, so many lines of
            // the same document collapse into one pair before they are grouped by type.
            var groupedByType = lignes
                .Select(o => new { DoPiece = o.DO_Piece, DoType = o.DO_Type }).Distinct()
                .GroupBy(o => o.DoType, o => o.DoPiece).Select(o => new { Key = o.Key, NumDocs = o.Distinct() });


            List<string> conditions = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            int paramIndex = 0;

            foreach (var grp in groupedByType)
            {
                // The counter is shared by reference with GetInClause, so the type parameter and
                // the piece parameters in every group get unique names across the whole query.
                paramIndex++;

                string typeParam = $"@p{paramIndex}";
                parameters.Add(new SqlParameter(typeParam, grp.Key));

                var tupleInClause = GetInClause(grp.NumDocs, ref paramIndex);
                parameters.AddRange(tupleInClause.Item2);

                conditions.Add($"(DO_Type = {typeParam} AND DO_Piece IN ({tupleInClause.Item1}))");
            }


            // The column order matters: the loop below reads the piece at index 0, the type at 1
            // and the provenance at 2, but builds each tuple in the order (type, piece,
            // provenance).
            string sql = $"SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE {string.Join(" OR ", conditions)}";

            List<Tuple<short, string, short>> result = null;


            var dt = GetNewGenericRepository().GetData(sql, parameters);

            // The Count >= 0 test holds for any existing row collection, so a query that returns
            // no rows yields an empty list, and only a missing table yields null.
            if (dt?.Rows != null && dt != null && dt.Rows?.Count >= 0)
            {
                result = new List<Tuple<short, string, short>>();
                foreach (System.Data.DataRow dr in dt.Rows)
                {

                    // DBNull columns keep these defaults, so a null type or provenance comes back
                    // as 0 and a null piece as null.
                    short doType = 0;
                    string numeroDocument = null;
                    short provenance = 0;
                    var value = dr[0];


                    if (value != System.DBNull.Value)
                    {

                        numeroDocument = Convert.ToString(value);
                    }
                    value = dr[1];
                    if (value != System.DBNull.Value)
                    {
                        doType = Convert.ToInt16(value);
                    }
                    value = dr[2];
                    if (value != System.DBNull.Value)
                    {
                        provenance = Convert.ToInt16(value);
                    }
                    result.Add(new Tuple<short, string, short>(doType, numeroDocument, provenance));

                }
            }

            return result;
        }

        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments, ref int paramIndex)
        {
            var parameters = new List<SqlParameter>();
            var paramNames = new List<string>();

            foreach (var item in numeroDocuments)
            {
                paramIndex++;
                string paramName = $"@p{paramIndex}";
                paramNames.Add(paramName);
                parameters.Add(new SqlParameter(paramName, item));
            }

            return new Tuple<string, IEnumerable<SqlParameter>>(string.Join(", ", paramNames), parameters);
        }


        #region Private Methods
        /// <summary>
        /// Get data entity Devise 
        /// </summary>
        /// <param name="idDevise"></param>
        /// <returns></returns>
        private Devise GetDevise(short idDevise)
        {
            // Reads through the shared CacheHelper rather than a new cache helper.
            Devise devise = CacheHelper.GetDevise(idDevise);

            return devise;
        }

        /// <summary>
        /// The amount follows LigneTTC: the HT price for an HT line, otherwise the TTC price. The
        /// returned price type is set to HT whenever a currency is given. For example, a TTC line
        /// with a non-null devise returns PrixUnitaireTTC together with TypePrix.HT, and the same
        /// line with a null devise returns PrixUnitaireTTC with TTC.
        /// </summary>
        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            TypePrix typePrix = ligneArticle.LigneTTC;

            if (devise != null)
            {
                typePrix = TypePrix.HT;
            }

            return new Tuple<decimal, TypePrix>(
                (ligneArticle.LigneTTC == TypePrix.HT
                ? ligneArticle.PrixUnitaire
                : ligneArticle.PrixUnitaireTTC), typePrix);
        }

        /// <summary>
        /// Each repository factory below builds a new instance on the shared Context, and nothing
        /// is cached between calls.
        /// </summary>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new F_DOCENTETERepository(Context);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            return new F_DOCLIGNERepository(Context);
        }

        private F_DOCLIGNEEMPLRepository GetNewF_DOCLIGNEEMPLRepository()
        {
            return new F_DOCLIGNEEMPLRepository(Context);
        }

        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        /// <summary>
        /// Creates another instance of this helper on the same Manager.
        /// </summary>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(Manager);
        }

        /// <summary>
        /// The checker, stock and location helpers all receive this helper's CacheHelper, so they
        /// share its cached data.
        /// </summary>
        private DocumentLigneCheckerHelper GetNewDocumentLigneCheckerHelper()
        {
            return new DocumentLigneCheckerHelper(Manager, CacheHelper);
        }

        private DocumentLigneStockHelper GetNewDocumentLigneStockHelper()
        {
            return new DocumentLigneStockHelper(Manager, CacheHelper);
        }

        private F_DOCLIGNETEXTRepository GetNewF_DOCLIGNETEXTRepository()
        {
            return new F_DOCLIGNETEXTRepository(Context);
        }

        private DocLigneEmplacementHelper GetNewDocLigneEmplacementHelper()
        {
            return new DocLigneEmplacementHelper(Manager, CacheHelper);
        }

        /// <summary>
        /// Passes MinDateValue along with Manager.
        /// </summary>
        private CodeTaxeHelper GetNewCodeTaxeHelper()
        {
            return new CodeTaxeHelper(Manager, MinDateValue);
        }

        /// <summary>
        /// Creates a new DocumentLigneCacheHelper on Manager, separate from the CacheHelper
        /// instance that the other factories pass on.
        /// </summary>
        private ICacheHelper GetNewCacheHelper()
        {
            return new DocumentLigneCacheHelper(Manager);
        }
        private CMUPHelper GetNewCMUPHelper()
        {
            return new CMUPHelper(Manager);
        }

        private ParametreNomenclatureChecker GetNewParametreNomenclatureChecker()
        {
            return new ParametreNomenclatureChecker(Manager, CacheHelper);
        }

        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            // The shipping cost checker is built without any Manager, Context or cache.
            return new FraisPortDocumentChecker();
        }

        private IGrilleExpeditionHelper GetNewGrilleExpeditionHelper()
        {
            // The shipping grid helper is taken from the _100C_V3 namespace.
            return new _100C_V3.Helper.Gecomaes.GrilleExpeditionHelper(Manager);
        }

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }

        private IGuidUserChecker GetNewGuidUserChecker()
        {
            // Obtained from GlobalFactory rather than built on Manager or Context.
            return GlobalFactory.Checkers.GetNewGuidUserChecker();
        }
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }
        /// <summary>
        /// Resolves the creating user's name from the given creation user id through
        /// UserCacheHelper, for the application collection of this instance.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }
        #endregion





        /// <summary>
        /// Builds the rounding helper on Manager, as a new instance on each call.
        /// </summary>
        private ArrondiHelper GetNewArrondiHelper()
        {
            return new ArrondiHelper(Manager);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            // Obtained from GlobalFactory, like the user id checker above.
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }


    }
}
