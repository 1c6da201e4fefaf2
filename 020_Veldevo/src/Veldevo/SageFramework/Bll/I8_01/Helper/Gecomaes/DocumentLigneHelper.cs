/*
 * Reads and writes Sage document lines (F_DOCLIGNE rows). Stored rows are mapped to LigneArticle,
 * LigneTexte or LigneTotal objects, and new F_DOCLIGNE rows are built from those objects, with
 * component rows added for commercial nomenclatures. Building a row follows a fixed order:
 * document fields, dates, taxes, discounts, weights and quantities are written onto the row before
 * the amounts are computed from them, and the CMUP is set before the unit cost price that reads
 * it. Deletion, free-information updates, shipping fees and shipping mode run through repositories
 * on the shared Context. Shipping and deletion end by recomputing the header's DO_TotalHT from the
 * valued article lines. Lookups go through lazily created helpers and per-instance caches, so a
 * document or tiers read once stays as first read for the lifetime of the helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Interface.Helpers;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    /// <summary>
    /// Stateful per-instance helper: its cached documents, tiers, preferences and collaborators are
    /// created on first use and kept for as long as this object lives. Checking, stock and location
    /// work is handed to other helpers built on the same Manager and the same CacheHelper.
    /// </summary>
    internal class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Date written wherever a source date is null, and the default for every date field of a
        /// new row. It equals the smallest SqlSmallDateTime value.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Given to DateModification when cbModification is null. It holds the same value as
        /// MinDateValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Version label shown in the error MapLigne raises for a document type it does not accept.
        /// </summary>
        private const string Version = "I8";

        /// <summary>
        /// Backing fields for the lazy properties below. Each one is created on first access and
        /// then kept for the lifetime of this helper.
        /// </summary>
        private ICacheHelper _cacheHelper;
        private CMUPHelper _cmupHelper;
        private CodeTaxeHelper _codeTaxeHelper;
        /// <summary>
        /// Documents already resolved by GetDocumentThrowExceptionIfNull, keyed by type and number.
        /// This class only adds entries and never removes or refreshes them, so a document reads as
        /// it was first loaded.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;
        /// <summary>
        /// Tiers already resolved by GetTiersThrowExceptionIfNull, keyed by tiers number. Entries
        /// are only added, never refreshed.
        /// </summary>
        private Dictionary<string, Tiers> _tiersDico;
        private Preferences _preferences;

        #region Constructeur

        public DocumentLigneHelper(ISageManager manager)
            : base(manager)
        {

        }

        #endregion

        #region Gets

        /// <summary>
        /// Created on first use and then shared. The checker, stock, location and
        /// nomenclature-parameter helpers built by this class all receive this same instance, so
        /// they see the same cached data.
        /// </summary>
        private ICacheHelper CacheHelper
        {
            get
            {
                if (_cacheHelper == null)
                {
                    _cacheHelper = GetNewCacheHelper();
                }
                return _cacheHelper;
            }
        }
        /// <summary>
        /// Lazily built CMUP helper. It serves the computed CMUP and the non-CMUP unit cost lookups
        /// used by CalculCMUP and CalculPrixRU.
        /// </summary>
        private CMUPHelper CMUPHelper
        {
            get
            {
                if (_cmupHelper == null)
                {
                    _cmupHelper = GetNewCMUPHelper();
                }
                return _cmupHelper;
            }
        }
        /// <summary>
        /// Lazily built tax helper. MapTaxeArticle uses it to derive default tax codes, and
        /// ApplyTaxe uses it to write a tax onto a row.
        /// </summary>
        private CodeTaxeHelper CodeTaxeHelper
        {
            get
            {
                if (_codeTaxeHelper == null)
                {
                    _codeTaxeHelper = GetNewCodeTaxeHelper();
                }
                return _codeTaxeHelper;
            }
        }
        /// <summary>
        /// Read once from the preferences manager. A later change to the preferences is not seen by
        /// this instance.
        /// </summary>
        private Preferences Preferences
        {
            get
            {
                if (_preferences == null)
                {
                    _preferences = Manager.CommonManager.PreferencesManager.GetPreferences();
                }
                return _preferences;
            }
        }
        /// <summary>
        /// Created empty on first use. GetDocumentThrowExceptionIfNull fills it.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> DocumentByIdentifiantDico
        {
            get
            {
                if (_documentByIdentifiantDico == null)
                {
                    _documentByIdentifiantDico = new Dictionary<Tuple<TypeDocument, string>, Document>();
                }
                return _documentByIdentifiantDico;
            }
        }
        /// <summary>
        /// Created empty on first use. GetTiersThrowExceptionIfNull fills it.
        /// </summary>
        private Dictionary<string, Tiers> TiersDico
        {
            get
            {
                if (_tiersDico == null)
                {
                    _tiersDico = new Dictionary<string, Tiers>();
                }
                return _tiersDico;
            }
        }

        #endregion

        #region Methode

        #region Methode Get

        /// <summary>
        /// Métode qui renvoi la liste des lignes de documents selon le critère transmis en paramètre 
        /// </summary>
        /// <param name="criteria">Paramètre de type critère</param>
        /// <param name="orders">Paramètre de type order</param>
        /// <param name="pageNumber">Numéro de la page souhaitée</param>
        /// <param name="rowsPerPage">Nombre d'enregistrements souhaité par page</param>
        /// <returns>Liste de type Ligne de document</returns>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The result keeps the repository's row order, so paging and orders apply to the
            // mapped lines unchanged.
            List<LigneDocument> data = new List<LigneDocument>();
            F_DOCLIGNERepository repository = GetNewF_DOCLIGNERepository();
            // Criteria and orders are written against LigneDocument properties. The mapper turns
            // them into their storage form before the repository query runs.
            Criteria criteriaDal = Mapper.MapCritereParam(criteria, SageFramework.Bll.I7_70.Helper.Common.EntityType.LigneDocument);
            List<Order> ordersDal = Mapper.MapOrderParam(orders, SageFramework.Bll.I7_70.Helper.Common.EntityType.LigneDocument);
            // The line free-information definitions are passed to the repository. MapLigne later
            // copies each row's free-information values back out through GetInfoLibres.
            List<InfoLibre> infosLibresLigneDocument = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();
            List<F_DOCLIGNE> fDocLignes = repository.GetByCriteria(criteriaDal, ordersDal, pageNumber, rowsPerPage, infosLibresLigneDocument);
            // Each row is mapped on its own first. A row whose DO_Type is not accepted makes
            // MapLigne throw, which aborts the whole list.
            fDocLignes.ForEach(o => data.Add(MapLigne(o)));
            // Texts, locations and lot/serial data are then fetched in batch for all rows and
            // matched to the mapped lines by line id, not by list position.
            MapLignesInfoSupp(fDocLignes, data);
            return data;
        }

        /// <summary>
        /// Renvoi le nombre de lignes de documents selon le critère transmis en paramètre
        /// </summary>
        /// <param name="criteria">Paramètre de type critère</param>
        /// <returns>Le nombre de lignes</returns>
        internal int GetCount(Criteria criteria)
        {
            Criteria criteriaDal = Mapper.MapCritereParam(criteria, SageFramework.Bll.I7_70.Helper.Common.EntityType.LigneDocument);
            // Only the criteria are mapped. No row is read, so the count involves no free
            // information and no mapping.
            return GetNewF_DOCLIGNERepository().GetCountByCriteria(criteriaDal);
        }

        /// <summary>
        /// Convertit la ligne Document de type F_DOCLIGNE en une ligne Document de type LigneDocument
        /// </summary>
        /// <param name="objet">ligne Document de type F_DOCLIGNE à convertir</param>
        /// <returns>Ligne Document de type LigneDocument</returns>
        public LigneDocument MapLigne(F_DOCLIGNE objet)
        {
            LigneDocument ligne = null;

            // Every accepted type simply falls through to break. Any other DO_Type value throws,
            // and the message names that value and Version.
            switch ((TypeDocument)objet.DO_Type)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    break;

                default:
                    throw new Exception(String.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, Version));
            }

            // The line kind is chosen from the content. With an article reference the row becomes
            // a LigneArticle. Without one, a non-zero quantity or non-zero TTC unit price makes it
            // a LigneTotal, and anything else becomes a LigneTexte. Example: empty AR_Ref, DL_Qte
            // 0 and DL_PUTTC 12.5 give a LigneTotal; empty AR_Ref with both values 0 or null gives
            // a LigneTexte.
            if (string.IsNullOrEmpty(objet.AR_Ref))
            {
                if (objet.DL_Qte.GetValueOrDefault() != 0 || objet.DL_PUTTC.GetValueOrDefault() != 0)
                {
                    ligne = GetNewLigneTotal(objet);
                }
                else
                {
                    ligne = GetNewLigneTexte(objet);
                }
            }
            else
            {
                ligne = GetNewLigneArticle(objet);
            }
            // Fields common to the three kinds are filled after creation. Null numbers become 0, a
            // null tiers number becomes an empty string, and null dates become MinDateValue.
            ligne.Id = objet.DL_No.GetValueOrDefault();
            ligne.NumeroLigne = objet.DL_Ligne.GetValueOrDefault();
            ligne.Designation = objet.DL_Design;
            ligne.NumeroTiers = objet.CT_Num ?? string.Empty;
            ligne.NumeroDocument = objet.DO_Piece;
            ligne.NumeroDocumentDE = objet.DL_PieceDE;
            ligne.NumeroDocumentBC = objet.DL_PieceBC;
            ligne.NumeroDocumentBL = objet.DL_PieceBL;
            ligne.NumeroDocumentPL = objet.DL_PiecePL;
            ligne.Date = objet.DO_Date ?? MinDateValue;
            ligne.DateDE = objet.DL_DateDE ?? MinDateValue;
            ligne.DateBC = objet.DL_DateBC ?? MinDateValue;
            ligne.DateBL = objet.DL_DateBL ?? MinDateValue;
            ligne.DatePL = objet.DL_DatePL ?? MinDateValue;
            // InfosLibres is never null on a mapped line, even when the row carries no free
            // information.
            ligne.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => ligne.InfosLibres.Add(o));
            ligne.Createur = objet.cbCreateur;
            ligne.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            // No creation date or creating user is read from the row. On every mapped line these
            // two fields are MinDateValue and null.
            ligne.DateCreation = MinDateValue;
            ligne.UtilisateurCreateur = null;

            return ligne;
        }

        /// <summary>
        /// Mets à jours les informations supplémentaires pour une ligne de document
        /// </summary>
        /// <param name="docLigne">Ligne de document de type F_DOCLIGNE récupérer dans GecomaesV1 contenant les informations supplementaires</param>
        /// <param name="ligne">Ligne de document qui seront mise à jours par les informations supplementaires</param>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            // Wraps the pair in one-element lists so the batched version also serves a single
            // line.
            MapLignesInfoSupp(new List<F_DOCLIGNE> { docLigne }, new List<LigneDocument> { ligne });
        }

        /// <summary>
        /// Mets à jours les informations supplémentaires pour une ligne de document
        /// </summary>
        /// <param name="docLigne">Ligne de document de type F_DOCLIGNE récupérer dans GecomaesV1 contenant les informations supplementaires</param>
        /// <param name="ligne">Ligne de document qui seront mise à jours par les informations supplementaires</param>
        public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
        {
            // With no target lines there is nothing to fill, so no query runs at all.
            if (lignes.Count == 0)
            {
                return;
            }

            string whereClause = string.Empty;

            #region Textes
            //Execution requete Get Texte
            Dictionary<int, string> dicTextes = new Dictionary<int, string>();

            // A null DT_No compares as false against 0, so only lines that reference a text are
            // kept. The ids are integers, so the IN list is built by joining their text forms.
            List<string> DtNoList = listDocligne.Where(o => o.DT_No > 0).Select(o => o.DT_No.Value.ToString()).ToList();
            if (DtNoList.Count > 0)
            {
                Dictionary<int, int> dicDTNoDLNo = new Dictionary<int, int>();
                // Maps each text id to the first line id that carries it. A later line with the
                // same DT_No is skipped and so does not receive the text.
                listDocligne.Where(o => o.DT_No > 0).ToList().ForEach(o => { if (!dicDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault())) dicDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault()); });
                whereClause = "DT_No IN (" + string.Join(",", DtNoList) + ")";
                // Fetched texts are re-keyed by line id through dicDTNoDLNo, keeping the first
                // text per line. The final loop then looks them up by LigneDocument.Id.
                GetNewF_DOCLIGNETEXTRepository().GetByWhere(whereClause).ForEach(o => { if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No.GetValueOrDefault()])) dicTextes.Add(dicDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text); });
            }
            #endregion

            #region Emplacements
            //Execution requete Get Emplacement
            Dictionary<int, int> dicEmplacement = new Dictionary<int, int>();

            // Only article lines (non-empty AR_Ref) are looked up for a location. When several
            // location rows share a DL_No, only the first DP_No returned is kept.
            List<string> DLNoList = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => o.DL_No.Value.ToString()).ToList();
            if (DLNoList.Count > 0)
            {
                whereClause = "DL_No IN (" + string.Join(",", DLNoList) + ")";
                GetNewF_DOCLIGNEEMPLRepository().GetByWhere(whereClause).ForEach(o => { if (!dicEmplacement.ContainsKey(o.DL_No)) dicEmplacement.Add(o.DL_No, o.DP_No); });
            }
            #endregion

            #region Lots Séries
            //Execution requete Get Lots Séries
            Dictionary<int, F_LOTSERIE> dicLotSerie = new Dictionary<int, F_LOTSERIE>();
            F_LOTSERIERepository lotSerieRepository = GetNewF_LOTSERIERepository();
            foreach (var group in listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => new { DLMvtStock = o.DL_MvtStock, dlNo = o.DL_No }).GroupBy(o => o.DLMvtStock))
            {
                // The line ids of the group become the IN list of both queries below.
                string dlNoList = string.Join(",", group.Select(o => o.dlNo).ToList());

                // Suivi Lorsqu'il s'agit de la ligne de sortie du lot serie
                whereClause = string.Format("LS_MvtStock = {0} AND (DL_NoOut IN ({1}))", group.Key, dlNoList);
                // The exit-side query runs first. If a DL_No shows up both as DL_NoOut and as
                // DL_NoIn, the exit record is the one kept, because later duplicates are skipped.
                lotSerieRepository.GetByWhere(whereClause).ForEach(o => { if (!dicLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault())) dicLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o); });

                // Suivi Lorsqu'il s'agit de la ligne d'entrée du lot serie
                whereClause = string.Format("LS_MvtStock = {0} AND (DL_NoIn IN ({1}))", group.Key, dlNoList);
                // Entry-side records only fill line ids not already matched on the exit side.
                lotSerieRepository.GetByWhere(whereClause).ForEach(o => { if (!dicLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault())) dicLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o); });
            }
            #endregion

            //Mapping des objets récupérés
            foreach (var ligne in lignes)
            {
                if (dicTextes.ContainsKey(ligne.Id))
                {
                    ligne.TexteSupplementaire = dicTextes[ligne.Id];
                }

                if (ligne is LigneArticle)
                {
                    LigneArticle ligneArticle = ligne as LigneArticle;
                    if (dicEmplacement.ContainsKey(ligne.Id))
                    {
                        ligneArticle.IdEmplacement = dicEmplacement[ligne.Id];
                    }
                    if (dicLotSerie.ContainsKey(ligne.Id))
                    {
                        F_LOTSERIE lotSerie = dicLotSerie[ligne.Id];
                        ligneArticle.NumLotSerie = lotSerie.LS_NoSerie;
                        ligneArticle.ComplementLotSerie = lotSerie.LS_Complement;
                        // Null lot dates become MinDateValue, which is the same default
                        // GetNewLigneArticle sets.
                        ligneArticle.DateFabrication = lotSerie.LS_Fabrication ?? MinDateValue;
                        ligneArticle.DatePeremption = lotSerie.LS_Peremption ?? MinDateValue;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Renvoi la ligne de document correspondant à l'identifiant
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne</param>
        /// <returns>La ligne de document ou null</returns>
        internal LigneDocument GetLigneDocument(int idLigne)
        {
            // Goes through GetList, so the line also gets its supplementary data. No match returns
            // null instead of throwing.
            Criteria criteria = new CriteriaComparison(nameof(LigneDocument.Id), ComparisonOperator.Equals, idLigne);
            return GetList(criteria, null, 0, 0).FirstOrDefault();
        }

        #endregion

        #region Methode Checker

        /// <summary>
        /// Méthode qui execute et controle les vérification à effectuer à l'insertion ou modification d'une ligne d'article dans un document
        /// </summary>
        /// <param name="ligneArticle">Ligne article à controler</param>
        public void CheckInfosInsertUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            // A new checker is built on every call and shares this helper's CacheHelper.
            // useSageProcess is passed through so the checks follow the same mode as the insert.
            var lignedocumentCheckerHelper = GetNewDocumentLigneCheckerHelper();
            lignedocumentCheckerHelper.CheckInfosInsertOrUpdate(ligneArticle, useSageProcess);
        }

        /// <summary>
        /// Méthode qui execute et controle les vérification à effectuer à l'insertion ou modification d'une ligne dans un document
        /// </summary>
        /// <param name="ligneDocument">Ligne à controler</param>
        public void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            // Checks for any line kind, with no article-specific rules applied.
            var lignedocumentCheckerHelper = GetNewDocumentLigneCheckerHelper();
            lignedocumentCheckerHelper.CheckInfosInsertOrUpdate(ligneDocument);
        }

        /// <summary>
        /// Méthode qui controle les vérification à effectuer à la suppression d'une ligne d'article
        /// </summary>
        /// <param name="ligneArticle">Ligne article à controler</param>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            // Called by DeleteLigneDocumentList for each article line before its stock is reversed
            // and its rows are deleted.
            var lignedocumentCheckerHelper = GetNewDocumentLigneCheckerHelper();
            lignedocumentCheckerHelper.CheckInfosDelete(ligneArticle);
        }

        /// <summary>
        /// Méthode qui controle le document d'une ligne
        /// </summary>
        /// <param name="typeDocument">Le type du document</param>
        /// <param name="numeroDocument">Le numero du document</param>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Document-level check. DeleteLigneDocumentList uses it for text and total lines,
            // which need no article checks.
            var lignedocumentCheckerHelper = GetNewDocumentLigneCheckerHelper();
            lignedocumentCheckerHelper.CheckInfosDocument(typeDocument, numeroDocument);
        }

        #endregion

        #region Methode Gestion Stock

        /// <summary>
        /// Méthode qui met à jour si nécéssaire les stocks de l'article
        /// </summary>
        /// <param name="fDocLigne">Ligne du document qui appel</param>
        /// <param name="guidCreateur">L'id de l'utilisateur (Manager)</param>
        public void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // A new stock helper is created per call. The quantity sign and the location id are
            // passed through unchanged, so the caller decides the direction of the movement.
            var lignedocumentHelper = GetNewDocumentLigneStockHelper();
            lignedocumentHelper.GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Méthode qui met à jour si nécéssaire les stocks de l'article lorsqu'il s'agit d'une suppression d'une ligne de document dans Sage
        /// </summary>
        /// <param name="fDocLigne">Ligne du document qui appel</param>
        /// <param name="guidCreateur">L'id de l'utilisateur (Manager)</param>
        public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // DeleteLigneDocumentList calls this with negated quantities and no user guid, once
            // per location row or once for the whole line.
            var lignedocumentHelper = GetNewDocumentLigneStockHelper();
            lignedocumentHelper.GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        #endregion

        #region Methode Insert

        /// <summary>
        /// Méthode qui effectue les mising à jours de Sage, Ajout d'une ligne d'article dans un document
        /// </summary>
        /// <param name="ligneArticle">Ligne d'article ajouté dans le document</param>
        /// <param name="createurWindows">Utilisateur Manager qui ajoute la ligne</param>
        /// <returns>Retourne l'objet de mapping d'une ligne article de sage</returns>
        public List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess, bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            // The first tuple is always the article row itself. Component rows of a nomenclature,
            // if any, follow it in the order they were built.
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> returnData = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            // The tuple carries the row, the location id and the lot/serial data. The row is
            // changed further below, and those changes show in returnData because the tuple holds
            // the same object.
            var valueTupleReturn = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            returnData.Add(valueTupleReturn);
            var value = valueTupleReturn.Item1;

            // Caller free information is merged into the new row by name.
            MapInfoLibresInsert(ligneArticle, value);

            #region Gestion Nomemclature
            // Component rows are built only for articles whose nomenclature type
            // EstTypeNomenclatureANomenclature accepts, and only in sales and internal documents.
            Article article = GetArticle(ligneArticle.RefArticle);
            
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> fDocLigneNomenclatureList = null;
                // The document must exist. It comes from the per-instance cache, so its first-read
                // state is used.
                Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

                if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.DocumentInterne)
                {
                    // Parent quantity as the caller gave it. It scales stored components whose
                    // quantity is variable.
                    decimal quantite = ligneArticle.Quantite;

                    // A LigneArticleInsertNomenclature brings its own component list. Other line
                    // types go straight to the stored or parameter-driven components.
                    if (ligneArticle is LigneArticleInsertNomenclature)
                    {
                        LigneArticleInsertNomenclature ligneArticleNomenclature = ligneArticle as LigneArticleInsertNomenclature;
                        fDocLigneNomenclatureList = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleNomenclature, document, guidCreateur, useSageProcess);
                    }

                    // Falls back to the stored or parameter-driven components when the caller
                    // supplied no list, or when its list produced no component.
                    if (fDocLigneNomenclatureList == null || fDocLigneNomenclatureList.Count == 0)
                    {
                        fDocLigneNomenclatureList = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantite, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
                    }

                    // Component tuples are appended after the parent row.
                    returnData.AddRange(fDocLigneNomenclatureList);

                    // Only the rows are kept, so the valorisation and price steps can edit the
                    // component rows in place.
                    IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList = fDocLigneNomenclatureList != null ? fDocLigneNomenclatureList.Select(o => o.Item1) : null;

                    // Decides which of the parent and component rows are valued and links them
                    // through AR_RefCompose. UpdateTotalDocument later sums only rows with
                    // DL_Valorise = 1.
                    MapValoriseAndRefCompose(article, value, FDocligneNomenclatureList);

                    // For a composant-type nomenclature that can be edited at entry, the parent's
                    // amounts follow the components only when the components differ from the
                    // stored nomenclature.
                    if (article.AutorisationModificationNomenclatureEnSaisie && article.TypeNomenclature == TypeNomenclature.CommercialeComposant)
                    {
                        if (!IsDefaultNomenclature(ligneArticle.RefArticle, fDocLigneNomenclatureList, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
                        {
                            CalculPrixArticleCompose(value, FDocligneNomenclatureList);
                        }
                    }
                }
            }
            #endregion

            return returnData;
        }

        private bool IsDefaultNomenclature(string refArticle, List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Stored components for this article and its two range ids.
            IList<NomenclatureArticle> nomenclatureArticleList = this.CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);

            // Walks the component rows. Each row needs a stored component with the same reference
            // and the same quantity, and for weight-billed articles the same net weight. The first
            // mismatch returns false, and an empty row list returns true.
            foreach (var item in tuplefDocligneNomenclatureList)
            {
                var fDocLigne = item.Item1;

                // Matching is on reference only. If a reference appears twice in the stored list,
                // the first entry is the one compared.
                NomenclatureArticle nomenclatureArticle = nomenclatureArticleList.FirstOrDefault(x => x.refArticleComposant == fDocLigne.AR_Ref);

                if (nomenclatureArticle == null || nomenclatureArticle.Quantite != fDocLigne.DL_Qte)
                {
                    return false;
                }

                // The component article decides whether net weight also has to match.
                var article = GetArticle(nomenclatureArticle.refArticleComposant);

                if (article.FacturationPoids)
                {
                    if (fDocLigne.DL_PoidsNet != article.PoidsNet)
                    {
                        return false;
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Le total HT des composants d'un article compose est inverse au prix unitaire de l'article compose
        /// </summary>
        /// <param name="fDocLigneCompose">f_DocLigne composant</param>
        /// <param name="fDocLigneComposantCollection">f_DocLigne composé</param>
        private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
        {
            // The parent amounts become the component totals, then the first discount value
            // offsets the gap to the parent unit price. Example: components totalling 120 HT with
            // a parent unit price of 100 give DL_Remise01REM_Valeur = -(120 - 100) = -20.
            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);

            fDocLigneCompose.DL_Remise01REM_Valeur = -(fDocLigneCompose.DL_MontantHT - fDocLigneCompose.DL_PrixUnitaire);
            fDocLigneCompose.DL_Remise01REM_Type = 0;
        }

        #endregion

        #region Méthodes Insert Text / Total

        /// <summary>
        /// Méthode qui effectue les mising à jours de Sage, Ajout d'une ligne de texte dans un document
        /// </summary>
        /// <param name="ligneTexte">Ligne de text ajouté dans le document</param>
        /// <param name="createurWindows">Utilisateur Manager qui ajoute la ligne</param>
        /// <returns>Retourne l'objet de mapping d'une ligne de text de sage</returns>
        public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            // Starts from the default row so every field has a value before the text-specific ones
            // are set.
            F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            Document document = GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);

            // Domain, type, tiers, number and date come from the document, which must exist.
            MapChampsObligatoire(fDocLigne, document);

            // Passing null restricts the DL_NoRef maximum to lines that have no article reference.
            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
            // NumeroLigne 0 means append: the next line number then comes from the cache helper.
            fDocLigne.DL_Ligne = ligneTexte.NumeroLigne == 0 ? CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument) : ligneTexte.NumeroLigne;

            // Invoice provenance is encoded on the line. Any other document type gets 0.
            fDocLigne.DL_TypePL = GetTypePL(document);
            // Text rows are not valued. UpdateTotalDocument skips them in any case, since it also
            // requires an article reference.
            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;
            // Delivery, BC, BL, PL and DE dates are taken from the line when set, and otherwise
            // derived from the document type.
            MapDates(fDocLigne, document, ligneTexte, CacheHelper);

            fDocLigne.DL_Design = ligneTexte.Designation;

            // Piece numbers are cut to 9 characters, and null becomes empty.
            MapPieceBC(fDocLigne, ligneTexte);
            MapPieceBL(fDocLigne, ligneTexte);
            MapPiecePL(fDocLigne, ligneTexte);

            // An empty text yields DT_No 0. Otherwise a text row is inserted right away and its
            // DT_No is stored on this row.
            fDocLigne.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);

            // Free information is merged last, onto the row that will be returned.
            MapInfoLibresInsert(ligneTexte, fDocLigne);

            return fDocLigne;
        }

        /// <summary>
        /// Méthode qui effectue les mising à jours de Sage, Ajout d'une ligne total dans un document
        /// </summary>
        /// <param name="ligneTotal">Ligne total ajouté dans le document</param>
        /// <param name="createurWindows">Utilisateur Manager qui ajoute la ligne</param>
        /// <returns>Retourne l'objet de mapping d'une ligne total de sage</returns>
        public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            // Built the same way as a text row, with price, weight and quantity fields added.
            F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            Document document = GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);

            MapChampsObligatoire(fDocLigne, document);

            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);
            fDocLigne.DL_Ligne = ligneTotal.NumeroLigne == 0 ? CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument, ligneTotal.NumeroDocument) : ligneTotal.NumeroLigne;
            // Price and quantity rounding use the cached decimal settings.
            Arrondis arrondis = CacheHelper.Arrondis;
            short nbDec = arrondis.NombreDecimalesPrix;
            short nbDecQte = arrondis.NombreDecimalesQuantite;

            fDocLigne.DL_TypePL = GetTypePL(document);
            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;
            MapDates(fDocLigne, document, ligneTotal, CacheHelper);

            fDocLigne.DL_Design = ligneTotal.Designation;

            // The total amounts are stored in the unit-price fields, and GetNewLigneTotal reads
            // them back from those same fields as MontantHT and MontantTTC. Math.Round without a
            // mode rounds halves to even: 10.125 at 2 decimals gives 10.12.
            fDocLigne.DL_PrixUnitaire = Math.Round(ligneTotal.MontantHT, nbDec);
            fDocLigne.DL_PUTTC = Math.Round(ligneTotal.MontantTTC, nbDec);
            fDocLigne.DL_PoidsNet = ligneTotal.PoidsNet;
            fDocLigne.DL_PoidsBrut = ligneTotal.PoidsBrut;
            fDocLigne.DL_TRemExep = 2;
            // The quantity and the packaging quantity both get the rounded quantity.
            fDocLigne.DL_Qte = Math.Round(ligneTotal.Quantite, nbDecQte);
            fDocLigne.EU_Qte = Math.Round(ligneTotal.Quantite, nbDecQte);

            // This overload takes no line object, so the BC, BL, PL and DE quantities depend only
            // on the document type.
            MapQuantites(fDocLigne, document, ligneTotal.Quantite, nbDecQte, CacheHelper);
            MapPieceBC(fDocLigne, ligneTotal);
            MapPieceBL(fDocLigne, ligneTotal);
            MapPiecePL(fDocLigne, ligneTotal);

            fDocLigne.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTotal, fDocLigne);

            return fDocLigne;
        }

        #endregion

        #region Méthodes Delete

        /// <summary>
        /// Méthode qui met à jours de la base sage, suppresion des lignes de documents
        /// </summary>
        /// <param name="idLigneList">Liste des id de ligne à supprimer</param>
        /// <param name="guidUtilisateur">Id fichier de l'utilisateur souhaitant effectuer la modif</param>
        internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            // Duplicates are removed first so a line is not processed twice. Example: [5, 5, 9]
            // becomes [5, 9].
            idLigneList = idLigneList.Distinct().ToList();

            // All reads, stock reversals, deletes and total updates run inside the same
            // ExecuteInTransaction call.
            ExecuteInTransaction(() =>
            {
                // The repositories are created inside the transaction callback and reused for
                // every line.
                IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
                F_DOCLIGNERepository fDocLigneRepository = GetNewF_DOCLIGNERepository();
                F_DOCLIGNEEMPLRepository fDocLigneEmplRepository = GetNewF_DOCLIGNEEMPLRepository();

                List<int> notFoundIdLigneList = new List<int>();
                List<LigneDocument> lignes = new List<LigneDocument>();

                // Every id is resolved before anything is deleted. Once one id is missing, found
                // lines are no longer collected, because the method is about to throw; further
                // missing ids are still gathered for the message.
                foreach (int idLigne in idLigneList)
                {
                    LigneDocument ligne = GetLigneDocument(idLigne);

                    if (ligne == null)
                    {
                        notFoundIdLigneList.Add(idLigne);
                        continue;
                    }
                    else if (notFoundIdLigneList.Count > 0)
                    {
                        continue;
                    }

                    lignes.Add(ligne);
                }

                // cas du throw
                if (notFoundIdLigneList.Count > 0)
                {
                    // All missing ids are reported together in one ArgumentException, before any
                    // row is touched.
                    throw new ArgumentException(string.Format("Les identifiants de ligne suivants n'existe pas dans Sage : {0}", string.Join(", ", notFoundIdLigneList)));
                }

                // Lines are handled one document at a time, so each document is checked once and
                // its total is updated once.
                IEnumerable<IGrouping<Tuple<TypeDocument, string>, LigneDocument>> groupementParDocument = lignes.GroupBy(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument));

                foreach (var group in groupementParDocument)
                {
                    // Throws if the document is missing or in use. The document read comes from
                    // the per-instance cache.
                    Document document = GetDocumentThrowExceptionIfNullOrInUse(group.Key.Item1, group.Key.Item2);
                    bool hasArticle = false;

                    foreach (LigneDocument ligne in group.ToList())
                    {
                        if (ligne is LigneArticle)
                        {
                            LigneArticle ligneArticle = ligne as LigneArticle;

                            // Vérification que l'on peut effectuer la suppression
                            CheckInfosDelete(ligneArticle);

                            #region Mise à jours/Suppression des informations supplémentaires
                            //Suppression des stock
                            F_DOCLIGNE fDocLigne = fDocLigneRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", ligne.Id) }).FirstOrDefault();
                            // The F_DOCLIGNE row and its location rows are read before any delete,
                            // because the stock reversal needs them.
                            List<F_DOCLIGNEEMPL> listFDocLigneempl = fDocLigneEmplRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", ligne.Id) });

                            // Lot/serial details come from the mapped line, which
                            // MapLignesInfoSupp filled through GetLigneDocument.
                            FDocLigneAdditionalData fDocLigneAdditionalData = new FDocLigneAdditionalData();
                            fDocLigneAdditionalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
                            fDocLigneAdditionalData.DateFabrication = ligneArticle.DateFabrication;
                            fDocLigneAdditionalData.DatePeremption = ligneArticle.DatePeremption;
                            fDocLigneAdditionalData.NumLotSerie = ligneArticle.NumLotSerie;

                            // With no location rows, the whole line quantity is reversed once with
                            // location 0. Otherwise each location's own DL_Qte is reversed against
                            // its DP_No. Example: a line of 10 split 6 and 4 gives two calls, with
                            // -6 and -4.
                            if (listFDocLigneempl.Count == 0)
                            {
                                GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, -ligneArticle.Quantite, 0, null);
                            }
                            else
                            {
                                foreach (var Item in listFDocLigneempl)
                                {
                                    GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, -Item.DL_Qte.Value, Item.DP_No, null);
                                }
                            }

                            // Location rows are removed only after the stock reversal that reads
                            // them.
                            genericRepository.ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", ligne.Id) });
                            #endregion
                            // Marks the document for a total update, since only article lines
                            // affect it.
                            hasArticle = true;
                        }
                        else
                        {
                            // Non-article lines need only the document-level check.
                            CheckInfosDocument(ligne.TypeDocument, ligne.NumeroDocument);
                        }

                        //Suppression de la ligne de document
                        genericRepository.ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_DOCLIGNEINFOS WHERE DL_No =@dlNo", new List<SqlParameter> { new SqlParameter("@dlNo", ligne.Id) });
                        // The free-information row of the id is removed just before this line,
                        // then the line itself is removed. Both deletes pass the id as a parameter
                        // and use the configured schema prefix.
                        genericRepository.ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_DOCLIGNE WHERE Dl_No = @dlNo", new List<SqlParameter> { new SqlParameter("@dlNo", ligne.Id) });
                    }

                    //Seules les lignes Articles impactes le document total => Mise a jours a effectuer une seule fois
                    if (hasArticle)
                    {
                        // Recomputed once per document after all its lines are gone, so the
                        // deleted amounts drop out of DO_TotalHT.
                        UpdateTotalDocument(document.TypeDocument, document.NumeroDocument);
                    }
                }
            });
        }

        #endregion

        #region Méthodes UpdateInfosLibres

        /// <summary>
        /// Methode de mise à jour des informations supplémentaires dans Sage
        /// </summary>
        /// <param name="idLigne">Id de la ligne de document à mettre à jour</param>
        /// <param name="infoLibreList">Information supplémentaire feme à mettre à jour</param>
        internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // The repository is created outside the transaction and passed into it, so the check
            // and the update use the same instance.
            var fDocRepository = GetNewF_DOCLIGNERepository();

            this.ExecuteInTransaction(() =>
                {
                    // Throws if the line is missing or if the values fail validation against the
                    // line free-information definitions.
                    F_DOCLIGNE fDocLigne = CheckInfosLibresUpdate(idLigne, infoLibreList, fDocRepository);
                    foreach (var infoLibre in infoLibreList)
                    {
                        // Values are set by name on the loaded row. The whole row is then written
                        // back in one update.
                        fDocLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                    }
                    fDocRepository.Update(fDocLigne);
                });
        }

        #endregion

        #region Méthodes UpdateTotalDocument

        /// <summary>
        /// Met à jour le montant HT du document entete depuis le total des montants HT du document ligne
        /// </summary>
        /// <param name="typeDocument">Type du document entete à mettre à jour</param>
        /// <param name="numeroDocument">Numero du document entete à mettre à jour</param>
        public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // The same repository instance serves the header read and the header update.
            F_DOCENTETERepository docenteteRepository = GetNewF_DOCENTETERepository();
            // Throws when no header matches the type and number.
            F_DOCENTETE fDocEntete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, docenteteRepository);
            UpdateTotalDocument(fDocEntete, docenteteRepository);
        }

        /// <summary>
        /// Met à jour le montant HT du document entete depuis le total des montants HT du document ligne
        /// </summary>
        /// <param name="docentete">Le F_DOCENTETE à mettre à jour.</param>
        /// <param name="fDocEnteteRepository">
        /// Le fDocEnteteRepository actuel s'il y en a un ou null.
        /// Cette option pour éviter de créer plusieurs repository dans la même transaction
        /// </param>
        internal void UpdateTotalDocument(F_DOCENTETE docentete, F_DOCENTETERepository fDocEnteteRepository = null)
        {
            // A null header is rejected before any query runs.
            if (docentete == null)
            {
                throw new ArgumentNullException("docentete");
            }

            // A caller inside a transaction can pass its own repository, so no second one is
            // created.
            if (fDocEnteteRepository == null)
            {
                fDocEnteteRepository = GetNewF_DOCENTETERepository();
            }

            // Get Lignes articles seulement
            IEnumerable<F_DOCLIGNE> fDocLignes = GetNewF_DOCLIGNERepository().GetByWhere("DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1",
                new List<SqlParameter>()
                    {
                        new SqlParameter("@doPiece", docentete.DO_Piece),
                        new SqlParameter("@doType", docentete.DO_Type)
                    });

            // Only valued article lines of this document count: the query keeps rows with a
            // non-empty AR_Ref and DL_Valorise = 1, and a null DL_MontantHT adds 0. Example:
            // valued lines of 100 and 50 plus a component with DL_Valorise 0 worth 30 give
            // DO_TotalHT 150. No matching line gives 0.
            decimal total = fDocLignes.Sum(o => o.DL_MontantHT.GetValueOrDefault());
            docentete.DO_TotalHT = total;
            // DO_TotalHT is the only field this method changes. The header object is then written
            // back as it stands, including any other changes the caller made to it.
            fDocEnteteRepository.Update(docentete);
        }

        #endregion

        #region Méthodes Frais Port

        /// <summary>
        /// Applique le frais de port sur le document.
        /// </summary>
        /// <param name="typeDocument">Le type du document.</param>
        /// <param name="numeroDocument">Le numero du document.</param>
        /// <param name="montantFraisPort">Le montant des frais de port à appliquer.</param>
        /// <param name="typePrixFraisPort">Le type de prix H.T ou TTC du frais de port.</param>
        /// <param name="documentHelper">Le document helper qui gère les infos expeditions</param>
        internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            // The helper is required because it writes the shipping data onto the header.
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            // Loads the document and refuses one that is missing or in use.
            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }

        /// <summary>
        /// Applique le frais de port sur le document.
        /// </summary>
        /// <param name="document">Le document.</param>
        /// <param name="montantFraisPort">Le montant des frais de port à appliquer.</param>
        /// <param name="typePrixFraisPort">Le type de prix H.T ou TTC du frais de port.</param>
        /// <param name="documentHelper">Le document helper qui gère les infos expeditions</param>
        internal void AppliquerFraisPort(Document document, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            // The Document overload needs an already loaded document.
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            // Stock documents, internal documents and posted invoices are refused before anything
            // changes.
            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);

            // All six shipping fields are cleared first, so only the new fee and its optional
            // price type remain set and earlier franco values do not carry over.
            document.FraisExpedition = null;
            document.TypeFraisExpedition = null;
            document.TypePrixFraisExpedition = null;
            document.FrancoDePort = null;
            document.TypeFrancoPort = null;
            document.TypePrixFrancoPort = null;

            document.FraisExpedition = montantFraisPort;

            // Without a price type, TypePrixFraisExpedition stays null.
            if (typePrixFraisPort.HasValue)
            {
                document.TypePrixFraisExpedition = typePrixFraisPort.Value;
            }

            // The checker validates the document once the new values are in place.
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            // Throws if the header row cannot be found.
            F_DOCENTETE docEntete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // The header frais and franco fields are reset before MapInfoExpedition copies the
            // document's shipping data onto the header.
            docEntete.DO_TypeFrais = 0;
            docEntete.DO_ValFrais = default(decimal);
            docEntete.DO_TypeLigneFrais = 0;

            docEntete.DO_TypeFranco = 0;
            docEntete.DO_ValFranco = default(decimal);
            docEntete.DO_TypeLigneFranco = 0;

            documentHelper.MapInfoExpedition(docEntete, document, true);
            // Besides recomputing DO_TotalHT, UpdateTotalDocument is what writes the header, so it
            // also saves the shipping changes made above.
            UpdateTotalDocument(docEntete);
        }

        /// <summary>
        /// Applique les frais de port par défaut sur le document.
        /// </summary>
        /// <param name="typeDocument">Le type du document.</param>
        /// <param name="numeroDocument">Le numero du document.</param>
        /// <param name="documentHelper">Le document helper qui gère les infos expeditions</param>
        internal void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument, DocumentHelper documentHelper)
        {
            // Resolves the document, then its tiers, throwing if either is missing or the document
            // is in use, and then applies the tiers' default shipping mode through
            // AppliquerModeExpedition.
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            // Récupération du document
            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Récupération du tiers
            Tiers tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);

            // Appliquer le mode d'expédition par défaut
            AppliquerModeExpedition(document, tiers.IdModeExpedition, documentHelper);
        }

        #endregion

        #region Méthodes mode d'expédition

        /// <summary>
        /// Applique le mode d'expédition sur le document.
        /// </summary>
        /// <param name="document">Le document.</param>
        /// <param name="idModeExpedition">L'id du mode d'expédition.</param>
        /// <param name="documentHelper">Le document helper qui gère les infos expeditions</param>
        internal void AppliquerModeExpedition(Document document, short idModeExpedition, DocumentHelper documentHelper)
        {
            // Vérifications
            if (document == null)
            {
                // Null checks and domain and posting checks run before the mode lookup, so no
                // field changes on a rejected call.
                throw new ArgumentNullException("document");
            }

            // Stock and internal documents cannot carry a shipping mode, and posted invoices
            // cannot be modified.
            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);

            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            // The id must match an existing shipping mode. Otherwise an ArgumentException names
            // the Id property and the value.
            if (Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", nameof(ModeExpedition.Id), idModeExpedition));
            }

            // Assigner mode d'expedition
            document.IdModeExpedition = idModeExpedition;
          
            // Mettre les valeurs des frais d'expéditions à défaut
            // (les frais d'expéditions ne sont pas modifiés lors d'un changement du mode d'expéditions
            //  dans la version Sage GECOMAES c'est la même règle qui est appliquée)
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;

            // Validates the document with the new mode and cleared fees.
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            // Throws if the header row cannot be found.
            F_DOCENTETE docEntete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // The header takes the new mode directly. The fee fields are zeroed below and then
            // rewritten from the document.
            docEntete.DO_Expedit = idModeExpedition;

            // Expedition : champs forcés à défaut
            docEntete.DO_TypeFrais = 0;
            docEntete.DO_ValFrais = default(decimal);
            docEntete.DO_TypeLigneFrais = 0;

            docEntete.DO_TypeFranco = 0;
            docEntete.DO_ValFranco = default(decimal);
            docEntete.DO_TypeLigneFranco = 0;

            // Copies the document's shipping data onto the header.
            documentHelper.MapInfoExpedition(docEntete, document, true);
            // UpdateTotalDocument writes the header, which saves the new mode and fees together
            // with the recomputed total.
            UpdateTotalDocument(docEntete);
        }

        /// <summary>
        /// Applique le mode d'expédition sur le document.
        /// </summary>
        /// <param name="typeDocument">Le type du document.</param>
        /// <param name="numeroDocument">Le numero du document.</param>
        /// <param name="idModeExpedition">L'id du mode d'expédition.</param>
        /// <param name="documentHelper">Le document helper qui gère les infos expeditions</param>
        internal void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition, DocumentHelper documentHelper)
        {
            // Here the helper null check runs before the document lookup; in the Document overload
            // it runs after the domain checks.
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            // Récupération du document
            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Appliquer le mode d'expédition
            AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }

        #endregion

        #region Gestion Emplacement

        /// <summary>
        /// Mise à jour ou création de l'enregitrement F_DOCLIGNEEMPL si la gestion emplacement est active (F_TABLEPREFGLOBALE 123) 
        /// </summary>
        /// <param name="fDocLigne">Ligne du document qui appel</param>
        /// <param name="typeDocument">Le type de document</param>
        /// <param name="idEmplacement">Identifiant de l'emplacement</param>
        /// <param name="guidCreateur">L'id de l'utilisateur (Manager)</param>
        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            // Creates or updates the F_DOCLIGNEEMPL row of the line through a new location helper
            // sharing this CacheHelper.
            var ligneEmplacementHelper = GetNewDocLigneEmplacementHelper();
            ligneEmplacementHelper.CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);
        }

        #endregion

        #region Methode CheckAndConvert

        internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
        {
            // Validates the caller's nomenclature parameters and indexes them into a
            // ParametreNomenclatureDico. GetFDocLignesNomenclature looks entries up there by
            // article reference and the two range ids.
            var parametreNomenclatureChecker = GetNewParametreNomenclatureChecker();
            return parametreNomenclatureChecker.ConvertToParametreNomenclatureDico(parametreNomenclatureList, parametreNomenclatureName);
        }

        #endregion

        #region Méthodes privées get F_DOCENTETE

        /// <summary>
        /// Récupère le F_DOCENTETE.<br />
        /// Lance une exception si aucun résultat, aucun résultat considéré comme un état incohérent des données!
        /// </summary>
        /// <param name="typeDocument">Le type du document.</param>
        /// <param name="numeroDocument">Le numero du document.</param>
        /// <param name="fDocenteteRepository">Le fDocenteteRepository actuel s'il y en a un ou null.</param>
        /// <returns>Le entete</returns>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument,
            F_DOCENTETERepository fDocenteteRepository = null)
        {
            // Casts the enum to its integer DO_Type value and defers to the int overload.
            return GetF_DOCENTETEThrowExceptionIfNull((int)typeDocument, numeroDocument, fDocenteteRepository);
        }

        /// <summary>
        /// Récupère le F_DOCENTETE.<br />
        /// Lance une exception si aucun résultat, aucun résultat considéré comme un état incohérent des données!
        /// </summary>
        /// <param name="typeDocument">Le type du document.</param>
        /// <param name="numeroDocument">Le numero du document.</param>
        /// <param name="fDocenteteRepository">Le fDocenteteRepository actuel s'il y en a un ou null.</param>
        /// <returns>Le entete</returns>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument,
            F_DOCENTETERepository fDocenteteRepository = null)
        {
            // Without a repository from the caller, a new one is created for this single read.
            if (fDocenteteRepository == null)
            {
                fDocenteteRepository = GetNewF_DOCENTETERepository();
            }

            // Type and number are passed as parameters, and the first matching header is returned.
            string whereClause = "DO_TYPE = @DoType AND DO_Piece = @DoPiece";
            List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@DoType", typeDocument),
                    new SqlParameter("DoPiece", numeroDocument)
                };

            F_DOCENTETE docentete = fDocenteteRepository.GetByWhere(whereClause, parameters).FirstOrDefault();

            // A missing header is treated as inconsistent data and raises ArgumentException.
            if (docentete == null)
            {
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }

            return docentete;
        }

        #endregion

        #region Methodes privées Calcul CMUP / Prix Revient Unitaire

        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            // Turns a unit cost into an amount using the absolute quantity, then reuses the
            // amount-based computation. Example: CMUP 10 and quantity -3 give an amount of 30.
            return GetPrixUnitaireAvecFraisArticleSurMontantHT(article, cmup * Math.Abs(quantite), quantite);
        }

        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            // The article's three fixed fees are passed to MontantHelper, which returns a unit
            // price that includes them.
            decimal prixUnitaire = SageFramework2.BL.I7_70.MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite, new List<FraisFixe>() { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 });
            // Rounded half to even to the price decimals.
            return Math.Round(prixUnitaire, CacheHelper.Arrondis.NombreDecimalesPrix);
        }

        /// <summary>
        /// Calcule le prix unitaire HT de la ligne article avec frais
        /// </summary>
        /// <param name="document">Le document.</param>
        /// <param name="ligneArticle">La ligne d'article.</param>
        /// <param name="fDocLigne">La ligne d'article Sage.</param>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            // Reads DL_CMUP, DL_MontantHT and DL_Qte from the row, so it must run after
            // MapMontants and the CMUP step of GetF_DOCLIGNE have set them.
            Arrondis arrondis = CacheHelper.Arrondis;
            // cmup is DL_CMUP rounded to the amount decimals with halves away from zero. Example:
            // 4.125 at 2 decimals gives 4.13.
            decimal cmup = decimal.Round(fDocLigne.DL_CMUP ?? 0, arrondis.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
            // A null or zero quantity divides by 1.
            decimal prixUnitaireSansFrais = decimal.Round((fDocLigne.DL_MontantHT ?? 0) / (fDocLigne.DL_Qte.GetValueOrDefault() == 0 ? decimal.One : fDocLigne.DL_Qte.Value), arrondis.NombreDecimalesPrix); // On calcul un PA unitaire sans frais (pour le cas d'un suivi au lot)
            Article article = GetArticle(ligneArticle.RefArticle);
            // The price with fees spreads DL_MontantHT over the caller's quantity, while the price
            // without fees above divides by DL_Qte. Example: DL_MontantHT 250 and DL_Qte 4 give
            // 62.5 before rounding; DL_Qte 0 gives 250.
            decimal prixUnitaireAvecFrais = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT ?? 0, ligneArticle.Quantite); // Prix d'achat en incluant les frais sur l'article
            // A branch that sets nothing leaves DL_PrixRU as it was, which on rows from
            // GetNewF_DOCLIGNE is 0.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    // Quotes, orders and delivery preparations: untracked articles take the
                    // caller's cost or the raw DL_CMUP, and DL_CMUP is then aligned with it.
                    // Tracked articles get 0.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                            // This branch uses DL_CMUP as stored, not the rounded cmup.
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP ?? 0, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                    }

                    break;
                case TypeDocument.BonDeLivraisonVente:
                    // Sales deliveries: untracked articles take the caller's cost or cmup, lot and
                    // serial articles take the cost of the line that brought the lot in, and any
                    // other tracking takes cmup.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                        default:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                    }

                    break;
                case TypeDocument.BonDeRetourVente:
                    // Sales returns take the caller's cost or cmup, and DL_CMUP follows.
                    DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;
                case TypeDocument.BonAvoirVente:
                    // Sales credit notes carry no cost.
                    fDocLigne.DL_PrixRU = 0;
                    break;
                case TypeDocument.FactureVente:
                    // Sales invoices split by provenance: normal ones follow the delivery rules,
                    // return invoices follow the return rule, and credit-note invoices get 0. A
                    // provenance not listed leaves DL_PrixRU unchanged.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = cmup;
                                    break;
                            }

                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                    }

                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    // Purchase preparations and orders use the unit price including the article's
                    // fixed fees, unless the caller gave a cost.
                    DefinePrixRU(fDocLigne, prixUnitaireAvecFrais, ligneArticle.PrixRevientUnitaire);
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    // Purchase deliveries: tracked articles take cmup, untracked ones take the
                    // price with fees.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireAvecFrais;
                            break;
                    }

                    break;
                case TypeDocument.FactureAchat:
                    // Purchase invoices split by provenance, then by stock tracking.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    // Stores the whole line amount, not a unit value. CalculCMUP
                                    // does the same for this case and rounds it to amount
                                    // decimals.
                                    fDocLigne.DL_PrixRU = fDocLigne.DL_MontantHT ?? 0;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // Negated fee-free unit price. Example: a unit price of 12
                                    // stores -12.
                                    fDocLigne.DL_PrixRU = -prixUnitaireSansFrais;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = 0;
                                    break;
                            }

                            break;
                        case ProvenanceDocument.Normale:
                            // Normal purchase invoices take the caller's cost, falling back to
                            // cmup for tracked articles and to the fee-free unit price for
                            // untracked ones. DL_CMUP follows in both cases.
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, prixUnitaireSansFrais, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                            }

                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            // Return invoices: cmup for CMUP articles, the fee-free unit price for
                            // untracked ones, and the entry line's cost for lot and serial
                            // articles.
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = cmup;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    fDocLigne.DL_PrixRU = prixUnitaireSansFrais;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                            }

                            break;
                        default:
                            // Any other provenance: cmup for CMUP articles, otherwise the cost
                            // CMUPHelper returns for the article and its range pair.
                            if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                            {
                                fDocLigne.DL_PrixRU = cmup;
                            }
                            else
                            {
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            }

                            break;
                    }

                    break;
                case TypeDocument.BonDeRetourAchat:
                    // Purchase returns: cmup for untracked and CMUP articles, and the entry line's
                    // cost for lot and serial articles.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                    }

                    break;
                case TypeDocument.BonAvoirAchat:
                    // Purchase credit notes: cmup for CMUP, the fee-free unit price for untracked,
                    // 0 for lot and serial, and any other tracking asks CMUPHelper.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireSansFrais;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;
                case TypeDocument.MouvementEntreeStock:
                    // Stock entries: tracked articles take cmup, and other tracking modes set
                    // nothing.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                    }

                    break;
                case TypeDocument.MouvementDeSortieStock:
                    // Stock exits: CMUP articles take the line unit price, lot and serial articles
                    // the entry line's cost, and other modes set nothing.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = ligneArticle.PrixUnitaire;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                    }

                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents follow the stock movement configured for their type.
                    switch (CacheHelper.GetDocumentInterneInfo(ligneArticle.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                            // A type that moves no stock carries no cost.
                            fDocLigne.DL_PrixRU = 0;
                            break;

                        case TypeMouvementStockDocInterne.EntreeStock:
                            // Stock entry: every listed tracking mode takes cmup, and any other
                            // asks CMUPHelper.
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = cmup;
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                            }

                            break;

                        case TypeMouvementStockDocInterne.SortieStock:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = cmup;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    // Without a lot or serial number, the cost is left unset.
                                    if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                                    {
                                        fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    }

                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                            }

                            break;

                        case TypeMouvementStockDocInterne.PerteFinanciere:
                            // A financial loss is costed at cmup whatever the tracking mode.
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                    }

                    break;
                default:
                    // Remaining types: a non-zero caller cost wins, then cmup for CMUP articles,
                    // then the cost from CMUPHelper.
                    if (ligneArticle.PrixRevientUnitaire != 0)
                    {
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                    }
                    else if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                    {
                        fDocLigne.DL_PrixRU = cmup;
                    }
                    else
                    {
                        fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    }

                    break;
            }
        }

        private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            // A non-zero caller cost overrides the default and is rounded to price decimals with
            // halves away from zero: 12.345 at 2 decimals gives 12.35. A cost of 0 means none was
            // given, and the default is used as is, without rounding.
            if (prixSpecifie != 0)
            {
                Arrondis arrondis = CacheHelper.Arrondis;
                fDocLigne.DL_PrixRU = decimal.Round(prixSpecifie, arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
            {
                fDocLigne.DL_PrixRU = prixParDefaut;
            }
        }

        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            // Stays 0 when no article line for the entry is found.
            decimal pru = 0;

            var documentLigneStockHelper = GetNewDocumentLigneStockHelper();
            // Finds the line that brought this lot or serial number into stock.
            int idLigneEntree = documentLigneStockHelper.GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);

            // The type pattern also rejects null, so a missing line or a non-article line keeps
            // pru at 0.
            if (Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntree) is LigneArticle ligneEntree)
            {
                pru = ligneEntree.PrixRevientUnitaire;
            }

            return pru;
        }

        #endregion

        #region Methode Checker (Insert Update /Infos Libres)

        internal F_DOCLIGNE CheckInfosLibresUpdate(int idLigne, List<InfoLibre> infoLibreList, F_DOCLIGNERepository repository)
        {
            // Without a repository from the caller, a new one is created.
            if (repository == null)
            {
                repository = GetNewF_DOCLIGNERepository();
            }

            // Loads the row by DL_No along with the free-information definitions, so its current
            // values are present for editing.
            Criteria criteria = new CriteriaComparison(nameof(F_DOCLIGNE.DL_No), ComparisonOperator.Equals, idLigne);
            List<InfoLibre> infosLibresLigneDocument = Manager.InfoLibreManager.GetInfosLibresLigneDocument();
            F_DOCLIGNE fDocLigne = repository.GetByCriteria(criteria, null, 0, 0, infosLibresLigneDocument).FirstOrDefault();

            // A missing line raises ArgumentException with the id.
            if (fDocLigne == null)
            {
                throw new ArgumentException(String.Format("La ligne de document id:{0} n'existe pas !", idLigne));
            }

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            // Validates the supplied names and values against the line definitions. The last
            // argument is wording used in the messages.
            infoLibreHelper.CheckForUpdate(infoLibreList, infosLibresLigneDocument, "de ligne de document");

            return fDocLigne;
        }

        #endregion

        #region Méthodes privées Look ups

        private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            // Starts at 0, which branches that set nothing keep, such as sales credit notes and
            // purchase orders.
            decimal CMUP = 0;
            Article article = GetArticle(ligneArticle.RefArticle);
            // A zero quantity counts as 1, so the divisions below never divide by zero. Example:
            // montantHT 90 and quantity 0 give 90.
            decimal quantite = ligneArticle.Quantite == 0 ? 1 : ligneArticle.Quantite;
            decimal montantHT = fDocLigne.DL_MontantHT ?? 0;

            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    // Sales documents up to delivery read the computed CMUP for the line's depot
                    // and range pair.
                    CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
                case TypeDocument.BonDeRetourVente:
                    // Returns pass ignoreGamme as true.
                    CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                    break;
                case TypeDocument.BonAvoirVente:
                    // le CMUP reste à 0
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            // le CMUP reste à 0
                            break;
                    }

                    break;
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    // Le CMUP reste à 0
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // Purchase deliveries of tracked articles use the unit price including
                            // the article's fixed fees.
                            CMUP = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantite);
                            break;
                        case TypeSuiviStock.Aucun:
                            CMUP = 0;
                            break;
                    }

                    break;
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                            CMUP = 0;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.FIFO:
                        case TypeSuiviStock.LIFO:
                        case TypeSuiviStock.ParLot:
                            // Here CMUP holds the whole line amount, not a unit value, and
                            // GetNbDecimalArrondis rounds it to amount decimals.
                            CMUP = montantHT;
                            break;
                    }

                    break;
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case TypeSuiviStock.Aucun:
                            // Unit amount of the line. Example: 90 over 3 gives 30.
                            CMUP = montantHT / quantite;
                            break;
                    }

                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    // Normal purchase invoices value tracked articles like
                                    // purchase deliveries do, fees included.
                                    CMUP = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantite);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    CMUP = 0;
                                    break;
                            }

                            break;
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                    CMUP = 0;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.FIFO:
                                case TypeSuiviStock.LIFO:
                                case TypeSuiviStock.ParLot:
                                    // As for purchase credit notes, the whole line amount is kept.
                                    CMUP = montantHT;
                                    break;
                            }

                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // Negated unit amount. Example: amount 90 for quantity 3 gives
                                    // -30.
                                    CMUP = -montantHT / quantite;
                                    break;
                            }

                            break;
                        default:
                            CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // Stock entries of tracked articles use the line's own unit amount.
                            CMUP = montantHT / quantite;
                            break;
                    }

                    break;
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            CMUP = montantHT / quantite;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents: 0 when the type moves no stock, otherwise the caller's
                    // non-zero cost, otherwise the CMUP computed with ranges ignored.
                    if (CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Aucun)
                    {
                        CMUP = 0;
                    }
                    else if (ligneArticle.PrixRevientUnitaire != 0)
                    {
                        CMUP = ligneArticle.PrixRevientUnitaire;
                    }
                    else
                    {
                        CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                    }

                    break;
                default:
                    // Any other type reads the computed CMUP with ranges.
                    CMUP = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
            }

            /*Important car le cmup peut provoquer des erreurs de calculs dans Sage*/
            int nbDecimalesArrondis = GetNbDecimalArrondis(document);
            // Rounded half to even to the decimals GetNbDecimalArrondis chooses. Example: 2.345 at
            // 2 decimals gives 2.34, whereas DefinePrixRU would give 2.35.
            return Math.Round(CMUP, nbDecimalesArrondis);
        }

        private int GetNbDecimalArrondis(Document document)
        {
            // Purchase credit notes and purchase credit-note invoices use amount decimals, which
            // matches the CalculCMUP branches that store a line amount. All other cases use price
            // decimals.
            Arrondis arrondis = CacheHelper.Arrondis;
            switch (document.TypeDocument)
            {
                case TypeDocument.BonAvoirAchat:
                    return arrondis.NombreDecimalesMontant;

                case TypeDocument.FactureAchat:
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        return arrondis.NombreDecimalesMontant;
                    }

                    return arrondis.NombreDecimalesPrix;

                default:
                    return arrondis.NombreDecimalesPrix;
            }
        }

        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            // CalculCMUP passes ignoreGamme as true only for sales returns, sales return invoices
            // and internal documents.
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The article is loaded only for its TypeArticle, which CMUPHelper needs along with
            // the reference.
            var article = GetArticle(refArticle);
            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        private Article GetArticle(string refArticle)
        {
            // All article reads go through the shared cache helper.
            return CacheHelper.GetArticle(refArticle);
        }

        private Depot GetDepot(int idDepot)
        {
            // Depot reads also go through the shared cache helper.
            return CacheHelper.GetDepot(idDepot);
        }

        /// <summary>
        /// Retourne le champs DL_TNomenclatur du F_DOCLIGNE (WIP)
        /// Ce champs sert lorsqu'il s'agit d'un produit en OF
        /// Un produit en OF peut avoir un type de nomenclature de fabrication ou de vente ( le champs AR_TypeNomenclature est à 0 ou 1 )
        /// L'article n'est pas explicitement de type fabrication (type nomenclature est à 2)
        /// => Il faut verifier que l'article est utilisé en fabrication pour mettre la bonne valeur dans le champs DL_TNomenclarure
        /// </summary>
        /// <param name="article">L'article de départ</param>
        /// <param name="document">Le document de départ</param>
        private static short GetDlTNomenclature(Article article, Document document)
        {
            // Manufacturing order and manufacturing note types are rejected with an exception.
            // Every other document type gets 0.
            if (document.TypeDocument == TypeDocument.OrdreDeFabricationStock || document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                throw new Exception("La gestion de fabrication n'est pas implémenté dans cette version du framework !");
            }

            return 0;
        }

        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            // A null list adds nothing.
            if (ligneDocument.InfosLibres != null)
            {
                foreach (InfoLibre infoLibre in ligneDocument.InfosLibres)
                {
                    // Matching is by exact Name. An existing entry gets the new value and an
                    // unknown name is added, so a name listed twice ends with the later value.
                    var test = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (test == null)
                    {
                        fDocLigne.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        test.Value = infoLibre.Value;
                    }
                }
            }
        }

        private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle, bool articleConteneurTypeCompose, bool useSageProcess, Guid? guidCreateur)
        {
            // Throws if the document does not exist. The document is cached per instance.
            Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            int idEmplacement = 0;
            F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            if (ligneArticle.DateLivraison == MinDateValue)
            {
                // Passer par le F_DOCENTETE
                fDocLigne.DO_DateLivr = document.DateLivraison;
            }
            else
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // The document fields must be on the row before MapTaxeArticle and MapMontants, which
            // read DO_Type, DO_Piece and DO_Domaine back from it.
            MapChampsObligatoire(fDocLigne, document);

            fDocLigne.DO_Ref = ligneArticle.Reference;

            Article article = GetArticle(ligneArticle.RefArticle);
            fDocLigne.AR_Ref = ligneArticle.RefArticle;
            // Range ids are copied only for range articles. Other articles keep 0 from
            // GetNewF_DOCLIGNE.
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                fDocLigne.AG_No1 = ligneArticle.IdGamme1;
                fDocLigne.AG_No2 = ligneArticle.IdGamme2; 
            }

            fDocLigne.DL_Escompte = article.TypeEscompte == TypeEscompte.Soumis ? (short)0 : (short)1;

            #region Mapping Prix/Montant et quantité

            // Unit prices are copied from the caller except for composant-type nomenclature
            // articles, internal documents and stock exit movements. MapMontants below also
            // receives setters for these fields.
            if (article.TypeNomenclature != TypeNomenclature.CommercialeComposant
                && ligneArticle.Domaine != DomaineDocument.DocumentInterne
                && ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock)
            {
                Arrondis arrondis = CacheHelper.Arrondis;
                short nbDec = arrondis.NombreDecimalesPrix;
                fDocLigne.DL_PrixUnitaire = Math.Round(ligneArticle.PrixUnitaire, nbDec);

                // A currency price matters only when the document has a currency, that is when
                // IdDevise is not 0.
                if (document.IdDevise != 0)
                {
                    fDocLigne.DL_PUDevise = Math.Round(ligneArticle.PrixUnitaireDevise, nbDec);
                }
            }


            // Dates come first. MapDates also resets DO_DateLivr to the document's delivery date.
            MapDates(fDocLigne, document, ligneArticle, CacheHelper);
            // Taxes and discounts must be on the row before MapMontants, which reads both back
            // from it.
            MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);
            MapRemises(fDocLigne, ligneArticle, CacheHelper);
            Devise devise = null;
            if (document.IdDevise != 0)
            {
                devise = GetDevise(document.IdDevise);
            }

            // Chooses the HT or TTC unit price according to LigneTTC. With a currency, the price
            // type returned is HT.
            Tuple<decimal, TypePrix> infoPrix = GetPrixUnitaireEffectifInfo(ligneArticle, devise);

            // MapMontants reads DL_TTC, so it is set here first.
            fDocLigne.DL_TTC = (short)infoPrix.Item2;
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);
            fDocLigne.DL_FactPoids = (short)(article.FacturationPoids ? 1 : 0);

            // Weights are scaled by a factor taken from the article's weight unit and the
            // provenance. DL_PoidsNet then feeds MapMontants for weight billing.
            MapPoids(fDocLigne, article.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut, document.Provenance);
            // GetQuantiteEffective adapts the caller's quantity to the document. The result drives
            // DL_Qte, the derived quantities and, by default, EU_Qte.
            decimal quantite = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, document);
            short nbDecQte = CacheHelper.Arrondis.NombreDecimalesQuantite;
            // Rounded half to even to the quantity decimals.
            fDocLigne.DL_Qte = Math.Round(quantite, nbDecQte);

            MapQuantites(fDocLigne, document, quantite, nbDecQte, ligneArticle, CacheHelper);

            var prixUnitaireEffectif = infoPrix.Item1;
            // Computes unit prices and HT/TTC amounts from price, quantity, weight, taxes and
            // discounts, and writes them back to the row through setters.
            MapMontants(fDocLigne, prixUnitaireEffectif, ligneArticle.PrixUnitaireDevise, CacheHelper.Arrondis, Preferences, devise, document.CoursDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            #endregion

            // 0 means append, with the next line number taken from the cache.
            fDocLigne.DL_Ligne = ligneArticle.NumeroLigne == 0 ? CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument, ligneArticle.NumeroDocument) : ligneArticle.NumeroLigne;
            // DL_NoRef counts among the lines of this document that have the same article
            // reference.
            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.RefArticle);

            MapReferencesArticle(fDocLigne, ligneArticle, document, articleConteneurTypeCompose);
            // MapDepot sets DE_No by domain. The tracked-stock step below may replace it with the
            // line's depot.
            MapDepot(fDocLigne, article, document);

            // Invoice provenance is encoded on the line, and other document types get 0.
            fDocLigne.DL_TypePL = GetTypePL(document);

            // The movement direction depends on the sign of the caller's quantity, where 0 counts
            // as positive.
            fDocLigne.DL_MvtStock = (short)DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(document, article, ligneArticle.Quantite >= 0, CacheHelper);
            fDocLigne.DL_TNomencl = GetDlTNomenclature(article, document);
            Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(document.IdCategorieTarifaire);
            fDocLigne.DL_TTC = (short)(ligneArticle.LigneTTC == TypePrix.TTC ? 1 : 0);
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);

            // Pour l'insertion
            fDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 21);

            // The packaging label is cut to 21 characters just above. A non-zero packaging
            // quantity is adapted to the document like the main quantity; otherwise EU_Qte equals
            // the effective quantity.
            if (ligneArticle.QuantiteConditionnement != 0)
            {
                fDocLigne.EU_Qte = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.QuantiteConditionnement, document);
            }
            else
            {
                fDocLigne.EU_Qte = quantite;
            }

            // The location id is not stored on the row. It travels in the returned tuple.
            idEmplacement = ligneArticle.IdEmplacement;

            #region Mapping Autres propriétés

            // The designation is cut to 69 characters.
            fDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation, 69);
            fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            fDocLigne.CO_No = ligneArticle.IdCollaborateur;
            // A line date equal to DateTime.MinValue or to the stored minimum date keeps the
            // document's delivery date.
            if (ligneArticle.DateLivraison != DateTime.MinValue && ligneArticle.DateLivraison != MinDateValue)
            {
                // MapDates set DO_DateLivr to the document's delivery date, so this assignment is
                // what gives a line its own date.
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // Fills the caller's line object with the document depot when none was given. The
            // caller sees this change.
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = document.IdDepot;
            }

            // Gestion des stocks
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                //on n'affecte pas l'id dépôt si pas de suivi de stock pour éviter d'imprimer le dépôt en clair dans les documents gmao
                fDocLigne.DE_No = ligneArticle.IdDepot;
            }

            // Piece numbers are cut to 9 characters, and null becomes empty.
            MapPieceBC(fDocLigne, ligneArticle);
            MapPieceBL(fDocLigne, ligneArticle);
            MapPiecePL(fDocLigne, ligneArticle);

            //CMUP
            if (ligneArticle.CMUP == 0)
            {
                // A caller CMUP of 0 means none was given, so it is computed from DL_MontantHT,
                // which MapMontants has already set. CalculPrixRU below reads the result.
                fDocLigne.DL_CMUP = CalculCMUP(document, ligneArticle, fDocLigne);
            }
            else
            {
                fDocLigne.DL_CMUP = ligneArticle.CMUP;
            }

            // An empty text gives DT_No 0. Otherwise a text row is inserted now.
            fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);
            // Runs after the CMUP step because it reads DL_CMUP and may overwrite it.
            CalculPrixRU(document, ligneArticle, fDocLigne);

            // Order unit price, set after the amounts so it does not enter their computation.
            MapPUBC(fDocLigne, ligneArticle);

            // Lot/serial details travel next to the row, in the form GestionStock takes them.
            FDocLigneAdditionalData fDocLigneAdditionalData = new FDocLigneAdditionalData();
            fDocLigneAdditionalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
            fDocLigneAdditionalData.DateFabrication = ligneArticle.DateFabrication;
            fDocLigneAdditionalData.DatePeremption = ligneArticle.DatePeremption;
            fDocLigneAdditionalData.NumLotSerie = ligneArticle.NumLotSerie;

            return new Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>(fDocLigne, idEmplacement, fDocLigneAdditionalData);

            #endregion
        }

        #region Méthodes privées Map F_DOCLIGNE

        private void MapPieceBC(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            // Null becomes empty and the number is cut to 9 characters. The BL and PL versions
            // below follow the same rule.
            fDocLigne.DL_PieceBC = TextHelper.LimitText(ligneDocument.NumeroDocumentBC ?? string.Empty, 9);
        }

        private void MapPieceBL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PieceBL = TextHelper.LimitText(ligneDocument.NumeroDocumentBL ?? string.Empty, 9);
        }

        private void MapPiecePL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PiecePL = TextHelper.LimitText(ligneDocument.NumeroDocumentPL ?? string.Empty, 9);
        }

        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
            // Internal documents and stock movements carry no order unit price. Other documents
            // copy the caller's value.
            if (ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_PUBC = 0;
                return;
            }

            switch (ligneArticle.TypeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                    fDocLigne.DL_PUBC = 0;
                    return;
                default:
                    fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
                    return;
            }
        }

        private int? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            // Null or empty text returns 0, and no text row is created.
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }

            F_DOCLIGNETEXTRepository docLigneTextRepository = GetNewF_DOCLIGNETEXTRepository();

            F_DOCLIGNETEXT fDocLigneText = new F_DOCLIGNETEXT();
            fDocLigneText.DT_No = 0;
            fDocLigneText.DT_Text = texteSupplementaire;
            // Same creator marker as the default F_DOCLIGNE.
            fDocLigneText.cbCreateur = "W100";
            // The text row is inserted right away, before the line that will reference it.
            docLigneTextRepository.Insert(fDocLigneText);

            // requete pour obtenir le F_DOCLIGNETEXT.DT_No nouvellement crée
            var fDocLigneTextReinject = docLigneTextRepository.GetByWhere("cbmarq = @cbMarq", new List<SqlParameter>() { new SqlParameter("@cbMarq", fDocLigneText.cbMarq) }).FirstOrDefault();

            // The inserted row is read back by the cbMarq held on the inserted object, and its
            // DT_No is returned for the line to reference.
            return fDocLigneTextReinject.DT_No;
        }

        /// <summary>
        /// Retourne les Tuple pour l'ecriture des Sqlparameter en cascade de la ligne article
        /// </summary>
        /// <param name="nomenclatureArticle">Le dictionnaire de resultat de l'ecriture des tuples pour l'ecriture des Sqlparameters</param>
        /// <param name="quantiteArticleCompose">Quantité d'article compose par défaut</param>
        /// <param name="document">Le document)</param>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(string refArticle, int idGamme1, int idGamme2, decimal quantiteArticleCompose, Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            // The nomenclature type of the parent article decides everything below.
            Article article = GetArticle(refArticle);

            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> returnData = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            // Returns an empty list when the article has no nomenclature of an accepted type.
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // Both flags come from the parent's nomenclature type and are passed to
                // MapArticleNomenclature for every component.
                bool articleConteneurTypeCompose = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                bool valorise = article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclatureArticleList = null;
                // Caller parameters are used for linked articles, and for other types only when
                // the nomenclature may be edited at entry.
                if ((article.TypeNomenclature != TypeNomenclature.ArticleLie && article.AutorisationModificationNomenclatureEnSaisie)
                    || article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    var cleParamNomenclatureDico = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);
                    List<DetailParametreNomenclature> detailParametreNomenclatureList = null;

                    // Parameters are looked up by reference and the two range ids. No dico, or no
                    // entry for the key, leaves the list null.
                    if (parametreNomenclatureDico != null
                        && parametreNomenclatureDico.Dico.TryGetValue(cleParamNomenclatureDico, out detailParametreNomenclatureList))
                    {
                        nomenclatureArticleList = ConvertToNomenclatureArticle(cleParamNomenclatureDico.RefArticle, detailParametreNomenclatureList);
                    }

                    // Rejects a parameter component that has a nomenclature of its own. A null
                    // list passes.
                    CheckNomenclatureEnCascade(nomenclatureArticleList);
                }

                // With no usable parameters, the stored nomenclature is used, but only when
                // useSageProcess is true. Otherwise no component is produced.
                if (nomenclatureArticleList == null || nomenclatureArticleList.Count == 0)
                {
                    nomenclatureArticleList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
                    if (useSageProcess)
                    {
                        foreach (var item in CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2))
                        {
                            nomenclatureArticleList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(item, null));
                        }
                    }
                }

                if (nomenclatureArticleList != null && nomenclatureArticleList.Count > 0)
                {
                    // Each component goes through MapArticleNomenclature, which may return several
                    // tuples, all appended in order.
                    foreach (var item in nomenclatureArticleList)
                    {
                        List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tupleNomenclatures = MapArticleNomenclature(item.Item1,
                            quantiteArticleCompose, document, articleConteneurTypeCompose, guidCreateur, item.Item2, valorise, useSageProcess);
                        returnData.AddRange(tupleNomenclatures);
                    }
                }
            }

            return returnData;
        }

        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(LigneArticleInsertNomenclature ligneArticle, Document document, Guid? guidCreateur, bool useSageProcess)
        {
            // Same structure as GetFDocLignesNomenclature, with the components taken from the
            // caller's line.
            Article Article = GetArticle(ligneArticle.RefArticle);

            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> returnData = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(Article.TypeNomenclature))
            {
                bool articleConteneurTypeCompose = Article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                bool valorise = Article.TypeNomenclature == TypeNomenclature.CommercialeComposant || Article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclatureArticleList = null;
                if ((Article.TypeNomenclature != TypeNomenclature.ArticleLie
                    && Article.AutorisationModificationNomenclatureEnSaisie)
                    || Article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    // Components come only from the caller's Nomenclature list. There is no
                    // fallback to the stored nomenclature here; MapInsert does that when this
                    // returns an empty list.
                    nomenclatureArticleList = ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);
                    CheckNomenclatureEnCascade(nomenclatureArticleList);
                }

                // A type that does not allow editing at entry leaves the list null, so the result
                // is empty.
                if (nomenclatureArticleList != null && nomenclatureArticleList.Count > 0)
                {
                    foreach (var item in nomenclatureArticleList)
                    {
                        List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tupleNomenclatures = MapArticleNomenclature(item.Item1,
                            ligneArticle.Quantite, document, articleConteneurTypeCompose, guidCreateur, item.Item2, valorise, useSageProcess);
                        returnData.AddRange(tupleNomenclatures);
                    }
                }
            }

            return returnData;
        }

        private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            // Each component is checked against its own article. One with a nomenclature of its
            // own throws, so parameters cannot describe nested nomenclatures.
            if (tupleNomenclatureList != null)
            {
                foreach (var item in tupleNomenclatureList)
                {
                    // Item2 is the parameter detail. Lists from ConvertToNomenclatureArticle
                    // always carry one.
                    var articleComposant = GetArticle(item.Item2.RefArticle);
                    if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(articleComposant.TypeNomenclature))
                    {
                        throw new Exception("L'article " + articleComposant.Reference + " est incompatible avec les nomenclatures commericales !");
                    }
                }
            }
        }
        /// <summary>
        /// Retourne un nouvelle objet F_DOCLIGNE avec les propriétés initialisé à la valeur par défaut de Sage
        /// </summary>
        /// <returns>Un objet F_DOCLIGNE</returns>
        private F_DOCLIGNE GetNewF_DOCLIGNE()
        {
            // Sets every listed field explicitly: DL_NoRef starts at 1, dates at MinDateValue, and
            // the document fields are null or 0 until MapChampsObligatoire sets them.
            F_DOCLIGNE value = new F_DOCLIGNE
            {
                AF_RefFourniss = string.Empty,
                AG_No1 = 0,
                AG_No2 = 0,
                AR_Ref = null,
                AR_RefCompose = null,
                CA_Num = string.Empty,
                CO_No = 0,
                CT_Num = null,
                DE_No = 0,
                DL_CMUP = 0,
                DL_CodeTaxe1 = null,
                DL_CodeTaxe2 = null,
                DL_CodeTaxe3 = null,
                DL_DateAvancement = MinDateValue,
                DL_DateBC = MinDateValue,
                DL_DateBL = MinDateValue,
                DL_DatePL = MinDateValue,
                DL_Design = string.Empty,
                DL_Escompte = 0,
                DL_FactPoids = 0,
                DL_Frais = 0,
                DL_Ligne = 0,
                DL_MontantHT = 0,
                DL_MontantTTC = 0,
                DL_MvtStock = 0,
                DL_No = 0,
                DL_NoColis = string.Empty,
                DL_NoLink = 0,
                DL_NonLivre = 0,
                DL_NoRef = 1,
                DL_PieceBC = string.Empty,
                DL_PieceBL = string.Empty,
                DL_PieceOFProd = 0,
                DL_PiecePL = string.Empty,
                DL_PoidsBrut = 0,
                DL_PoidsNet = 0,
                DL_PrixRU = 0,
                DL_PrixUnitaire = 0,
                DL_PUBC = 0,
                DL_PUDevise = 0,
                DL_PUTTC = 0,
                DL_Qte = 0,
                DL_QteBC = 0,
                DL_QteBL = 0,
                DL_QtePL = 0,
                DL_QteRessource = 0,
                DL_Remise01REM_Type = 0,
                DL_Remise01REM_Valeur = 0,
                DL_Remise02REM_Type = 0,
                DL_Remise02REM_Valeur = 0,
                DL_Remise03REM_Type = 0,
                DL_Remise03REM_Valeur = 0,
                DL_Taxe1 = 0,
                DL_Taxe2 = 0,
                DL_Taxe3 = 0,
                DL_TNomencl = 0,
                DL_TRemExep = 0,
                DL_TRemPied = 0,
                DL_TTC = 0,
                DL_TypePL = 0,
                DL_TypeTaux1 = 0,
                DL_TypeTaux2 = 0,
                DL_TypeTaux3 = 0,
                DL_TypeTaxe1 = 0,
                DL_TypeTaxe2 = 0,
                DL_TypeTaxe3 = 0,
                DL_Valorise = null,
                DO_Date = MinDateValue,
                DO_DateLivr = MinDateValue,
                DO_Domaine = null,
                DO_Piece = null,
                DO_Ref = string.Empty,
                DO_Type = 0,
                DT_No = 0,
                EU_Enumere = string.Empty,
                PF_Num = string.Empty,
                RP_Code = null,
                cbCreateur = "W100",
                DL_PieceDE = string.Empty,
                DL_QteDE = 0,
                DL_DateDE = MinDateValue,
                DL_Operation = string.Empty
            };

            return value;
        }

        /// <summary>
        /// Retourne le numero de ligne disponible pour une ligne de document
        /// </summary>
        /// <param name="refArticle">Référence de l'article à ajouter</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Le numero de ligne</returns>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            // The result is the current maximum plus one, or 1 when no matching line exists.
            // Example: lines with the same reference holding DL_NoRef 1 and 2 give 3.
            short noRef = 0;

            IGenericRepositoryV1 repositorygenericRepository = GetNewGenericRepository();

            // NOLOCK makes SQL Server read without waiting for locks, so rows from transactions
            // not yet committed can count toward the maximum.
            string query = $@"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    {Context.SchemaPrefix}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ";

            object refArticleSql = refArticle ?? (object)DBNull.Value;
            List<SqlParameter> parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@DoType", (short)typeDocument),
                    new SqlParameter("@DoPiece", numeroDocument)
                };

            // A null or empty reference targets lines whose AR_Ref is null. Otherwise only lines
            // with the same reference count.
            if (string.IsNullOrEmpty(refArticle))
            {
                query = string.Format("{0} AND AR_ref is null", query);
            }
            else
            {
                query = string.Format("{0} AND Ar_ref = @ArRef", query);
                parameters.Add(new SqlParameter("@ArRef", refArticleSql));
            }

            DataTable dataTable = repositorygenericRepository.GetData(query, parameters);
            // No row, or a DBNull maximum, leaves noRef at 0 before the increment.
            if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
            {
                noRef = Convert.ToInt16(dataTable.Rows[0][0]);
            }

            noRef++;
            return noRef;
        }

        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
        {
            // Sales and internal documents try the client's own tariff first, then the article
            // tariff for the client's price category, and return 0 otherwise.
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    var tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers, idGamme1, idGamme2);
                    if (tarifClient != null)
                    {
                        return tarifClient.PrixVente;
                    }

                    var client = CacheHelper.GetClient(document.NumeroTiers);
                    var tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, client.IdCategorieTarifaire, idGamme1, idGamme2);
                    if (tarifArticle != null)
                    {
                        return tarifArticle.PrixVente;
                    }
                    return 0;
                // Purchase, stock and any other domain throw NotImplementedException.
                case DomaineDocument.Achat:
                case DomaineDocument.Stock:
                default:
                    throw new NotImplementedException(string.Format("L'obtention du prix unitaire pour le domaine '{0}' n'est pas gérée dans cette version du framework !", document.Domaine));
            }
        }

        /// <summary>
        /// Méthode qui effectue le mapping d'un article
        /// </summary>
        /// <param name="nomenclature">Nomenclature sage de l'article</param>
        /// <param name="quantite">Quantité de l'article</param>
        /// <param name="document">Document dans lequel l'article est mis à jour</param>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapArticleNomenclature(NomenclatureArticle nomenclatureArticle,
            decimal quantite, Document document, bool ligneValorisee, Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature, bool articleConteneurTypeCompose, bool useSageProcess)
        {
            //Remplissage du lignearticle
            LigneArticle ligneArticle = new SageFramework.DataModel.LigneArticle(document.TypeDocument);
            // Builds a component line as if a caller had sent it, then passes it through the same
            // checks and MapInsert as any article line.
            ligneArticle.NumeroDocument = document.NumeroDocument;
            // EstValorise is set from ligneValorisee.
            ligneArticle.EstValorise = ligneValorisee;
            ligneArticle.RefArticle = nomenclatureArticle.refArticleComposant;
            ligneArticle.IdGamme1 = nomenclatureArticle.IdGamme1;
            ligneArticle.IdGamme2 = nomenclatureArticle.IdGamme2;
            // A parameter-driven component takes every value from the parameters, including its
            // quantity, which is not scaled by the parent quantity.
            if (detailParametreNomenclature != null)
            {
                ligneArticle.NumLotSerie = detailParametreNomenclature.NumLotSerie;
                ligneArticle.CodeTaxe1 = detailParametreNomenclature.CodeTaxe1;
                ligneArticle.CodeTaxe2 = detailParametreNomenclature.CodeTaxe2;
                ligneArticle.CodeTaxe3 = detailParametreNomenclature.CodeTaxe3;
                ligneArticle.Designation = detailParametreNomenclature.Designation;
                ligneArticle.ComplementLotSerie = detailParametreNomenclature.ComplementLotSerie;
                ligneArticle.DateFabrication = detailParametreNomenclature.DateFabrication;
                ligneArticle.DatePeremption = detailParametreNomenclature.DatePeremption;
                ligneArticle.RemiseType1 = detailParametreNomenclature.RemiseType1;
                ligneArticle.RemiseType2 = detailParametreNomenclature.RemiseType2;
                ligneArticle.RemiseType3 = detailParametreNomenclature.RemiseType3;
                ligneArticle.RemiseValeur1 = detailParametreNomenclature.RemiseValeur1;
                ligneArticle.RemiseValeur2 = detailParametreNomenclature.RemiseValeur2;
                ligneArticle.RemiseValeur3 = detailParametreNomenclature.RemiseValeur3;
                ligneArticle.PrixUnitaire = detailParametreNomenclature.PrixUnitaire.GetValueOrDefault();
                ligneArticle.PrixRevientUnitaire = detailParametreNomenclature.PrixRevientUnitaire;
                ligneArticle.Quantite = detailParametreNomenclature.Quantite;
                ligneArticle.PoidsNet = detailParametreNomenclature.PoidsNet;
                ligneArticle.PoidsBrut = detailParametreNomenclature.PoidsBrut;
                // A null parameter price asks for the unit price to be computed automatically.
                ligneArticle.AdditionalParams = new AdditionalParams()
                    {
                        CalculAutoPrixUnitaire = !detailParametreNomenclature.PrixUnitaire.HasValue
                    };
                ligneArticle.InfosLibres = ListInfoLibre.Create(detailParametreNomenclature.InfoLibres);
            }
            else
            {
                //Quantité de l'article
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    // Variable quantities scale with the parent: 2 per unit for a parent quantity
                    // of 5 gives 10. Fixed quantities stay at 2.
                    ligneArticle.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite;
                }

                // For lot/serial-tracked components in documents that need a number, the first
                // available lot with enough quantity in the depot is taken. If there is none, it
                // throws.
                var articleComposant = this.Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(articleComposant) &&
                    DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, this.CacheHelper))
                {
                    // The line's depot when set, otherwise the document's.
                    int idDepot = ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot;
                    var lotSerieDisponible = this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticle.RefArticle, idDepot, ligneArticle.Quantite).FirstOrDefault();
                    if (lotSerieDisponible == null)
                    {
                        throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " + ligneArticle.RefArticle + " !");
                    }

                    ligneArticle.NumLotSerie = lotSerieDisponible.NumLotSerie;
                }
            }

            // The document depot is then forced on every component line, whatever was chosen
            // above.
            ligneArticle.IdDepot = document.IdDepot;
            // A zero price is looked up from tariffs, which only sales and internal documents
            // support.
            if (ligneArticle.PrixUnitaire == 0)
            {
                ligneArticle.PrixUnitaire = GetPrixUnitaire(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
            }

            // With location management on, a location that has available stock is chosen.
            if (CacheHelper.GestionEmplacement)
            {
                DocLigneEmplacementHelper docLigneEmplarcementHelper = GetNewDocLigneEmplacementHelper();
                ligneArticle.IdEmplacement = docLigneEmplarcementHelper.GetIdEmplacementStockDispo(ligneArticle.IdDepot, ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            }

            //Mapping de la ligne article à ajouter
            CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            // Recurses into MapInsert without nomenclature parameters. The result starts with the
            // component's own row.
            return MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
        }

        /// <summary>
        /// Création d'une ligne d'article en fonction de l'objet F_DOCLIGNE Récupérer dans les données de sage
        /// </summary>
        /// <param name="objet">Obnjet issue de Sage à convertir</param>
        /// <returns>Un objet sage sous forme de ligneArticle</returns>
        private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
        {
            // Builds the article part of a stored row. MapLigne adds the common fields afterwards.
            LigneArticle value = new LigneArticle((TypeDocument)objet.DO_Type)
            {
                RefArticle = objet.AR_Ref,
                RefArticleCompose = objet.AR_RefCompose,
                RefFournisseur = objet.AF_RefFourniss,
                RefClient = objet.AC_RefClient,
                Reference = objet.DO_Ref,
                CMUP = objet.DL_CMUP ?? 0
            };

            value.Conditionnement = objet.EU_Enumere;
            // Flag fields read as true only when stored as 1.
            value.EstNomenclature = objet.DL_TNomencl.GetValueOrDefault() == 1;
            value.EstValorise = objet.DL_Valorise.GetValueOrDefault() == 1;
            value.IdDepot = objet.DE_No ?? 0;
            value.IdGamme1 = objet.AG_No1 ?? 0;
            value.IdGamme2 = objet.AG_No2 ?? 0;
            value.IdCollaborateur = objet.CO_No ?? 0;
            value.LigneTTC = (TypePrix)objet.DL_TTC.GetValueOrDefault();
            value.MontantHT = objet.DL_MontantHT ?? 0;
            value.MontantTTC = objet.DL_MontantTTC ?? 0;

            // The document must be known to the cache. Otherwise mapping the line throws.
            if (CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece) == null)
            {
                TypeDocument typeDocument = (TypeDocument)objet.DO_Type;
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' est introuvable dans Sage !", objet.DO_Piece, typeDocument));
            }

            value.PoidsBrut = objet.DL_PoidsBrut ?? 0;
            value.PoidsNet = objet.DL_PoidsNet ?? 0;
            value.PrixRevientUnitaire = objet.DL_PrixRU ?? 0;
            value.PrixUnitaire = objet.DL_PrixUnitaire ?? 0;
            value.PrixUnitaireBC = objet.DL_PUBC ?? 0;
            value.PrixUnitaireDevise = objet.DL_PUDevise ?? 0;
            value.PrixUnitaireTTC = objet.DL_PUTTC ?? 0;
            value.Quantite = objet.DL_Qte ?? 0;
            value.QuantiteBC = objet.DL_QteBC ?? 0;
            value.QuantiteBL = objet.DL_QteBL ?? 0;
            value.QuantitePL = objet.DL_QtePL ?? 0;
            value.QuantiteDE = objet.DL_QteDE ?? 0;
            value.QuantiteConditionnement = objet.EU_Qte ?? 0;
            value.SectionAnalytique = objet.CA_Num;

            value.EstTypeRemisePied = objet.DL_TRemPied.GetValueOrDefault() == 1;
            value.EstTypeRemiseExceptionnelle = objet.DL_TRemExep.GetValueOrDefault() == 1;

            value.RemiseType1 = (RemiseTypeLigne)(objet.DL_Remise01REM_Type ?? 0);
            value.RemiseType2 = (RemiseTypeLigne)(objet.DL_Remise02REM_Type ?? 0);
            value.RemiseType3 = (RemiseTypeLigne)(objet.DL_Remise03REM_Type ?? 0);
            value.RemiseValeur1 = objet.DL_Remise01REM_Valeur ?? 0;
            value.RemiseValeur2 = objet.DL_Remise02REM_Valeur ?? 0;
            value.RemiseValeur3 = objet.DL_Remise03REM_Valeur ?? 0;

            value.CodeTaxe1 = objet.DL_CodeTaxe1;
            value.CodeTaxe2 = objet.DL_CodeTaxe2;
            value.CodeTaxe3 = objet.DL_CodeTaxe3;
            value.Taux1 = objet.DL_Taxe1 ?? 0;
            value.Taux2 = objet.DL_Taxe2 ?? 0;
            value.Taux3 = objet.DL_Taxe3 ?? 0;
            value.TypeTaux1 = (TypeTauxTaxe)(objet.DL_TypeTaux1 ?? 0);
            value.TypeTaux2 = (TypeTauxTaxe)(objet.DL_TypeTaux2 ?? 0);
            value.TypeTaux3 = (TypeTauxTaxe)(objet.DL_TypeTaux3 ?? 0);
            value.TypeTaxe1 = (TypeTaxe)(objet.DL_TypeTaxe1 ?? 0);
            value.TypeTaxe2 = (TypeTaxe)(objet.DL_TypeTaxe2 ?? 0);
            value.TypeTaxe3 = (TypeTaxe)(objet.DL_TypeTaxe3 ?? 0);
            value.DateLivraison = objet.DO_DateLivr ?? MinDateValue;

            // Lot dates start at MinDateValue. MapLignesInfoSupp fills them when a lot/serial
            // record is found.
            value.DateFabrication = MinDateValue;
            value.DatePeremption = MinDateValue;
            value.FacturationPoids = objet.DL_FactPoids.GetValueOrDefault() == 1;

            return value;
        }

        /// <summary>
        /// Création d'une ligne texte en fonction de l'objet F_DOCLIGNE Récupérer dans les données de sage
        /// </summary>
        /// <param name="objet">Obnjet issue de Sage à convertir</param>
        /// <returns>Un objet sage sous forme de LigneTexte</returns>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            // Only the type is set here. MapLigne fills the common fields and MapLignesInfoSupp
            // the text.
            return new LigneTexte((TypeDocument)objet.DO_Type);
        }

        /// <summary>
        /// Création d'une ligne total en fonction de l'objet F_DOCLIGNE Récupérer dans les données de sage
        /// </summary>
        /// <param name="objet">Obnjet issue de Sage à convertir</param>
        /// <returns>Un objet sage sous forme de LigneTotal</returns>
        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            // Reads the totals from the unit-price fields, which is where MapInsert(LigneTotal)
            // writes them.
            return new LigneTotal((TypeDocument)objet.DO_Type)
            {
                MontantHT = objet.DL_PrixUnitaire ?? 0,
                MontantTTC = objet.DL_PUTTC ?? 0,
                PoidsBrut = objet.DL_PoidsBrut ?? 0,
                PoidsNet = objet.DL_PoidsNet ?? 0,
                Quantite = objet.DL_Qte ?? 0
            };
        }

        /// <summary>
        /// Gestion des valorisations sur de produit composé des lignes articles et ref Article composé
        /// </summary>
        /// <param name="article">Article composant</param>
        /// <param name="fDocligneArticle">f_doclie composant</param>
        /// <param name="FDocligneNomenclatureValeur">f_doclie composé</param>
        /// <returns></returns>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle, IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
        {
            // Only sales and internal rows are handled by nomenclature type. Rows of other domains
            // end up valued, with no composite reference.
            if (fDocLigneArticle.DO_Domaine == (int)DomaineDocument.Vente || fDocLigneArticle.DO_Domaine == (int)DomaineDocument.DocumentInterne)
            {
                switch (article.TypeNomenclature)
                {
                    // No nomenclature, manufacturing and linked articles: the parent is valued and
                    // linked to nothing.
                    case TypeNomenclature.Aucune:
                    case TypeNomenclature.Fabrication:
                    case TypeNomenclature.ArticleLie:
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = null;
                        return;
                    // Commercial composite: the parent carries the value and every component has
                    // DL_Valorise 0, all pointing to the parent reference. Only the parent counts
                    // in DO_TotalHT.
                    case TypeNomenclature.CommercialeCompose:
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = article.Reference;

                        if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
                        {
                            foreach (var f_DOCLIGNE in FDocligneNomenclatureList)
                            {
                                f_DOCLIGNE.DL_Valorise = 0;
                                f_DOCLIGNE.AR_RefCompose = article.Reference;
                            }
                        }
                        return;
                    // Commercial composant: the parent is not valued and the components keep their
                    // own DL_Valorise. Only AR_RefCompose is set on them.
                    case TypeNomenclature.CommercialeComposant:
                        fDocLigneArticle.DL_Valorise = 0;
                        fDocLigneArticle.AR_RefCompose = article.Reference;

                        foreach (var item in FDocligneNomenclatureList)
                        {
                            item.AR_RefCompose = article.Reference;
                        }

                        return;
                    // Any other type leaves both fields as they are.
                    default:
                        return;
                }
            }

            fDocLigneArticle.DL_Valorise = 1;
            fDocLigneArticle.AR_RefCompose = null;
        }

        /// <summary>
        /// Gestion des champs refencens article sur F_DOCLIGNE ( AC_RefClient & AF_RefFourniss)
        /// </summary>
        /// <param name="fDocLigne">F_DOCLIGNE à enregistrer dans sage</param>
        /// <param name="ligneArticle">Ligne article pour renseigner le fDocLigne</param>
        /// <param name="document">Le document</param>
        /// <param name="articleConteneurTypeCompose">Article est conteneur de type compose</param>
        private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, Document document, bool articleConteneurTypeCompose)
        {
            // Sales: the client reference comes from the cache for the tiers and range pair, and
            // the supplier reference is copied only when articleConteneurTypeCompose is false.
            // Purchase and stock copy the supplier reference and clear the client one. Internal
            // documents clear the client reference.
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    if (!articleConteneurTypeCompose)
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }

                    fDocLigne.AC_RefClient = CacheHelper.GetRefArticleClient(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
                case DomaineDocument.Achat:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                case DomaineDocument.Stock:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                case DomaineDocument.DocumentInterne:
                    if (!articleConteneurTypeCompose)
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }

                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gestion COntrôle et mise à jour du F_DOCLIGNE avec les taxes d'articles
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="ligneArticle"></param>
        /// <param name="useSageProcess"></param>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            // Stock and internal documents carry no line taxes, so the fields keep their defaults.
            if (new[] { DomaineDocument.Stock, DomaineDocument.DocumentInterne }.Contains(ligneArticle.Domaine))
            {
                return;
            }

            string codeTaxe1Db = null, codeTaxe2Db = null, codeTaxe3Db = null;
            var article = GetArticle(ligneArticle.RefArticle);
            // Uses the document set on the row by MapChampsObligatoire, which therefore has to run
            // first.
            var document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

            // With useSageProcess, default codes are computed from the article, the domain, the
            // accounting category and the line date.
            if (useSageProcess)
            {
                Tuple<string, string, string> tuple = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable, ligneArticle.Date);
                codeTaxe1Db = tuple.Item1;
                codeTaxe2Db = tuple.Item2;
                codeTaxe3Db = tuple.Item3;
            }

            ManageTaxe1(ligneArticle, document, codeTaxe1Db, fDocLigne, useSageProcess);
            ManageTaxe2(ligneArticle, document, codeTaxe2Db, fDocLigne, useSageProcess);
            ManageTaxe3(ligneArticle, document, codeTaxe3Db, fDocLigne, useSageProcess);
        }

        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            // The setters route the shared logic in ManageTaxe to the first tax slot. ManageTaxe2
            // and ManageTaxe3 differ only in the fields they target.
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe1 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe1 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe1 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux1 = s;
            ManageTaxe(codeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, fDocLigneDlCodeTaxeSetter,
                fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe2 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe2 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe2 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux2 = s;
            ManageTaxe(codeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, fDocLigneDlCodeTaxeSetter,
                fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe3 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe3 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe3 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux3 = s;
            ManageTaxe(codeTaxe3Db, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, fDocLigneDlCodeTaxeSetter,
                fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe(string codeTaxeDetermineDepuisSage, string codeTaxeLigneArticle, decimal tauxTaxeLigneArticle, Document document,
            Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter,
            bool useSageProcess)
        {
            // With useSageProcess, a caller code wins and the Sage-derived code is the fallback.
            // Without it, only the caller's code is applied. Example: an empty caller code with a
            // derived code present applies the derived code.
            if (useSageProcess)
            {
                if (!string.IsNullOrEmpty(codeTaxeLigneArticle))
                {
                    ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
                else
                {
                    ApplyTaxe(codeTaxeDetermineDepuisSage, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
            }
            else
            {
                ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        private void ApplyTaxe(string codeTaxe, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter)
        {
            // An empty code sets nothing, so the slot keeps the null code and zero values from
            // GetNewF_DOCLIGNE.
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                // The tax definition is read from the cache, then written onto the slot according
                // to the document domain.
                Taxe taxe = CacheHelper.GetTaxe(codeTaxe);
                CodeTaxeHelper.ApplyTaxe(taxe, document.Domaine, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        private short GetTypePL(Document document)
        {
            // Only sales and purchase invoices get a non-zero value: 1 for a return, 2 for a
            // credit note, 3 for a rectifying invoice. Normal and other provenances give 0.
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return 1;
                        case ProvenanceDocument.FactureAvoir:
                            return 2;
                        case ProvenanceDocument.Rectificatif:
                            return 3;
                        case ProvenanceDocument.Normale:
                        default:
                            return 0;
                    }
                default:
                    return 0;
            }
        }

        private UniteVente GetUniteVente(Document document, Article article)
        {
            // Starts from the article's sales unit. A purchase document uses the unit of the
            // article-supplier link for the document's tiers when one exists.
            int idUnite = article.IdUniteVente;

            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                    var articleFournisseur = this.Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    if (articleFournisseur != null)
                    {
                        idUnite = articleFournisseur.IdUnite;
                    };
                    break;
            }

            return this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUnite);


        }

        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            Document returnData;
            var tupleIdentifiant = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
            // Memoized per instance. The first read goes through the cache helper and a missing
            // document throws; later calls return the same object without reading again.
            if (!DocumentByIdentifiantDico.TryGetValue(tupleIdentifiant, out returnData))
            {
                returnData = CacheHelper.GetDocument(typeDocument, numeroDocument);
                if (returnData == null)
                {
                    throw new ArgumentException($"Le document {typeDocument} {numeroDocument} n'existe pas !");
                }
                DocumentByIdentifiantDico.Add(tupleIdentifiant, returnData);
            }

            return returnData;
        }

        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);

            // An in-use document throws ArgumentException. This check runs on every call, even
            // when the document itself comes from the per-instance cache.
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException($"Le document {typeDocument} {numeroDocument} est en cours d'utilisation !");
            }
            return document;
        }

        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            Tiers returnData;
            // Memoized per instance like documents. A missing tiers throws ArgumentException and
            // is not cached.
            if (!TiersDico.TryGetValue(numeroTiers, out returnData))
            {
                returnData = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
                if (returnData == null)
                {
                    throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
                }
                TiersDico.Add(numeroTiers, returnData);
            }

            return returnData;
        }

        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            var returnData = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();

            // A blank composite reference or an empty or null list gives an empty list, never
            // null.
            if (string.IsNullOrWhiteSpace(refArticleCompose)
                || detailParametreNomenclatureList == null
                || detailParametreNomenclatureList.Count == 0)
            {
                return returnData;
            }

            foreach (DetailParametreNomenclature detailParametreNomenclature in detailParametreNomenclatureList)
            {
                // Each parameter becomes a NomenclatureArticle paired with its source parameter,
                // and MapArticleNomenclature then takes all its values from that parameter.
                returnData.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(new NomenclatureArticle()
                    {
                        IdGamme1 = detailParametreNomenclature.IdGamme1,
                        IdGamme2 = detailParametreNomenclature.IdGamme2,
                        Quantite = detailParametreNomenclature.Quantite,
                        RefArticleCompose = refArticleCompose,
                        refArticleComposant = detailParametreNomenclature.RefArticle,
                        PoidsNet = detailParametreNomenclature.PoidsNet,
                        PoidsBrut = detailParametreNomenclature.PoidsBrut
                    }, detailParametreNomenclature));
            }

            return returnData;
        }

        #endregion

        #region Méthodes privées Map F_DOCLIGNE Quantités

        /// <summary>
        /// Methode pour mapper les différentes quantités d'une ligne de document.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            // A non-zero caller quantity wins for each of BC, BL and PL, while 0 falls back to the
            // document-type rule. DE is always derived. Example: QuantiteBC 3 on a sales delivery
            // of 5 stores DL_QteBC 3 and DL_QteBL 5.
            if (ligneArticle.QuantiteBC != 0)
            {
                fDocLigne.DL_QteBC = Math.Round(ligneArticle.QuantiteBC, arrondiQuantite);
            }
            else
            {
                MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            }

            if (ligneArticle.QuantiteBL != 0)
            {
                fDocLigne.DL_QteBL = Math.Round(ligneArticle.QuantiteBL, arrondiQuantite);
            }
            else
            {
                MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            }

            if (ligneArticle.QuantitePL != 0)
            {
                fDocLigne.DL_QtePL = Math.Round(ligneArticle.QuantitePL, arrondiQuantite);
            }
            else
            {
                MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            }

            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Methode pour mapper les différentes quantités d'une ligne de document.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
            // Used for total lines, which have no per-step quantities of their own.
            MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);

            MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);

            MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);

            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        private void MapQuantiteBC(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            // Set for the listed sales and purchase types. Any other type, including stock and
            // internal documents, leaves DL_QteBC unchanged.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    fDocLigne.DL_QteBC = Math.Round(quantite, arrondiQuantite);
                    break;
                default:
                    break;
            }
        }

        private void MapQuantiteBL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
            // Quotes, sales orders and purchase preparations are not listed, so they keep their
            // DL_QteBL.
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    fDocLigne.DL_QteBL = Math.Round(quantite, arrondiQuantite);
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents get a BL quantity unless their type moves no stock or is
                    // a stock entry.
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.EntreeStock:
                            break;
                        default:
                            fDocLigne.DL_QteBL = Math.Round(quantite, arrondiQuantite);
                            break;
                    }

                    break;

                default: break;
            }
        }

        private void MapQuantitePL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            // Set from the sales order onward. Sales invoices get it only for normal, return and
            // credit-note provenances.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_QtePL = Math.Round(quantite, arrondiQuantite);
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_QtePL = Math.Round(quantite, arrondiQuantite);
                            break;
                        default:
                            break;
                    }
                    break;

                default: break;
            }
        }

        private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            bool quantiteDeDonneurOrdre = false;

            // Every sales document, purchase documents from request to credit note, and purchase
            // invoices of the three listed provenances get DL_QteDE. The rest keep their value.
            if (document.Domaine == DomaineDocument.Vente)
            {
                quantiteDeDonneurOrdre = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    quantiteDeDonneurOrdre = true;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            quantiteDeDonneurOrdre = true;
                            break;
                    }

                    break;
            }

            if (quantiteDeDonneurOrdre)
            {
                fDocLigne.DL_QteDE = Math.Round(quantite, arrondiQuantite);
            }
        }

        #endregion

        #region Méthodes privées Mapping Remise (F_DOCLIGNE)

        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            // The document is read straight from the cache helper, not through the per-instance
            // document cache.
            var document = cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            // Internal documents get no discounts. All others copy the caller's three type and
            // value pairs.
            switch (document.Domaine)
            {
                case DomaineDocument.DocumentInterne:
                    fDocLigne.DL_Remise01REM_Type = 0;
                    fDocLigne.DL_Remise02REM_Type = 0;
                    fDocLigne.DL_Remise03REM_Type = 0;
                    fDocLigne.DL_Remise01REM_Valeur = default(decimal);
                    fDocLigne.DL_Remise02REM_Valeur = default(decimal);
                    fDocLigne.DL_Remise03REM_Valeur = default(decimal);
                    break;
                default:
                    fDocLigne.DL_Remise01REM_Type = (short)ligneArticle.RemiseType1;
                    fDocLigne.DL_Remise02REM_Type = (short)ligneArticle.RemiseType2;
                    fDocLigne.DL_Remise03REM_Type = (short)ligneArticle.RemiseType3;
                    fDocLigne.DL_Remise01REM_Valeur = ligneArticle.RemiseValeur1;
                    fDocLigne.DL_Remise02REM_Valeur = ligneArticle.RemiseValeur2;
                    fDocLigne.DL_Remise03REM_Valeur = ligneArticle.RemiseValeur3;
                    break;
            }
        }
        #endregion

        #region Methode privées Mapping Poids (F_DOCLIGNE)

        /// <summary>
        /// Methode pour mapper les différentes poids d'une ligne de document.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
        {
            // Both weights are scaled by the same factor. With a factor of 1000, a net weight of
            // 1.5 is stored as 1500.
            decimal valeurConversionEnGrammes = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);
            fDocLigne.DL_PoidsBrut = valeurConversionEnGrammes * poidsBrut;
            fDocLigne.DL_PoidsNet = valeurConversionEnGrammes * poidsNet;
        }

        #endregion

        #region Méthodes privées Mapping Montants (F_DOCLIGNE)

        /// <summary>
        /// Map les montants en fonction de la logique de Sage
        /// </summary>
        /// <param name="fDocLigne">Le F_DOCLIGNE concerné</param>
        /// <param name="prixUnitaireEffectif">Le prix unitaire effectif</param>
        /// <param name="prixUnitaireDevise">Le prix unitaire en Devise</param>
        /// <param name="arrondis">Les paramètres de configuration des arrondis</param>
        /// <param name="preferences">Les préférences</param>
        /// <param name="devise">La devise du document</param>
        /// <param name="coursDevise">Le cours de la devise du document</param>
        /// <param name="prixUnitaireDeviseCalculeAutomatiquement">Le prix unitaire en Devise doit être calculé automatiquement par Sage.</param>
        private void MapMontants(F_DOCLIGNE fDocLigne, decimal prixUnitaireEffectif, decimal prixUnitaireDevise, Arrondis arrondis, Preferences preferences, Devise devise, decimal coursDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            // Taxes and discounts are read from the row, so MapTaxeArticle and MapRemises must
            // have run.
            IEnumerable<TaxeData> taxeDatas = GetTaxeDatas(fDocLigne);

            Tuple<decimal?, Int16?>[] remiseInfos = new Tuple<decimal?, Int16?>[]
                {
                    new Tuple<decimal?, Int16?> (fDocLigne.DL_Remise01REM_Valeur, fDocLigne.DL_Remise01REM_Type),
                    new Tuple<decimal?, Int16?> (fDocLigne.DL_Remise02REM_Valeur, fDocLigne.DL_Remise02REM_Type),
                    new Tuple<decimal?, Int16?> (fDocLigne.DL_Remise03REM_Valeur, fDocLigne.DL_Remise03REM_Type),
                };

            // DO_Domaine must be set because .Value is read; MapChampsObligatoire provides it.
            // Weight billing uses the net weight converted to the preference unit.
            SageFramework2.BL.I7_70.MontantHelper.MapMontants(prixUnitaireEffectif, prixUnitaireDevise,
                                                 fDocLigne.DL_Qte ?? 0,
                                                 DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids),
                                                 arrondis, fDocLigne.DL_TTC.GetValueOrDefault() == 1, (DomaineDocument)fDocLigne.DO_Domaine.Value,
                                                 taxeDatas, remiseInfos, devise, coursDevise,
                                                 (value) => { fDocLigne.DL_PrixUnitaire = value; }, (value) => { fDocLigne.DL_PUTTC = value; },
                                                 (value) => { fDocLigne.DL_MontantHT = value; }, (value) => { fDocLigne.DL_MontantTTC = value; },
                                                 (value) => { fDocLigne.DL_PUDevise = value; },
                                                 fDocLigne.DL_FactPoids.GetValueOrDefault() == 1, prixUnitaireDeviseCalculeAutomatiquement);
        }



        #endregion

        #region Méthodes privées Mapping Date (F_DOCLIGNE)

        private void MapDates(F_DOCLIGNE fDocLigne, Document document, LigneDocument ligneDocument, ICacheHelper cacheHelper)
        {
            // The delivery date always comes from the document here.
            fDocLigne.DO_DateLivr = document.DateLivraison;

            // Each date is taken from the line unless it equals DateTime.MinValue. The test is
            // against DateTime.MinValue, not MinDateValue, so a line date equal to MinDateValue is
            // copied as is.
            if (ligneDocument.DateBC != DateTime.MinValue)
            {
                fDocLigne.DL_DateBC = ligneDocument.DateBC;
            }
            else
            {
                MapDateBC(fDocLigne, document);
            }

            if (ligneDocument.DateBL != DateTime.MinValue)
            {
                fDocLigne.DL_DateBL = ligneDocument.DateBL;
            }
            else
            {
                MapDateBL(fDocLigne, document, cacheHelper);
            }

            if (ligneDocument.DatePL != DateTime.MinValue)
            {
                fDocLigne.DL_DatePL = ligneDocument.DatePL;
            }
            else
            {
                MapDatePL(fDocLigne, document);
            }

            // The DE date is always derived from the document.
            MapDateDE(fDocLigne, document);
        }

        private void MapDateBC(F_DOCLIGNE fDocLigne, Document document)
        {
            // Set to the document date for the listed sales and purchase types. Other types keep
            // their value.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                    fDocLigne.DL_DateBC = document.Date;
                    break;
                default:
                    break;
            }

        }

        private void MapDateBL(F_DOCLIGNE fDocLigne, Document document, ICacheHelper cacheHelper)
        {
            // Delivery-stage and later sales and purchase documents and stock movements get the
            // document date.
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
                    // Internal documents get it only when their type is a stock entry or exit.
                    var typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            fDocLigne.DL_DateBL = document.Date;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void MapDatePL(F_DOCLIGNE fDocLigne, Document document)
        {
            // Sales documents from delivery preparation onward get the document date.
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                    fDocLigne.DL_DatePL = document.Date;
                    return;
                default:
                    break;
            }
        }

        private void MapDateDE(F_DOCLIGNE fDocLigne, Document document)
        {

            // Same rule as MapQuantiteDE, applied to the document date.
            bool dateDeDonneurOrdre = false;

            if (document.Domaine == DomaineDocument.Vente)
            {
                dateDeDonneurOrdre = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    dateDeDonneurOrdre = true;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            dateDeDonneurOrdre = true;
                            break;
                    }

                    break;
            }

            if (dateDeDonneurOrdre)
            {
                fDocLigne.DL_DateDE = document.Date;
            }
        }
        #endregion

        #region Méthodes privées Mapping Depot (F_DOCLIGNE)

        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            // Sales, purchase and internal documents use the document depot for tracked articles
            // and 0 for untracked ones. Stock documents use depot 1.
            if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DE_No = (article.TypeSuiviStock == TypeSuiviStock.Aucun) ? 0 : document.IdDepot;
            }
            else
            {
                fDocLigne.DE_No = 1;
            }
        }

        #endregion

        #region Map champs obligatoires sur F_DOCLIGNE et on setter les champs avec la valeur par défaut

        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            // Copies the identifying fields from the document. Every build path calls this before
            // DO_Domaine or DO_Type is read back from the row.
            fDocLigne.DO_Domaine = (short)document.Domaine;
            fDocLigne.DO_Type = (short)document.TypeDocument;
            fDocLigne.CT_Num = document.NumeroTiers;
            fDocLigne.DO_Piece = document.NumeroDocument;
            fDocLigne.DO_Date = document.Date;
        }

        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            // A null header gives null, not an empty list.
            if (fDocEntete == null)
            {
                return null;
            }

            List<TaxeData> value = new List<TaxeData>();

            //on recupere dans l'ordre les 3 taxes du document, le numero de la taxe est obligatoirement compris entre 1 et 3
            for (short index = 1; index <= 3; index++)
            {
                // Slots are read in order 1 to 3.
                TaxeData taxeData = GetTaxeData(index, fDocEntete);

                // A slot for which CreateTaxeData returns null is skipped, so the result may hold
                // fewer than three entries.
                if (taxeData != null)
                {
                    value.Add(taxeData);
                }
            }

            return value;
        }

        private static TaxeData GetTaxeData(short index, F_DOCENTETE fDocEntete)
        {
            // An index outside 1 to 3 returns null.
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

        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            // Line counterpart of the header method above, reading the DL_ tax fields. MapMontants
            // receives its result.
            if (fDocligne == null)
            {
                return null;
            }

            List<TaxeData> value = new List<TaxeData>();

            //on recupere dans l'ordre les 3 taxes du document, le numero de la taxe est obligatoirement compris entre 1 et 3
            for (short index = 1; index <= 3; index++)
            {
                TaxeData taxeData = GetTaxeData(index, fDocligne);

                if (taxeData != null)
                {
                    value.Add(taxeData);
                }
            }

            return value;
        }

        private static TaxeData GetTaxeData(short index, F_DOCLIGNE fDocLigne)
        {
            // An index outside 1 to 3 returns null.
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
        #endregion

        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            var documentDomaine = document.Domaine;
            // Stock and internal documents cannot carry shipping data.
            if (documentDomaine == DomaineDocument.Stock || documentDomaine == DomaineDocument.DocumentInterne)
            {
                throw new ApplicationException("Il n'est pas possible de définir des modes d'expédition sur les documents du domaine "
                    + documentDomaine.ToString() + " !");
            }
        }

        private void ThrowExceptionIfDocumentComptabilise(Document document)
        {
            var typeDocument = document.TypeDocument;
            // Posted sales and purchase invoices cannot be modified.
            if (typeDocument == TypeDocument.FactureComptabiliseeAchat
                || typeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new ApplicationException("Il n'est pas possible de modifier un document comptabilisé !");
            }
        }

        private IEnumerable<Tuple<short, string, short>> GetProvenanceDocuments(IEnumerable<F_DOCLIGNE> lignes)
        {
            // Distinct (number, type) pairs are grouped by type, and each group holds its distinct
            // numbers.
            var docsGroupedByType = lignes
                .Select(o => new { DoPiece = o.DO_Piece, DoType = o.DO_Type }).Distinct()
                .GroupBy(o => o.DoType, (key, g) => new { Key = key, NumDocs = g != null ? g.Select(o => o.DoPiece).Distinct() : null });

            List<string> whereClauses = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Parameter names share one counter through ref, so they stay unique across groups.
            // Example: type 1 with A and B, then type 6 with C, gives @p1 (1), @p2 (A), @p3 (B),
            // @p4 (6), @p5 (C).
            int index = 0;
            foreach (var doc in docsGroupedByType)
            {
                index++;
                string doTypeParam = string.Format("@p{0}", index);
                parameters.Add(new SqlParameter(doTypeParam, doc.Key));

                Tuple<string, IEnumerable<SqlParameter>> sqlInClause = GetInClause(doc.NumDocs, ref index);
                parameters.AddRange(sqlInClause.Item2);

                whereClauses.Add("(DO_Type = " + doTypeParam + " AND DO_Piece IN (" + sqlInClause.Item1 + "))");
            }

            // Groups are joined with OR, one condition per document type.
            string query = "SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE " + string.Join(" OR ", whereClauses);
            IEnumerable<Tuple<short, string, short>> returnData = null;

            var genericRepository = GetNewGenericRepository();
            var dt = genericRepository.GetData(query, parameters);
            if (dt != null && dt.Rows != null)
            {
                if (dt.Rows?.Count >= 0)
                {
                    returnData = new List<Tuple<short, string, short>>();
                    // Columns are read by position as number, type and provenance. A DBNull leaves
                    // null for the number or 0 for the others.
                    foreach (DataRow dr in dt.Rows)
                    {
                        short doType = 0;
                        string doPiece = null;
                        short doProvenance = 0;
                        object item = dr[0];
                        if (item != DBNull.Value)
                        {
                            doPiece = Convert.ToString(item);
                        }

                        item = dr[1];
                        if (item != DBNull.Value)
                        {
                            doType = Convert.ToInt16(item);
                        }

                        item = dr[2];
                        if (item != DBNull.Value)
                        {
                            doProvenance = Convert.ToInt16(item);
                        }

                        ((List<Tuple<short, string, short>>)returnData).Add(new Tuple<short, string, short>(doType, doPiece, doProvenance));
                    }
                }
            }

            return returnData;
        }

        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments, ref int paramIndex)
        {
            // Returns the comma-separated parameter names with their parameters, advancing
            // paramIndex once per number.
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            List<string> sqlParameterNames = new List<string>();
            foreach (string numdoc in numeroDocuments)
            {
                paramIndex++;
                string paramName = string.Format("@p{0}", paramIndex);
                sqlParameterNames.Add(paramName);
                sqlParameters.Add(new SqlParameter(paramName, numdoc));
            }

            return new Tuple<string, IEnumerable<SqlParameter>>(string.Join(", ", sqlParameterNames), sqlParameters);
        }

        private Devise GetDevise(short idDevise)
        {
            // Currency reads go through the shared cache helper.
            return CacheHelper.GetDevise(idDevise);
        }

        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            // The price follows LigneTTC: PrixUnitaire for HT, PrixUnitaireTTC otherwise. With a
            // currency, the returned price type is forced to HT for the reason given below.
            TypePrix typePrix = ligneArticle.LigneTTC;

            if (devise != null)
            {
                // Permet de liver le prix unitaire et le montant dans la devise car Sage ne prend pas tout le temps en compte les prix TTC.
                // Et affiche le prix unitaire dans la devise dans la partie comptabilité (informations facture après la comptabilisation)
                typePrix = TypePrix.HT;
            }

            return new Tuple<decimal, TypePrix>(ligneArticle.LigneTTC == TypePrix.HT ? ligneArticle.PrixUnitaire : ligneArticle.PrixUnitaireTTC, typePrix);
        }

        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            // Each call builds a new repository on the shared Context. The factories below follow
            // the same pattern.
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
        /// Récupération de l'objet DocumentLigneHelper
        /// </summary>
        /// <returns></returns>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            // Builds a separate helper with its own caches on the same manager.
            return new DocumentLigneHelper(this.Manager);
        }

        /// <summary>
        /// Récupération de l'objet DocumentLigneCheckerHelper
        /// </summary>
        /// <returns></returns>
        private DocumentLigneCheckerHelper GetNewDocumentLigneCheckerHelper()
        {
            // The checker, stock and location helpers share this instance's CacheHelper, so they
            // see the same cached data.
            return new DocumentLigneCheckerHelper(this.Manager, this.CacheHelper);
        }

        /// <summary>
        /// Récupération de l'objet DocumentLigneStockHelper
        /// </summary>
        /// <returns></returns>
        private DocumentLigneStockHelper GetNewDocumentLigneStockHelper()
        {
            return new DocumentLigneStockHelper(this.Manager, CacheHelper);
        }

        /// <summary>
        /// Récupération de l'objet F_DOCLIGNETEXTRepository 
        /// </summary>
        /// <returns></returns>
        private F_DOCLIGNETEXTRepository GetNewF_DOCLIGNETEXTRepository()
        {
            return new F_DOCLIGNETEXTRepository(this.Context);
        }

        /// <summary>
        /// Récupération de l'objet DocLigneEmplacementHelper
        /// </summary>
        /// <returns></returns>
        private DocLigneEmplacementHelper GetNewDocLigneEmplacementHelper()
        {
            return new DocLigneEmplacementHelper(this.Manager, CacheHelper);
        }

        /// <summary>
        /// CodeTaxeHelper receives MinDateValue along with the manager.
        /// </summary>
        private CodeTaxeHelper GetNewCodeTaxeHelper() => new CodeTaxeHelper(this.Manager, this.MinDateValue);

        /// <summary>
        /// Récupérer l'objet ICachheHelper DocumentLigneCacheHelper
        /// </summary>
        /// <returns></returns>
        private ICacheHelper GetNewCacheHelper()
        {
            // The cache behind CacheHelper, built once per DocumentLigneHelper through the lazy
            // property.
            return new DocumentLigneCacheHelper(this.Manager);
        }

        /// <summary>
        /// Récupération de l'objet CMUPHelper
        /// </summary>
        /// <returns></returns>
        private CMUPHelper GetNewCMUPHelper()
        {
            return new CMUPHelper(this.Manager);
        }

        private ParametreNomenclatureChecker GetNewParametreNomenclatureChecker() => new ParametreNomenclatureChecker(this.Manager, this.CacheHelper);

        /// <summary>
        /// The shipping-fee checker takes neither the manager nor the cache.
        /// </summary>
        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker() => new FraisPortDocumentChecker();
        #endregion
        #endregion
    }
}
