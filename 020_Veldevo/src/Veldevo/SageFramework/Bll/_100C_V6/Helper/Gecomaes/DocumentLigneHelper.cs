/*
 * Reads and writes Sage 100C V6 document lines. On read, F_DOCLIGNE rows come from a repository
 * and are turned into article, text or total line objects. On insert, the reverse mapping builds
 * F_DOCLIGNE rows. Helpers, preferences and dictionaries are created lazily and kept for the life
 * of the instance, so every call made on one instance shares them. Inserting an article line gives
 * the main row first, then one row per bill-of-materials component when the document is a purchase
 * or sale. The composed line's amounts may then be recomputed from those components. Stock
 * handling and validity checks go to helper instances created fresh on each call.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Appears only in the exception message that MapLigne throws for an unsupported document
        /// type.
        /// </summary>
        private const string Version = "100C V6";
        private ICacheHelper _cacheHelper;
        private CMUPHelper _cmupHelper;
        private CodeTaxeHelper _codeTaxeHelper;
        /// <summary>
        /// Fallback for null dates when rows are mapped to LigneDocument. It is the SQL Server
        /// datetime minimum rather than DateTime.MinValue.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;
        /// <summary>
        /// Separate fallback used only for a null cbModification. It currently holds the same value
        /// as MinDateValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlDateTime.MinValue;
        /// <summary>
        /// Cache of documents keyed by document type paired with document number. It is created
        /// empty on first access through DocumentByIdentifiantDico.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;
        private Dictionary<string, Tiers> _tiersDico;
        private Preferences _preferences;
        /// <summary>
        /// Set once in the constructor and never reassigned. It holds only GestionCommerciale.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private IUserCacheHelper _userCacheHelper;
        #region constructeurs

        public DocumentLigneHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>()
            {
                TypeApplicationSage.GestionCommerciale
            };
        }

        #endregion constructeurs

        #region propriétés privées

        /// <summary>
        /// Created on first access and then reused, so every lookup through this instance goes to
        /// the same cache helper.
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

        private Preferences Preferences
        {
            get
            {
                if (_preferences == null)
                {
                    // Loaded once per instance. A preference changed after the first read is not
                    // seen by this helper.
                    _preferences = Manager.CommonManager.PreferencesManager.GetPreferences();
                }
                return _preferences;
            }
        }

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

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        #endregion propriétés privées

        #region GetList
        /// <summary>
        /// Maps the criteria and orders to repository parameters. It also passes the document-line
        /// free-info definitions so the repository can load those extra columns. Each row is then
        /// mapped individually, and supplementary information is filled in one batch call over the
        /// whole page. pageNumber and rowsPerPage are passed through unchanged.
        /// </summary>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<LigneDocument>();

            var repository = GetNewF_DOCLIGNERepository();
            var criteriaParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            var ordersParam = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
            var extraCollection = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();
            var lignes = repository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage, extraCollection);
            // data is filled in the same order as lignes, and the two lists are then handed
            // together to MapLignesInfoSupp.
            lignes.ForEach(o => { data.Add(MapLigne(o)); });
            MapLignesInfoSupp(lignes, data);

            return data;
        }

        /// <summary>
        /// Uses the same criteria mapping as GetList but no ordering or paging, so it counts every
        /// matching line.
        /// </summary>
        internal int GetCount(Criteria criteria)
        {
            var criteriaParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            return GetNewF_DOCLIGNERepository().GetCountByCriteria(criteriaParam);
        }
        #endregion GetList

        /// <summary>
        /// A new checker helper is created on each call, so no check state carries over between
        /// calls.
        /// </summary>
        public void CheckInfosInsertUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneArticle, useSageProcess);
        }

        public void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneDocument);
        }

        #region Gestion du stock

        /// <summary>
        /// Delegates to a stock helper created per call, passing the row, its additional data, the
        /// quantity, the location and the creator unchanged.
        /// </summary>
        public void GestionStock(Dal._100C_V5.Dto.F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        public void GestionStockSurSuppression(Dal._100C_V5.Dto.F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        #endregion Gestion du stock

        #region Mapper

        /// <summary>
        /// Returns tuples whose first element is always the main article row. Component rows follow
        /// in the order the nomenclature methods produced them. The int item of each tuple is not
        /// read or changed here.
        /// </summary>
        public List<Tuple<Dal._100C_V5.Dto.F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess,
                                                                                                     bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            var data = new List<Tuple<Dal._100C_V5.Dto.F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            var fDocLigneNomenclatureData = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            data.Add(fDocLigneNomenclatureData);
            var fDocLigne = fDocLigneNomenclatureData.Item1;
            MapInfoLibresInsert(ligneArticle, fDocLigne);

            var article = GetArticle(ligneArticle.RefArticle);
            // Component rows are added only when the article's nomenclature type calls for them.
            // Otherwise the result holds just the main row.
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                List<Tuple<Dal._100C_V5.Dto.F_DOCLIGNE, int, FDocLigneAdditionalData>> fDocLigneNomenclatureList = null;
                var document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                // Other document domains keep only the main row, even for an article with a bill
                // of materials.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    // The parent line's quantity is the base quantity passed to the stored
                    // bill-of-materials lookup.
                    var quantiteFDocLigneNomenclature = ligneArticle.Quantite;
                    if (ligneArticle is LigneArticleInsertNomenclature)
                    {
                        var ligneArticleInsertNomenclature = ligneArticle as LigneArticleInsertNomenclature;
                        fDocLigneNomenclatureList = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleInsertNomenclature,
                                                                                                       document, guidCreateur, useSageProcess);
                    }
                    // This fallback also runs when the line is a LigneArticleInsertNomenclature
                    // whose explicit components produced none. In that case the components come
                    // from the stored bill of materials for the article and its gammes.
                    if (fDocLigneNomenclatureList == null || fDocLigneNomenclatureList.Count == 0)
                    {
                        fDocLigneNomenclatureList = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2,
                                                                                         quantiteFDocLigneNomenclature, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
                    }
                    data.AddRange(fDocLigneNomenclatureList);
                    var fDocLigneNomenclatureCollection = fDocLigneNomenclatureList?.Select(o => o.Item1);
                    // Runs before any price recalculation, on the main row and the selected
                    // component rows.
                    MapValoriseAndRefCompose(article, fDocLigne, fDocLigneNomenclatureCollection);
                    // The composed price is recomputed only under three conditions. Editing the
                    // nomenclature during entry must be allowed, the type must be
                    // CommercialeComposant, and the components must differ from the stored
                    // default. Matching the default leaves the price as mapped.
                    if (article.AutorisationModificationNomenclatureEnSaisie
                        && article.TypeNomenclature == TypeNomenclature.CommercialeComposant
                        && !IsDefaultNomenclature(ligneArticle.RefArticle, fDocLigneNomenclatureList, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
                    {
                        CalculPrixArticleCompose(fDocLigne, fDocLigneNomenclatureCollection);
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Each produced component must match a stored entry by article reference and quantity. A
        /// weight-billed component must also carry the article's net weight. The check runs only
        /// from the produced list, so a stored component missing from the list does not return
        /// false, and an empty list returns true.
        /// </summary>
        private bool IsDefaultNomenclature(string refArticle, List<Tuple<Dal._100C_V5.Dto.F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
        {
            var nomenclatureArticleCollection = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);
            foreach (var tuplefDocligne in tuplefDocligneNomenclatureList)
            {
                var fDocLigneNomenclature = tuplefDocligne.Item1;
                // With several stored entries for one reference, only the first is compared.
                var nomenclatureArticleCollectionTempo = nomenclatureArticleCollection.FirstOrDefault(x => x.refArticleComposant == fDocLigneNomenclature.AR_Ref);

                if (nomenclatureArticleCollectionTempo == null
                    || nomenclatureArticleCollectionTempo.Quantite != fDocLigneNomenclature.DL_Qte)
                {
                    return false;
                }
                // Weight is compared against the component article's current net weight, not a
                // value from the stored nomenclature entry.
                var articleComposant = GetArticle(nomenclatureArticleCollectionTempo.refArticleComposant);
                if (articleComposant.FacturationPoids && fDocLigneNomenclature.DL_PoidsNet != articleComposant.PoidsNet)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Overwrites the composed row's HT and TTC amounts with the component totals. An empty
        /// component collection sets both to zero.
        /// </summary>
        private void CalculPrixArticleCompose(Dal._100C_V5.Dto.F_DOCLIGNE fDocLigneCompose, IEnumerable<Dal._100C_V5.Dto.F_DOCLIGNE> fDocLigneComposantCollection)
        {
            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);
            // The discount equals the unit price minus the summed HT amount. For example,
            // components at 30 and 70 give HT 100; with a unit price of 80 the discount value is
            // -20. Type 0 is the discount type used with this value.
            fDocLigneCompose.DL_Remise01REM_Valeur = -(fDocLigneCompose.DL_MontantHT - fDocLigneCompose.DL_PrixUnitaire);
            fDocLigneCompose.DL_Remise01REM_Type = 0;
        }

        /// <summary>
        /// Returns null when no line has this id, since GetList returns an empty list in that case.
        /// </summary>
        internal LigneDocument GetLigneDocument(int idLigne)
        {
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idLigne);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Builds a text line. It is valued at zero and has no price or quantity, only the
        /// designation, dates, piece references, supplementary text and free information.
        /// </summary>
        public Dal._100C_V5.Dto.F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            Dal._100C_V5.Dto.F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            var document = GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
            MapChampsObligatoire(fDocLigne, document);

            // No article reference is passed, so the reference number is computed only from the
            // document type and number.
            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
            // A line number of zero asks the cache for the next free number in the document; a
            // line number of 5 is kept as 5.
            if (ligneTexte.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneTexte.NumeroLigne;
            }
            fDocLigne.DL_TypePL = GetTypePL(document);

            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;

            // Dates are taken from the document and the line through the shared cache helper.
            MapDates(fDocLigne, document, ligneTexte, CacheHelper);

            fDocLigne.DL_Design = ligneTexte.Designation;

            MapPieceBC(fDocLigne, ligneTexte);
            MapPieceBL(fDocLigne, ligneTexte);
            MapPiecePL(fDocLigne, ligneTexte);

            // The supplementary text is stored separately, and only its number is kept on the row.
            fDocLigne.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTexte, fDocLigne);

            fDocLigne.cbCreationUser = guidCreateur;

            return fDocLigne;
        }

        /// <summary>
        /// Builds a total line. The unit prices come from the line's HT and TTC amounts, rounded to
        /// the configured price decimals. The quantity is rounded to the quantity decimals.
        /// </summary>
        public Dal._100C_V5.Dto.F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            Dal._100C_V5.Dto.F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            var document = GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);
            MapChampsObligatoire(fDocLigne, document);

            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);
            if (ligneTotal.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneTotal.NumeroLigne;
            }

            // Rounding settings are read once and reused for prices and quantities. For example,
            // with two price decimals a MontantHT of 12.3456 is stored as 12.35.
            var arrondis = CacheHelper.Arrondis;
            var nombreDecimalesPrix = arrondis.NombreDecimalesPrix;
            var nombreDecimalesQuantite = arrondis.NombreDecimalesQuantite;

            fDocLigne.DL_TypePL = GetTypePL(document);

            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;

            MapDates(fDocLigne, document, ligneTotal, CacheHelper);

            fDocLigne.DL_Design = ligneTotal.Designation;
            fDocLigne.DL_PrixUnitaire = Math.Round(ligneTotal.MontantHT, nombreDecimalesPrix);
            fDocLigne.DL_PUTTC = Math.Round(ligneTotal.MontantTTC, nombreDecimalesPrix);

            fDocLigne.DL_PoidsNet = ligneTotal.PoidsNet;
            fDocLigne.DL_PoidsBrut = ligneTotal.PoidsBrut;
            fDocLigne.DL_TRemExep = 2;
            // DL_Qte and EU_Qte get the same rounded value, so the line quantity and the unit
            // quantity start out equal.
            fDocLigne.DL_Qte = Math.Round(ligneTotal.Quantite, nombreDecimalesQuantite);
            fDocLigne.EU_Qte = Math.Round(ligneTotal.Quantite, nombreDecimalesQuantite);

            // MapQuantites receives the unrounded quantity together with the decimal count and
            // does its own rounding.
            MapQuantites(fDocLigne, document, ligneTotal.Quantite, nombreDecimalesQuantite, CacheHelper);

            MapPieceBC(fDocLigne, ligneTotal);
            MapPieceBL(fDocLigne, ligneTotal);
            MapPiecePL(fDocLigne, ligneTotal);

            // Handled the same way as for text lines, so both line kinds store their extra text
            // identically.
            fDocLigne.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTotal, fDocLigne);

            fDocLigne.cbCreationUser = guidCreateur;

            return fDocLigne;
        }

        /// <summary>
        /// First rejects unsupported document types. It then chooses the line kind from the row.
        /// With no article reference and a nonzero quantity or TTC unit price, it builds a total
        /// line. With no article reference otherwise, it builds a text line, and with a reference,
        /// an article line. For example, an empty AR_Ref with DL_Qte 0 and DL_PUTTC 0 maps to a
        /// text line, even if it was inserted as a total.
        /// </summary>
        public LigneDocument MapLigne(Dal._100C_V5.Dto.F_DOCLIGNE objet)
        {
            LigneDocument ligne = null;
            // Accepted values are 0 to 7, 10 to 17, 20 to 26 and 40 to 46. Any other value, such
            // as 8 or 30, throws before any mapping.
            switch (objet.DO_Type)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                    break;

                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !",
                                                      objet.DO_Type, Version));
            }

            // GetValueOrDefault treats a null quantity or price as zero.
            if (String.IsNullOrEmpty(objet.AR_Ref) &&
                (objet.DL_Qte.GetValueOrDefault() != 0 || objet.DL_PUTTC.GetValueOrDefault() != 0))
            {
                ligne = GetNewLigneTotal(objet);
            }
            else if (String.IsNullOrEmpty(objet.AR_Ref))
            {
                ligne = GetNewLigneTexte(objet);
            }
            else
            {
                ligne = GetNewLigneArticle(objet);
            }

            // Null id and line number become 0, a null third-party number becomes an empty string,
            // and each null date becomes MinDateValue.
            ligne.Id = objet.DL_No ?? 0;
            ligne.NumeroLigne = objet.DL_Ligne ?? 0;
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

            ligne.InfosLibres = new ListInfoLibre();
            // Free information is copied entry by entry into a new list owned by the line object.
            objet.GetInfoLibres().ForEach(o => { ligne.InfosLibres.Add(o); });

            ligne.Createur = objet.cbCreateur;
            ligne.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            ligne.DateCreation = objet.cbCreation ?? MinDateValue;
            // The creator's display name is looked up from the creation user GUID stored on the
            // row.
            ligne.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

            return ligne;
        }

        /// <summary>
        /// Wraps a single row and its line in one-element lists and reuses the batch version, so
        /// both paths fill supplementary information the same way.
        /// </summary>
        public void MapLignesInfoSupp(Dal._100C_V5.Dto.F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            MapLignesInfoSupp(new List<Dal._100C_V5.Dto.F_DOCLIGNE>() { docLigne }, new List<LigneDocument>() { ligne });
        }

        #endregion Mapper
    }
}
