/*
 * Reads, counts and maps document lines, moving data between stored line records and domain line
 * objects. It also builds new records for article, text and total lines. Reading goes through
 * GetList, which maps the criteria and ordering, asks the repository for records with their
 * free-info columns, turns each one into a domain line with MapLigne, then passes both lists to
 * MapLignesInfoSupp. Inserting an article line returns the main record first, then any component
 * records when the article is a composite sold in a sales or internal document. Helpers,
 * preferences and dictionaries are created on first access and kept for the life of the instance,
 * while checks and stock handling use a fresh helper on each call.
 */
namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common;
    using Veldevo.SageFramework.Common;
    using Dal.Common;
    using Dal._100C_V5.Dto;
    using Dal._100C_V5.Repository;
    using DataModel;
    using I7_70.Helper.Common;
    using I7_70.Helper.Gecomaes.Generals;
    using InternalDtos;


    using Veldevo.SageFramework.Interface.Helpers;
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Shown in the exception that MapLigne raises for an unsupported document type.
        /// </summary>
        private const string Version = "100C V7";

        /// <summary>
        /// Fallback that MapLigne puts in place of missing document, line and creation dates.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback that MapLigne uses when the record has no cbModification value.
        /// </summary>
        private readonly DateTime _defaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Holds a single entry, GestionCommerciale, and is exposed unchanged through
        /// TypeApplicationSageCollection.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection = new List<TypeApplicationSage>()
        {
            TypeApplicationSage.GestionCommerciale
        };

        private ICacheHelper _cacheHelper;
        private CMUPHelper _cmupHelper;
        private CodeTaxeHelper _codeTaxeHelper;
        /// <summary>
        /// Created on first access through DocumentByIdentifiantDico, keyed by document type and
        /// document number.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;
        private Dictionary<string, Tiers> _tiersDico;
        private Preferences _preferences;
        private IUserCacheHelper _userCacheHelper;

        public DocumentLigneHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// The null-coalescing assignment creates the helper on first access and returns the same
        /// one afterwards, so every later call shares its cached state.
        /// </summary>
        private ICacheHelper CacheHelper => _cacheHelper ?? (_cacheHelper = GetNewCacheHelper());

        private CMUPHelper CMUPHelper => _cmupHelper ?? (_cmupHelper = GetNewCMUPHelper());

        private CodeTaxeHelper CodeTaxeHelper => _codeTaxeHelper ?? (_codeTaxeHelper = GetNewCodeTaxeHelper());

        /// <summary>
        /// Preferences are read once per instance, so changes made after the first access are not
        /// seen by this helper.
        /// </summary>
        private Preferences Preferences => _preferences ?? (_preferences = Manager.CommonManager.PreferencesManager.GetPreferences());

        private Dictionary<Tuple<TypeDocument, string>, Document> DocumentByIdentifiantDico => _documentByIdentifiantDico ?? (_documentByIdentifiantDico = new Dictionary<Tuple<TypeDocument, string>, Document>());

        private Dictionary<string, Tiers> TiersDico => _tiersDico ?? (_tiersDico = new Dictionary<string, Tiers>());

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        private IUserCacheHelper UserCacheHelper => _userCacheHelper ?? (_userCacheHelper = GetNewUserCacheHelper());

        /// <summary>
        /// Criteria and ordering are translated for the line entity before the query runs, and the
        /// free-info definitions are loaded on every call and passed to the repository alongside
        /// them. The page number and row count reach the repository unchanged.
        /// </summary>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<LigneDocument>();
            var fDocLigneRepository = GetNewF_DOCLIGNERepository();

            var critereParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            var orderParam = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
            var listInfoLibre = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();

            var dtos = fDocLigneRepository.GetByCriteria(critereParam, orderParam, pageNumber, rowsPerPage, listInfoLibre);

            // Lines are mapped in the repository's order, so data and dtos line up by index when
            // both go to MapLignesInfoSupp.
            dtos.ForEach(o => data.Add(MapLigne(o)));

            MapLignesInfoSupp(dtos, data);

            return data;
        }

        /// <summary>
        /// Uses the same criteria mapping as GetList, with no ordering or paging, so the count
        /// matches an unpaged GetList with the same criteria.
        /// </summary>
        internal int GetCount(Criteria criteria)
        {
            var critereParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);

            return GetNewF_DOCLIGNERepository().GetCountByCriteria(critereParam);
        }

        /// <summary>
        /// Each check runs on a new checker instance, so nothing carries over between calls.
        /// </summary>
        public void CheckInfosInsertUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneArticle, useSageProcess);
        }

        public void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneDocument);
        }

        #region Stock

        /// <summary>
        /// Stock movements for a line are delegated to a new stock helper, which receives the
        /// quantity, location and creator unchanged.
        /// </summary>
        public void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        #endregion

        #region Mapper

        /// <summary>
        /// Element 0 of the result is always the main line, and component lines follow it.
        /// Components are added only when the article's nomenclature type has components and the
        /// document domain is sales or internal, so any other document yields a one-element list.
        /// </summary>
        public List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess, bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            var fDocLigneDicoList = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            var tuplefDocligne = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            fDocLigneDicoList.Add(tuplefDocligne);

            var fDocLigne = tuplefDocligne.Item1;

            MapInfoLibresInsert(ligneArticle, fDocLigne);

            // The article is looked up by reference even for plain articles, because its
            // nomenclature type decides whether components are built.
            var article = GetArticle(ligneArticle.RefArticle);
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList = null;

                var document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.DocumentInterne)
                {
                    var quantite = ligneArticle.Quantite;

                    // An insert line of this subtype carries its own component list, and that list
                    // takes precedence over the article's bill of materials.
                    if (ligneArticle is LigneArticleInsertNomenclature)
                    {
                        var ligneArticleNomenc = ligneArticle as LigneArticleInsertNomenclature;
                        tuplefDocligneNomenclatureList = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleNomenc, document, guidCreateur, useSageProcess);
                    }

                    // When the insert line carries no explicit components, or its conversion
                    // returns none, the components are built from the article's bill of materials
                    // using the main line's quantity.
                    if (tuplefDocligneNomenclatureList == null || tuplefDocligneNomenclatureList.Count == 0)
                    {
                        tuplefDocligneNomenclatureList = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantite, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
                    }

                    fDocLigneDicoList.AddRange(tuplefDocligneNomenclatureList);

                    var fDocLigneNomenclatureList = tuplefDocligneNomenclatureList?.Select(o => o.Item1);
                    // Sets the composite line's valuation and reference fields from the article
                    // and its generated component lines.
                    MapValoriseAndRefCompose(article, fDocLigne, fDocLigneNomenclatureList);

                    // Prices are rebuilt from the components only when all three conditions hold:
                    // the article allows editing its nomenclature during entry, it is a
                    // commercial-component type, and the components differ from the default bill
                    // of materials. Otherwise the main line keeps its own price.
                    if (article.AutorisationModificationNomenclatureEnSaisie && article.TypeNomenclature == TypeNomenclature.CommercialeComposant && !IsDefaultNomenclature(ligneArticle.RefArticle, tuplefDocligneNomenclatureList, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
                    {
                        //contient Montant HT / Montand TTC /  Remise
                        CalculPrixArticleCompose(fDocLigne, fDocLigneNomenclatureList);
                    }
                }
            }

            return fDocLigneDicoList;
        }

        /// <summary>
        /// Returns false at the first line whose article is not in the bill of materials, whose
        /// quantity differs, or, for weight-billed components, whose net weight differs from the
        /// component article's. An empty list returns true. Bill-of-materials entries that have no
        /// matching line do not make the result false.
        /// </summary>
        private bool IsDefaultNomenclature(string refArticle, List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
        {
            var nomenclatureArticleCollection = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);

            foreach (var tuple in tuplefDocligneNomenclatureList)
            {
                var fDocLigne = tuple.Item1;

                // When several entries share a component reference, only the first one is
                // compared.
                var nomenclatureArticle = nomenclatureArticleCollection.FirstOrDefault(x => x.refArticleComposant == fDocLigne.AR_Ref);

                if (nomenclatureArticle == null)
                {
                    return false;
                }

                if (nomenclatureArticle.Quantite != fDocLigne.DL_Qte)
                {
                    return false;
                }

                var articleComposant = GetArticle(nomenclatureArticle.refArticleComposant);

                if (articleComposant.FacturationPoids)
                {
                    if (fDocLigne.DL_PoidsNet != articleComposant.PoidsNet)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
        {
            // The composite's excluding-tax and including-tax amounts become the sums over its
            // components, and an empty collection gives zero for both.
            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);

            // The discount is set to minus (sum of the component net amounts minus the unit price),
            // with type 0. For example, components totalling 120 with a unit price of 100 give a
            // discount value of -20.
            fDocLigneCompose.DL_Remise01REM_Valeur = -(fDocLigneCompose.DL_MontantHT - fDocLigneCompose.DL_PrixUnitaire);
            fDocLigneCompose.DL_Remise01REM_Type = 0;
        }

        /// <summary>
        /// Returns null when no line has this id.
        /// </summary>
        internal LigneDocument GetLigneDocument(int idLigne)
        {
            var critere = new CriteriaComparison(nameof(LigneDocument.Id), ComparisonOperator.Equals, idLigne);
            return GetList(critere).FirstOrDefault();
        }

        /// <summary>
        /// Text lines have no price or quantity, and their valuation flag is set to 0. They still
        /// take a reference number and a line number in the document.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            var dto = GetNewF_DOCLIGNE();

            var document = GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);

            MapChampsObligatoire(dto, document);
            
            dto.DL_NoRef = GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
            // A line number of 0 means "next free": the cache supplies the following number, while
            // any other value, such as 5, is kept as given.
            dto.DL_Ligne = ligneTexte.NumeroLigne == 0 ? CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument) : ligneTexte.NumeroLigne;
            dto.DL_TypePL = GetTypePL(document);
            dto.DL_Valorise = 0;
            dto.AC_RefClient = string.Empty;

            MapDates(dto, document, ligneTexte, CacheHelper);

            dto.DL_Design = ligneTexte.Designation;

            MapPieceBC(dto, ligneTexte);
            MapPieceBL(dto, ligneTexte);
            MapPiecePL(dto, ligneTexte);

            // Any supplementary text is stored separately, and the line keeps only the reference
            // returned for it.
            dto.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTexte, dto);

            dto.cbCreationUser = guidCreateur;

            return dto;
        }

        /// <summary>
        /// Total lines take their amounts straight from the input instead of computing them from a
        /// price times a quantity.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            var dto = GetNewF_DOCLIGNE();

            var document = GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);

            MapChampsObligatoire(dto, document);

            dto.DL_NoRef = GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);
            dto.DL_Ligne = ligneTotal.NumeroLigne == 0 ? CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument, ligneTotal.NumeroDocument) : ligneTotal.NumeroLigne;

            var maskConfiguration = CacheHelper.Arrondis;
            // Decimal counts come from the cached rounding configuration and apply to prices and
            // quantities below.
            var decimalPrix = maskConfiguration.NombreDecimalesPrix;
            var decimalQuantite = maskConfiguration.NombreDecimalesQuantite;

            dto.DL_TypePL = GetTypePL(document);
            dto.DL_Valorise = 0;
            dto.AC_RefClient = string.Empty;

            MapDates(dto, document, ligneTotal, CacheHelper);

            dto.DL_Design = ligneTotal.Designation;

            // Cas associé à la ligne total, on renseigne directement les montants
            dto.DL_PrixUnitaire = Math.Round(ligneTotal.MontantHT, decimalPrix);
            dto.DL_PUTTC = Math.Round(ligneTotal.MontantTTC, decimalPrix);

            dto.DL_PoidsNet = ligneTotal.PoidsNet;
            dto.DL_PoidsBrut = ligneTotal.PoidsBrut;

            dto.DL_TRemExep = (short)TrilogiqueRemiseExceptionnelle.TraitementEditable;
            // DL_Qte and EU_Qte receive the same rounded quantity, but MapQuantites is given the
            // unrounded value and the decimal count separately.
            dto.DL_Qte = Math.Round(ligneTotal.Quantite, decimalQuantite);
            dto.EU_Qte = Math.Round(ligneTotal.Quantite, decimalQuantite);
            MapQuantites(dto, document, ligneTotal.Quantite, decimalQuantite, CacheHelper);

            MapPieceBC(dto, ligneTotal);
            MapPieceBL(dto, ligneTotal);
            MapPiecePL(dto, ligneTotal);

            dto.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTotal, dto);

            dto.cbCreationUser = guidCreateur;

            return dto;
        }

        /// <summary>
        /// Only document types 0–7, 10–17, 20–26 and 40–46 are accepted, so a type such as 8 or 30
        /// throws before any mapping.
        /// </summary>
        public LigneDocument MapLigne(F_DOCLIGNE objet)
        {
            LigneDocument ligne = null;

            var typeDocument = objet.DO_Type;
            if (!((typeDocument >= 0 && typeDocument <= 7)
                  || (typeDocument >= 10 && typeDocument <= 17)
                  || (typeDocument >= 20 && typeDocument <= 26)
                  || (typeDocument >= 40 && typeDocument <= 46)))
            {
                throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, Version));
            }

            // The line kind comes from the data, not from any stored flag. No article reference
            // with a nonzero quantity or including-tax price gives a total line, and no reference
            // with both zero or missing gives a text line. Any reference gives an article line.
            if (string.IsNullOrEmpty(objet.AR_Ref))
            {
                if (objet.DL_Qte.GetValueOrDefault() != 0
                    || objet.DL_PUTTC.GetValueOrDefault() != 0)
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

            // Missing id and line number become 0, and a missing third-party number becomes an
            // empty string.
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
            // A fresh free-info list is filled from the record's values, so the line does not
            // share a list with the record.
            objet.GetInfoLibres().ForEach(o => ligne.InfosLibres.Add(o));
            ligne.Createur = objet.cbCreateur;
            ligne.DateModification = objet.cbModification ?? _defaultCbModificationDateValue;
            ligne.DateCreation = objet.cbCreation ?? MinDateValue;
            // The creator's user name is resolved from the creation user identifier.
            ligne.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

            return ligne;
        }

        /// <summary>
        /// Wraps a single record and line into one-element lists so the list overload handles them.
        /// </summary>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            MapLignesInfoSupp(new List<F_DOCLIGNE> {docLigne}, new List<LigneDocument> {ligne});
        }

        #endregion
    }
}
