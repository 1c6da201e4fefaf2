/*
 * Converts document lines between Sage F_DOCLIGNE rows and the domain LigneDocument types. Reads
 * go through GetList, which maps each row with MapLigne and then fills extra text, location and
 * lot/serial data in batches with MapLignesInfoSupp. Inserts use the MapInsert overloads; for an
 * article line, GetF_DOCLIGNE fills dates, taxes, discounts, weights, quantities and amounts
 * first, then the CMUP, then the cost price, because each step reads fields the earlier ones
 * wrote. For sales or internal documents, an article with a bill of materials also gets component
 * lines. Deletion reverses stock and recomputes the header total inside one transaction, and the
 * shipping methods rewrite the header's carriage fields. Helpers, preferences, documents and third
 * parties are cached lazily in the instance's fields and reused for its whole lifetime.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;
using InfoLibreHelper = Veldevo.SageFramework.Bll.I7_70.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Gets Manager, Context and ExecuteInTransaction from AbstractSageManagerable. Every cache
    /// below lives as long as the instance, so a Document or Tiers read once keeps the values it
    /// had at its first lookup.
    /// </summary>
    internal class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Appears only in the message MapLigne throws for an unsupported document type.
        /// </summary>
        private const string Version = "I7";


        /// <summary>
        /// Backing fields for the lazy properties below; each one stays null until its property is
        /// first read, and is then reused for every later call on this instance.
        /// </summary>
        private ICacheHelper _cacheHelper;
        private CMUPHelper _cmupHelper;
        private CodeTaxeHelper _codeTaxeHelper;
        /// <summary>
        /// Keyed by (TypeDocument, number). Tuple compares by value, so two separately built tuples
        /// with the same type and number hit the same entry.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;
        private Dictionary<string, Tiers> _tiersDico;
        private Preferences _preferences;

        /// <summary>
        /// Stands for "no date": it fills missing dates when reading rows and is the default date
        /// on every new F_DOCLIGNE.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Used by MapLigne when cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Only hands the manager to the base class; every other dependency is created on first use
        /// through the lazy properties.
        /// </summary>
        public DocumentLigneHelper(ISageManager manager) : base(manager)
        {
        }


        /// <summary>
        /// A single DocumentLigneCacheHelper per instance. The checker, stock, location and
        /// nomenclature helpers built below all receive this same object, so they share one cache.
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
        /// Created on first use; CalculCMUP and GetPrixRevientUnitaireNonCMUP reach the CMUP
        /// calculations through it.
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
        /// Built with MinDateValue. MapTaxeArticle and ApplyTaxe use it to choose and apply tax
        /// codes.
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
        /// Loaded once from PreferencesManager; MapMontants reads its weight unit to convert the
        /// stored net weight.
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
        /// Starts empty. GetDocumentThrowExceptionIfNull adds each document it finds, so repeated
        /// lookups of the same document during one insert do not query again.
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
        /// Starts empty; GetTiersThrowExceptionIfNull adds each third party it finds.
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

        #region Liste des opérations de lecture

        /// <summary>
        /// Returns one page of mapped lines. The public criteria and sort orders are translated to
        /// line columns, the free-info definitions are passed so the repository loads those values
        /// too, and the result is then enriched in batches. pageNumber and rowsPerPage go to the
        /// repository unchanged.
        /// </summary>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<LigneDocument> data = new List<LigneDocument>();

            F_DOCLIGNERepository repository = GetNewF_DOCLIGNERepository();

            // Maps the caller's criteria onto the line entity, so a criterion named "Id" (as
            // GetLigneDocument builds it) is translated to the matching column.
            Criteria criteriaInternal = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            List<Order> ordersInternal = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
            // The free-info definitions let the repository load those columns; MapLigne later
            // copies them into InfosLibres through GetInfoLibres.
            List<InfoLibre> infosLibresList = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();

            List<F_DOCLIGNE> fDocLigneList = repository.GetByCriteria(criteriaInternal, ordersInternal, pageNumber, rowsPerPage, infosLibresList);

            // MapLigne throws for any DO_Type it does not list, so a single such row makes the
            // whole call fail.
            fDocLigneList.ForEach(o => data.Add(MapLigne(o)));

            // Runs after mapping because it attaches extras by matching ligne.Id with DL_No. The
            // two lists therefore do not have to be in the same order.
            MapLignesInfoSupp(fDocLigneList, data);

            return data;
        }

        /// <summary>
        /// Uses the same criteria mapping as GetList, so the count covers every row GetList would
        /// return with no paging applied.
        /// </summary>
        internal int GetCount(Criteria criteria)
        {
            var criteriaInternal = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            return GetNewF_DOCLIGNERepository().GetCountByCriteria(criteriaInternal);
        }

        /// <summary>
        /// A new checker is built for each call, sharing this instance's CacheHelper.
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
        /// Passes straight to a fresh DocumentLigneStockHelper; the quantity sign is left to the
        /// caller.
        /// </summary>
        public void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }


        /// <summary>
        /// DeleteLigneDocumentList calls this with negated quantities, once per location row or
        /// once with location 0 when the line has none.
        /// </summary>
        public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }


        /// <summary>
        /// Builds every row one article line needs. The first tuple is always the article line
        /// itself, and component lines follow only for a sales or internal document whose article
        /// type passes EstTypeNomenclatureANomenclature. In each tuple, Item2 is the location id
        /// and Item3 holds lot/serial data for the stock helper.
        /// </summary>
        public List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess, bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            var fDocLigneTupleList = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            // The article line is fully mapped, including CMUP and cost price, before any
            // component is built.
            Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> fDocLigneTuple = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            fDocLigneTupleList.Add(fDocLigneTuple);
            F_DOCLIGNE fDocLigneArticle = fDocLigneTuple.Item1;
            MapInfoLibresInsert(ligneArticle, fDocLigneArticle);

            // Read through the cache; its TypeNomenclature decides whether components are
            // generated.
            Article article = GetArticle(ligneArticle.RefArticle);

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))//article composé en kit ou en assemblage
            {
                List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> fDocLigneNomenclatureList = null;

                // Taken from the per-instance document dictionary, so this lookup and the one
                // inside GetF_DOCLIGNE share one query.
                Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

                if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.DocumentInterne)
                {
                    var quantiteArticleComposeEffective = ligneArticle.Quantite;

                    // Components supplied on the line take precedence.
                    // GetFDocLignesNomenclatureFromLigneArticle always returns a list, never null,
                    // so a LigneArticleInsertNomenclature with no components gets none and never
                    // falls back to the default bill.
                    if (ligneArticle is LigneArticleInsertNomenclature)
                    {
                        var ligneArticleInsertNomenclature = ligneArticle as LigneArticleInsertNomenclature;
                        fDocLigneNomenclatureList = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleInsertNomenclature, document, guidCreateur, useSageProcess);
                    }

                    if (fDocLigneNomenclatureList == null)
                    {
                        // Reached only for a plain LigneArticle. The composed quantity multiplies
                        // the components whose quantity is variable.
                        fDocLigneNomenclatureList = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantiteArticleComposeEffective, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
                    }

                    fDocLigneTupleList.AddRange(fDocLigneNomenclatureList);

                    // The projection yields the same F_DOCLIGNE objects held in
                    // fDocLigneTupleList, so the flags and prices set by the next calls change the
                    // rows that are returned.
                    var FDocligneNomenclatureList = fDocLigneNomenclatureList == null ? null : fDocLigneNomenclatureList.Select(o => o.Item1);
                    MapValoriseAndRefCompose(article, fDocLigneArticle, FDocligneNomenclatureList);

                    // The price is recomputed from the components only for an editable CommercialeComposant article
                    // whose components differ from the default bill. An unchanged default bill
                    // keeps the price already mapped on the article line.
                    if (article.AutorisationModificationNomenclatureEnSaisie && article.TypeNomenclature == TypeNomenclature.CommercialeComposant && !IsDefaultNomenclature(ligneArticle.RefArticle, fDocLigneNomenclatureList, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
                    {
                        CalculPrixArticleCompose(fDocLigneArticle, FDocligneNomenclatureList);
                    }
                }
            }

            return fDocLigneTupleList;
        }

        /// <summary>
        /// Reports whether the component rows match the article's default bill. Each row must find
        /// a default entry with the same component reference and the same DL_Qte, and weight-billed
        /// components must also match the net weight. The check runs one way only: example, default
        /// A×2 and B×1 against rows A×2 alone gives true. An empty row list also gives true.
        /// </summary>
        private bool IsDefaultNomenclature(string refArticle, List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclatureArticleDefautList = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);

            foreach (var tupleFDocligne in tuplefDocligneNomenclatureList)
            {
                var fDocligne = tupleFDocligne.Item1;
                // FirstOrDefault by component reference: if the default bill lists the same
                // component twice, only the first entry is compared.
                var nomenclatureArticle = nomenclatureArticleDefautList.FirstOrDefault(x => x.refArticleComposant == fDocligne.AR_Ref);

                if (nomenclatureArticle == null || nomenclatureArticle.Quantite != fDocligne.DL_Qte)
                    return false;

                Article article = GetArticle(nomenclatureArticle.refArticleComposant);
                // Net weight is compared only for articles billed by weight.
                if (article.FacturationPoids && fDocligne.DL_PoidsNet != article.PoidsNet)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the composed line's HT and TTC amounts to the components' sums. Discount 1 then
        /// holds the gap between its unit price and that sum. Example: DL_PrixUnitaire 100 and
        /// components totalling 80 HT give DL_Remise01REM_Valeur = -(80 - 100) = 20.
        /// </summary>
        private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
        {

            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);
            fDocLigneCompose.DL_Remise01REM_Valeur = -((fDocLigneCompose.DL_MontantHT) - (fDocLigneCompose.DL_PrixUnitaire));
            fDocLigneCompose.DL_Remise01REM_Type = 0;
        }

        /// <summary>
        /// Goes through the full GetList path, so the result includes extra text, location and lot
        /// data. It returns null when no line has this id, and each call issues its own set of
        /// queries.
        /// </summary>
        internal LigneDocument GetLigneDocument(Int32 idLigne)
        {
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idLigne);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Builds a text line. AR_Ref stays null and quantity and prices stay 0 from
        /// GetNewF_DOCLIGNE, so MapLigne later reads the row back as a LigneTexte.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            Document document = GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);

            MapChampsObligatoire(fDocLigne, document);

            // A null reference makes the number count only lines without an article. Example: if
            // the highest such DL_NoRef in the document is 3, this line gets 4.
            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);

            // Zero means "next number" from the cache. Any other value is used as given, and
            // nothing here checks that it is free.
            if (ligneTexte.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneTexte.NumeroLigne;
            }

            // The value depends on the invoice provenance; every non-invoice document gets 0.
            fDocLigne.DL_TypePL = GetTypePL(document);

            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;

            // Delivery date from the header; BC, BL and PL dates from the line when set, otherwise
            // from the header when the document type carries them.
            MapDates(fDocLigne, document, ligneTexte, CacheHelper);

            fDocLigne.DL_Design = ligneTexte.Designation;

            MapPieceBC(fDocLigne, ligneTexte);
            MapPieceBL(fDocLigne, ligneTexte);
            MapPiecePL(fDocLigne, ligneTexte);
            // Inserts the text row right away and stores its DT_No; empty text gives 0.
            fDocLigne.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTexte, fDocLigne);
            return fDocLigne;
        }

        /// <summary>
        /// Builds a total line. MontantHT and MontantTTC go into the unit-price columns, and
        /// GetNewLigneTotal reads them back from the same columns. MapLigne recognises the row by
        /// its empty AR_Ref and a non-zero quantity or DL_PUTTC.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            Document document = GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);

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

            // Decimal places for prices and quantities, shared through the cache.
            Arrondis arrondis = CacheHelper.Arrondis;
            short arrondiPrix = arrondis.NombreDecimalesPrix;
            short arrondiQuantite = arrondis.NombreDecimalesQuantite;

            fDocLigne.DL_TypePL = GetTypePL(document);

            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;

            MapDates(fDocLigne, document, ligneTotal, CacheHelper);

            fDocLigne.DL_Design = ligneTotal.Designation;
            // Decimal.Round defaults to round-half-to-even: 2.345 at 2 decimals gives 2.34.
            // DefinePrixRU rounds away from zero instead.
            fDocLigne.DL_PrixUnitaire = Decimal.Round(ligneTotal.MontantHT, arrondiPrix);
            fDocLigne.DL_PUTTC = Decimal.Round(ligneTotal.MontantTTC, arrondiPrix);
            fDocLigne.DL_PoidsNet = ligneTotal.PoidsNet;
            fDocLigne.DL_PoidsBrut = ligneTotal.PoidsBrut;
            fDocLigne.DL_TRemExep = 2;
            // DL_Qte and EU_Qte receive the same rounded quantity; a total line has no packaging
            // quantity of its own.
            fDocLigne.DL_Qte = Decimal.Round(ligneTotal.Quantite, arrondiQuantite);
            fDocLigne.EU_Qte = Decimal.Round(ligneTotal.Quantite, arrondiQuantite);

            // This overload has no LigneArticle, so the BC, BL and PL quantities always come from
            // the document type.
            MapQuantites(fDocLigne, document, ligneTotal.Quantite, arrondiQuantite, CacheHelper);

            MapPieceBC(fDocLigne, ligneTotal);
            MapPieceBL(fDocLigne, ligneTotal);
            MapPiecePL(fDocLigne, ligneTotal);
            fDocLigne.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTotal, fDocLigne);
            return fDocLigne;
        }

        /// <summary>
        /// Chooses the concrete line type, then copies the fields every type shares. The row's
        /// DO_Type must be one of the listed types; others, such as DemandeAchat, throw.
        /// </summary>
        public LigneDocument MapLigne(F_DOCLIGNE objet)
        {
            LigneDocument ligne = null;

            switch (objet.DO_Type)
            {
                case (int)TypeDocument.DevisVente:
                case (int)TypeDocument.BonDeCommandeVente:
                case (int)TypeDocument.PreparationDeLivraisonVente:
                case (int)TypeDocument.BonDeLivraisonVente:
                case (int)TypeDocument.BonDeRetourVente:
                case (int)TypeDocument.BonAvoirVente:
                case (int)TypeDocument.FactureVente:
                case (int)TypeDocument.FactureComptabiliseeVente:
                case (int)TypeDocument.PreparationDeCommandeAchat:
                case (int)TypeDocument.BonDeCommandeAchat:
                case (int)TypeDocument.BonDeLivraisonAchat:
                case (int)TypeDocument.BonDeRetourAchat:
                case (int)TypeDocument.BonAvoirAchat:
                case (int)TypeDocument.FactureAchat:
                case (int)TypeDocument.FactureComptabiliseeAchat:
                case (int)TypeDocument.MouvementEntreeStock:
                case (int)TypeDocument.MouvementDeSortieStock:
                case (int)TypeDocument.DepreciationDeStock:
                case (int)TypeDocument.VirementDeDepotDepotStock:
                case (int)TypeDocument.PreparationDeFabricationStock:
                case (int)TypeDocument.OrdreDeFabricationStock:
                case (int)TypeDocument.BonDeFabricationStock:
                case (int)TypeDocument.DocumentInterne1:
                case (int)TypeDocument.DocumentInterne2:
                case (int)TypeDocument.DocumentInterne3:
                case (int)TypeDocument.DocumentInterne4:
                case (int)TypeDocument.DocumentInterne5:
                case (int)TypeDocument.DocumentInterne6:
                case (int)TypeDocument.SaisieDuRealise:
                    // Example: no AR_Ref, DL_Qte 0 and DL_PUTTC 5 gives a LigneTotal; no AR_Ref
                    // with both values 0 (or null) gives a LigneTexte.
                    if (!string.IsNullOrEmpty(objet.AR_Ref))
                    {
                        ligne = GetNewLigneArticle(objet);
                    }
                    else if ((objet.DL_Qte ?? 0) != 0 || (objet.DL_PUTTC ?? 0) != 0)
                    {
                        ligne = GetNewLigneTotal(objet);
                    }
                    else
                    {
                        ligne = GetNewLigneTexte(objet);
                    }
                    break;

                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, Version));
            }

            // A null DL_No or DL_Ligne becomes 0; MapLignesInfoSupp later matches extras through
            // this Id.
            ligne.Id = objet.DL_No ?? 0;
            ligne.NumeroLigne = objet.DL_Ligne ?? 0;
            ligne.Designation = objet.DL_Design;
            // A null third party becomes an empty string, while the piece numbers are copied as
            // they are, nulls included.
            ligne.NumeroTiers = objet.CT_Num ?? string.Empty;
            ligne.NumeroDocument = objet.DO_Piece;
            ligne.NumeroDocumentBC = objet.DL_PieceBC;
            ligne.NumeroDocumentBL = objet.DL_PieceBL;
            ligne.NumeroDocumentPL = objet.DL_PiecePL;
            // Missing dates become MinDateValue and not DateTime.MinValue, so callers comparing
            // with DateTime.MinValue will not treat them as empty.
            ligne.Date = objet.DO_Date ?? MinDateValue;
            ligne.DateBC = objet.DL_DateBC ?? MinDateValue;
            ligne.DateBL = objet.DL_DateBL ?? MinDateValue;
            ligne.DatePL = objet.DL_DatePL ?? MinDateValue;

            // Each call builds a fresh list from the free-info values already loaded on the row.
            ligne.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => ligne.InfosLibres.Add(o));

            ligne.Createur = objet.cbCreateur;
            ligne.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            // Creation date and creator user are not read from the row; they are always
            // MinDateValue and null.
            ligne.DateCreation = MinDateValue;
            ligne.UtilisateurCreateur = null;

            return ligne;
        }


        /// <summary>
        /// Wraps one row and its mapped line in single-item lists for the batch overload.
        /// </summary>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            MapLignesInfoSupp(new List<F_DOCLIGNE>() { docLigne }, new List<LigneDocument>() { ligne });
        }

        /// <summary>
        /// Loads the extras for many lines with a few grouped queries, then assigns them by line
        /// id. Rows and lines are paired through DL_No and ligne.Id, not by position. It returns at
        /// once when there are no lines, and issues no queries.
        /// </summary>
        public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
        {
            if (lignes.Count <= 0)
            {
                return;
            }

            string whereClause = string.Empty;

            #region Preparation des dictionnaires de contrôle

            #region Texte supplementaires

            // Maps a line number (DL_No) to its extra text.
            var dicTextes = new Dictionary<int, string>();
            // Only rows with DT_No above 0 carry extra text; the numbers are turned into strings
            // for the IN list.
            List<string> textSupplementaireNoList = listDocligne.Where(o => (o.DT_No ?? 0) > 0).Select(o => o.DT_No.Value.ToString()).ToList();

            if (textSupplementaireNoList.Count > 0)
            {
                var dicDTNoDLNo = new Dictionary<int, int>();
                // If several lines share one DT_No, only the first line's DL_No is kept, so only
                // that line receives the text.
                listDocligne.Where(o => (o.DT_No ?? 0) > 0).ToList().ForEach(o => { if (!dicDTNoDLNo.ContainsKey(o.DT_No ?? 0)) dicDTNoDLNo.Add(o.DT_No ?? 0, o.DL_No ?? 0); });

                // The list is built only from integer values, so it contains digits and commas
                // alone.
                whereClause = "DT_No IN (" + string.Join(",", textSupplementaireNoList) + ")";
                F_DOCLIGNETEXTRepository textRepository = GetNewF_DOCLIGNETEXTRepository();
                // Each returned DT_No was part of the request, so the dicDTNoDLNo lookup finds it.
                // A duplicate text row for the same line is ignored.
                textRepository.GetByWhere(whereClause).ForEach(o => { if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No ?? 0])) dicTextes.Add(dicDTNoDLNo[o.DT_No ?? 0], o.DT_Text); });
            }

            #endregion

            #region Emplacements

            // Maps a line number to its location number (DP_No).
            var dicEmplacement = new Dictionary<int, int>();

            // pour récupérer le DL_NO
            var dlNoList = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => o.DL_No.Value.ToString()).ToList();
            // Only article lines are queried; an article row with a null DL_No would make .Value
            // throw while building dlNoList.
            if (dlNoList.Count > 0)
            {
                whereClause = "DL_No IN (" + string.Join(",", dlNoList) + ")";
                F_DOCLIGNEEMPLRepository repository = GetNewF_DOCLIGNEEMPLRepository();
                // Keeps the first location row per line. DeleteLigneDocumentList instead handles
                // every location row of a line.
                repository.GetByWhere(whereClause).ForEach(o => { if (!dicEmplacement.ContainsKey(o.DL_No)) dicEmplacement.Add(o.DL_No, o.DP_No); });
            }
            #endregion

            #region Lot / Série

            // Maps a line number to the lot/serial row that issued or received it.
            var dicLotSerie = new Dictionary<int, F_LOTSERIE>();
            // Grouping by DL_MvtStock lets each pair of queries filter LS_MvtStock with one value
            // for every line number in the group.
            var groupListMvtStockList = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => new { DLMvtStock = o.DL_MvtStock, dlNo = o.DL_No }).GroupBy(o => o.DLMvtStock, (key, g) => new { DLMvtStock = key, dlNoList = g.Select(i => i.dlNo).ToList() });
            var lotSerieRepository = GetNewF_LOTSERIERepository();

            foreach (var groupListMvtStock in groupListMvtStockList)
            {
                string dlNoListStr = string.Join(",", groupListMvtStock.dlNoList);

                // Lots issued by these lines are matched through DL_NoOut.
                whereClause = string.Format("LS_MvtStock = {0} AND (DL_NoOut IN ({1}))", groupListMvtStock.DLMvtStock, dlNoListStr);
                lotSerieRepository.GetByWhere(whereClause).ForEach(o => { if (!dicLotSerie.ContainsKey(o.DL_NoOut ?? 0)) dicLotSerie.Add(o.DL_NoOut ?? 0, o); });

                // Lots received by these lines are matched through DL_NoIn. Issue matches were
                // added first, so an issue match wins when both exist.
                whereClause = string.Format("LS_MvtStock = {0} AND (DL_NoIn IN ({1}))", groupListMvtStock.DLMvtStock, dlNoListStr);
                lotSerieRepository.GetByWhere(whereClause).ForEach(o => { if (!dicLotSerie.ContainsKey(o.DL_NoIn ?? 0)) dicLotSerie.Add(o.DL_NoIn ?? 0, o); });
            }


            #endregion

            #endregion

            #region Mapping des infos sup


            // Extra text goes on every line type; location and lot data only go on article lines.
            foreach (var ligne in lignes)
            {
                //Texte supplementaire
                if (dicTextes.ContainsKey(ligne.Id))
                {
                    // The key is the line's DL_No, as built above.
                    ligne.TexteSupplementaire = dicTextes[ligne.Id];
                }

                // Text and total lines skip the location and lot steps.
                var ligneArticle = ligne as LigneArticle;
                if (ligneArticle != null)
                {
                    //Emplacement
                    if (dicEmplacement.ContainsKey(ligne.Id))
                    {
                        ligneArticle.IdEmplacement = dicEmplacement[ligne.Id];
                    }

                    //Lot/Série
                    if (dicLotSerie.ContainsKey(ligne.Id))
                    {
                        var lot = dicLotSerie[ligne.Id];
                        ligneArticle.NumLotSerie = lot.LS_NoSerie;
                        ligneArticle.ComplementLotSerie = lot.LS_Complement;
                        // A missing manufacturing or expiry date becomes MinDateValue.
                        ligneArticle.DateFabrication = lot.LS_Fabrication ?? MinDateValue;
                        ligneArticle.DatePeremption = lot.LS_Peremption ?? MinDateValue;
                    }
                }
            }
            #endregion
        }

        #endregion



        #region Opérations de suppression

        /// <summary>
        /// Each call uses a new checker; DeleteLigneDocumentList calls this for every article line
        /// it removes.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosDelete(ligneArticle);
        }

        /// <summary>
        /// Used for lines that are not article lines during deletion.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Deletes lines as one unit. Every line is loaded first, and unknown ids stop the call
        /// before anything is deleted. Lines are then grouped by document; for each article line
        /// stock is reversed and its locations are removed, and every line loses its info row and
        /// its line row. The document total is recomputed once per document, and only when an
        /// article line was removed.
        /// </summary>
        internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {

            // On enlève les doublons sur les identifiants de lignes
            idLigneList = idLigneList.Distinct().ToList();

            // All checks, stock reversals and deletes run inside one ExecuteInTransaction call.
            ExecuteInTransaction(() =>
            {
                var genericRepository = GetNewGenericRepository();
                var fdocLigneRepository = GetNewF_DOCLIGNERepository();
                var docLigneEmplacementRepository = GetNewF_DOCLIGNEEMPLRepository();

                //On récupère toutes les informations dans un premier temps
                List<int> idLigneMissingList = new List<int>();
                // Each id goes through the full GetLigneDocument read, so the type and quantity
                // needed later are known before anything is deleted.
                List<LigneDocument> ligneDocumentList = new List<LigneDocument>();
                // After the first missing id, found lines are no longer collected, since the
                // method will throw anyway.
                foreach (var idLigne in idLigneList)
                {
                    var ligneDocument = GetLigneDocument(idLigne);
                    if (ligneDocument == null)
                    {
                        idLigneMissingList.Add(idLigne);
                    }
                    else if (idLigneMissingList.Count <= 0)
                    {
                        ligneDocumentList.Add(ligneDocument);
                    }
                }

                if (idLigneMissingList.Count > 0)
                {
                    // Lists every missing id in one message, not only the first one.
                    throw new ArgumentException($"Les identifiants de ligne suivants n'existe pas dans Sage : {String.Join(", ", idLigneMissingList)}");
                }

                // The key is an anonymous type, which compares by value, so all lines of one
                // document fall into one group.
                var ligneDocumentGroupByDocumentList = ligneDocumentList.GroupBy(o => new { IndentifiantDocument = new { o.TypeDocument, o.NumeroDocument } }, (key, g) => new { key.IndentifiantDocument, LigneList = g.ToList() });

                foreach (var ligneDocumentGroupByDocument in ligneDocumentGroupByDocumentList)
                {
                    // Throws when the document is in use, before any line of that document is
                    // touched.
                    Document document = GetDocumentThrowExceptionIfNullOrInUse(ligneDocumentGroupByDocument.IndentifiantDocument.TypeDocument, ligneDocumentGroupByDocument.IndentifiantDocument.NumeroDocument);
                    bool ligneArticleDeleted = false;
                    foreach (LigneDocument ligneDocument in ligneDocumentGroupByDocument.LigneList)
                    {
                        LigneArticle ligneArticle = ligneDocument as LigneArticle;
                        if (ligneArticle != null)
                        {
                            // This can throw partway through the loop, after earlier lines of the
                            // same call have already been deleted inside the transaction.
                            CheckInfosDelete(ligneArticle);
                            // Reloads the raw row, because the stock helper works on F_DOCLIGNE
                            // and not on the mapped line.
                            F_DOCLIGNE fDocLigneArticle = fdocLigneRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", ligneDocument.Id) }).FirstOrDefault();
                            List<F_DOCLIGNEEMPL> fDocLigneEmplList = docLigneEmplacementRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", ligneDocument.Id) });
                            // Lot/serial data comes from the mapped line, which MapLignesInfoSupp
                            // filled from F_LOTSERIE.
                            FDocLigneAdditionalData fdocLigneAddionalData = new FDocLigneAdditionalData() { ComplementLotSerie = ligneArticle.ComplementLotSerie, DateFabrication = ligneArticle.DateFabrication, DatePeremption = ligneArticle.DatePeremption, NumLotSerie = ligneArticle.NumLotSerie };
                            // No location rows: a single reversal with location 0 and the negated
                            // line quantity. Example: quantity 5 is reversed as -5.
                            if (fDocLigneEmplList.Count == 0)
                            {
                                GestionStockSurSuppression(fDocLigneArticle, fdocLigneAddionalData, -ligneArticle.Quantite, 0, null);
                            }
                            else
                            {
                                foreach (var fDocLigneEmpl in fDocLigneEmplList)
                                {
                                    // One reversal per location with its own negated quantity.
                                    // Example: locations holding 3 and 2 are reversed as -3 and
                                    // -2.
                                    GestionStockSurSuppression(fDocLigneArticle, fdocLigneAddionalData, -fDocLigneEmpl.DL_Qte.Value, fDocLigneEmpl.DP_No, null);
                                }
                            }
                            // Location rows are removed only after every stock reversal for this
                            // line has run.
                            genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", ligneDocument.Id) });
                            ligneArticleDeleted = true;
                        }
                        else
                        {
                            CheckInfosDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
                        }

                        // The line's info row is removed first, then the line row itself.
                        genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEINFOS WHERE DL_No =@dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", ligneDocument.Id) });
                        genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE Dl_No = @dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", ligneDocument.Id) });
                    }

                    if (ligneArticleDeleted)
                    {
                        // Runs once per document, after all its lines are gone; deleting only text
                        // or total lines leaves the total unchanged.
                        UpdateTotalDocument(document.TypeDocument, document.NumeroDocument);
                    }
                }
            });
        }

        #endregion
        #region Opérations de mise à jour

        /// <summary>
        /// Checks that the line exists and that the values are valid, sets each value on the loaded
        /// row, then saves the row, all inside one transaction. An invalid value throws before
        /// anything is written.
        /// </summary>
        internal void UpdateInfosLibres(Int32 idLigne, List<InfoLibre> infoLibreList)
        {
            var repository = GetNewF_DOCLIGNERepository();

            ExecuteInTransaction(() =>
            {
                // Returns the row loaded with its current free info, so the values below overwrite
                // existing fields.
                F_DOCLIGNE fDocLigne = CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    fDocLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(fDocLigne);

            });
        }

        /// <summary>
        /// Loads the header and hands the same repository to the overload, which uses it for the
        /// update.
        /// </summary>
        public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();
            F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, repository);
            UpdateTotalDocument(docentete, repository);
        }

        /// <summary>
        /// Recomputes DO_TotalHT as the sum of DL_MontantHT over the document's valued article
        /// lines and saves the header. This Update is also what persists any other header changes
        /// the caller made. Example: valued lines of 40 and 60 plus a non-valued component of 25
        /// give 100.
        /// </summary>
        internal void UpdateTotalDocument(F_DOCENTETE docentete, F_DOCENTETERepository fDocEnteteRepository = null)
        {
            if (docentete == null)
            {
                throw new ArgumentNullException("docentete");
            }
            if (fDocEnteteRepository == null)
            {
                fDocEnteteRepository = GetNewF_DOCENTETERepository();
            }

            var repositoryDocLigne = GetNewF_DOCLIGNERepository();
            // Text and total lines (empty AR_Ref) and lines with DL_Valorise 0, such as kit
            // components, are left out of the sum.
            var lDocLignes = repositoryDocLigne.GetByWhere("DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1", new List<SqlParameter>() { new SqlParameter("@doPiece", docentete.DO_Piece), new SqlParameter("@doType", docentete.DO_Type) });
            // A null line amount counts as 0.
            var totalHT = lDocLignes.Sum(o => o.DL_MontantHT ?? 0);


            docentete.DO_TotalHT = totalHT;

            fDocEnteteRepository.Update(docentete);
        }

        #endregion

        #region Opération d'expédition

        /// <summary>
        /// Checks the helper first, then loads the document and refuses one that is in use.
        /// </summary>
        internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }

        /// <summary>
        /// Replaces the document's shipping cost with a fixed amount. Every carriage and franco
        /// field on the Document is cleared and the new amount set; the checker validates the
        /// result. The header's carriage columns are then zeroed, DocumentHelper maps the Document
        /// onto them, and UpdateTotalDocument saves the header.
        /// </summary>
        internal void AppliquerFraisPort(Document document, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            // Stock and internal documents, and invoices already posted to accounts, are rejected
            // before anything changes.
            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);

            // Clearing every field first stops franco or type values from an earlier setting from
            // reaching the checker or the header.
            document.FraisExpedition = null;
            document.TypeFraisExpedition = null;
            document.TypePrixFraisExpedition = null;
            document.FrancoDePort = null;
            document.TypeFrancoPort = null;
            document.TypePrixFrancoPort = null;

            // Only the amount, and the price type when one is given, are set; TypeFraisExpedition
            // stays null.
            document.FraisExpedition = montantFraisPort;
            if (typePrixFraisPort.HasValue)
            {
                document.TypePrixFraisExpedition = typePrixFraisPort.Value;
            }

            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            // The header row is read fresh from the database, not taken from the cached Document.
            F_DOCENTETE fDocEntete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // Zeroed so that MapInfoExpedition starts from empty carriage and franco columns.
            fDocEntete.DO_TypeFrais = 0;
            fDocEntete.DO_ValFrais = 0;
            fDocEntete.DO_TypeLigneFrais = 0;
            fDocEntete.DO_TypeFranco = 0;
            fDocEntete.DO_ValFranco = 0;
            fDocEntete.DO_TypeLigneFranco = 0;
            documentHelper.MapInfoExpedition(fDocEntete, document, true);
            // This call writes the header, including the shipping columns just mapped, and
            // recomputes DO_TotalHT.
            UpdateTotalDocument(fDocEntete);
        }

        /// <summary>
        /// Applies the third party's default shipping mode. The third party is cached per instance
        /// and must exist.
        /// </summary>
        internal void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            Tiers tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);

            AppliquerModeExpedition(document, tiers.IdModeExpedition, documentHelper);
        }

        /// <summary>
        /// Switches the document to another shipping mode. The same guards as AppliquerFraisPort
        /// apply, and the mode must exist. Every carriage amount and type is cleared, the mode id
        /// is stored on the Document and on DO_Expedit, and the header is remapped and saved
        /// through UpdateTotalDocument.
        /// </summary>
        internal void AppliquerModeExpedition(Document document, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            // An unknown mode id throws ArgumentException before any field changes.
            if (Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", idModeExpedition));
            }

            // With every amount and type cleared, only the mode id is left for the checker and for
            // MapInfoExpedition.
            document.IdModeExpedition = idModeExpedition;
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;

            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);


            F_DOCENTETE fDocEntete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // The mode is written to the header row as well as to the Document.
            fDocEntete.DO_Expedit = idModeExpedition;

            fDocEntete.DO_TypeFrais = 0;
            fDocEntete.DO_ValFrais = 0;
            fDocEntete.DO_TypeLigneFrais = 0;
            fDocEntete.DO_TypeFranco = 0;
            fDocEntete.DO_ValFranco = 0;
            fDocEntete.DO_TypeLigneFranco = 0;
            documentHelper.MapInfoExpedition(fDocEntete, document, true);
            UpdateTotalDocument(fDocEntete);
        }

        /// <summary>
        /// Checks the helper, then loads the document, refusing it when in use, before delegating.
        /// </summary>
        internal void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }

        #endregion


        #region Opération d'emplacement
        /// <summary>
        /// Creates or updates the line's location row through a new DocLigneEmplacementHelper that
        /// shares this instance's cache.
        /// </summary>
        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            DocLigneEmplacementHelper docLineEmplacementHelper = GetNewDocLigneEmplacementHelper();
            docLineEmplacementHelper.CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);
        }

        #endregion

        #region Opération sur les paramètres de nomenclature


        /// <summary>
        /// Validates the caller's nomenclature parameters and turns them into the dictionary that
        /// MapInsert passes on to GetFDocLignesNomenclature.
        /// </summary>
        internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
        {
            var parametreNomenclatureChecker = GetNewParametreNomenclatureChecker();
            return parametreNomenclatureChecker.ConvertToParametreNomenclatureDico(parametreNomenclatureList, parametreNomenclatureName);
        }
        #endregion


        #region Fonctions spécifiques

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            return GetF_DOCENTETEThrowExceptionIfNull((int)typeDocument, numeroDocument, fDocenteteRepository);
        }

        /// <summary>
        /// Reads the header row by type and number and throws ArgumentException when it is missing;
        /// a new repository is made when none is given.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            if (fDocenteteRepository == null)
            {
                fDocenteteRepository = GetNewF_DOCENTETERepository();
            }

            string whereSqlClause = "DO_TYPE = @DoType AND DO_Piece = @DoPiece";
            List<SqlParameter> sqlParameterList = new List<SqlParameter>() { new SqlParameter("@DoType", typeDocument), new SqlParameter("DoPiece", numeroDocument) };
            F_DOCENTETE fDocentete = fDocenteteRepository.GetByWhere(whereSqlClause, sqlParameterList).FirstOrDefault();
            if (fDocentete == null)
            {
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }
            return fDocentete;
        }

        /// <summary>
        /// Turns a CMUP into a total before applying fixed costs. Example: cmup 10 and quantity -3
        /// give a base amount of 10 × 3 = 30.
        /// </summary>
        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            return GetPrixUnitaireAvecFraisArticleSurMontantHT(article, cmup * Math.Abs(quantite), quantite);
        }

        /// <summary>
        /// MontantHelper spreads the article's three fixed costs over the quantity, and the result
        /// is rounded to the price decimal places (half to even).
        /// </summary>
        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            var prixUnitaire = MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite, new List<FraisFixe>() { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 });
            int arrondi = CacheHelper.Arrondis.NombreDecimalesPrix;
            return Decimal.Round(prixUnitaire, arrondi);
        }

        /// <summary>
        /// Sets DL_PrixRU, the unit cost price, from the document type, the invoice provenance and
        /// the article's stock tracking. Several branches also copy that price into DL_CMUP. It
        /// must run after DL_CMUP and DL_MontantHT are set, which GetF_DOCLIGNE does. A branch that
        /// assigns nothing leaves the 0 from GetNewF_DOCLIGNE.
        /// </summary>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            #region Variables locales

            Arrondis arrondi = CacheHelper.Arrondis;
            // Rounded away from zero to the amount decimals. Example: 12.345 at 2 decimals gives
            // 12.35.
            var cmup = Decimal.Round(fDocLigne.DL_CMUP ?? 0, arrondi.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
            // Unit HT price from the stored amount. A null DL_Qte counts as 1, and a DL_Qte of 0
            // would make the decimal division throw.
            var prixUnitaire = Decimal.Round((fDocLigne.DL_MontantHT ?? 0) / (fDocLigne.DL_Qte ?? Decimal.One), arrondi.NombreDecimalesPrix);

            var article = GetArticle(ligneArticle.RefArticle);
            // Uses the caller's quantity, not the rounded DL_Qte.
            var prixUnitaireAvecFrais = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT ?? 0, ligneArticle.Quantite);

            #endregion


            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    // On quotes, orders and delivery preparations, untracked articles take the
                    // caller's cost price or the unrounded DL_CMUP; tracked articles get 0.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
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
                // Serial and lot articles take the cost price of the line that brought the lot
                // into stock; other tracked articles take the rounded CMUP.
                case TypeDocument.BonDeLivraisonVente:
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
                // Sales returns take the caller's cost price or the CMUP, and DL_CMUP follows it.
                case TypeDocument.BonDeRetourVente:
                    DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_PrixRU = 0;
                    break;
                // Normal invoices follow the delivery-note rules, credit-note invoices get 0, and
                // return invoices follow the return-note rule.
                case TypeDocument.FactureVente:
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
                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }
                    break;
                // Purchase orders default to the unit price including the article's fixed costs.
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    DefinePrixRU(fDocLigne, prixUnitaireAvecFrais, ligneArticle.PrixRevientUnitaire);
                    break;
                // Tracked articles take the CMUP; untracked ones take the price with fixed costs.
                // Other tracking types keep 0.
                case TypeDocument.BonDeLivraisonAchat:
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
                case TypeDocument.BonDeRetourAchat:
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
                // FIFO, LIFO and any other tracking type fall to the default branch, which asks
                // CMUPHelper for a non-CMUP cost price.
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaire;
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
                // Purchase invoices branch on provenance; any provenance not listed, such as
                // Rectificatif, uses the CMUP for CMUP articles and the non-CMUP cost price
                // otherwise.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = prixUnitaire;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // Credit-note purchase invoices store the negated unit price
                                    // for untracked articles. Example: HT 50 over quantity 2 gives
                                    // -25.
                                    fDocLigne.DL_PrixRU = -prixUnitaire;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = 0;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, prixUnitaire, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = cmup;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    fDocLigne.DL_PrixRU = prixUnitaire;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                            }
                            break;
                        default:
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
                // Stock entries set a cost price only for tracked articles; untracked ones keep 0.
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                    }
                    break;
                // Stock issues of CMUP articles take the caller's unit price as cost price.
                case TypeDocument.MouvementDeSortieStock:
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
                    // The internal document's stock movement comes from the cache and decides
                    // which rule applies.
                    switch (CacheHelper.GetDocumentInterneInfo(ligneArticle.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeMouvementStockDocInterne.EntreeStock:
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
                                    // Without a lot or serial number, DL_PrixRU keeps its earlier
                                    // value.
                                    if (!String.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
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
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                    }
                    break;
                // For any other document type, a non-zero caller cost price wins; otherwise CMUP
                // articles take the CMUP and the rest the non-CMUP cost price.
                default:
                    if (ligneArticle.PrixRevientUnitaire != 0)
                    {
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                    }
                    else
                    {
                        if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                        {
                            fDocLigne.DL_PrixRU = cmup;
                        }
                        else
                        {
                            fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// A non-zero specified price wins, rounded away from zero to the price decimals (2.345
        /// gives 2.35 at 2 decimals). Zero means "not given", so the default is stored unrounded.
        /// </summary>
        private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            if (prixSpecifie != 0)
            {
                Arrondis arrondi = CacheHelper.Arrondis;
                fDocLigne.DL_PrixRU = Decimal.Round(prixSpecifie, arrondi.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
            {
                fDocLigne.DL_PrixRU = prixParDefaut;
            }
        }

        /// <summary>
        /// Finds the line that brought this lot/serial into stock and returns its cost price. The
        /// result is 0 when that line cannot be read as an article line.
        /// </summary>
        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            decimal prixRU = 0;

            var documentLigneStockHelper = GetNewDocumentLigneStockHelper();
            Int32 idLigne = documentLigneStockHelper.GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);

            // Goes through DocumentManager, not this instance, so the read follows the manager's
            // full line mapping.
            var ligneDocument = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigne) as LigneArticle;
            if (ligneDocument != null)
            {
                prixRU = ligneDocument.PrixRevientUnitaire;
            }
            return prixRU;
        }

        /// <summary>
        /// Loads the line with its free-info values, throws ArgumentException when it does not
        /// exist, and validates the new values against the line definitions. The caller then sets
        /// the values and saves the row.
        /// </summary>
        internal F_DOCLIGNE CheckInfosLibresUpdate(Int32 idLigne, List<InfoLibre> infoLibreList, F_DOCLIGNERepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCLIGNERepository();
            }

            // Verification de la ligne
            Criteria criteria = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);
            var infosLibresLigneList = Manager.InfoLibreManager.GetInfosLibresLigneDocument();
            F_DOCLIGNE fDocLigne = repository.GetByCriteria(criteria, null, 0, 0, infosLibresLigneList).FirstOrDefault();
            if (fDocLigne == null)
            {
                throw new ArgumentException($"La ligne de document id:{idLigne} n'existe pas !");
            }

            // Verification des info libres
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infosLibresLigneList, "de ligne de document");

            return fDocLigne;
        }

        /// <summary>
        /// Works out the CMUP for a new article line when the caller gave none. Sales lines ask
        /// CMUPHelper, purchase receipts use the price with fixed costs, and untracked returns
        /// divide the amount by the quantity. Credit-note purchases use the whole HT amount,
        /// undivided. The result is rounded to the decimals chosen by GetNbDecimalArrondis.
        /// </summary>
        private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            #region Variables locales
            Article article = GetArticle(ligneArticle.RefArticle);
            decimal cmup = 0;
            // A zero quantity is replaced by 1 so the divisions below cannot fail. Example: HT 50
            // with quantity 0 gives 50.
            var quantite = ligneArticle.Quantite == 0 ? Decimal.One : ligneArticle.Quantite;
            var montantHT = fDocLigne.DL_MontantHT ?? 0;
            #endregion

            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
                case TypeDocument.BonDeRetourVente:
                    // The final argument asks CMUPHelper to ignore the gamme values.
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                    break;
                case TypeDocument.BonAvoirVente:
                    cmup = 0;
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            cmup = 0;
                            break;
                    }
                    break;
                // Purchase requests and orders never carry a CMUP.
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    cmup = 0;
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantite);
                            break;
                        case TypeSuiviStock.Aucun:
                            cmup = 0;
                            break;
                    }
                    break;
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                            cmup = 0;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.FIFO:
                        case TypeSuiviStock.LIFO:
                        case TypeSuiviStock.ParLot:
                            // The whole HT amount is stored, not divided; GetNbDecimalArrondis
                            // rounds these cases with the amount decimals.
                            cmup = montantHT;
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case TypeSuiviStock.Aucun:
                            // Example: HT 100 over quantity 4 gives 25.
                            cmup = montantHT / quantite;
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
                                    cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantite);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    cmup = 0;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                    cmup = 0;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.FIFO:
                                case TypeSuiviStock.LIFO:
                                case TypeSuiviStock.ParLot:
                                    cmup = montantHT;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // Negated for return invoices. Example: HT 100 over quantity 4
                                    // gives -25.
                                    cmup = -montantHT / quantite;
                                    break;
                            }
                            break;
                        default:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }
                    break;
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // Stock entries of tracked articles take the HT amount per unit;
                            // untracked articles keep 0.
                            cmup = montantHT / quantite;
                            break;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            cmup = montantHT / quantite;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents that move stock take the caller's cost price when given,
                    // otherwise a CMUP computed without the gamme.
                    switch (CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                            cmup = 0;
                            break;
                        default:
                            if (ligneArticle.PrixRevientUnitaire != 0)
                            {
                                cmup = ligneArticle.PrixRevientUnitaire;
                            }
                            else
                            {
                                cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                            }
                            break;
                    }
                    break;
                default:
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
            }

            int arrondi = GetNbDecimalArrondis(document);
            // Decimal.Round without a mode rounds half to even.
            return Decimal.Round(cmup, arrondi);
        }

        /// <summary>
        /// Chooses the amount decimals for credit-note purchases, whose CMUP is a whole amount, and
        /// the price decimals for everything else.
        /// </summary>
        private int GetNbDecimalArrondis(Document document)
        {
            Arrondis arrondi = CacheHelper.Arrondis;

            switch (document.TypeDocument)
            {
                case TypeDocument.BonAvoirAchat:
                    return arrondi.NombreDecimalesMontant;
                case TypeDocument.FactureAchat:
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        return arrondi.NombreDecimalesMontant;
                    }
                    return arrondi.NombreDecimalesPrix;
            }

            return arrondi.NombreDecimalesPrix;
        }

        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var article = GetArticle(refArticle);
            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        private Article GetArticle(string refArticle)
        {
            return CacheHelper.GetArticle(refArticle);
        }

        private Depot GetDepot(int idDepot)
        {
            return CacheHelper.GetDepot(idDepot);
        }

        /// <summary>
        /// Always returns 0; production orders and production vouchers throw instead.
        /// </summary>
        private static short GetDlTNomenclature(Article article, Document document)
        {
            // Gestion pas dans cette version
            if (document.TypeDocument == TypeDocument.OrdreDeFabricationStock || document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                throw new Exception("La gestion de fabrication n'est pas implémenté dans cette version du framework !");
            }
            return 0;
        }

        /// <summary>
        /// Merges the line's free info into the row by name: an existing value is overwritten and a
        /// new one added. A null list leaves the row as it is.
        /// </summary>
        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            if (ligneDocument.InfosLibres != null)
            {
                foreach (InfoLibre infoLibre in ligneDocument.InfosLibres)
                {
                    InfoLibre infoLibreExist = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (infoLibreExist == null)
                    {
                        fDocLigne.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        infoLibreExist.Value = infoLibre.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the F_DOCLIGNE for one article line. Mandatory fields come first, because later
        /// steps read DO_Type, DO_Piece and DO_Domaine back from the row. Taxes, discounts and
        /// weights come before MapMontants, which reads them; amounts come before the CMUP; the
        /// CMUP comes before the cost price. It returns the row with the line's location id and its
        /// lot/serial data.
        /// </summary>
        private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle, bool articleConteneurTypeCompose, bool useSageProcess, Guid? guidCreateur)
        {
            Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            Int32 idEmplacement = 0;

            F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            // A line without a delivery date falls back on the header's date.
            if (ligneArticle.DateLivraison == MinDateValue)
            {
                fDocLigne.DO_DateLivr = document.DateLivraison;
            }
            else
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // MapTaxeArticle reloads the document from these fields, and MapMontants reads
            // DO_Domaine.Value, so this must come before both.
            MapChampsObligatoire(fDocLigne, document);
            fDocLigne.DO_Ref = ligneArticle.Reference;

            Article article = GetArticle(ligneArticle.RefArticle);
            fDocLigne.AR_Ref = ligneArticle.RefArticle;
            // Gamme ids are stored only for articles of type Gamme.
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                fDocLigne.AG_No1 = ligneArticle.IdGamme1;
                fDocLigne.AG_No2 = ligneArticle.IdGamme2;
            }
            // 0 when the article is subject to cash discount, 1 otherwise.
            fDocLigne.DL_Escompte = (short)(article.TypeEscompte == TypeEscompte.Soumis ? 0 : 1);

            // CommercialeComposant articles, DocumentInterne lines and stock issues do not store the given unit price
            // here.
            if (article.TypeNomenclature != TypeNomenclature.CommercialeComposant && ligneArticle.Domaine != DomaineDocument.DocumentInterne && ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock)
            {
                // The caller's price is rounded here, but MapMontants below overwrites
                // DL_PrixUnitaire.
                Int16 arrondi = CacheHelper.Arrondis.NombreDecimalesPrix;
                fDocLigne.DL_PrixUnitaire = Decimal.Round(ligneArticle.PrixUnitaire, arrondi);

                // A currency price is stored only when the document has a currency.
                if (document.IdDevise != 0)
                {
                    fDocLigne.DL_PUDevise = Decimal.Round(ligneArticle.PrixUnitaireDevise, arrondi);
                }
            }

            MapDates(fDocLigne, document, ligneArticle, CacheHelper);
            // Tax codes and rates must be on the row before GetTaxeDatas reads them in
            // MapMontants.
            MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);
            // Discount types and values must be on the row before MapMontants reads them.
            MapRemises(fDocLigne, ligneArticle, CacheHelper);


            Devise devise = null;
            if (document.IdDevise != 0)
            {
                devise = GetDevise(document.IdDevise);
            }
            // The effective price is the HT or the TTC price, as LigneTTC says, and the price type
            // is forced to HT when the document has a currency.
            Tuple<decimal, TypePrix> prixUnitaireEffectifInfo = GetPrixUnitaireEffectifInfo(ligneArticle, devise);

            // MapMontants reads this value to decide whether the price is TTC.
            fDocLigne.DL_TTC = (short)prixUnitaireEffectifInfo.Item2;
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise == true ? 1 : 0);

            fDocLigne.DL_FactPoids = (short)(article.FacturationPoids == true ? 1 : 0);

            // Weights are converted before MapMontants, which reads DL_PoidsNet when billing by
            // weight.
            MapPoids(fDocLigne, article.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut, document.Provenance);

            var quantiteEffective = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, document);
            var arrondiQuantite = CacheHelper.Arrondis.NombreDecimalesQuantite;
            fDocLigne.DL_Qte = Decimal.Round(quantiteEffective, arrondiQuantite);

            // Non-zero BC, BL and PL quantities from the caller win over the values derived from
            // the document type.
            MapQuantites(fDocLigne, document, quantiteEffective, arrondiQuantite, ligneArticle, CacheHelper);


            var prixUnitaire = prixUnitaireEffectifInfo.Item1;

            // Writes the unit price, TTC unit price, HT and TTC amounts and currency price back
            // onto the row, using the taxes, discounts, quantity and weight already mapped.
            MapMontants(fDocLigne, prixUnitaire, ligneArticle.PrixUnitaireDevise, CacheHelper.Arrondis, Preferences, devise, document.CoursDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);


            if (ligneArticle.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
            }

            // Numbered among lines of the same article in this document. Example: if that
            // article's highest DL_NoRef is 2, this line gets 3.
            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.RefArticle);

            MapReferencesArticle(fDocLigne, ligneArticle, document, articleConteneurTypeCompose);
            MapDepot(fDocLigne, article, document);


            fDocLigne.DL_TypePL = GetTypePL(document);

            // The caller's quantity sign (zero counts as positive) helps choose the stock movement
            // type.
            fDocLigne.DL_MvtStock = (short)DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(document, article, ligneArticle.Quantite >= 0, CacheHelper);
            fDocLigne.DL_TNomencl = GetDlTNomenclature(article, document);

            var categorieTarifaire = Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(document.IdCategorieTarifaire);
            // Set again from LigneTTC alone after the amounts are computed, so the currency HT
            // forcing only shaped the MapMontants call.
            fDocLigne.DL_TTC = (short)(ligneArticle.LigneTTC == TypePrix.TTC ? 1 : 0);

            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise == true ? 1 : 0);


            // Cut to 21 characters.
            fDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 21);
            // The packaging quantity defaults to the effective line quantity.
            if (ligneArticle.QuantiteConditionnement != 0)
            {
                fDocLigne.EU_Qte = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.QuantiteConditionnement, document);
            }
            else
            {
                fDocLigne.EU_Qte = quantiteEffective;
            }

            idEmplacement = ligneArticle.IdEmplacement;

            // Cut to 69 characters.
            fDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation, 69);
            fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            fDocLigne.CO_No = ligneArticle.IdCollaborateur;

            if (ligneArticle.DateLivraison != DateTime.MinValue)
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // Writes the header depot back onto the caller's LigneArticle, so the caller sees the
            // change.
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = document.IdDepot;
            }
            // Tracked articles store the line's depot; untracked articles keep what MapDepot set.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                fDocLigne.DE_No = ligneArticle.IdDepot;
            }

            MapPieceBC(fDocLigne, ligneArticle);
            MapPieceBL(fDocLigne, ligneArticle);
            MapPiecePL(fDocLigne, ligneArticle);

            // A caller CMUP of 0 means "compute it"; the value stored here is read by CalculPrixRU
            // next.
            if (ligneArticle.CMUP == 0)
            {
                fDocLigne.DL_CMUP = CalculCMUP(document, ligneArticle, fDocLigne);
            }
            else
            {
                fDocLigne.DL_CMUP = ligneArticle.CMUP;
            }

            // The text row is inserted now, during mapping, before the line itself is saved.
            fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);

            // Must follow the CMUP step, since several branches read or overwrite DL_CMUP.
            CalculPrixRU(document, ligneArticle, fDocLigne);
            MapPUBC(fDocLigne, ligneArticle);

            // Lot/serial data travels beside the row because F_DOCLIGNE has no columns for it; the
            // stock helper consumes it.
            FDocLigneAdditionalData fDocLigneAdditionnalData = new FDocLigneAdditionalData();
            fDocLigneAdditionnalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
            fDocLigneAdditionnalData.DateFabrication = ligneArticle.DateFabrication;
            fDocLigneAdditionnalData.DatePeremption = ligneArticle.DatePeremption;
            fDocLigneAdditionnalData.NumLotSerie = ligneArticle.NumLotSerie;

            return new Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>(fDocLigne, idEmplacement, fDocLigneAdditionnalData);
        }

        /// <summary>
        /// Null becomes empty, then the value is cut to 9 characters; the BL and PL versions below
        /// follow the same rule.
        /// </summary>
        private void MapPieceBC(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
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

        /// <summary>
        /// Internal documents and stock entries or issues store 0; other documents take the
        /// caller's BC unit price.
        /// </summary>
        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
            if (ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_PUBC = 0;
            }
            else if (ligneArticle.TypeDocument == TypeDocument.MouvementEntreeStock || ligneArticle.TypeDocument == TypeDocument.MouvementDeSortieStock)
            {
                fDocLigne.DL_PUBC = 0;
            }
            else
            {
                fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
            }
        }

        /// <summary>
        /// Returns 0 for empty text. Otherwise it inserts a text row with DT_No 0, reads the row
        /// back by the cbMarq that Insert set on the object, and returns the DT_No the database
        /// assigned.
        /// </summary>
        private int? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }
            else
            {
                F_DOCLIGNETEXTRepository repository = GetNewF_DOCLIGNETEXTRepository();
                F_DOCLIGNETEXT fDocLigneText = new F_DOCLIGNETEXT();
                fDocLigneText.DT_No = 0;
                fDocLigneText.DT_Text = texteSupplementaire;
                fDocLigneText.cbCreateur = "W100";

                repository.Insert(fDocLigneText);

                fDocLigneText = repository.GetByWhere("cbmarq = @cbMarq", new List<SqlParameter>() { new SqlParameter("@cbMarq", fDocLigneText.cbMarq) }).FirstOrDefault();

                return fDocLigneText.DT_No;
            }
        }


        /// <summary>
        /// Builds component lines from the request's nomenclature parameters when the article's
        /// bill is editable or of type ArticleLie. If none are found, it uses the article's default
        /// bill, but only with useSageProcess. Otherwise it returns an empty list. Each component
        /// becomes a LigneArticle passed through MapArticleNomenclature and MapInsert.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(string refArticle, int idGamme1, int idGamme2, decimal quantiteArticleCompose, Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            Article article = GetArticle(refArticle);

            var listTupleFDocligneIa = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // Any type other than CommercialeCompose counts as a composed container.
                bool articleConteneurTypeCompose = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                // CommercialeComposant and CommercialeCompose mark component lines as valued.
                bool ligneValorisee = article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList = null;

                // Request parameters are used for an editable non-ArticleLie bill or for an ArticleLie
                // bill.
                if (article.TypeNomenclature != TypeNomenclature.ArticleLie && article.AutorisationModificationNomenclatureEnSaisie || article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    // The key is (article, gamme 1, gamme 2), so parameters given for another
                    // gamme of the same article are not used.
                    CleParametreNomenclatureDico cle = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);
                    List<DetailParametreNomenclature> detailParametreNomenclatureList = null;
                    // A null dictionary is allowed and simply gives no parameters.
                    if (parametreNomenclatureDico != null && parametreNomenclatureDico.Dico.TryGetValue(cle, out detailParametreNomenclatureList))
                    {
                        tupleNomenclatureList = ConvertToNomenclatureArticle(cle.RefArticle, detailParametreNomenclatureList);
                    }
                    // Rejects any parameter component that has its own bill, before anything is
                    // mapped.
                    CheckNomenclatureEnCascade(tupleNomenclatureList);
                }

                // Empty parameters fall back on the cached default bill; its tuples have no
                // DetailParametreNomenclature.
                if (tupleNomenclatureList == null || tupleNomenclatureList.Count == 0)
                {
                    tupleNomenclatureList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
                    if (useSageProcess)
                    {
                        IList<NomenclatureArticle> nomenclatureArticleList = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);
                        foreach (var nomenclatureArticle in nomenclatureArticleList)
                        {
                            tupleNomenclatureList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(nomenclatureArticle, null));
                        }
                    }
                }

                if (tupleNomenclatureList != null && tupleNomenclatureList.Count > 0)
                {
                    foreach (var tupleNomenclature in tupleNomenclatureList)
                    {
                        // Each component returns its own list, starting with its own line.
                        var tupleFDocligneIaList = MapArticleNomenclature(tupleNomenclature.Item1, quantiteArticleCompose, document, articleConteneurTypeCompose, guidCreateur, tupleNomenclature.Item2, ligneValorisee, useSageProcess);
                        listTupleFDocligneIa.AddRange(tupleFDocligneIaList);
                    }
                }
            }

            return listTupleFDocligneIa;
        }

        /// <summary>
        /// Builds component lines only from the nomenclature carried on the line. The article must
        /// have an editable bill or be of type ArticleLie; otherwise the result is empty, with no
        /// default-bill fallback.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(LigneArticleInsertNomenclature ligneArticle, Document document, Guid? guidCreateur, bool useSageProcess)
        {
            Article article = GetArticle(ligneArticle.RefArticle);

            var listTupleFDocligneIa = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                bool articleConteneurTypeCompose = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                bool ligneValorisee = article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList = null;

                if (article.TypeNomenclature != TypeNomenclature.ArticleLie && article.AutorisationModificationNomenclatureEnSaisie || article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    tupleNomenclatureList = ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);
                    CheckNomenclatureEnCascade(tupleNomenclatureList);
                }

                if (tupleNomenclatureList != null && tupleNomenclatureList.Count > 0)
                {
                    foreach (var tupleNomenclature in tupleNomenclatureList)
                    {
                        var tupleFDocligneIaList = MapArticleNomenclature(tupleNomenclature.Item1, ligneArticle.Quantite, document, articleConteneurTypeCompose, guidCreateur, tupleNomenclature.Item2, ligneValorisee, useSageProcess);
                        listTupleFDocligneIa.AddRange(tupleFDocligneIaList);
                    }
                }
            }

            return listTupleFDocligneIa;
        }

        /// <summary>
        /// Throws when a component article has its own bill, so component lines never generate
        /// components in turn. Every tuple must have a DetailParametreNomenclature, which holds for
        /// lists built by ConvertToNomenclatureArticle.
        /// </summary>
        private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            if (tupleNomenclatureList != null)
            {
                foreach (var tupleNomenclature in tupleNomenclatureList)
                {
                    Article article = GetArticle(tupleNomenclature.Item2.RefArticle);
                    if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
                    {
                        throw new Exception("L'article " + article.Reference + " est incompatible avec les nomenclatures commericales !");
                    }
                }
            }
        }

        /// <summary>
        /// Returns a row with every column set: empty strings, zeros, MinDateValue dates and
        /// DL_NoRef 1. AR_Ref, CT_Num, DO_Piece and tax codes stay null until the mapping fills
        /// them.
        /// </summary>
        private F_DOCLIGNE GetNewF_DOCLIGNE()
        {
            F_DOCLIGNE fDocLigne = new F_DOCLIGNE();

            fDocLigne.AF_RefFourniss = string.Empty;
            fDocLigne.AG_No1 = 0;
            fDocLigne.AG_No2 = 0;
            fDocLigne.AR_Ref = null;
            fDocLigne.AR_RefCompose = null;
            fDocLigne.CA_Num = string.Empty;
            fDocLigne.CO_No = 0;
            fDocLigne.CT_Num = null;
            fDocLigne.DE_No = 0;
            fDocLigne.DL_CMUP = 0;
            fDocLigne.DL_CodeTaxe1 = null;
            fDocLigne.DL_CodeTaxe2 = null;
            fDocLigne.DL_CodeTaxe3 = null;
            fDocLigne.DL_DateAvancement = MinDateValue;
            fDocLigne.DL_DateBC = MinDateValue;
            fDocLigne.DL_DateBL = MinDateValue;
            fDocLigne.DL_DatePL = MinDateValue;
            fDocLigne.DL_Design = string.Empty;
            fDocLigne.DL_Escompte = 0;
            fDocLigne.DL_FactPoids = 0;
            fDocLigne.DL_Frais = 0;
            fDocLigne.DL_Ligne = 0;
            fDocLigne.DL_MontantHT = 0;
            fDocLigne.DL_MontantTTC = 0;
            fDocLigne.DL_MvtStock = 0;
            fDocLigne.DL_No = 0;
            fDocLigne.DL_NoColis = string.Empty;
            fDocLigne.DL_NoLink = 0;
            fDocLigne.DL_NonLivre = 0;
            fDocLigne.DL_NoRef = 1;
            fDocLigne.DL_PieceBC = string.Empty;
            fDocLigne.DL_PieceBL = string.Empty;
            fDocLigne.DL_PieceOFProd = string.Empty;
            fDocLigne.DL_PiecePL = string.Empty;
            fDocLigne.DL_PoidsBrut = 0;
            fDocLigne.DL_PoidsNet = 0;
            fDocLigne.DL_PrixRU = 0;
            fDocLigne.DL_PrixUnitaire = 0;
            fDocLigne.DL_PUBC = 0;
            fDocLigne.DL_PUDevise = 0;
            fDocLigne.DL_PUTTC = 0;
            fDocLigne.DL_Qte = 0;
            fDocLigne.DL_QteBC = 0;
            fDocLigne.DL_QteBL = 0;
            fDocLigne.DL_QtePL = 0;
            fDocLigne.DL_QteRessource = 0;
            fDocLigne.DL_Remise01REM_Type = 0;
            fDocLigne.DL_Remise01REM_Valeur = 0;
            fDocLigne.DL_Remise02REM_Type = 0;
            fDocLigne.DL_Remise02REM_Valeur = 0;
            fDocLigne.DL_Remise03REM_Type = 0;
            fDocLigne.DL_Remise03REM_Valeur = 0;
            fDocLigne.DL_Taxe1 = 0;
            fDocLigne.DL_Taxe2 = 0;
            fDocLigne.DL_Taxe3 = 0;
            fDocLigne.DL_TNomencl = 0;
            fDocLigne.DL_TRemExep = 0;
            fDocLigne.DL_TRemPied = 0;
            fDocLigne.DL_TTC = 0;
            fDocLigne.DL_TypePL = 0;
            fDocLigne.DL_TypeTaux1 = 0;
            fDocLigne.DL_TypeTaux2 = 0;
            fDocLigne.DL_TypeTaux3 = 0;
            fDocLigne.DL_TypeTaxe1 = 0;
            fDocLigne.DL_TypeTaxe2 = 0;
            fDocLigne.DL_TypeTaxe3 = 0;
            fDocLigne.DL_Valorise = default(short);
            fDocLigne.DO_Date = MinDateValue;
            fDocLigne.DO_DateLivr = MinDateValue;
            fDocLigne.DO_Domaine = default(short);
            fDocLigne.DO_Piece = null;
            fDocLigne.DO_Ref = string.Empty;
            fDocLigne.DO_Type = 0;
            fDocLigne.DT_No = 0;
            fDocLigne.EU_Enumere = string.Empty;
            fDocLigne.PF_Num = string.Empty;
            fDocLigne.RP_Code = null;
            fDocLigne.cbCreateur = "W100";

            return fDocLigne;
        }

        /// <summary>
        /// Returns the next DL_NoRef in one document. Lines of the same article share a sequence,
        /// and lines without an article share another. The read uses NOLOCK and does not reserve
        /// the number. Example: no matching lines give 0 + 1 = 1; a maximum of 4 gives 5.
        /// </summary>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            short noRef = 0;

            IGenericRepositoryV1 repository = GetNewGenericRepository();
            string sqlQuerry = @"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    " + Context.SchemaPrefix + @"F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ";
            object dbRefArticle = refArticle ?? (object)DBNull.Value;

            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            sqlParameterList.Add(new SqlParameter("@DoType", (Int16)typeDocument));
            sqlParameterList.Add(new SqlParameter("@DoPiece", numeroDocument));

            // A null or empty reference selects the lines with no article.
            if (String.IsNullOrEmpty(refArticle))
            {
                sqlQuerry = $"{sqlQuerry} AND AR_ref is null";
            }
            else
            {
                sqlQuerry = $"{sqlQuerry} AND Ar_ref = @ArRef";
                sqlParameterList.Add(new SqlParameter("@ArRef", dbRefArticle));
            }

            DataTable dt = repository.GetData(sqlQuerry, sqlParameterList);
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                // MAX returns NULL when no row matches, which is caught by the DBNull check above.
                noRef = Convert.ToInt16(dt.Rows[0][0]);
            }
            noRef = (Int16)(noRef + 1);

            return noRef;
        }

        /// <summary>
        /// Finds a default sale price. A client tariff for this article and gamme comes first, then
        /// the article tariff of the client's price category; without either the price is 0.
        /// Purchase documents and any other domain throw NotImplementedException.
        /// </summary>
        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    //Recherche d'un tarif client approprié
                    {
                        TarifClient tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers, idGamme1, idGamme2);
                        if (tarifClient != null)
                        {
                            return tarifClient.PrixVente;
                        }
                    }

                    //Recherche d'un tarif article approprié
                    {
                        Client client = CacheHelper.GetClient(document.NumeroTiers);
                        TarifArticle tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, client.IdCategorieTarifaire, idGamme1, idGamme2);
                        if (tarifArticle != null)
                        {
                            return tarifArticle.PrixVente;
                        }
                    }

                    return Decimal.Zero;
                case DomaineDocument.Achat:
                default:
                    throw new NotImplementedException($"L'obtention du prix unitaire pour le domaine '{document.Domaine}' n'est pas gérée dans cette version du framework !");
            }
        }

        /// <summary>
        /// Builds a LigneArticle for one component and inserts it through MapInsert. Explicit
        /// parameters supply quantity, price, taxes, discounts and lot; without them, the quantity
        /// comes from the bill and a lot with enough stock is picked. The line is then checked and
        /// mapped recursively with no parameter dictionary.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapArticleNomenclature(NomenclatureArticle nomenclatureArticle, decimal quantite, Document document, bool ligneValorisee, Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature, bool articleConteneurTypeCompose, bool useSageProcess)
        {
            LigneArticle ligneArticle = new LigneArticle(document.TypeDocument);
            ligneArticle.NumeroDocument = document.NumeroDocument;
            ligneArticle.EstValorise = ligneValorisee;
            ligneArticle.RefArticle = nomenclatureArticle.refArticleComposant;
            ligneArticle.IdGamme1 = nomenclatureArticle.IdGamme1;
            ligneArticle.IdGamme2 = nomenclatureArticle.IdGamme2;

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
                // CalculAutoPrixUnitaire is true when the parameter gives no price.
                ligneArticle.AdditionalParams = new AdditionalParams { CalculAutoPrixUnitaire = !detailParametreNomenclature.PrixUnitaire.HasValue };
                ligneArticle.InfosLibres = ListInfoLibre.Create(detailParametreNomenclature.InfoLibres);
            }
            else
            {
                // Example: a bill quantity of 2 with 3 composed articles gives 6 when the quantity
                // is variable, and 2 when it is fixed.
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite;
                }

                // Gestion des lots / series
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle)) && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, this.CacheHelper))
                {
                    var idDepot = ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot;
                    // Takes the first lot that GetListLotSerieDisponible returns for this depot
                    // and quantity.
                    LotSerie lotSerie = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticle.RefArticle, idDepot, ligneArticle.Quantite).FirstOrDefault();
                    if (lotSerie == null)
                    {
                        throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " + ligneArticle.RefArticle + " !");
                    }
                    ligneArticle.NumLotSerie = lotSerie.NumLotSerie;
                }
            }
            // The header depot always applies, replacing any depot set above.
            ligneArticle.IdDepot = document.IdDepot;

            // A zero price, including an explicit 0 from parameters, triggers the tariff lookup.
            if (ligneArticle.PrixUnitaire == 0)
            {
                ligneArticle.PrixUnitaire = GetPrixUnitaire(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
            }

            // With location management on, the component takes a location that has stock in the
            // header depot.
            if (CacheHelper.GestionEmplacement)
            {
                DocLigneEmplacementHelper docLigneEmplacementHelper = GetNewDocLigneEmplacementHelper();
                ligneArticle.IdEmplacement = docLigneEmplacementHelper.GetIdEmplacementStockDispo(ligneArticle.IdDepot, ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            }

            // A component that fails validation throws before it is mapped.
            CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            // The nested call passes no parameter dictionary, so the component's own components,
            // if any, would come from its default bill.
            return MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
        }

        /// <summary>
        /// Copies the stored article-line columns into a LigneArticle. The mapping fails with
        /// ArgumentException when the cache cannot find the line's document. Lot data, location and
        /// extra text are not read here; MapLignesInfoSupp adds them.
        /// </summary>
        private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
        {
            LigneArticle ligne = new LigneArticle((TypeDocument)objet.DO_Type);

            ligne.RefArticle = objet.AR_Ref;
            ligne.RefArticleCompose = objet.AR_RefCompose;
            ligne.RefFournisseur = objet.AF_RefFourniss;
            ligne.RefClient = objet.AC_RefClient;
            ligne.Reference = objet.DO_Ref;
            ligne.CMUP = objet.DL_CMUP ?? 0;
            ligne.Conditionnement = objet.EU_Enumere;
            // Stored flags count as true only when equal to 1.
            ligne.EstNomenclature = ((objet.DL_TNomencl ?? 0) == 1);
            ligne.EstValorise = ((objet.DL_Valorise ?? 0) == 1);
            ligne.IdDepot = objet.DE_No ?? 0;
            ligne.IdGamme1 = objet.AG_No1 ?? 0;
            ligne.IdGamme2 = objet.AG_No2 ?? 0;
            ligne.IdCollaborateur = objet.CO_No ?? 0;
            ligne.LigneTTC = (TypePrix)(objet.DL_TTC ?? 0);
            ligne.MontantHT = objet.DL_MontantHT ?? 0;
            ligne.MontantTTC = objet.DL_MontantTTC ?? 0;

            if (CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece) == null)
            {
                TypeDocument typeDocument = (TypeDocument)objet.DO_Type;
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' est introuvable dans Sage !", objet.DO_Piece, typeDocument));
            }

            ligne.PoidsBrut = objet.DL_PoidsBrut ?? 0;
            ligne.PoidsNet = objet.DL_PoidsNet ?? 0;
            ligne.PrixRevientUnitaire = objet.DL_PrixRU ?? 0;
            ligne.PrixUnitaire = objet.DL_PrixUnitaire ?? 0;
            ligne.PrixUnitaireBC = objet.DL_PUBC ?? 0;
            ligne.PrixUnitaireDevise = objet.DL_PUDevise ?? 0;
            ligne.PrixUnitaireTTC = objet.DL_PUTTC ?? 0;
            ligne.Quantite = objet.DL_Qte ?? 0;
            ligne.QuantiteBC = objet.DL_QteBC ?? 0;
            ligne.QuantiteBL = objet.DL_QteBL ?? 0;
            ligne.QuantitePL = objet.DL_QtePL ?? 0;
            ligne.QuantiteConditionnement = objet.EU_Qte ?? 0;
            ligne.SectionAnalytique = objet.CA_Num;
            ligne.EstTypeRemisePied = ((objet.DL_TRemPied ?? 0) == 1);
            ligne.EstTypeRemiseExceptionnelle = ((objet.DL_TRemExep ?? 0) == 1);
            ligne.RemiseType1 = (RemiseTypeLigne)(objet.DL_Remise01REM_Type ?? 0);
            ligne.RemiseType2 = (RemiseTypeLigne)(objet.DL_Remise02REM_Type ?? 0);
            ligne.RemiseType3 = (RemiseTypeLigne)(objet.DL_Remise03REM_Type ?? 0);
            ligne.RemiseValeur1 = objet.DL_Remise01REM_Valeur ?? 0;
            ligne.RemiseValeur2 = objet.DL_Remise02REM_Valeur ?? 0;
            ligne.RemiseValeur3 = objet.DL_Remise03REM_Valeur ?? 0;
            ligne.CodeTaxe1 = objet.DL_CodeTaxe1;
            ligne.CodeTaxe2 = objet.DL_CodeTaxe2;
            ligne.CodeTaxe3 = objet.DL_CodeTaxe3;
            ligne.Taux1 = objet.DL_Taxe1 ?? 0;
            ligne.Taux2 = objet.DL_Taxe2 ?? 0;
            ligne.Taux3 = objet.DL_Taxe3 ?? 0;
            ligne.TypeTaux1 = (TypeTauxTaxe)(objet.DL_TypeTaux1 ?? 0);
            ligne.TypeTaux2 = (TypeTauxTaxe)(objet.DL_TypeTaux2 ?? 0);
            ligne.TypeTaux3 = (TypeTauxTaxe)(objet.DL_TypeTaux3 ?? 0);
            ligne.TypeTaxe1 = (TypeTaxe)(objet.DL_TypeTaxe1 ?? 0);
            ligne.TypeTaxe2 = (TypeTaxe)(objet.DL_TypeTaxe2 ?? 0);
            ligne.TypeTaxe3 = (TypeTaxe)(objet.DL_TypeTaxe3 ?? 0);

            ligne.DateLivraison = objet.DO_DateLivr ?? MinDateValue;
            // Lot dates start empty; MapLignesInfoSupp fills them from F_LOTSERIE.
            ligne.DateFabrication = MinDateValue;
            ligne.DatePeremption = MinDateValue;

            ligne.FacturationPoids = (objet.DL_FactPoids ?? 0) == 1;

            return ligne;
        }

        /// <summary>
        /// A text line needs only its type here; MapLigne sets the shared fields and
        /// MapLignesInfoSupp adds the text.
        /// </summary>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            LigneTexte ligne = new LigneTexte((TypeDocument)objet.DO_Type);

            return ligne;
        }

        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            LigneTotal ligne = new LigneTotal((TypeDocument)objet.DO_Type);
            // Reads back the columns MapInsert(LigneTotal) wrote: HT in DL_PrixUnitaire, TTC in
            // DL_PUTTC.
            ligne.MontantHT = objet.DL_PrixUnitaire.GetValueOrDefault();
            ligne.MontantTTC = objet.DL_PUTTC.GetValueOrDefault();
            ligne.PoidsBrut = objet.DL_PoidsBrut.GetValueOrDefault();
            ligne.PoidsNet = objet.DL_PoidsNet.GetValueOrDefault();
            ligne.Quantite = objet.DL_Qte.GetValueOrDefault();

            return ligne;
        }

        /// <summary>
        /// Outside sales, the line is always valued and not tied to a composed article. For a CommercialeCompose kit,
        /// the parent line is valued and the components are not; for a CommercialeComposant assemblage it is the other
        /// way round. Both kinds tag the components with the parent reference.
        /// </summary>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle, IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
        {
            // Purchase and stock lines are always valued and have no composed reference. MapInsert
            // calls this only for sales and internal documents.
            if (fDocLigneArticle.DO_Domaine != (short)DomaineDocument.Vente && fDocLigneArticle.DO_Domaine != (short)DomaineDocument.DocumentInterne)
            {
                fDocLigneArticle.DL_Valorise = 1;
                fDocLigneArticle.AR_RefCompose = null;
                return;
            }

            switch (article.TypeNomenclature)
            {
                case TypeNomenclature.Aucune:
                case TypeNomenclature.Fabrication:
                case TypeNomenclature.ArticleLie:
                    fDocLigneArticle.DL_Valorise = 1;
                    fDocLigneArticle.AR_RefCompose = null;
                    break;
                case TypeNomenclature.CommercialeCompose:
                    fDocLigneArticle.DL_Valorise = 1;
                    fDocLigneArticle.AR_RefCompose = article.Reference;

                    // Components are marked not valued, so UpdateTotalDocument leaves them out of
                    // the header total.
                    if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
                    {
                        foreach (var fDocLigneNomenclature in FDocligneNomenclatureList)
                        {
                            fDocLigneNomenclature.DL_Valorise = 0;
                            fDocLigneNomenclature.AR_RefCompose = article.Reference;
                        }
                    }

                    break;
                case TypeNomenclature.CommercialeComposant:
                    fDocLigneArticle.DL_Valorise = 0;
                    fDocLigneArticle.AR_RefCompose = article.Reference;

                    // This branch iterates without a null check, which the CommercialeCompose branch has.
                    foreach (var fDocLigneNomenclature in FDocligneNomenclatureList)
                    {
                        fDocLigneNomenclature.AR_RefCompose = article.Reference;
                    }

                    break;
            }
        }

        /// <summary>
        /// Sets the supplier and client references by domain. Sales lines look up the client's
        /// article reference, and their supplier reference is kept only when the container is not
        /// of the composed type. Purchase and stock lines copy the supplier reference and clear the
        /// client one.
        /// </summary>
        private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, Document document, bool articleConteneurTypeCompose)
        {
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
                    fDocLigne.AC_RefClient = "";

                    break;
                case DomaineDocument.Stock:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = "";

                    break;
                case DomaineDocument.DocumentInterne:

                    if (!articleConteneurTypeCompose)
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }
                    fDocLigne.AC_RefClient = "";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stock and internal lines get no taxes. Otherwise the Sage tax codes are worked out only
        /// with useSageProcess, and each of the three tax slots is applied through ManageTaxe.
        /// </summary>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            if ((ligneArticle.Domaine == DomaineDocument.Stock) || (ligneArticle.Domaine == DomaineDocument.DocumentInterne))
                return;

            string codeTaxe1Db = null, codeTaxe2Db = null, codeTaxe3Db = null;
            var article = GetArticle(ligneArticle.RefArticle);
            // Loaded through the row's own type and number, so MapChampsObligatoire must already
            // have run.
            var document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

            // si on doit utiliser le process Sage
            if (useSageProcess)
            {
                // On détermine le code taxe applicable depuis la configuration Sage
                Tuple<string, string, string> codeTaxes = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable, ligneArticle.Date);
                codeTaxe1Db = codeTaxes.Item1;
                codeTaxe2Db = codeTaxes.Item2;
                codeTaxe3Db = codeTaxes.Item3;
            }

            // Taxe 1
            ManageTaxe1(ligneArticle, document, codeTaxe1Db, fDocLigne, useSageProcess);

            // Taxe 2
            ManageTaxe2(ligneArticle, document, codeTaxe2Db, fDocLigne, useSageProcess);

            // Taxe 3
            ManageTaxe3(ligneArticle, document, codeTaxe3Db, fDocLigne, useSageProcess);
        }


        /// <summary>
        /// The setters close over fDocLigne, so the shared ManageTaxe writes only the column set
        /// for tax 1; ManageTaxe2 and ManageTaxe3 do the same for sets 2 and 3.
        /// </summary>
        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe1 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe1 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe1 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux1 = s;

            ManageTaxe(codeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe2 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe2 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe2 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux2 = s;

            ManageTaxe(codeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe3 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe3 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe3 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux3 = s;

            ManageTaxe(codeTaxe3Db, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }


        /// <summary>
        /// With the Sage process, the line's own code wins and Sage's code is used when the line
        /// has none. Without it, only the line's code is applied. Example: line code empty and Sage
        /// code set gives Sage's code with the process, and no tax without it.
        /// </summary>
        private void ManageTaxe(string codeTaxeDetermineDepuisSage, string codeTaxeLigneArticle, decimal tauxTaxeLigneArticle, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter, bool useSageProcess)
        {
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

        /// <summary>
        /// An empty code leaves the row's tax fields as they were: null codes and zero rates on a
        /// new row.
        /// </summary>
        private void ApplyTaxe(string codeTaxe, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter)
        {
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                Taxe taxe = CacheHelper.GetTaxe(codeTaxe);
                CodeTaxeHelper.ApplyTaxe(taxe, document.Domaine, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// Returns 1 for return invoices, 2 for credit-note invoices, 3 for Rectificatif invoices,
        /// and 0 for every other case, including all non-invoice documents.
        /// </summary>
        private Int16 GetTypePL(Document document)
        {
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
            }

            return 0;
        }

        /// <summary>
        /// Purchase documents use the supplier's unit when a supplier record exists; every other
        /// domain uses the article's sale unit.
        /// </summary>
        private UniteVente GetUniteVente(Document document, Article article)
        {
            Int32 idUnite = article.IdUniteVente;

            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                    ArticleFournisseur articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    if (articleFournisseur != null)
                    {
                        idUnite = articleFournisseur.IdUnite;
                    }
                    break;
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                case DomaineDocument.Stock:
                    break;
            }

            return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUnite);
        }

        /// <summary>
        /// Looks in the per-instance dictionary, then in the cache. A missing document throws
        /// ArgumentException and is not stored, so a later call tries again.
        /// </summary>
        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = null;
            Tuple<TypeDocument, string> tuple = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
            if (!DocumentByIdentifiantDico.TryGetValue(tuple, out document))
            {
                document = CacheHelper.GetDocument(typeDocument, numeroDocument);
                if (document == null)
                {
                    throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));
                }
                DocumentByIdentifiantDico.Add(tuple, document);
            }
            return document;
        }

        /// <summary>
        /// The in-use check runs on every call, even when the document comes from the dictionary.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);
            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));
            }
            return document;
        }

        /// <summary>
        /// Looks in the per-instance dictionary, then asks TiersManager; a missing third party
        /// throws and is not stored.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(String numeroTiers)
        {
            Tiers tiers;
            if (!TiersDico.TryGetValue(numeroTiers, out tiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
                if (tiers == null)
                {
                    throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
                }
                TiersDico.Add(numeroTiers, tiers);
            }
            return tiers;
        }

        /// <summary>
        /// Fonction permettant de convertir une liste de DetailParametreNomenclature en liste de nomenclatures
        /// </summary>
        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            // A blank composed reference or an empty list gives an empty list, not null.
            List<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
            if (String.IsNullOrWhiteSpace(refArticleCompose) || detailParametreNomenclatureList == null || detailParametreNomenclatureList.Count == 0)
            {
                return tupleNomenclatureList;
            }

            foreach (var detailParametreNomenclature in detailParametreNomenclatureList)
            {
                // Each entry keeps its DetailParametreNomenclature, which MapArticleNomenclature
                // later uses as the source of every component value.
                tupleNomenclatureList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(new NomenclatureArticle() { IdGamme1 = detailParametreNomenclature.IdGamme1, IdGamme2 = detailParametreNomenclature.IdGamme2, Quantite = detailParametreNomenclature.Quantite, RefArticleCompose = refArticleCompose, refArticleComposant = detailParametreNomenclature.RefArticle, PoidsNet = detailParametreNomenclature.PoidsNet, PoidsBrut = detailParametreNomenclature.PoidsBrut }, detailParametreNomenclature));
            }

            return tupleNomenclatureList;
        }

        /// <summary>
        /// A non-zero BC, BL or PL quantity from the caller is rounded and used; zero falls back on
        /// the value derived from the document type.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            if (ligneArticle.QuantiteBC != Decimal.Zero)
            {
                fDocLigne.DL_QteBC = Decimal.Round(ligneArticle.QuantiteBC, arrondiQuantite);
            }
            else
            {
                MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            }

            if (ligneArticle.QuantiteBL != Decimal.Zero)
            {
                fDocLigne.DL_QteBL = Decimal.Round(ligneArticle.QuantiteBL, arrondiQuantite);
            }
            else
            {
                MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            }

            if (ligneArticle.QuantitePL != Decimal.Zero)
            {
                fDocLigne.DL_QtePL = Decimal.Round(ligneArticle.QuantitePL, arrondiQuantite);
            }
            else
            {
                MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            }
        }

        /// <summary>
        /// Used for total lines, which carry no BC, BL or PL quantities of their own.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
            MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Sales and purchase documents, except quotes and purchase-order preparations, get a BC
        /// quantity; stock and internal documents keep 0.
        /// </summary>
        private void MapQuantiteBC(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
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
                    fDocLigne.DL_QteBC = Decimal.Round(quantite, arrondiQuantite);
                    break;
            }
        }

        /// <summary>
        /// Delivery-stage and later documents get a BL quantity; sales quotes and orders, and
        /// purchase-order preparations, keep 0.
        /// </summary>
        private void MapQuantiteBL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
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
                    fDocLigne.DL_QteBL = Decimal.Round(quantite, arrondiQuantite);
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    // For internal documents, the BL quantity is set unless the movement is Aucun
                    // or EntreeStock.
                    if (typeMouvementStockDocInterne != TypeMouvementStockDocInterne.Aucun && typeMouvementStockDocInterne != TypeMouvementStockDocInterne.EntreeStock)
                    {
                        fDocLigne.DL_QteBL = Decimal.Round(quantite, arrondiQuantite);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only sales documents from order onwards get a PL quantity; a sales invoice gets one only
        /// for the Normale, FactureDeRetour and FactureAvoir provenances.
        /// </summary>
        private void MapQuantitePL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_QtePL = Decimal.Round(quantite, arrondiQuantite);
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_QtePL = Decimal.Round(quantite, arrondiQuantite);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Internal documents always have their three discounts cleared; other domains copy the
        /// line's discount types and values.
        /// </summary>
        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            // Read from the cache passed in, not from the per-instance document dictionary.
            Document document = cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            if (document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_Remise01REM_Type = (Int16)0;
                fDocLigne.DL_Remise02REM_Type = (Int16)0;
                fDocLigne.DL_Remise03REM_Type = (Int16)0;
                fDocLigne.DL_Remise01REM_Valeur = 0;
                fDocLigne.DL_Remise02REM_Valeur = 0;
                fDocLigne.DL_Remise03REM_Valeur = 0;
            }
            else
            {
                fDocLigne.DL_Remise01REM_Type = (Int16)ligneArticle.RemiseType1;
                fDocLigne.DL_Remise02REM_Type = (Int16)ligneArticle.RemiseType2;
                fDocLigne.DL_Remise03REM_Type = (Int16)ligneArticle.RemiseType3;
                fDocLigne.DL_Remise01REM_Valeur = ligneArticle.RemiseValeur1;
                fDocLigne.DL_Remise02REM_Valeur = ligneArticle.RemiseValeur2;
                fDocLigne.DL_Remise03REM_Valeur = ligneArticle.RemiseValeur3;
            }
        }

        /// <summary>
        /// Stores both weights times one coefficient, chosen from the provenance and the article's
        /// weight unit. Example: a net weight of 2 with coefficient c gives 2c.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
        {
            var coefficient = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);
            fDocLigne.DL_PoidsBrut = coefficient * poidsBrut;
            fDocLigne.DL_PoidsNet = coefficient * poidsNet;
        }

        /// <summary>
        /// Gathers the row's taxes, discounts and net weight and lets MontantHelper compute the
        /// prices and amounts, which it writes back through the setters. DL_TTC, DL_Qte, DO_Domaine
        /// and DL_FactPoids must already be set, because they are read here.
        /// </summary>
        private void MapMontants(F_DOCLIGNE fDocLigne, decimal prixUnitaireEffectif, decimal prixUnitaireDevise, Arrondis arrondis, Preferences preferences, Devise devise, decimal coursDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            //On récupère toutes les taxes du documents
            var taxeDatas = GetTaxeDatas(fDocLigne);
            var remiseDatas = new[] { new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur, fDocLigne.DL_Remise01REM_Type), new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur, fDocLigne.DL_Remise02REM_Type), new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur, fDocLigne.DL_Remise03REM_Type) };

            // The stored net weight is converted back to the weight unit from Preferences for
            // weight billing.
            decimal? dl_poidsnet_article_unit = new Nullable<decimal>(DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids));

            MontantHelper.MapMontants(prixUnitaireEffectif, prixUnitaireDevise, fDocLigne.DL_Qte.GetValueOrDefault(), dl_poidsnet_article_unit.GetValueOrDefault(),
                arrondis, fDocLigne.DL_TTC == 1, (DomaineDocument)fDocLigne.DO_Domaine.Value, taxeDatas, remiseDatas, devise, coursDevise,
                     d => fDocLigne.DL_PrixUnitaire = d,
                     d => fDocLigne.DL_PUTTC = d,
                     d => fDocLigne.DL_MontantHT = d,
                     d => fDocLigne.DL_MontantTTC = d,
                     d => fDocLigne.DL_PUDevise = d,
                     fDocLigne.DL_FactPoids == 1, prixUnitaireDeviseCalculeAutomatiquement);
        }

        /// <summary>
        /// Delivery date comes from the header. Each of the BC, BL and PL dates comes from the line
        /// when it is not DateTime.MinValue, otherwise from the header date for the document types
        /// that carry it.
        /// </summary>
        private void MapDates(F_DOCLIGNE fDocLigne, Document document, LigneDocument ligneDocument, ICacheHelper cacheHelper)
        {
            fDocLigne.DO_DateLivr = document.DateLivraison;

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
        }

        /// <summary>
        /// Sales and purchase documents from order onwards take the header date; quotes and
        /// preparations keep MinDateValue.
        /// </summary>
        private void MapDateBC(F_DOCLIGNE fDocLigne, Document document)
        {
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
            }
        }

        /// <summary>
        /// Delivery-stage documents, stock entries and issues, and internal documents that move
        /// stock in or out take the header date.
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
                    var typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        fDocLigne.DL_DateBL = document.Date;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only sales documents from delivery preparation onwards get a PL date.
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
        /// Sales, purchase and internal documents use the header depot for tracked articles and 0
        /// for untracked ones; every other domain gets the fixed value 1.
        /// </summary>
        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DE_No = article.TypeSuiviStock == TypeSuiviStock.Aucun ? 0 : document.IdDepot;
            }
            else
            {
                fDocLigne.DE_No = 1;
            }
        }

        /// <summary>
        /// Copies the header's identity onto the row; later steps reload the document from DO_Type
        /// and DO_Piece.
        /// </summary>
        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            fDocLigne.DO_Domaine = (short)document.Domaine;
            fDocLigne.DO_Type = (short)document.TypeDocument;
            fDocLigne.CT_Num = document.NumeroTiers;
            fDocLigne.DO_Piece = document.NumeroDocument;
            fDocLigne.DO_Date = document.Date;
        }

        /// <summary>
        /// Collects up to three header taxes; a slot for which CreateTaxeData returns null is
        /// skipped. A null header gives null.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            if (fDocEntete == null)
                return null;

            var toReturn = new List<TaxeData>();

            for (short i = 1; i <= 3; i++)
            {
                var tata = GetTaxeData(i, fDocEntete);
                if (tata != null) toReturn.Add(tata);
            }
            return toReturn;
        }

        private static TaxeData GetTaxeData(short index, F_DOCENTETE fDocEntete)
        {
            switch (index)
            {
                case 1: return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux1, fDocEntete.DO_Taxe1, fDocEntete.DO_TypeTaxe1);
                case 2: return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux2, fDocEntete.DO_Taxe2, fDocEntete.DO_TypeTaxe2);
                case 3: return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux3, fDocEntete.DO_Taxe3, fDocEntete.DO_TypeTaxe3);

                default: return null;
            }
        }

        /// <summary>
        /// Same as the header version, but over the line's three tax slots; MapMontants passes the
        /// result to MontantHelper.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            if (fDocligne == null)
                return null;

            var toReturn = new List<TaxeData>();

            for (short i = 1; i <= 3; i++)
            {
                var tata = GetTaxeData(i, fDocligne);
                if (tata != null) toReturn.Add(tata);
            }
            return toReturn;
        }

        private static TaxeData GetTaxeData(short index, F_DOCLIGNE fDocLigne)
        {
            switch (index)
            {
                case 1: return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux1, fDocLigne.DL_Taxe1, fDocLigne.DL_TypeTaxe1);
                case 2: return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux2, fDocLigne.DL_Taxe2, fDocLigne.DL_TypeTaxe2);
                case 3: return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux3, fDocLigne.DL_Taxe3, fDocLigne.DL_TypeTaxe3);

                default: return null;
            }
        }

        /// <summary>
        /// Stock and internal documents cannot carry shipping modes or costs.
        /// </summary>
        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            DomaineDocument domaineDocument = document.Domaine;

            if (domaineDocument == DomaineDocument.Stock || domaineDocument == DomaineDocument.DocumentInterne)
            {
                throw new ApplicationException("Il n'est pas possible de définir des modes d'expédition sur les documents du domaine " + domaineDocument.ToString() + " !");
            }
        }

        /// <summary>
        /// Both posted invoice types, sales and purchase, are refused.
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
            //On regroupe les documents par type de document
            var groups = lignes.Select(o => new { o.DO_Piece, o.DO_Type }).Distinct().GroupBy(o => o.DO_Type, (key, g) => new { DoType = key, NumDocs = g == null ? null : g.Select(o => o.DO_Piece).Distinct() });
            List<string> conditions = new List<string>();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            int paramIndex = 0;
            foreach (var group in groups)
            {
                paramIndex++;
                var doTypeParamName = $"@p{paramIndex}";
                sqlParameters.Add(new SqlParameter(doTypeParamName, group.DoType));

                // paramIndex is passed by ref, so parameter names keep counting across groups and
                // never repeat.
                var tuple = GetInClause(group.NumDocs, ref paramIndex);
                sqlParameters.AddRange(tuple.Item2);
                conditions.Add("(DO_Type = " + doTypeParamName + " AND DO_Piece IN (" + tuple.Item1 + "))");
            }

            string sqlQuerry = "SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE " + String.Join(" OR ", conditions);
            List<Tuple<short, string, short>> toReturn = null;
            var repository = GetNewGenericRepository();
            DataTable dt = repository.GetData(sqlQuerry, sqlParameters);
            if (dt?.Rows != null)
            {
                if (dt != null && (dt.Rows?.Count ?? 0) >= 0)
                {
                    toReturn = new List<Tuple<short, string, short>>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        Int16 doType = 0;
                        String doPiece = null;
                        Int16 docProvenance = 0;
                        //Si la valeur n'est pas null, on récupère la valeur
                        Object value = dr[0];
                        if (value != DBNull.Value)
                        {
                            doPiece = Convert.ToString(value);
                        }

                        //Si la valeur n'est pas null, on récupère la valeur
                        value = dr[1];
                        if (value != DBNull.Value)
                        {
                            doType = Convert.ToInt16(value);
                        }

                        value = dr[2];
                        if (value != DBNull.Value)
                        {
                            docProvenance = Convert.ToInt16(value);
                        }

                        toReturn.Add(new Tuple<short, string, short>(doType, doPiece, docProvenance));
                    }
                }
            }

            return toReturn;
        }

        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<String> numeroDocuments, ref int paramIndex)
        {
            var sqlParameters = new List<SqlParameter>();

            var inClauseValues = new List<string>();
            foreach (String numeroDocument in numeroDocuments)
            {
                paramIndex++;
                var numDocParamName = $"@p{paramIndex}";
                inClauseValues.Add(numDocParamName);
                sqlParameters.Add(new SqlParameter(numDocParamName, numeroDocument));
            }
            var fullInClause = string.Join(", ", inClauseValues);

            return new Tuple<string, IEnumerable<SqlParameter>>(fullInClause, sqlParameters);
        }

        private Devise GetDevise(short idDevise)
        {
            return CacheHelper.GetDevise(idDevise);
        }

        /// <summary>
        /// Example: a TTC line with a currency returns its TTC price with type HT; without a
        /// currency it returns the TTC price with type TTC.
        /// </summary>
        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            TypePrix typePrix = ligneArticle.LigneTTC;
            if (devise != null)
            {
                typePrix = TypePrix.HT;
            }
            return new Tuple<decimal, TypePrix>(ligneArticle.LigneTTC == TypePrix.HT ? ligneArticle.PrixUnitaire : ligneArticle.PrixUnitaireTTC, typePrix);
        }

        #region Repository

        /// <summary>
        /// Each call makes a new repository on this instance's Context.
        /// </summary>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new F_DOCENTETERepository(this.Context);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }

        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            return new F_DOCLIGNERepository(this.Context);
        }

        private F_DOCLIGNEEMPLRepository GetNewF_DOCLIGNEEMPLRepository()
        {
            return new F_DOCLIGNEEMPLRepository(this.Context);
        }

        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            return new F_LOTSERIERepository(this.Context);
        }

        #endregion

        #region Helper

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(this.Manager);
        }

        /// <summary>
        /// Every helper built below receives this instance's CacheHelper, so they all read the same
        /// cached documents and articles.
        /// </summary>
        private DocumentLigneCheckerHelper GetNewDocumentLigneCheckerHelper()
        {
            return new DocumentLigneCheckerHelper(this.Manager, this.CacheHelper);
        }

        private DocumentLigneStockHelper GetNewDocumentLigneStockHelper()
        {
            return new DocumentLigneStockHelper(this.Manager, this.CacheHelper);
        }

        private F_DOCLIGNETEXTRepository GetNewF_DOCLIGNETEXTRepository()
        {
            return new F_DOCLIGNETEXTRepository(this.Context);
        }

        private DocLigneEmplacementHelper GetNewDocLigneEmplacementHelper()
        {
            return new DocLigneEmplacementHelper(this.Manager, this.CacheHelper);
        }

        private CodeTaxeHelper GetNewCodeTaxeHelper()
        {
            return new CodeTaxeHelper(this.Manager, MinDateValue);
        }

        private ICacheHelper GetNewCacheHelper()
        {
            // The concrete cache used behind the CacheHelper property.
            return new DocumentLigneCacheHelper(this.Manager);
        }

        private CMUPHelper GetNewCMUPHelper()
        {
            return new CMUPHelper(this.Manager);
        }

        private ParametreNomenclatureChecker GetNewParametreNomenclatureChecker()
        {
            return new ParametreNomenclatureChecker(this.Manager, this.CacheHelper);
        }

        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            return new FraisPortDocumentChecker();
        }

        #endregion

        #endregion
    }
}
