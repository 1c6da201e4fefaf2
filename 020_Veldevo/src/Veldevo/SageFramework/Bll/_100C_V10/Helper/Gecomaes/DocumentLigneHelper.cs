/*
 * Converts between stored document-line rows (F_DOCLIGNE) and the business line types (article,
 * text and total lines) for the Sage version named in Version. Reads go through GetList: it maps
 * the criteria and sort orders onto row columns, loads rows together with the free-info
 * descriptors, turns each row into a line with MapLigne, then adds extra data to the whole batch
 * with MapLignesInfoSupp. Writes go through the MapInsert overloads: each builds a new row, looks
 * up the parent document, numbers the line and fills in dates, piece references and free info. For
 * a kit article, MapInsert also adds the component rows after the kit row. Helpers, preferences
 * and lookup dictionaries are created on first access and kept for the life of the instance, while
 * checks and stock movements go to a new helper on every call.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Put in the exception message MapLigne throws for an unsupported document type, so the
        /// message names this Sage version.
        /// </summary>
        private const string Version = "100C V10";

        private ICacheHelper _cacheHelper;
        private CMUPHelper _cmupHelper;
        private CodeTaxeHelper _codeTaxeHelper;

        /// <summary>
        /// Keyed on the pair of document type and number, so the same number under two types gives
        /// two entries. The dictionary is created empty on first access through
        /// DocumentByIdentifiantDico.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;

        /// <summary>
        /// Tiers lookup keyed by a string. It is created empty on first access through TiersDico.
        /// </summary>
        private Dictionary<string, Tiers> _tiersDico;

        private Preferences _preferences;

        /// <summary>
        /// Holds a single entry, GestionCommerciale. It is read-only and exposed as-is through
        /// TypeApplicationSageCollection.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection = new List<TypeApplicationSage>() { TypeApplicationSage.GestionCommerciale };

        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// MapLigne puts this value into the document date, the creation date and the DE/BC/BL/PL
        /// piece dates whenever the stored value is null.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// MapLigne uses this fallback only for a null cbModification, so it can be changed without
        /// touching the other date fallbacks.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;


        /// <summary>
        /// Only hands the manager to the base class. Every dependency is created later, on first
        /// use, through the properties below.
        /// </summary>
        public DocumentLigneHelper(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Creates the cache helper on first access and reuses it afterwards. The factory runs
        /// again only if it returned null the previous time.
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

        /// <summary>
        /// Reads the preferences from the preferences manager once per instance. Any change made to
        /// them later is not seen through this property.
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

        /// <summary>
        /// Criteria and orders written against the LigneDocument entity are translated to row
        /// columns before the query. The free-info descriptors are passed so the repository can
        /// load those extra columns too. pageNumber and rowsPerPage are passed through unchanged,
        /// so their default of 0 means whatever the repository takes it to mean. If any row has an
        /// unsupported DO_Type, MapLigne throws and the whole call fails.
        /// </summary>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var list = new List<LigneDocument>();
            F_DOCLIGNERepository docLigneRepository = GetNewF_DOCLIGNERepository();
            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            List<Order> orderParam = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
            List<InfoLibre> fLigneInfoLibreDescriptor = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();
            List<F_DOCLIGNE> f_DOCLIGNECollection = docLigneRepository.GetByCriteria(critereParam, orderParam, pageNumber, rowsPerPage, fLigneInfoLibreDescriptor);
            // Builds the line list in the same order as the rows, so the two lists given to
            // MapLignesInfoSupp follow the same order.
            f_DOCLIGNECollection.ForEach(o => list.Add(MapLigne(o)));
            MapLignesInfoSupp(f_DOCLIGNECollection, list);
            return list;
        }

        /// <summary>
        /// Maps the criteria the same way GetList does, so the count matches the number of rows an
        /// unpaged GetList returns for the same criteria.
        /// </summary>
        internal int GetCount(Criteria criteria)
        {
            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            return GetNewF_DOCLIGNERepository().GetCountByCriteria(critereParam);
        }

        /// <summary>
        /// Each call creates a new checker helper, so no checker state carries over from one call
        /// to the next.
        /// </summary>
        public void CheckInfosInsertUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneArticle, useSageProcess);
        }

        public void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneDocument);
        }

        /// <summary>
        /// Delegates to a newly created stock helper. The quantity, location id and creator are
        /// passed unchanged.
        /// </summary>
        public void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Counterpart of GestionStock for deleting a line, again sent to a new stock helper.
        /// </summary>
        public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Returns the kit or plain article row at index 0, followed by any component rows. The
        /// result holds only that first row when the article is not of a nomenclature type, or when
        /// the document is neither a sale nor an internal document. The line quantity is passed
        /// unchanged to the stored-bill generation. Free info is mapped onto the main row before
        /// the article is checked, so it is filled in on every path.
        /// </summary>
        public List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess, bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> fDocLigneNomenclatureList = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();
            Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> f_tupleDOCLIGNECorrespondantsLigneArticle = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            fDocLigneNomenclatureList.Add(f_tupleDOCLIGNECorrespondantsLigneArticle);
            F_DOCLIGNE f_DOCLIGNE = f_tupleDOCLIGNECorrespondantsLigneArticle.Item1;
            MapInfoLibresInsert(ligneArticle, f_DOCLIGNE);

            Article article = GetArticle(ligneArticle.RefArticle);
            if (!DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                return fDocLigneNomenclatureList;
            }

            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> fDocLignesNomenclatureTuple = null;
            Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            // Purchase and other non-sale domains return only the kit row; components are
            // generated only for sales and internal documents.
            if (document.Domaine != DomaineDocument.Vente && document.Domaine != DomaineDocument.DocumentInterne)
            {
                return fDocLigneNomenclatureList;
            }

            decimal quantiteNomenclature = ligneArticle.Quantite;

            // A line that carries its own component list takes precedence. The stored bill of
            // materials is used only when that path yields no component.
            if (ligneArticle is LigneArticleInsertNomenclature)
            {
                LigneArticleInsertNomenclature ligneArticleInsertNomenclature = ligneArticle as LigneArticleInsertNomenclature;
                fDocLignesNomenclatureTuple = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleInsertNomenclature, document, guidCreateur, useSageProcess);
            }

            if (fDocLignesNomenclatureTuple == null || fDocLignesNomenclatureTuple.Count == 0)
            {
                fDocLignesNomenclatureTuple = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantiteNomenclature, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
            }

            fDocLigneNomenclatureList.AddRange(fDocLignesNomenclatureTuple);

            IEnumerable<F_DOCLIGNE> fDocLignesNomenclature = fDocLignesNomenclatureTuple?.Select(o => o.Item1);
            // Runs once the components are known, so the kit row and the component rows can be
            // linked using the final component list.
            MapValoriseAndRefCompose(article, f_DOCLIGNE, fDocLignesNomenclature);
            // The kit row keeps the price it got in GetF_DOCLIGNE unless all three conditions
            // hold: the article allows editing its nomenclature during entry, its type is
            // CommercialeComposant, and the generated components differ from the stored bill. Only
            // then is the kit price rebuilt from its components.
            if (article.AutorisationModificationNomenclatureEnSaisie && article.TypeNomenclature == TypeNomenclature.CommercialeComposant
                && !IsDefaultNomenclature(ligneArticle.RefArticle, fDocLignesNomenclatureTuple, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
            {
                CalculPrixArticleCompose(f_DOCLIGNE, fDocLignesNomenclature);
            }

            return fDocLigneNomenclatureList;
        }

        /// <summary>
        /// Matches each generated component to the stored bill by component reference. It returns
        /// false when the reference is missing, when the quantity differs, or when a weight-billed
        /// component has a different net weight. The check runs one way only: stored components
        /// absent from the generated list do not make it false, and an empty list returns true.
        /// Example: stored bill A×2, generated A×3 gives false.
        /// </summary>
        private bool IsDefaultNomenclature(string refArticle, List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclatureCollection = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);
            foreach (Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> tupleItem in tuplefDocligneNomenclatureList)
            {
                F_DOCLIGNE fDocLigneComposant = tupleItem.Item1;
                NomenclatureArticle matchingNomenclature = nomenclatureCollection.FirstOrDefault(x => x.refArticleComposant == fDocLigneComposant.AR_Ref);
                if (matchingNomenclature == null || matchingNomenclature.Quantite != fDocLigneComposant.DL_Qte)
                {
                    return false;
                }
                Article articleComposant = GetArticle(matchingNomenclature.refArticleComposant);
                if (articleComposant.FacturationPoids && fDocLigneComposant.DL_PoidsNet != articleComposant.PoidsNet)
                {
                    return false;
                }
            }
            return true;
        }

        private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
        {
            // The kit's HT and TTC amounts become the sums over its components. With no components
            // both sums are 0.
            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);
            // The kit's discount value is set to the negative of the HT total minus the unit price,
            // as an amount (type 0) rather than a percentage.
            fDocLigneCompose.DL_Remise01REM_Valeur = -(fDocLigneCompose.DL_MontantHT - fDocLigneCompose.DL_PrixUnitaire);
            fDocLigneCompose.DL_Remise01REM_Type = 0;
        }

        /// <summary>
        /// Reuses GetList with a single Id equality filter. Returns null when no row has that id.
        /// </summary>
        internal LigneDocument GetLigneDocument(int idLigne)
        {
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idLigne);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Builds a text-only row: DL_Valorise is 0 and no price or quantity is set. A NumeroLigne
        /// of 0 asks the cache for the next line number; any other value is used as given, with no
        /// duplicate check here.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            F_DOCLIGNE f_DOCLIGNE = GetNewF_DOCLIGNE();

            Document document = GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);

            MapChampsObligatoire(f_DOCLIGNE, document);
            f_DOCLIGNE.DL_NoRef = GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
            if (ligneTexte.NumeroLigne == 0)
            {
                f_DOCLIGNE.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
            }
            else
            {
                f_DOCLIGNE.DL_Ligne = ligneTexte.NumeroLigne;
            }
            f_DOCLIGNE.DL_TypePL = GetTypePL(document);
            f_DOCLIGNE.DL_Valorise = 0;
            f_DOCLIGNE.AC_RefClient = string.Empty;
            MapDates(f_DOCLIGNE, document, ligneTexte, CacheHelper);
            f_DOCLIGNE.DL_Design = ligneTexte.Designation;
            MapPieceBC(f_DOCLIGNE, ligneTexte);
            MapPieceBL(f_DOCLIGNE, ligneTexte);
            MapPiecePL(f_DOCLIGNE, ligneTexte);
            // The external reference is cut to 50 characters before it is stored.
            f_DOCLIGNE.DL_RefExterne = TextHelper.LimitText(ligneTexte.ReferenceExterne, 50);
            f_DOCLIGNE.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);
            MapInfoLibresInsert(ligneTexte, f_DOCLIGNE);
            f_DOCLIGNE.cbCreationUser = guidCreateur;
            return f_DOCLIGNE;
        }

        /// <summary>
        /// Builds a subtotal-style row that carries amounts, weights and a quantity but no article.
        /// Like text lines, a NumeroLigne of 0 means the next number is taken from the cache.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            F_DOCLIGNE f_DOCLIGNE = GetNewF_DOCLIGNE();
            Document document = GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);

            MapChampsObligatoire(f_DOCLIGNE, document);
            f_DOCLIGNE.DL_NoRef = GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);
            if (ligneTotal.NumeroLigne == 0)
            {
                f_DOCLIGNE.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);
            }
            else
            {
                f_DOCLIGNE.DL_Ligne = ligneTotal.NumeroLigne;
            }

            // The rounding settings are read once and then used for both the prices and the
            // quantities below.
            Arrondis arrondis = CacheHelper.Arrondis;
            var nombreDecimalesPrix = arrondis.NombreDecimalesPrix;
            var nombreDecimalesQuantite = arrondis.NombreDecimalesQuantite;

            f_DOCLIGNE.DL_TypePL = GetTypePL(document);
            f_DOCLIGNE.DL_Valorise = 0;
            f_DOCLIGNE.AC_RefClient = string.Empty;
            MapDates(f_DOCLIGNE, document, ligneTotal, CacheHelper);

            f_DOCLIGNE.DL_Design = ligneTotal.Designation;
            // Prices are rounded to the configured price decimals with Math.Round's default
            // banker's rounding. Example: 2 decimals turns 12.345 into 12.34.
            f_DOCLIGNE.DL_PrixUnitaire = Math.Round(ligneTotal.MontantHT, nombreDecimalesPrix);
            f_DOCLIGNE.DL_PUTTC = Math.Round(ligneTotal.MontantTTC, nombreDecimalesPrix);
            f_DOCLIGNE.DL_PoidsNet = ligneTotal.PoidsNet;
            f_DOCLIGNE.DL_PoidsBrut = ligneTotal.PoidsBrut;
            f_DOCLIGNE.DL_TRemExep = 2;
            // DL_Qte and EU_Qte get the same rounded quantity. MapQuantites receives the unrounded
            // quantity together with the decimal count.
            f_DOCLIGNE.DL_Qte = Math.Round(ligneTotal.Quantite, nombreDecimalesQuantite);
            f_DOCLIGNE.EU_Qte = Math.Round(ligneTotal.Quantite, nombreDecimalesQuantite);
            MapQuantites(f_DOCLIGNE, document, ligneTotal.Quantite, nombreDecimalesQuantite, CacheHelper);
            MapPieceBC(f_DOCLIGNE, ligneTotal);
            MapPieceBL(f_DOCLIGNE, ligneTotal);
            MapPiecePL(f_DOCLIGNE, ligneTotal);
            f_DOCLIGNE.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);
            MapInfoLibresInsert(ligneTotal, f_DOCLIGNE);
            f_DOCLIGNE.cbCreationUser = guidCreateur;

            return f_DOCLIGNE;
        }

        /// <summary>
        /// Only the listed DO_Type values are accepted; any other type throws, naming Version. For
        /// an accepted type, a non-empty AR_Ref gives an article line. Without one, a non-zero
        /// quantity or TTC price gives a total line, and anything else gives a text line. Example:
        /// no AR_Ref, DL_Qte 0 and DL_PUTTC 5 give a LigneTotal.
        /// </summary>
        public LigneDocument MapLigne(F_DOCLIGNE objet)
        {
            LigneDocument ligne = null;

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
                    {
                        string articleRef = objet.AR_Ref;
                        if (!string.IsNullOrEmpty(articleRef))
                        {
                            ligne = GetNewLigneArticle(objet);
                        }
                        else if (objet.DL_Qte.GetValueOrDefault() != 0 || objet.DL_PUTTC.GetValueOrDefault() != 0)
                        {
                            ligne = GetNewLigneTotal(objet);
                        }
                        else
                        {
                            ligne = GetNewLigneTexte(objet);
                        }
                        break;
                    }
                default:
                    throw new Exception($"Le type de document [{objet.DO_Type}] n'est pas supporté dans la version {Version} de Sage !");
            }
            // Null numeric fields become 0, a null tiers number or external reference becomes an
            // empty string, and null dates become the fallback fields. Designation and piece
            // numbers are copied as stored, null included.
            ligne.Id = objet.DL_No ?? default;
            ligne.NumeroLigne = objet.DL_Ligne ?? default;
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
            // The free info is copied into a new ListInfoLibre, so adding or removing entries on
            // the line leaves the row's list as it was.
            objet.GetInfoLibres().ForEach(o => ligne.InfosLibres.Add(o));
            ligne.Createur = objet.cbCreateur;
            ligne.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            ligne.DateCreation = objet.cbCreation ?? MinDateValue;
            // The stored creator GUID is turned into a user name through the user lookup.
            ligne.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            ligne.ReferenceExterne = objet.DL_RefExterne ?? string.Empty;
            return ligne;
        }

        /// <summary>
        /// Wraps the single row and line in one-element lists so the batch overload handles them.
        /// </summary>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            MapLignesInfoSupp(new List<F_DOCLIGNE>() { docLigne }, new List<LigneDocument>() { ligne });
        }
    }
}
