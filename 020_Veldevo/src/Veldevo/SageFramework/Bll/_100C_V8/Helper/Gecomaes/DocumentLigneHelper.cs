/*
 * Maps commercial document lines between the database row type F_DOCLIGNE and the LigneDocument
 * model. Reads go through GetList, which translates criteria and orders and fetches the rows
 * together with their free-info columns. MapLigne turns each row into an article, total or text
 * line, and MapLignesInfoSupp then enriches the whole batch. Writes go the other way: the
 * MapInsert overloads build new rows from the domain lines, taking the document, the next line
 * numbers and the rounding settings from a cache helper shared by the whole instance. For a
 * nomenclature article, the compound row is returned with its component rows, and its price may be
 * recomputed from them.
 */
namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
    using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Dal._100C_V5.Dto;
    using Veldevo.SageFramework.Dal._100C_V5.Repository;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Interface.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Version label that MapLigne puts into the error it throws for a DO_Type it does not
        /// accept.
        /// </summary>
        private const string Version = "100C V8";

        /// <summary>
        /// Set once in the constructor to a one-element list holding GestionCommerciale, and
        /// exposed read-only through TypeApplicationSageCollection.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private ICacheHelper _cacheHelper;
        private CMUPHelper _cmupHelper;
        private _100C_V5.Helper.Common.CodeTaxeHelper _codeTaxeHelper;
        /// <summary>
        /// Created empty on first access through DocumentByIdentifiantDico. Tuple keys compare by
        /// value, so two keys with the same document type and number find the same entry.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;
        /// <summary>
        /// String-keyed Tiers lookup, created empty on first access through TiersDico.
        /// </summary>
        private Dictionary<string, Tiers> _tiersDico;
        private Preferences _preferences;
        private IUserCacheHelper _userCacheHelper;

        public DocumentLigneHelper(ISageManager manager)
            : base(manager)
        {
            this._typeApplicationSageCollection = new List<TypeApplicationSage>() { TypeApplicationSage.GestionCommerciale };
        }

        /// <summary>
        /// Built on the first read and reused afterwards, so every mapping call on this instance
        /// shares one cache for line numbers, rounding settings and nomenclatures.
        /// </summary>
        private ICacheHelper CacheHelper
        {
            get
            {
                if (this._cacheHelper == null)
                {
                    this._cacheHelper = this.GetNewCacheHelper();
                }

                return this._cacheHelper;
            }
        }

        /// <summary>
        /// Same lazy pattern: one helper per instance, created when first needed.
        /// </summary>
        private CMUPHelper CMUPHelper
        {
            get
            {
                if (this._cmupHelper == null)
                {
                    this._cmupHelper = this.GetNewCMUPHelper();
                }

                return this._cmupHelper;
            }
        }

        /// <summary>
        /// Lazily created and then reused for the lifetime of this helper instance.
        /// </summary>
        private _100C_V5.Helper.Common.CodeTaxeHelper CodeTaxeHelper
        {
            get
            {
                if (this._codeTaxeHelper == null)
                {
                    this._codeTaxeHelper = this.GetNewCodeTaxeHelper();
                }

                return this._codeTaxeHelper;
            }
        }

        /// <summary>
        /// Fetched from the preferences manager on the first read, after which the same reference
        /// is returned.
        /// </summary>
        private Preferences Preferences
        {
            get
            {
                if (this._preferences == null)
                {
                    this._preferences = Manager.CommonManager.PreferencesManager.GetPreferences();
                }

                return this._preferences;
            }
        }

        private Dictionary<Tuple<TypeDocument, string>, Document> DocumentByIdentifiantDico
        {
            get
            {
                if (this._documentByIdentifiantDico == null)
                {
                    this._documentByIdentifiantDico = new Dictionary<Tuple<TypeDocument, string>, Document>();
                }

                return this._documentByIdentifiantDico;
            }
        }

        private Dictionary<String, Tiers> TiersDico
        {
            get
            {
                if (this._tiersDico == null)
                {
                    this._tiersDico = new Dictionary<string, Tiers>();
                }

                return this._tiersDico;
            }
        }

        /// <summary>
        /// Smallest value an SQL Server datetime accepts. MapLigne uses it in place of every null
        /// row date, so the mapped model never carries a null date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Fallback used by MapLigne only for a null cbModification; it holds the same value as
        /// MinDateValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get
            {
                return this._typeApplicationSageCollection;
            }
        }

        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (this._userCacheHelper == null)
                {
                    this._userCacheHelper = this.GetNewUserCacheHelper();
                }

                return this._userCacheHelper;
            }
        }

        #region Methodes Internes

        /// <summary>
        /// Criteria and orders are first translated into the LigneDocument entity form the
        /// repository expects. The free-info definitions are passed along so the fetched rows carry
        /// those columns. pageNumber and rowsPerPage go to the repository unchanged.
        /// </summary>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<LigneDocument> data = new List<LigneDocument>();
            F_DOCLIGNERepository f_DOCLIGNERepository = this.GetNewF_DOCLIGNERepository();
            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            List<Order> orderParam = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
            List<InfoLibre> infosLibres = this.Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();

            List<F_DOCLIGNE> f_DOCLIGNECollection = f_DOCLIGNERepository.GetByCriteria(critereParam, orderParam, pageNumber, rowsPerPage, infosLibres);

            // MapLigne throws on an unsupported DO_Type, so a single such row aborts the whole
            // call and no partial list is returned.
            f_DOCLIGNECollection.ForEach(f_DOCLIGNE =>
            {
                data.Add(this.MapLigne(f_DOCLIGNE));
            });

            // Enrichment runs once for the whole batch, with the full row list and the mapped list
            // passed together, rather than once per line.
            this.MapLignesInfoSupp(f_DOCLIGNECollection, data);

            return data;
        }

        /// <summary>
        /// Counts with the same criteria mapping as GetList, but with no orders and no paging.
        /// </summary>
        internal Int32 GetCount(Criteria criteria)
        {
            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);

            return this.GetNewF_DOCLIGNERepository().GetCountByCriteria(critereParam);
        }

        /// <summary>
        /// Each call creates a fresh checker helper; no checker state is kept between calls.
        /// </summary>
        public void CheckInfosInsertUpdate(LigneArticle ligneArticle, Boolean useSageProcess)
        {
            this.GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneArticle, useSageProcess);
        }

        public void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            this.GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneDocument);
        }

        /// <summary>
        /// Delegates to a new stock helper, passing the row, its additional data, the quantity, the
        /// location id and the creator unchanged.
        /// </summary>
        public void GestionStock(F_DOCLIGNE fDocLigne, InternalDtos.FDocLigneAdditionalData fDocLigneAdditionalData, Decimal quantite, Int32 idEmplacement, Guid? guidCreateur)
        {
            this.GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Same arguments and delegation pattern as GestionStock, routed to the stock helper's
        /// deletion method.
        /// </summary>
        public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, InternalDtos.FDocLigneAdditionalData fDocLigneAdditionalData, Decimal quantite, Int32 idEmplacement, Guid? guidCreateur)
        {
            this.GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        #endregion Methodes Internes

        #region Methodes Creation

        /// <summary>
        /// The first tuple is always the main line. Component lines are appended after it only when
        /// the article's nomenclature type qualifies and the document domain is Vente or Achat.
        /// Free info is mapped onto the main row only.
        /// </summary>
        public List<Tuple<F_DOCLIGNE, Int32, InternalDtos.FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, Boolean useSageProcess, Boolean articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            List<Tuple<F_DOCLIGNE, Int32, InternalDtos.FDocLigneAdditionalData>> listAllF_DOCLIGNE = new List<Tuple<F_DOCLIGNE, Int32, InternalDtos.FDocLigneAdditionalData>>();
            Tuple<F_DOCLIGNE, Int32, InternalDtos.FDocLigneAdditionalData> tupleF_DOCLIGNE = this.GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            listAllF_DOCLIGNE.Add(tupleF_DOCLIGNE);
            F_DOCLIGNE fDocligne = tupleF_DOCLIGNE.Item1;
            this.MapInfoLibresInsert(ligneArticle, fDocligne);
            // The article is dereferenced directly, so the nomenclature test below needs
            // GetArticle to return an instance.
            Article article = this.GetArticle(ligneArticle.RefArticle);

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {

                List<Tuple<F_DOCLIGNE, Int32, InternalDtos.FDocLigneAdditionalData>> fDocLigneNomenclatureList = null;
                // The document is looked up only for nomenclature articles; text and plain article
                // lines never reach this call.
                Document document = this.GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                if ((document.Domaine == DomaineDocument.Vente) ||
                    (document.Domaine == DomaineDocument.Achat))
                {
                    Decimal quantite = ligneArticle.Quantite;

                    // Component lines supplied explicitly by the caller take priority. If they
                    // yield nothing, the default nomenclature is built from the reference, the
                    // gamme ids and the line quantity.
                    if (ligneArticle is LigneArticleInsertNomenclature)
                    {
                        LigneArticleInsertNomenclature ligneArticleInsertNomenclature = ligneArticle as LigneArticleInsertNomenclature;
                        fDocLigneNomenclatureList = this.GetFDocLignesNomenclatureFromLigneArticle(ligneArticleInsertNomenclature, document, guidCreateur, useSageProcess);
                    }

                    if (fDocLigneNomenclatureList == null || fDocLigneNomenclatureList.Count == 0)
                    {
                        fDocLigneNomenclatureList = this.GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantite, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
                    }

                    listAllF_DOCLIGNE.AddRange(fDocLigneNomenclatureList);

                    // The projection is lazy. MapValoriseAndRefCompose and then each Sum in
                    // CalculPrixArticleCompose enumerate it again, so each one reads the rows'
                    // values as they stand at that moment.
                    IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection = fDocLigneNomenclatureList?.Select(o => o.Item1);

                    this.MapValoriseAndRefCompose(article, fDocligne, fDocLigneComposantCollection);

                    // Les composants ont été insérés avec des valeurs correspondant à Référence 'Composant'. De ce fait il faut re-caclculer le prix de l'article composé.
                    if ((article.AutorisationModificationNomenclatureEnSaisie) &&
                        (article.TypeNomenclature == TypeNomenclature.CommercialeCompose) &&
                        (!IsDefaultNomenclature(ligneArticle.RefArticle, fDocLigneNomenclatureList, ligneArticle.IdGamme1, ligneArticle.IdGamme2)))
                    {
                        // Runs only when the article allows nomenclature edits during entry, is
                        // CommercialeCompose, and its components differ from the cached default. A
                        // default composition leaves the compound price as it was mapped.
                        this.CalculPrixArticleCompose(fDocligne, fDocLigneComposantCollection);
                    }
                }
            }

            return listAllF_DOCLIGNE;
        }

        /// <summary>
        /// Each component line must match a cached nomenclature entry by component reference and
        /// quantity, and, for weight-billed components, by net weight. Only lines are checked
        /// against entries, so a missing component still counts as default. Example: default A×2,
        /// B×1; lines A×2 give true, A×3 gives false. An empty list gives true.
        /// </summary>
        private Boolean IsDefaultNomenclature(String refArticle, List<Tuple<F_DOCLIGNE, Int32, InternalDtos.FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclatureArticleList = this.CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);
            foreach (Tuple<F_DOCLIGNE, Int32, InternalDtos.FDocLigneAdditionalData> item in tuplefDocligneNomenclatureList)
            {
                F_DOCLIGNE fDocligneNomenclature = item.Item1;
                // When the nomenclature lists the same component reference twice, only the first
                // entry is compared.
                NomenclatureArticle nomenclatureArticle = nomenclatureArticleList.FirstOrDefault(x => x.refArticleComposant == fDocligneNomenclature.AR_Ref);

                if (nomenclatureArticle == null)
                {
                    return false;
                }

                if (nomenclatureArticle.Quantite != fDocligneNomenclature.DL_Qte)
                {
                    return false;
                }

                // The component article is loaded for every line that passed the quantity check,
                // only to read FacturationPoids and PoidsNet.
                Article article = GetArticle(nomenclatureArticle.refArticleComposant);
                if (article.FacturationPoids)
                {
                    if (fDocligneNomenclature.DL_PoidsNet != article.PoidsNet)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Replaces the compound line's amounts with the component totals and moves the difference
        /// between the unit price and the summed HT amount into the first discount. Example: unit
        /// price 100 and component HT total 80 give a discount value of -(80 - 100) = 20 with
        /// type 0.
        /// </summary>
        private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
        {
            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);
            fDocLigneCompose.DL_Remise01REM_Valeur = -(fDocLigneCompose.DL_MontantHT - fDocLigneCompose.DL_PrixUnitaire); // Enlever la remise appliqué sur l'article compose pour appliqué celle obtenue par les composants
            fDocLigneCompose.DL_Remise01REM_Type = 0; // Enlever la remise appliqué sur l'article compose pour appliqué celle obtenue par les composants
        }

        #endregion Methodes Creation

        #region Methode de Mapping

        /// <summary>
        /// Filters on Id and goes through the full GetList path, so the result is fully enriched;
        /// it is null when no row matches.
        /// </summary>
        internal LigneDocument GetLigneDocument(int idLigne)
        {
            Criteria critere = new CriteriaComparison("Id", ComparisonOperator.Equals, idLigne);

            return this.GetList(critere).FirstOrDefault();
        }

        /// <summary>
        /// A text line is given DL_Valorise 0 and gets no price, quantity or article fields; only
        /// the designation, references, dates and free info are set.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            F_DOCLIGNE fDocLigne = this.GetNewF_DOCLIGNE();

            Document document = this.GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);

            // Fills the document-level mandatory fields before the line-specific values overwrite
            // their own columns.
            this.MapChampsObligatoire(fDocLigne, document);

            fDocLigne.DL_NoRef = (Int16)this.GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
            // A NumeroLigne of 0 means the next number is taken from the cache; any other value is
            // used as given.
            if (ligneTexte.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = this.CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneTexte.NumeroLigne;
            }

            fDocLigne.DL_TypePL = this.GetTypePL(document);
            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;
            this.MapDates(fDocLigne, document, ligneTexte, this.CacheHelper);

            fDocLigne.DL_Design = ligneTexte.Designation;

            this.MapPieceBC(fDocLigne, ligneTexte);
            this.MapPieceBL(fDocLigne, ligneTexte);
            this.MapPiecePL(fDocLigne, ligneTexte);

            // The supplementary text is stored separately, and the row keeps only the reference
            // that MapTextSupplementaire returns.
            fDocLigne.DT_No = this.MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);

            this.MapInfoLibresInsert(ligneTexte, fDocLigne);

            fDocLigne.cbCreationUser = guidCreateur;

            return fDocLigne;
        }

        /// <summary>
        /// Amounts are rounded to the cached price decimals and quantities to the quantity
        /// decimals. decimal.Round defaults to banker's rounding, so with 2 price decimals a
        /// MontantHT of 12.345 becomes 12.34 and 12.355 becomes 12.36.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            F_DOCLIGNE fDocLigne = this.GetNewF_DOCLIGNE();

            Document document = this.GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);

            this.MapChampsObligatoire(fDocLigne, document);

            fDocLigne.DL_NoRef = (Int16)this.GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);

            if (ligneTotal.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = this.CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneTotal.NumeroLigne;
            }

            Arrondis arrondis = this.CacheHelper.Arrondis;
            Int16 nombreDecimalesPrix = arrondis.NombreDecimalesPrix;
            Int16 nombreDecimalesQuantite = arrondis.NombreDecimalesQuantite;

            fDocLigne.DL_TypePL = this.GetTypePL(document);
            fDocLigne.DL_Valorise = 0;

            fDocLigne.AC_RefClient = string.Empty;
            this.MapDates(fDocLigne, document, ligneTotal, this.CacheHelper);

            fDocLigne.DL_Design = ligneTotal.Designation;
            fDocLigne.DL_PrixUnitaire = decimal.Round(ligneTotal.MontantHT, nombreDecimalesPrix);
            fDocLigne.DL_PUTTC = decimal.Round(ligneTotal.MontantTTC, nombreDecimalesPrix);
            fDocLigne.DL_PoidsNet = ligneTotal.PoidsNet;
            fDocLigne.DL_PoidsBrut = ligneTotal.PoidsBrut;
            fDocLigne.DL_TRemExep = 2;
            // DL_Qte and EU_Qte both take the rounded quantity, while MapQuantites below receives
            // the unrounded value together with the decimal count.
            fDocLigne.DL_Qte = decimal.Round(ligneTotal.Quantite, nombreDecimalesQuantite);
            fDocLigne.EU_Qte = decimal.Round(ligneTotal.Quantite, nombreDecimalesQuantite);

            this.MapQuantites(fDocLigne, document, ligneTotal.Quantite, nombreDecimalesQuantite, this.CacheHelper);

            this.MapPieceBC(fDocLigne, ligneTotal);
            this.MapPieceBL(fDocLigne, ligneTotal);
            this.MapPiecePL(fDocLigne, ligneTotal);

            fDocLigne.DT_No = this.MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);

            this.MapInfoLibresInsert(ligneTotal, fDocLigne);

            fDocLigne.cbCreationUser = guidCreateur;

            return fDocLigne;
        }

        /// <summary>
        /// A row with an article reference becomes LigneArticle. Otherwise, a non-zero quantity or
        /// TTC unit price makes it LigneTotal, and anything else becomes LigneTexte. Example: empty
        /// AR_Ref, DL_Qte 0 and DL_PUTTC 5 give a total line. A total saved with quantity 0 and TTC
        /// price 0 therefore reads back as text.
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
                    if (!string.IsNullOrEmpty(objet.AR_Ref))
                    {
                        ligne = this.GetNewLigneArticle(objet);
                    }
                    else if ((objet.DL_Qte.GetValueOrDefault() != 0) || (objet.DL_PUTTC.GetValueOrDefault() != 0))
                    {
                        ligne = this.GetNewLigneTotal(objet);
                    }
                    else
                    {
                        ligne = this.GetNewLigneTexte(objet);
                    }
                    break;
                // DO_Type values outside the listed cases, such as 8, 18 or 30, throw here before
                // any field is copied.
                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, Version));
            }

            // Shared fields are copied after the subtype is chosen. Null numbers become 0, a null
            // CT_Num becomes an empty string, and null dates become MinDateValue.
            ligne.Id = objet.DL_No.GetValueOrDefault();
            ligne.NumeroLigne = objet.DL_Ligne.GetValueOrDefault();
            ligne.Designation = objet.DL_Design;
            ligne.NumeroTiers = objet.CT_Num ?? string.Empty;
            ligne.NumeroDocument = objet.DO_Piece;
            ligne.NumeroDocumentDE = objet.DL_PieceDE;
            ligne.NumeroDocumentBC = objet.DL_PieceBC;
            ligne.NumeroDocumentBL = objet.DL_PieceBL;
            ligne.NumeroDocumentPL = objet.DL_PiecePL;
            ligne.Date = objet.DO_Date ?? this.MinDateValue;
            ligne.DateDE = objet.DL_DateDE ?? this.MinDateValue;
            ligne.DateBC = objet.DL_DateBC ?? this.MinDateValue;
            ligne.DateBL = objet.DL_DateBL ?? this.MinDateValue;
            ligne.DatePL = objet.DL_DatePL ?? this.MinDateValue;
            // A new collection is filled from the row's free-info values, so the model does not
            // share the row's list.
            ligne.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => ligne.InfosLibres.Add(o));

            ligne.Createur = objet.cbCreateur;
            ligne.DateModification = objet.cbModification ?? this.DefaultCbModificationDateValue;
            ligne.DateCreation = objet.cbCreation ?? this.MinDateValue;
            // The creator's name is resolved through a lookup from cbCreationUser instead of being
            // read from the row.
            ligne.UtilisateurCreateur = this.GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

            return ligne;
        }

        /// <summary>
        /// Wraps the single row and line in one-element lists so that the batch overload serves
        /// both cases.
        /// </summary>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            this.MapLignesInfoSupp(new List<F_DOCLIGNE> { docLigne }, new List<LigneDocument> { ligne });
        }

        #endregion Methode de Mapping
    }
}
