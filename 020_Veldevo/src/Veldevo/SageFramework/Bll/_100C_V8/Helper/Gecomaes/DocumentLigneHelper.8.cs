/*
 * Part of the DocumentLigneHelper partial class: it fills an F_DOCLIGNE line from its parent
 * Document and guards some document edits. The Map methods copy dates, the depot and key columns
 * from the Document onto the line according to document type, domain and provenance, and save
 * nothing themselves. Tax slots 1 to 3 are read from either a header or a line into TaxeData
 * lists. A parameterised query fetches the provenance of the headers of a set of lines. Factory
 * methods create a new repository or helper on each call, sharing this instance's Context, Manager
 * or CacheHelper.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.InternalDtos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using CodeTaxeHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.CodeTaxeHelper;
using DocLigneEmplacementHelper = Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes.DocLigneEmplacementHelper;
using DocumentLigneStockHelper = Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes.DocumentLigneStockHelper;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V8.Repository.F_DOCREGLRepository;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;
using DocumentLigneCacheHelper = Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes.DocumentLigneCacheHelper;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Sets DL_DateBL to the document date for delivery, return, credit note and invoice
        /// documents on both the sales and purchase sides, and for stock entry and exit movements.
        /// Internal documents get it only when their cached settings mark them as a stock entry or
        /// exit. Every other type leaves DL_DateBL as it was.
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
                        // The stock movement kind is configured per internal document type and
                        // read through the cacheHelper argument. A kind other than entry or exit
                        // leaves the date untouched.
                        var qTypeMouvStkDocI = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                        if (qTypeMouvStkDocI == TypeMouvementStockDocInterne.EntreeStock ||
                            qTypeMouvStkDocI == TypeMouvementStockDocInterne.SortieStock)
                        {
                            fDocLigne.DL_DateBL = document.Date;
                        }
                        break;
                    }
                default:
                    break;
            }
        }
        /// <summary>
        /// Only the sales documents from delivery preparation through to invoice get DL_DatePL.
        /// With no default case, any other type leaves the field unchanged.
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
        /// <summary>
        /// Every sales document gets DL_DateDE. Purchase documents up to the financial credit note
        /// get it too. A purchase invoice gets it only when its provenance is Normale, FactureDeRetour or
        /// FactureAvoir. Stock and internal documents never get it.
        /// </summary>
        private void MapDateDE(F_DOCLIGNE fDocLigne, Document document)
        {
            // The domain check comes first, so any sales document qualifies whatever its type. The
            // switch below only ever turns the flag on.
            bool domainePiece = false;
            if (document.Domaine == DomaineDocument.Vente)
            {
                domainePiece = true;
            }
            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    {
                        domainePiece = true;
                        break;
                    }
                case TypeDocument.FactureAchat:
                    {
                        // A provenance outside these three leaves the flag false, since a purchase
                        // invoice is not in the sales domain.
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                            case ProvenanceDocument.FactureDeRetour:
                            case ProvenanceDocument.FactureAvoir:
                                {
                                    domainePiece = true;
                                    break;
                                }
                        }
                        break;
                    }
            }
            // When the flag stays false, DL_DateDE keeps whatever value the line already had.
            if (domainePiece)
            {
                fDocLigne.DL_DateDE = document.Date;
            }
        }
        /// <summary>
        /// For sales, purchase and internal documents, an article with no stock tracking
        /// (TypeSuiviStock.Aucun) gets depot 0, and any other article gets the document's IdDepot.
        /// For example, a tracked article on a document with IdDepot 3 gets DE_No 3. Every other
        /// domain, such as Stock, always gets depot 1.
        /// </summary>
        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Achat ||
                document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DE_No = article.TypeSuiviStock == TypeSuiviStock.Aucun ? 0 : document.IdDepot;
            }
            else
            {
                fDocLigne.DE_No = 1;
            }
        }

        /// <summary>
        /// Copies the columns that tie the line to its header: domain, type, third party, piece
        /// number and date, with enums stored as their short values.
        /// </summary>
        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            fDocLigne.DO_Domaine = (short)document.Domaine;
            fDocLigne.DO_Type = (short)document.TypeDocument;
            fDocLigne.CT_Num = document.NumeroTiers;
            fDocLigne.DO_Piece = document.NumeroDocument;
            fDocLigne.DO_Date = document.Date;
            // This reads the DO_Type value assigned just above, so it must stay after that
            // assignment.
            fDocLigne.DO_DocType = fDocLigne.DO_Type;
        }

        /// <summary>
        /// Returns null for a null header. Otherwise it returns a list with slots 1, 2 and 3 in
        /// that order, leaving out any slot for which TaxeData.CreateTaxeData returns null, so the
        /// list holds zero to three items.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            if (fDocEntete == null) return null;
            var taxeDatas = new List<TaxeData>();
            // The bound of 3 matches the cases in GetTaxeData, so its default branch is never
            // reached from this loop.
            for (short i = 1; i <= 3; i++)
            {
                var taxeData = GetTaxeData(i, fDocEntete);
                if (taxeData != null)
                {
                    taxeDatas.Add(taxeData);
                }
            }

            return taxeDatas;
        }
        /// <summary>
        /// Maps a slot number to the matching DO_TypeTaux, DO_Taxe and DO_TypeTaxe header columns.
        /// Any index outside 1 to 3 gives null.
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
        /// Does the same as the header overload but reads the DL_ tax columns of a line. A null
        /// line gives null, not an empty list.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            if (fDocligne == null) return null;
            var taxeDatas = new List<TaxeData>();
            for (short i = 1; i <= 3; i++)
            {
                var taxeData = GetTaxeData(i, fDocligne);
                if (taxeData != null)
                {
                    taxeDatas.Add(taxeData);
                }
            }

            return taxeDatas;
        }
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
        /// Only the Stock and DocumentInterne domains are rejected. The exception message includes
        /// the domain name.
        /// </summary>
        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            var domaine = document.Domaine;
            if (domaine == DomaineDocument.Stock || domaine == DomaineDocument.DocumentInterne)
            {
                throw new ApplicationException(
                    @"Il n'est pas possible de définir des modes d'expédition sur les documents du domaine " + domaine + " !");
            }
        }
        /// <summary>
        /// Only invoices already posted to accounting, on either the purchase or sales side, throw
        /// here. All other types return without effect.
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
            //trier selon le type du document
            var byTypeDoc = lignes.Select(o => new { DoPiece = o.DO_Piece, DoType = o.DO_Type }).Distinct()
                .GroupBy(o => o.DoType, o => o.DoPiece)
                .Select(g => new { DoType = g.Key, NumDocs = g?.Distinct() });
            //construction dynamique de la requête
            var andClauses = new List<string>();
            var parameters = new List<SqlParameter>();
            var paramIndex = 0;
            foreach (var v in byTypeDoc)
            {
                // paramIndex is shared with GetInClause by ref, so marker numbers keep rising
                // across groups and no two parameters share a name.
                paramIndex++;
                var paramTypeDoc = string.Format("@p{0}", paramIndex);
                parameters.Add(new SqlParameter(paramTypeDoc, v.DoType));

                var inClauses = GetInClause(v.NumDocs, ref paramIndex);
                parameters.AddRange(inClauses.Item2);

                andClauses.Add("(DO_Type = " + paramTypeDoc + " AND DO_Piece IN (" + inClauses.Item1 + "))");
            }
            var sqlCommand = "SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE " + string.Join(" OR ", andClauses);

            // exécute la requête
            IEnumerable<Tuple<short, string, short>> fDocenteteTypeSplits = null;
            var dt = GetNewGenericRepository().GetData(sqlCommand, parameters);
            // Rows.Count is never negative, so any table with a Rows collection produces a list,
            // which is empty when nothing matches. Null is returned only when GetData gives null
            // or the table has no Rows.
            if (dt?.Rows != null && dt.Rows?.Count >= 0)
            {
                fDocenteteTypeSplits = new List<Tuple<short, string, short>>();
                // traite les résultats
                foreach (DataRow r in dt.Rows)
                {
                    // A DBNull column keeps these defaults: type 0, piece null, provenance 0.
                    short doType = 0;
                    string doPiece = null;
                    short doProvenance = 0;
                    // Columns are read by position in the SELECT order (piece, type, provenance).
                    // The tuple is built as (type, piece, provenance), so callers read Item1 as
                    // the type and Item2 as the piece.
                    var c = r[0];
                    if (!c.Equals(DBNull.Value)) doPiece = Convert.ToString(c);
                    c = r[1];
                    if (!c.Equals(DBNull.Value)) doType = Convert.ToInt16(c);
                    c = r[2];
                    if (!c.Equals(DBNull.Value)) doProvenance = Convert.ToInt16(c);
                    ((List<Tuple<short, string, short>>)fDocenteteTypeSplits).Add(new Tuple<short, string, short>(doType, doPiece, doProvenance));
                }
            }
            return fDocenteteTypeSplits;
        }

        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments,
            ref int paramIndex)
        {
            var parameters = new List<SqlParameter>();
            var paramNames = new List<string>();
            foreach (var numDoc in numeroDocuments)
            {
                paramIndex++;
                var paramMarker = string.Format("@p{0}", paramIndex);
                paramNames.Add(paramMarker);
                parameters.Add(new SqlParameter(paramMarker, numDoc));
            }
            return new Tuple<string, IEnumerable<SqlParameter>>(string.Join(", ", paramNames), parameters);
        }

        private Devise GetDevise(short idDevise)
        {
            // Reads the currency from the shared CacheHelper rather than from a repository.
            return CacheHelper.GetDevise(idDevise);
        }
        /// <summary>
        /// The price value follows the line's own LigneTTC flag: PrixUnitaire when it is HT,
        /// PrixUnitaireTTC otherwise. This choice does not depend on the currency. Only the
        /// returned TypePrix is forced to HT when a currency is given; with no currency it echoes
        /// LigneTTC.
        /// </summary>
        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            var ttcSource = ligneArticle.LigneTTC;
            if (devise != null)
            {
                ttcSource = TypePrix.HT;
            }

            return new Tuple<decimal, TypePrix>(
                ligneArticle.LigneTTC == TypePrix.HT ? ligneArticle.PrixUnitaire : ligneArticle.PrixUnitaireTTC,
                ttcSource);
        }
        /// <summary>
        /// Each factory below builds a new instance on every call, with no caching. Repositories
        /// are bound to this helper's Context, and helpers to its Manager, with CacheHelper added
        /// where the constructor takes it.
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
        /// Creates a separate DocumentLigneHelper on the same Manager, not a reference to this
        /// instance.
        /// </summary>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(Manager);
        }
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
            // The tax code helper also receives MinDateValue from this instance.
            return new CodeTaxeHelper(Manager, MinDateValue);
        }
        private ICacheHelper GetNewCacheHelper()
        {
            // The cache helper handed out is specifically the DocumentLigneCacheHelper built on
            // the current Manager.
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
        /// This checker comes from GlobalFactory instead of being built from Manager or Context.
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
        /// Resolves a user name from the creation user GUID through UserCacheHelper, scoped by
        /// TypeApplicationSageCollection.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }
        private ArrondiHelper GetNewArrondiHelper()
        {
            return new ArrondiHelper(Manager);
        }
        /// <summary>
        /// Like the GUID user checker, this comes from GlobalFactory and does not depend on this
        /// helper's Manager or Context.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
