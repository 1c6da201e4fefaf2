/*
 * Converts between Sage document line rows (F_DOCLIGNE) and the framework's line models, which are
 * article, text and total lines. Reading goes through GetList: it maps the criteria and sort
 * orders, queries the repository together with the free-info definitions, builds each model with
 * MapLigne, then fills in extra data for the whole batch with MapLignesInfoSupp. Writing goes
 * through the MapInsert overloads, which build new rows; an article whose nomenclature type
 * requires it is expanded into one row for the composite plus rows for its components. Helpers,
 * preferences and lookup dictionaries are created lazily on first access and kept for the life of
 * the instance. Validation and stock movements are handed to a new checker or stock helper on
 * every call.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Backing fields for the lazy properties below. Each one stays null until its property is
        /// first read, and is then reused for the life of this instance.
        /// </summary>
        private ICacheHelper _cacheHelper;
        private CMUPHelper _cmupHelper;
        private Veldevo.SageFramework.Bll.I7_70.Helper.Common.CodeTaxeHelper _codeTaxeHelper;
        /// <summary>
        /// Documents keyed by document type and piece number. The property creates an empty
        /// dictionary on first access, so any entries added later persist across calls on the same
        /// instance.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;
        private Dictionary<string, Tiers> _tiersDico;
        private Preferences _preferences;
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// Used in MapLigne in place of a null document, piece or creation date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Used in MapLigne in place of a null cbModification.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Only used to build the error message for an unsupported DO_Type in MapLigne.
        /// </summary>
        private const string Version = "100C V5";

        #region Constructeurs

        /// <summary>
        /// The application-type collection is fixed here to the single value GestionCommerciale and
        /// is read-only afterwards.
        /// </summary>
        public DocumentLigneHelper(Veldevo.SageFramework.Common.ISageManager manager)
            : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>()
            {
                TypeApplicationSage.GestionCommerciale
            };
        }

        #endregion Constructeurs

        #region Proprietes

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

        private Veldevo.SageFramework.Bll.I7_70.Helper.Common.CodeTaxeHelper CodeTaxeHelper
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
        /// Preferences are fetched once from the preferences manager and cached, so later changes
        /// are not seen by this instance.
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
            get
            {
                return _typeApplicationSageCollection;
            }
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

        #endregion Proprietes

        #region Methodes Public

        /// <summary>
        /// Query, mapping and enrichment run in that order. pageNumber and rowsPerPage default to 0
        /// and are passed to the repository unchanged; a null orders list is handed to the mapper
        /// as is.
        /// </summary>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<LigneDocument> data = new List<LigneDocument>();
            F_DOCLIGNERepository f_DOCLIGNERepository = GetNewF_DOCLIGNERepository();
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            List<Order> ordersParam = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
            // The free-info definitions for document lines go to the repository with the query, so
            // the rows come back carrying their free-info values.
            var infoslibre = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();
            var list = f_DOCLIGNERepository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage, infoslibre);
            // Rows are mapped one by one. A row with an unsupported DO_Type makes MapLigne throw,
            // which aborts the whole call with no partial result.
            list.ForEach(o =>
            {
                data.Add(MapLigne(o));
            });

            // Supplementary data is filled in only after every model exists, with the raw rows and
            // the models passed side by side.
            MapLignesInfoSupp(list, data);

            return data;
        }

        /// <summary>
        /// Uses the same criteria mapping as GetList, so the count matches an unpaged listing with
        /// the same criteria.
        /// </summary>
        internal int GetCount(Criteria criteria)
        {
            var criteriaParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            return GetNewF_DOCLIGNERepository().GetCountByCriteria(criteriaParam);
        }

        /// <summary>
        /// Validation of an article line is delegated to a fresh checker helper. useSageProcess is
        /// passed through unchanged.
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
        /// Stock movements for a line are delegated to a fresh stock helper; the deletion variant
        /// below goes through the same helper.
        /// </summary>
        public void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Returns the main line first, followed by any component lines. A component expansion
        /// happens only when the article's nomenclature type calls for it and the document's domain
        /// is Achat or Vente.
        /// </summary>
        public List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess, bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> dtosCollection = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();
            // Ligne Principale
            var fDocLigneAndIdEntrepotPrice = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            dtosCollection.Add(fDocLigneAndIdEntrepotPrice);

            var fDocLigne = fDocLigneAndIdEntrepotPrice.Item1;
            // Free-info values are mapped onto the main line only, not onto the component lines.
            MapInfoLibresInsert(ligneArticle, fDocLigne);

            var article = GetArticle(ligneArticle.RefArticle);
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> fDocLigneNomenclatureCollection = null;
                // The owning document must exist; the lookup throws if it does not.
                var document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                // Contrôle pour pas faire une réservation pour une bon de livraison, car on aura des doublons de mouvement stock
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    var quantite = ligneArticle.Quantite;

                    IEnumerable<F_DOCLIGNE> fDocLigneNomenclatureCollectionWithoutTuple;
                    // A LigneArticleInsertNomenclature can carry its own component list. If that
                    // list yields nothing, the standard nomenclature is used instead.
                    if (ligneArticle is LigneArticleInsertNomenclature)
                    {
                        LigneArticleInsertNomenclature ligneArticleAvecNomenclature = (ligneArticle as LigneArticleInsertNomenclature);
                        fDocLigneNomenclatureCollection = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleAvecNomenclature, document, guidCreateur, useSageProcess);
                    }            
                    // Si on ne récupére pas de nomenclature on la  reprend depuis la nomenclature standard
                    if (fDocLigneNomenclatureCollection == null || fDocLigneNomenclatureCollection.Count == 0)
                    {
                        // The standard expansion receives the main line's quantity and both gamme
                        // identifiers, so components follow the chosen variant.
                        fDocLigneNomenclatureCollection = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantite, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
                    }
                   
                    dtosCollection.AddRange(fDocLigneNomenclatureCollection);

                    // Only the rows are kept for the steps below. The projection is lazy and is
                    // enumerated again by each method that uses it.
                    fDocLigneNomenclatureCollectionWithoutTuple = (fDocLigneNomenclatureCollection != null) ? fDocLigneNomenclatureCollection.Select(o => o.Item1) : null;
                    // Links the composite row to its component rows before any price
                    // recalculation.
                    MapValoriseAndRefCompose(article, fDocLigne, fDocLigneNomenclatureCollectionWithoutTuple);

                    // The composite price is recomputed from its components only for a CommercialeComposant
                    // bill of materials that may be edited during entry and whose components differ
                    // from the default one. Otherwise the price set on the main line is kept.
                    if (article.AutorisationModificationNomenclatureEnSaisie
                        && article.TypeNomenclature == TypeNomenclature.CommercialeComposant
                        && !IsDefaultNomenclature(ligneArticle.RefArticle, fDocLigneNomenclatureCollection, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
                    {
                        CalculPrixArticleCompose(fDocLigne, fDocLigneNomenclatureCollectionWithoutTuple);
                    }
                }
            }

            return dtosCollection;
        }

        /// <summary>
        /// Returns true when every supplied component matches the standard nomenclature for this
        /// article and gamme pair. A match needs the same component reference, the same quantity
        /// and, for weight-billed articles, the same net weight. An empty list returns true.
        /// Standard components that are missing from the supplied list are not checked. Example:
        /// standard A×2, B×1; supplied A×2 gives true, while supplied A×3 gives false.
        /// </summary>
        private bool IsDefaultNomenclature(string refArticle, List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
        {
            var nomenclatureCollection = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);

            foreach (var tuple in tuplefDocligneNomenclatureList)
            {
                var fDocLigneNomenclature = tuple.Item1;
                // If the standard nomenclature lists the same component more than once, only the
                // first entry is compared.
                var nomenclature = nomenclatureCollection.FirstOrDefault(x => x.refArticleComposant == fDocLigneNomenclature.AR_Ref);
                if (nomenclature == null)
                {
                    return false;
                }
                else if (nomenclature.Quantite != fDocLigneNomenclature.DL_Qte)
                {
                    return false;
                }
                else
                {
                    // The component article is loaded only once reference and quantity already
                    // match, to check whether it is billed by weight.
                    var article = GetArticle(nomenclature.refArticleComposant);
                    if (article.FacturationPoids)
                    {
                        if (fDocLigneNomenclature.DL_PoidsNet != article.PoidsNet)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Overwrites the composite's totals with the sums of its components. Example: components
        /// at HT 30 and 50 give a composite HT of 80; with a unit price of 100, the first discount
        /// value becomes -(80 - 100) = 20.
        /// </summary>
        private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
        {
            // Any amounts already set on the main line are replaced here, so this must run after
            // the main line has been fully mapped.
            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);
            // The composite's first discount value is its unit price minus its new HT amount, and
            // stays null if either is null. Type 0 is always written alongside.
            fDocLigneCompose.DL_Remise01REM_Valeur = (fDocLigneCompose.DL_MontantHT != null && fDocLigneCompose.DL_PrixUnitaire != null) ? -(fDocLigneCompose.DL_MontantHT - fDocLigneCompose.DL_PrixUnitaire) : null;
            fDocLigneCompose.DL_Remise01REM_Type = 0;
        }

        /// <summary>
        /// Looks the line up by identifier through GetList and returns null when nothing matches.
        /// </summary>
        internal LigneDocument GetLigneDocument(int idLigne)
        {
            var critere = new CriteriaComparison("Id", ComparisonOperator.Equals, idLigne);
            return GetList(critere).FirstOrDefault();
        }

        /// <summary>
        /// Builds a text line row. It carries no article, has DL_Valorise set to 0 and holds no
        /// price or quantity.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            F_DOCLIGNE objet = GetNewF_DOCLIGNE();

            var document = GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);

            MapChampsObligatoire(objet, document);

            // Reserves the next reference number within the document; null is passed as the third
            // argument.
            objet.DL_NoRef = GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
            // A NumeroLigne of 0 means no position was given, so the next line number of the
            // document is taken from the cache. Any other value is used unchanged.
            if (ligneTexte.NumeroLigne == 0)
            {
                objet.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
            }
            else
            {
                objet.DL_Ligne = ligneTexte.NumeroLigne;
            }

            objet.DL_TypePL = GetTypePL(document);

            objet.DL_Valorise = (short)0;
            objet.AC_RefClient = string.Empty;
            MapDates(objet, document, ligneTexte, CacheHelper);
            objet.DL_Design = ligneTexte.Designation;
            MapPieceBC(objet, ligneTexte);
            MapPieceBL(objet, ligneTexte);
            MapPiecePL(objet, ligneTexte);
            // Any supplementary text is stored separately, and only its number is kept on the row.
            objet.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTexte, objet);

            objet.cbCreationUser = guidCreateur;

            return objet;
        }

        /// <summary>
        /// Builds a total line row. Amounts are rounded to the configured price decimals and
        /// quantities to the quantity decimals.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            F_DOCLIGNE objet = GetNewF_DOCLIGNE();

            var document = GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);

            MapChampsObligatoire(objet, document);

            objet.DL_NoRef = GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);
            if (ligneTotal.NumeroLigne == 0)
            {
                objet.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);
            }
            else
            {
                objet.DL_Ligne = ligneTotal.NumeroLigne;
            }

            // decimal.Round uses banker's rounding. With 2 price decimals, 12.3456 becomes 12.35
            // and 12.345 becomes 12.34.
            Arrondis arrondis = CacheHelper.Arrondis;
            var decimalesNombrePrix = arrondis.NombreDecimalesPrix;
            var decimalesNombreQuantite = arrondis.NombreDecimalesQuantite;

            objet.DL_TypePL = GetTypePL(document);
            objet.DL_Valorise = (short)0;
            objet.AC_RefClient = string.Empty;
            MapDates(objet, document, ligneTotal, CacheHelper);
            objet.DL_Design = ligneTotal.Designation;
            // The HT and TTC totals are stored in the unit-price fields. With no AR_Ref and a
            // non-zero quantity or TTC price, MapLigne reads this row back as a total line.
            objet.DL_PrixUnitaire = decimal.Round(ligneTotal.MontantHT, decimalesNombrePrix);
            objet.DL_PUTTC = decimal.Round(ligneTotal.MontantTTC, decimalesNombrePrix);
            objet.DL_PoidsNet = ligneTotal.PoidsNet;
            objet.DL_PoidsBrut = ligneTotal.PoidsBrut;
            objet.DL_TRemExep = (short)2;
            objet.DL_Qte = decimal.Round(ligneTotal.Quantite, decimalesNombreQuantite);
            objet.EU_Qte = decimal.Round(ligneTotal.Quantite, decimalesNombreQuantite);
            // Receives the unrounded quantity together with the decimal count, and derives the
            // remaining quantity fields from them.
            MapQuantites(objet, document, ligneTotal.Quantite, decimalesNombreQuantite, CacheHelper);
            MapPieceBC(objet, ligneTotal);
            MapPieceBL(objet, ligneTotal);
            MapPiecePL(objet, ligneTotal);
            objet.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTotal, objet);

            objet.cbCreationUser = guidCreateur;

            return objet;
        }

        /// <summary>
        /// Accepts DO_Type values 0–7, 10–17, 20–26 and 40–46, and throws for any other value. The
        /// line kind is chosen as follows: no AR_Ref with a non-zero quantity or TTC price gives a
        /// total line, no AR_Ref otherwise gives a text line, and any AR_Ref gives an article line.
        /// Example: empty AR_Ref, null DL_Qte and DL_PUTTC of 5 gives a total line.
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
                        if (string.IsNullOrEmpty(objet.AR_Ref) && ((objet.DL_Qte.GetValueOrDefault() != 0 || objet.DL_PUTTC.GetValueOrDefault() != 0)))
                        {
                            ligne = GetNewLigneTotal(objet);
                        }
                        else if (string.IsNullOrEmpty(objet.AR_Ref))
                        {
                            ligne = GetNewLigneTexte(objet);
                        }
                        else
                        {
                            ligne = GetNewLigneArticle(objet);
                        }
                        break;
                    }
                default:
                    {
                        throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, Version));
                    }
            }
            // Fields shared by every kind of line. Null numbers become 0, a null CT_Num becomes an
            // empty string, and null dates become MinDateValue.
            ligne.Id = objet.DL_No.GetValueOrDefault();
            ligne.NumeroLigne = objet.DL_Ligne.GetValueOrDefault();

            ligne.Designation = objet.DL_Design;
            ligne.NumeroTiers = (objet.CT_Num) ?? string.Empty;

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
            // Info libres
            ligne.InfosLibres = new ListInfoLibre();
            // Free-info values read with the row are copied into a new list on the model.
            objet.GetInfoLibres().ForEach(
                o =>
                {
                    ligne.InfosLibres.Add(o);
                });
            ligne.Createur = objet.cbCreateur;
            // A null modification date falls back to DefaultCbModificationDateValue.
            ligne.DateModification = objet.cbModification.GetValueOrDefault(DefaultCbModificationDateValue);
            ligne.DateCreation = objet.cbCreation ?? MinDateValue;
            // The creating user's display name is resolved from the cbCreationUser identifier.
            ligne.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            return ligne;
        }

        #endregion Methodes Public

        #region Methodes Internes

        /// <summary>
        /// Single-row form of the batch enrichment: it wraps the row and the model in one-element
        /// lists and calls the list overload.
        /// </summary>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            MapLignesInfoSupp(new List<F_DOCLIGNE>() { docLigne }, new List<LigneDocument>() { ligne });
        }

        #endregion Methodes Internes
    }
}
