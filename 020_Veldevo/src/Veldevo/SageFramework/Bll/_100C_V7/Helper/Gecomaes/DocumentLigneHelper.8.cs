/*
 * Fills fields of an F_DOCLIGNE record from a Document and its Article, reads the three numbered
 * tax slots of a header or a line, and guards against operations the domain or document type
 * forbids. It also finds the DO_Provenance of header rows that match a set of lines, using one
 * parameterized query, and creates repositories and helpers bound to the shared Context, Manager
 * and CacheHelper. The date mappers only assign when their case matches and otherwise leave the
 * field as it was. Because of that, they can run in any order on the same line without overwriting
 * each other's work.
 */
using Veldevo.SageFramework.Bll._100C_V2.Manager;
using Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CodeTaxeHelper = Veldevo.SageFramework.Bll.I7_70.Helper.Common.CodeTaxeHelper;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCREGLRepository;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Sets DL_DateBL to the document date for the listed sales, purchase and stock movement
        /// types. For the six internal document types, it sets the date only when the configured
        /// stock movement is EntreeStock or SortieStock. Any other type leaves DL_DateBL unchanged.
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
                    // Internal types read their movement kind from the cacheHelper argument, not
                    // from the CacheHelper property, so the caller must pass a usable cache
                    // whenever the document is internal.
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            fDocLigne.DL_DateBL = document.Date;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only sales types from PreparationDeLivraisonVente onward get DL_DatePL. Every purchase,
        /// stock and internal type leaves the field unchanged.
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
            // The flag only accumulates. The domain check and the type switch can each turn it on,
            // but neither turns it off, so a Vente document is always dated even if its type
            // matches no case.
            bool setDateDE = false;
            if (document.Domaine == DomaineDocument.Vente)
            {
                setDateDE = true;
            }
            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    setDateDE = true;
                    break;
                // For FactureAchat, only the Normale, FactureDeRetour and FactureAvoir provenances
                // set the date. A FactureAchat with any other provenance leaves DL_DateDE
                // unchanged unless its domain is Vente.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            setDateDE = true;
                            break;
                    }
                    break;
            }
            if (setDateDE)
            {
                fDocLigne.DL_DateDE = document.Date;
            }
        }

        /// <summary>
        /// For the Vente, Achat and DocumentInterne domains, the depot is the document's IdDepot,
        /// or 0 when the article has TypeSuiviStock.Aucun. For example, an untracked article on a
        /// sale with IdDepot 3 gets DE_No 0, and a tracked one gets 3. Every other domain gets
        /// depot 1 whatever the article.
        /// </summary>
        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DE_No = new int?(article.TypeSuiviStock == TypeSuiviStock.Aucun ? 0 : document.IdDepot);
                return;
            }
            fDocLigne.DE_No = new int?(1);
        }

        /// <summary>
        /// Copies the header key fields (domain, type, tiers, piece, date) onto the line so it
        /// matches its header.
        /// </summary>
        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            fDocLigne.DO_Domaine = new short?((short)document.Domaine);
            fDocLigne.DO_Type = (short)document.TypeDocument;
            fDocLigne.CT_Num = document.NumeroTiers;
            fDocLigne.DO_Piece = document.NumeroDocument;
            fDocLigne.DO_Date = document.Date;
            // DO_DocType is read back from the line's DO_Type, so it depends on the assignment two
            // lines above having run first.
            fDocLigne.DO_DocType = fDocLigne.DO_Type;
        }

        /// <summary>
        /// Returns null for a null header. Otherwise it returns a list of up to three entries, with
        /// no element for any slot where CreateTaxeData returns null, so the list can be empty.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            if (fDocEntete == null)
            {
                return null;
            }
            List<TaxeData> list = new List<TaxeData>();
            // Indexes 1 to 3 map one-to-one onto the numbered DO_TypeTaux, DO_Taxe and DO_TypeTaxe
            // fields.
            for (short index = 1; index <= 3; index += 1)
            {
                TaxeData taxeData = GetTaxeData(index, fDocEntete);
                if (taxeData != null)
                {
                    list.Add(taxeData);
                }
            }
            return list;
        }

        /// <summary>
        /// Each slot's type of rate, tax value and type of tax go to CreateTaxeData together. Any
        /// index outside 1 to 3 yields null.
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
        /// Same as the header overload but reads the DL_ tax fields of a line. It returns null for
        /// a null line and skips slots for which CreateTaxeData returns null.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            if (fDocligne == null)
            {
                return null;
            }
            List<TaxeData> list = new List<TaxeData>();
            for (short index = 1; index <= 3; index += 1)
            {
                TaxeData taxeData = GetTaxeData(index, fDocligne);
                if (taxeData != null)
                {
                    list.Add(taxeData);
                }
            }
            return list;
        }

        /// <summary>
        /// Index 1, 2 or 3 selects the matching DL_TypeTaux, DL_Taxe and DL_TypeTaxe fields. Any
        /// other index yields null.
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
        /// Throws for the Stock and DocumentInterne domains, naming the domain in the message. All
        /// other domains pass silently.
        /// </summary>
        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            DomaineDocument domaine = document.Domaine;
            if (domaine == DomaineDocument.Stock || domaine == DomaineDocument.DocumentInterne)
            {
                throw new ApplicationException("Il n'est pas possible de définir des modes d'expédition sur les documents du domaine " + domaine.ToString() + " !");
            }
        }

        /// <summary>
        /// Throws only for the two FactureComptabilisee types, whether sale or purchase. Every
        /// other type passes.
        /// </summary>
        private void ThrowExceptionIfDocumentComptabilise(Document document)
        {
            TypeDocument typeDocument = document.TypeDocument;
            if (typeDocument == TypeDocument.FactureComptabiliseeAchat || typeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new ApplicationException("Il n'est pas possible de modifier un document comptabilisé !");
            }
        }

        /// <summary>
        /// Returns (DO_Type, DO_Piece, DO_Provenance) tuples for the headers the lines point to. It
        /// returns null only when GetData gives no table or no Rows collection. An empty result set
        /// gives an empty list.
        /// </summary>
        private IEnumerable<Tuple<short, string, short>> GetProvenanceDocuments(IEnumerable<F_DOCLIGNE> lignes)
        {
            // Distinct on the anonymous type compares by value, so repeated (piece, type) pairs
            // from many lines of one document collapse to one. Grouping by type then yields one
            // condition per document type.
            var enumerable = lignes
                .Select(o => new
                {
                    DoPiece = o.DO_Piece,
                    DoType = o.DO_Type
                })
                .Distinct()
                .GroupBy(o => o.DoType, (key, g) => new
                {
                    Key = key,
                    NumDocs = g.Select(o => o.DoPiece).Distinct()
                });
            List<string> conditions = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // A single counter numbers both the type parameter and the IN parameters so every name
            // is unique. For example, type 6 with pieces A and B plus type 7 with piece C gives
            // @p1=6, @p2=A, @p3=B, @p4=7, @p5=C.
            int paramIndex = 0;
            foreach (var grouping in enumerable)
            {
                paramIndex++;
                string typeParamName = string.Format("@p{0}", paramIndex);
                parameters.Add(new SqlParameter(typeParamName, grouping.Key));
                // paramIndex is passed by ref so the IN-list numbering continues from the type
                // parameter and the next group starts after it.
                Tuple<string, IEnumerable<SqlParameter>> inClause = GetInClause(grouping.NumDocs, ref paramIndex);
                parameters.AddRange(inClause.Item2);
                conditions.Add("(DO_Type = " + typeParamName + " AND DO_Piece IN (" + inClause.Item1 + "))");
            }
            // Each group's condition is joined with OR, so a header matches when any one
            // type-and-piece pair fits.
            string queryText = "SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE " + string.Join(" OR ", conditions);
            List<Tuple<short, string, short>> result = null;
            DataTable data = GetNewGenericRepository().GetData(queryText, parameters);
            if (((data != null) ? data.Rows : null) != null)
            {
                int? count = data.Rows?.Count;
                int minCount = 0;
                // The minimum is 0 and Rows is already known non-null here, so this test passes
                // for any table. A table with no rows gives an empty list rather than null.
                if ((count.GetValueOrDefault() >= minCount) & (count != null))
                {
                    result = new List<Tuple<short, string, short>>();
                    foreach (DataRow dataRow in data.Rows)
                    {
                        // A DBNull column leaves its default in the tuple: 0 for type and
                        // provenance, null for piece.
                        short doType = 0;
                        string doPiece = null;
                        short doProvenance = 0;
                        // Columns are read by position in the SELECT order (piece, type,
                        // provenance), but the tuple stores type first, then piece, then
                        // provenance.
                        object value = dataRow[0];
                        if (value != DBNull.Value)
                        {
                            doPiece = Convert.ToString(value);
                        }
                        value = dataRow[1];
                        if (value != DBNull.Value)
                        {
                            doType = Convert.ToInt16(value);
                        }
                        value = dataRow[2];
                        if (value != DBNull.Value)
                        {
                            doProvenance = Convert.ToInt16(value);
                        }
                        result.Add(new Tuple<short, string, short>(doType, doPiece, doProvenance));
                    }
                }
            }
            return result;
        }

        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments, ref int paramIndex)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            List<string> paramNames = new List<string>();
            foreach (string value in numeroDocuments)
            {
                paramIndex++;
                string paramName = string.Format("@p{0}", paramIndex);
                paramNames.Add(paramName);
                parameters.Add(new SqlParameter(paramName, value));
            }
            return new Tuple<string, IEnumerable<SqlParameter>>(string.Join(", ", paramNames), parameters);
        }

        /// <summary>
        /// Looks the currency up through the shared CacheHelper.
        /// </summary>
        private Devise GetDevise(short idDevise)
        {
            return CacheHelper.GetDevise(idDevise);
        }

        /// <summary>
        /// The price is chosen from the line's own LigneTTC, but the returned price type becomes HT
        /// whenever a currency is given. For example, a TTC line with a currency returns
        /// PrixUnitaireTTC paired with TypePrix.HT. Without a currency, both values follow
        /// LigneTTC.
        /// </summary>
        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            TypePrix ligneTTC = ligneArticle.LigneTTC;
            if (devise != null)
            {
                ligneTTC = TypePrix.HT;
            }
            return new Tuple<decimal, TypePrix>((ligneArticle.LigneTTC == TypePrix.HT) ? ligneArticle.PrixUnitaire : ligneArticle.PrixUnitaireTTC, ligneTTC);
        }

        /// <summary>
        /// Each GetNew repository method builds a fresh instance on the shared Context, so all of
        /// them work against the same context.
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
        /// The new helper receives only Manager, not this instance's CacheHelper.
        /// </summary>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(Manager);
        }

        /// <summary>
        /// The checker, stock and emplacement helpers get both Manager and the shared CacheHelper,
        /// so they reuse its cached lookups.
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
        /// CodeTaxeHelper also takes MinDateValue from this class along with Manager.
        /// </summary>
        private CodeTaxeHelper GetNewCodeTaxeHelper()
        {
            return new CodeTaxeHelper(Manager, MinDateValue);
        }

        /// <summary>
        /// Builds a separate DocumentLigneCacheHelper from Manager. It is a new instance, not the
        /// CacheHelper property used by the other factories.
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

        /// <summary>
        /// FraisPortDocumentChecker is created with no Manager, Context or cache.
        /// </summary>
        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            return new FraisPortDocumentChecker();
        }

        private IGrilleExpeditionHelper GetNewGrilleExpeditionHelper()
        {
            return new GrilleExpeditionHelper(Manager);
        }

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }

        /// <summary>
        /// The user checker comes from GlobalFactory rather than being constructed here.
        /// </summary>
        private IGuidUserChecker GetNewGuidUserChecker()
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker();
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }

        /// <summary>
        /// Resolves the name through UserCacheHelper, scoped by TypeApplicationSageCollection. A
        /// null Guid is passed on unchanged.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// ArrondiHelper is built from Manager alone.
        /// </summary>
        private ArrondiHelper GetNewArrondiHelper()
        {
            return new ArrondiHelper(Manager);
        }

        /// <summary>
        /// The user cache helper also comes from GlobalFactory instead of a direct constructor.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
