/*
 * Fills the date, depot and identity fields of an F_DOCLIGNE row from its Document, reads up to
 * three tax slots from a header or a line, and rejects shipping modes on stock or internal
 * documents and edits to posted invoices. GetProvenanceDocuments groups lines by DO_Type and
 * builds one parameterised query on F_DOCENTETE. GetInClause shares its parameter counter by ref,
 * so every @p name in that query stays unique. Most GetNew methods build a new repository on the
 * shared Context, or a helper on the shared Manager and CacheHelper, on every call.
 */
#pragma warning disable 1591

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
    using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
    using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
    using Veldevo.SageFramework.Bll.Interface.Gecomaes;
    using Veldevo.SageFramework.Common.Dtos;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.Interface;
    using Veldevo.SageFramework.Dal._100C_V5.Dto;
    using Veldevo.SageFramework.Dal._100C_V5.Repository;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Interface.Helpers;
    using GrilleExpeditionHelper = Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes.GrilleExpeditionHelper;
    using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Methods

        /// <summary>
        /// Sets DL_DateBL to the document date for sales and purchase delivery, return, credit note
        /// and invoice types and for stock movements. For internal documents 1 to 6 the date is set
        /// only when the cached settings give a stock entry or exit. Any other type leaves the
        /// field as it was. cacheHelper must return settings for internal types, because the result
        /// is dereferenced without a null check.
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

                    var documentInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);

                    // An internal document whose movement type is neither entry nor exit falls
                    // through here and keeps its previous DL_DateBL.
                    switch (documentInterne.TypeMouvementStockDocInterne)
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
        /// Only sales types from preparation through invoice receive DL_DatePL. Purchase, stock and
        /// internal documents keep the existing value.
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

        /// <summary>
        /// The flag starts true for any sales-domain document, whatever its type. The switch can
        /// only set it to true, never back to false, so the domain test and the type test combine
        /// as an OR.
        /// </summary>
        private void MapDateDE(F_DOCLIGNE fDocLigne, Document document)
        {
            var badDomaine = false;

            if (document.Domaine == DomaineDocument.Vente)
            {
                badDomaine = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:

                    badDomaine = true;
                    break;

                // A purchase invoice sets DL_DateDE only for Normale, FactureDeRetour or
                // FactureAvoir provenance. Any other provenance leaves the field unchanged.
                case TypeDocument.FactureAchat:

                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:

                            badDomaine = true;
                            break;
                    }
                    break;
            }

            if (badDomaine)
            {
                fDocLigne.DL_DateDE = document.Date;
            }
        }

        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            // For sales, purchase and internal documents, an article with stock tracking Aucun
            // gets depot 0 and a tracked article gets the document's depot. Any other domain, such
            // as Stock, gets depot 1 regardless of the article.
            if (document.Domaine == DomaineDocument.Vente ||
                document.Domaine == DomaineDocument.Achat ||
                document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DE_No = article.TypeSuiviStock == TypeSuiviStock.Aucun ? 0 : document.IdDepot;
            }
            else
            {
                fDocLigne.DE_No = 1;
            }
        }

        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            // Copies the header keys that identify which document the line belongs to.
            fDocLigne.DO_Domaine = (short)document.Domaine;

            fDocLigne.DO_Type = (short)document.TypeDocument;

            fDocLigne.CT_Num = document.NumeroTiers;

            fDocLigne.DO_Piece = document.NumeroDocument;

            fDocLigne.DO_Date = document.Date;

            // Reads the DO_Type value assigned just above, so it must stay after that assignment
            // or it would copy a stale value.
            fDocLigne.DO_DocType = fDocLigne.DO_Type;
        }

        /// <summary>
        /// Returns null, not an empty list, for a null header. Otherwise it tries slots 1, 2 and 3
        /// in order and drops each slot for which CreateTaxeData returns null, so the list holds
        /// zero to three entries.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            if (fDocEntete == null)
            {
                return null;
            }

            var taxeDatas = new List<TaxeData>();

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
        /// Maps slot 1, 2 or 3 to the matching rate type, rate and tax type columns of the header.
        /// Any other index yields null.
        /// </summary>
        private static TaxeData GetTaxeData(short index, F_DOCENTETE fDocEntete)
        {
            switch (index)
            {
                default:
                    return null;

                case 1:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux1, fDocEntete.DO_Taxe1,
                        fDocEntete.DO_TypeTaxe1);

                case 2:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux2, fDocEntete.DO_Taxe2,
                        fDocEntete.DO_TypeTaxe2);

                case 3:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux3, fDocEntete.DO_Taxe3,
                        fDocEntete.DO_TypeTaxe3);
            }
        }

        /// <summary>
        /// Same as the header overload but reads the line's DL_ tax columns: null line gives null,
        /// otherwise zero to three entries in slot order.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            if (fDocligne == null)
            {
                return null;
            }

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

        /// <summary>
        /// Slot 1 to 3 map to the line's DL_TypeTaux, DL_Taxe and DL_TypeTaxe columns. Indexes
        /// outside that range return null.
        /// </summary>
        private static TaxeData GetTaxeData(short index, F_DOCLIGNE fDocLigne)
        {
            switch (index)
            {
                default:
                    return null;

                case 1:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux1, fDocLigne.DL_Taxe1, fDocLigne.DL_TypeTaxe1);

                case 2:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux2, fDocLigne.DL_Taxe2, fDocLigne.DL_TypeTaxe2);

                case 3:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux3, fDocLigne.DL_Taxe3, fDocLigne.DL_TypeTaxe3);
            }
        }

        /// <summary>
        /// Only the Stock and DocumentInterne domains throw; the message contains the domain's enum
        /// name. Sales and purchase documents pass silently.
        /// </summary>
        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Stock:
                case DomaineDocument.DocumentInterne:

                    throw new ApplicationException(
                        "Il n'est pas possible de définir des modes d'expédition sur les documents du domaine " +
                        document.Domaine + " !");
            }
        }

        /// <summary>
        /// Only the two posted invoice types throw. Every other type, including unposted invoices,
        /// returns without effect.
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

        private IEnumerable<Tuple<short, string, short>> GetProvenanceDocuments(
            IEnumerable<F_DOCLIGNE> lignes)
        {
            // 1. Grouper les lignes par DoType pour obtenir les documents uniques
            var groupedByDoType = lignes
                .Select(o => new { o.DO_Piece, o.DO_Type })
                .Distinct()
                .GroupBy(o => o.DO_Type, o => o.DO_Piece);

            // 2. Générer les paramètres et la clause IN dynamique
            var conditions = new List<string>();
            var parameters = new List<SqlParameter>();
            // One counter runs through every group and is passed by ref to GetInClause, so type
            // and piece parameters never reuse a name.
            int paramIndex = 0;

            foreach (var group in groupedByDoType)
            {
                // Incremented before use, so the first parameter is @p1.
                paramIndex++;

                string typeParam = $"@p{paramIndex}";

                parameters.Add(new SqlParameter(typeParam, group.Key));

                // 2.1 Générer les paramètres de numéro de document et la clause IN
                var inClause = GetInClause(group.Distinct(), ref paramIndex);

                // GetInClause has already moved paramIndex past the piece parameters, so the next
                // group's type parameter continues the numbering.
                parameters.AddRange(inClause.Item2);

                // 2.2 construction de la condition pour le DoType courant
                conditions.Add($"(DO_Type = {typeParam} AND DO_Piece IN ({inClause.Item1}))");
            }

            // 3. Construire la requête SQL
            var query = $"SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE {string.Join(" OR ", conditions)}";

            // 4. Exécuter la requête avec les paramètres SQL
            // Le résultat de la requête sera dans un objet de type DataTable
            var dataTable = GetNewGenericRepository().GetData(query, parameters);

            // 5. Mapper la DataTable vers une List<Tuple<short, string, short>>

            List<Tuple<short, string, short>> provenances = null;

            // A null table yields null. Any table with rows, even zero rows, yields a list, empty
            // in that case.
            if (dataTable?.Rows != null && dataTable.Rows?.Count >= 0)
            {
                provenances = new List<Tuple<short, string, short>>();

                foreach (System.Data.DataRow dataRow in dataTable.Rows)
                {
                    // Each DBNull column leaves its default, 0 or null, in the tuple instead of
                    // failing the conversion.
                    short doType = 0;

                    string doPiece = null;

                    short doProvenance = 0;

                    // Columns are read by position in the SELECT order (piece, type, provenance),
                    // while the tuple stores type first, then piece, then provenance.
                    object columnValue = dataRow[0];

                    if (columnValue != System.DBNull.Value) {

                        doPiece = System.Convert.ToString(columnValue);
                    }

                    columnValue = dataRow[1];

                    if(columnValue != System.DBNull.Value) {

                        doType = System.Convert.ToInt16(columnValue);
                    }

                    columnValue = dataRow[2];

                    if(columnValue != System.DBNull.Value) {

                        doProvenance = System.Convert.ToInt16(columnValue);
                    }

                    provenances.Add(new Tuple<short, string, short>(doType, doPiece, doProvenance));
                }
            }

            return provenances;
        }

        /// <summary>
        /// Génére les définitions des paramètres de numéros de document pour seul gestion de la clause IN dans la requête SQL
        /// </summary>
        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments, ref int paramIndex)
        {
            // Each number gets the next @p name. Example: {"A","B"} with paramIndex 1 gives "@p2,
            // @p3" and leaves paramIndex at 3. An empty input gives an empty string, no parameters
            // and an unchanged counter.
            var sqlParameters = new List<SqlParameter>();

            // 1. Construction des paramètres SQL
            var doPieceParameters = new List<string>();

            foreach (var numeroDocument in numeroDocuments)
            {
                paramIndex = paramIndex + 1;

                string param = $"@p{paramIndex}";

                doPieceParameters.Add(param);

                sqlParameters.Add(new SqlParameter(param, numeroDocument));
            }

            // 2. Construction de la clause in à l'aide des paramètres SQL
            return new Tuple<string, IEnumerable<SqlParameter>>(string.Join(", ", doPieceParameters), sqlParameters);
        }

        private Devise GetDevise(short idDevise)
        {
            // Reads the currency from the shared CacheHelper rather than querying the database.
            return CacheHelper.GetDevise(idDevise);
        }

        /// <summary>
        /// The returned type is HT whenever a currency is given, otherwise the line's LigneTTC. The
        /// price is chosen from LigneTTC alone, so a TTC line with a currency returns
        /// PrixUnitaireTTC paired with TypePrix.HT.
        /// </summary>
        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            var typePrix = ligneArticle.LigneTTC;

            if (devise != null)
            {
                typePrix = TypePrix.HT;
            }

            var prixUnitaireEffectif = ligneArticle.LigneTTC == TypePrix.HT
                ? ligneArticle.PrixUnitaire
                : ligneArticle.PrixUnitaireTTC;

            return new Tuple<decimal, TypePrix>(prixUnitaireEffectif, typePrix);
        }

        #endregion

        #region GetNewInstance

        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            // Each repository factory below builds a new instance on the shared Context, so
            // repositories are not reused between calls.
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

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            // Builds a separate helper on the same Manager, not a reference to this instance.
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
            // Passes MinDateValue along with the Manager.
            return new CodeTaxeHelper(Manager, MinDateValue);
        }

        private ICacheHelper GetNewCacheHelper()
        {
            // Builds a new DocumentLigneCacheHelper, which is a separate instance from the
            // CacheHelper property that the other factories pass on.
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
            // Built without the Manager or the cache.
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

        private IGuidUserChecker GetNewGuidUserChecker()
        {
            // Delegates creation to GlobalFactory instead of constructing it here.
            return GlobalFactory.Checkers.GetNewGuidUserChecker();
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }

        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            // Resolves the name through UserCacheHelper, scoped by TypeApplicationSageCollection.
            // The nullable Guid is passed through unchanged.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        private ArrondiHelper GetNewArrondiHelper()
        {
            return new ArrondiHelper(Manager);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        #endregion
    }
}

#pragma warning restore 1591
