/*
 * Private helpers for a partial document-line helper. They fill an F_DOCLIGNE row from a Document
 * by setting its dates, deposit number and the key columns that tie it to its header. They read
 * the three tax slots of a header or line, reject domains and types that may not be changed, and
 * fetch the provenance of source headers with one parameterized SQL query. The rest are factory
 * methods that build a new repository on the shared Context, or a new helper on the shared Manager
 * and CacheHelper, on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V10.Repository.F_DOCENTETERepository;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCLIGNE;
using F_DOCLIGNERepository = Veldevo.SageFramework.Dal._100C_V10.Repository.F_DOCLIGNERepository;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Méthodes privées
        /// <summary>
        /// Sets DL_DateBL to the document date for delivery, return, credit-note and invoice types
        /// on both the sales and purchase sides, and for stock entry and exit movements. Internal
        /// documents 1 to 6 get the date only when their cached settings say they move stock. Every
        /// other type leaves the field as it was.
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
                    fDocLigne.DL_DateBL = document.Date;
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // The stock behaviour of an internal type is read through the cacheHelper
                        // argument, not the CacheHelper property. Any value other than EntreeStock
                        // or SortieStock leaves DL_DateBL unchanged.
                        var typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                        switch (typeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                            case TypeMouvementStockDocInterne.SortieStock:
                                fDocLigne.DL_DateBL = document.Date;
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Only sales types from preparation of delivery onwards receive DL_DatePL. Every other
        /// type, including every purchase type, keeps the existing value.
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
                    fDocLigne.DL_DatePL = document.Date;
                    break;
            }
        }
        private void MapDateDE(F_DOCLIGNE fDocLigne, Document document)
        {
            // The flag builds up in two steps: any sales-domain document qualifies whatever its
            // type, and the switch below can also admit purchase types.
            var isValid = false;

            if (document.Domaine == DomaineDocument.Vente)
            {
                isValid = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    isValid = true;
                    break;
                // A purchase invoice qualifies only when its provenance is Normale,
                // FactureDeRetour or FactureAvoir. For any other provenance this switch does not
                // set the flag.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            isValid = true;
                            break;
                    }
                    break;
            }

            if (isValid)
            {
                fDocLigne.DL_DateDE = document.Date;
            }
        }

        /// <summary>
        /// Picks DE_No from the domain. Sales, purchase and internal lines take the document's
        /// deposit, or 0 when the article has TypeSuiviStock.Aucun. Any other domain always gets 1.
        /// For example, an article with no stock tracking on a sales document gives 0, and a
        /// tracked one with IdDepot 3 gives 3.
        /// </summary>
        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            if (document.Domaine == DomaineDocument.Vente
                || document.Domaine == DomaineDocument.Achat
                || document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DE_No = article.TypeSuiviStock == TypeSuiviStock.Aucun
                    ? 0 : document.IdDepot;
            }
            else
            {
                fDocLigne.DE_No = 1;
            }
        }

        /// <summary>
        /// Copies the columns that identify the parent header (domain, type, third party, piece
        /// number and date) onto the line. The enums are cast to short to match the column types.
        /// </summary>
        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            fDocLigne.DO_Domaine = (short)document.Domaine;
            fDocLigne.DO_Type = (short)document.TypeDocument;
            fDocLigne.CT_Num = document.NumeroTiers;
            fDocLigne.DO_Piece = document.NumeroDocument;
            fDocLigne.DO_Date = document.Date;
            // Reads the DO_Type value assigned a few lines above, so this step must stay after
            // that assignment.
            fDocLigne.DO_DocType = fDocLigne.DO_Type;
        }

        /// <summary>
        /// Builds a list from the header's three tax slots, skipping any slot for which
        /// CreateTaxeData yields null. A null header gives null rather than an empty list, so
        /// callers must check before enumerating.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            if (fDocEntete == null)
            {
                return null;
            }
            var taxeDatas = new List<TaxeData>();
            for (short taxeIndex = 1; taxeIndex <= 3; taxeIndex++)
            {
                var taxeData = GetTaxeData(taxeIndex, fDocEntete);
                if (taxeData != null)
                    taxeDatas.Add(taxeData);
            }
            return taxeDatas;
        }
        /// <summary>
        /// Maps index 1, 2 or 3 to the matching DO_TypeTaux, DO_Taxe and DO_TypeTaxe triple of the
        /// header. Any other index returns null.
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
        /// Same walk over slots 1 to 3, but on the line's DL_ columns. The compiler picks this
        /// overload or the header one from the static type of the argument.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            if (fDocligne == null)
            {
                return null;
            }
            var taxeDatas = new List<TaxeData>();
            for (short taxeIndex = 1; taxeIndex <= 3; taxeIndex++)
            {
                var taxeData = GetTaxeData(taxeIndex, fDocligne);
                if (taxeData != null)
                    taxeDatas.Add(taxeData);
            }
            return taxeDatas;
        }
        /// <summary>
        /// Maps index 1 to 3 to the line's DL_TypeTaux, DL_Taxe and DL_TypeTaxe triple. Other
        /// indexes give null.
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
        /// Shipping modes are refused for the Stock and DocumentInterne domains with an
        /// ApplicationException naming the domain. Every other domain returns without effect.
        /// </summary>
        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Stock:
                case DomaineDocument.DocumentInterne:
                    throw new ApplicationException("Il n'est pas possible de définir des modes d'expédition sur les documents du domaine " + document.Domaine +" !");
            }
        }

        /// <summary>
        /// Posted purchase or sales invoices cannot be modified, and any other type passes through
        /// silently.
        /// </summary>
        private void ThrowExceptionIfDocumentComptabilise(Document document)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.FactureComptabiliseeVente:
                    throw new ApplicationException("Il n'est pas possible de modifier un document comptabilisé !");
            }
        }

        private IEnumerable<Tuple<short, string, short>> GetProvenanceDocuments(IEnumerable<F_DOCLIGNE> lignes)
        {
            var groupes = lignes.Select(o => new { DoPiece = o.DO_Piece, DoType = o.DO_Type }).Distinct()
                .GroupBy(o => o.DoType, (key, g) => new { Key = key, NumDocs = g?.Select(o => o.DoPiece).Distinct() });

            var whereClausesList = new List<string>();
            var sqlParametersList = new List<SqlParameter>();
            // One counter is shared across all groups and passed by ref to GetInClause, so each
            // parameter name in the whole query is unique.
            var paramIndex = 0;
            foreach (var groupe in groupes)
            {
                paramIndex++;
                var doTypeParamKey = $"@p{paramIndex}";
                sqlParametersList.Add(new SqlParameter(doTypeParamKey, groupe.Key));
                var inClauseTuple = GetInClause(groupe.NumDocs, ref paramIndex);
                sqlParametersList.AddRange(inClauseTuple.Item2);
                whereClausesList.Add("(DO_Type = " + doTypeParamKey + " AND DO_Piece IN (" + inClauseTuple.Item1 + "))");
            }

            // Values only ever enter the text as parameter names; piece numbers and types travel
            // as SqlParameter values.
            var sqlQuery = "SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE " + string.Join(" OR ", whereClausesList);
            IEnumerable<Tuple<short, string, short>> typesAndNumberList = null;
            var data = GetNewGenericRepository().GetData(sqlQuery, sqlParametersList);
            // Null is returned only when GetData gives no table or no Rows collection. An empty
            // result set yields an empty list.
            if (data?.Rows != null && data.Rows?.Count >= 0)
            {
                var typesAndNumbers = new List<Tuple<short, string, short>>();
                // The returned variable refers to the same list that the loop fills, so rows added
                // below appear in the result.
                typesAndNumberList = typesAndNumbers;
                foreach (DataRow row in data.Rows)
                {
                    // Columns are read by position in SELECT order: 0 is the piece, 1 the type, 2
                    // the provenance. A DBNull leaves the default of 0 or null. The tuple order
                    // (type, piece, provenance) differs from the column order.
                    short doType = 0;
                    string doPiece = null;
                    short doProvenance = 0;
                    var getValue = row[0];
                    if (getValue != DBNull.Value)
                    {
                        doPiece = Convert.ToString(getValue);
                    }
                    getValue = row[1];
                    if (getValue != DBNull.Value)
                    {
                        doType = Convert.ToInt16(getValue);
                    }
                    getValue = row[2];
                    if (getValue != DBNull.Value)
                    {
                        doProvenance = Convert.ToInt16(getValue);
                    }
                    typesAndNumbers.Add(new Tuple<short, string, short>(doType, doPiece, doProvenance));
                }
            }
            return typesAndNumberList;
        }

        /// <summary>
        /// Advances the caller's counter before naming each parameter, so names continue after the
        /// DO_Type parameter just added. Returns the comma-joined names and their parameters.
        /// Duplicates are not removed here because the caller has already applied Distinct, and an
        /// empty input gives an empty string and no parameters.
        /// </summary>
        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments, ref int paramIndex)
        {
            var sqlParametersList = new List<SqlParameter>();
            var whereClausesList = new List<string>();
            foreach (var numeroDocument in numeroDocuments)
            {
                paramIndex++;
                var doPieceParamKey = $"@p{paramIndex}";
                whereClausesList.Add(doPieceParamKey);
                sqlParametersList.Add(new SqlParameter(doPieceParamKey, numeroDocument));
            }

            var query = string.Join(", ", whereClausesList);
            return new Tuple<string, IEnumerable<SqlParameter>>(query, sqlParametersList);
        }
        private Devise GetDevise(short idDevise)
        {
            // Uses the instance CacheHelper property, not a cache helper passed in by the caller.
            return CacheHelper.GetDevise(idDevise);
        }
        
        /// <summary>
        /// The amount is chosen only from the line's own LigneTTC: HT takes PrixUnitaire, anything
        /// else takes PrixUnitaireTTC. The reported price type is overridden to HT whenever a
        /// currency is supplied. For example, a TTC line with a currency returns PrixUnitaireTTC
        /// tagged HT.
        /// </summary>
        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            var typePx = ligneArticle.LigneTTC;
            if (devise != null)
            {
                typePx = TypePrix.HT;
            }
            return new Tuple<decimal, TypePrix>(ligneArticle.LigneTTC == TypePrix.HT ? ligneArticle.PrixUnitaire : ligneArticle.PrixUnitaireTTC, typePx);
        }
        #endregion Méthodes privées

        #region GetNew-DAL-V10
        /// <summary>
        /// Each call builds a new repository on the shared Context. Nothing is cached, so two calls
        /// give two separate objects.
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
        #endregion GetNew-DAL-V10

        #region GetNew-DAL-V5
        private F_DOCLIGNEEMPLRepository GetNewF_DOCLIGNEEMPLRepository()
        {
            return new F_DOCLIGNEEMPLRepository(Context);
        }
        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            return new F_LOTSERIERepository(Context);
        }
        #endregion GetNew-DAL-V5
        
        #region GetNew-Helpers
        /// <summary>
        /// Creates another DocumentLigneHelper on the same Manager.
        /// </summary>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(Manager);
        }
        /// <summary>
        /// This and the next helper receive the current CacheHelper along with the Manager.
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
        private CodeTaxeHelper GetNewCodeTaxeHelper()
        {
            // CodeTaxeHelper takes MinDateValue in addition to the Manager.
            return new CodeTaxeHelper(Manager, MinDateValue);
        }
        // => Methode bridgée
        private ICacheHelper GetNewCacheHelper()
        {
            // The ICacheHelper implementation is taken from the _100C_V7 helper namespace, not
            // from this namespace.
            return new global::Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes.DocumentLigneCacheHelper(Manager);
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
            return new FraisPortDocumentChecker();
        }
        private IGrilleExpeditionHelper GetNewGrilleExpeditionHelper()
        {
            // The shipping grid helper comes from the _100C_V3 namespace and is returned through
            // its interface.
            return new global::Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes.GrilleExpeditionHelper(Manager);
        }
        /// <summary>
        /// The tracking helper comes from the _100C_V5 common helpers and is built on the Manager.
        /// </summary>
        private global::Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper GetNewTrackingHelper()
        {
            return new global::Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper(Manager);
        }
        private IGuidUserChecker GetNewGuidUserChecker()
        {
            // Obtained from GlobalFactory instead of being constructed here.
            return GlobalFactory.Checkers.GetNewGuidUserChecker();
        }
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            // Resolves a user name from the creation-user GUID through UserCacheHelper, passing
            // TypeApplicationSageCollection to it.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }
        private ArrondiHelper GetNewArrondiHelper()
        {
            return new ArrondiHelper(Manager);
        }
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            // The user cache helper is also provided by GlobalFactory rather than constructed
            // directly.
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
        #endregion GetNew-Helpers
    }
}
