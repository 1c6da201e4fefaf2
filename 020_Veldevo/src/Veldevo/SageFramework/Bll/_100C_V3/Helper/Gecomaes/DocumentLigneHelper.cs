/*
 * Builds, reads, deletes and re-totals document lines (F_DOCLIGNE rows) of a Sage company file,
 * using the 100C V3 data classes. Reads go from GetList to MapLigne, which turns each row into a
 * total, text or article line, and then to MapLignesInfoSupp, which adds supplementary text,
 * location and lot/serial data in batched queries. Inserts go through the MapInsert overloads. For
 * article lines they call GetF_DOCLIGNE, which fills prices, taxes, discounts, quantities, dates,
 * CMUP and cost price in a fixed order, then expand commercial nomenclatures by calling MapInsert
 * again for each component. Deletion and free-info updates run inside ExecuteInTransaction, and
 * deletion and the shipping-cost methods end with UpdateTotalDocument to rewrite the header's HT
 * total. All these paths share one lazily built cache helper, plus per-instance document and tiers
 * dictionaries, for the life of the helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SageFramework2.BL.I7_70;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Common.Extensions;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_DOCENTETERepository;
using F_DOCLIGNERepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_DOCLIGNERepository;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    /// <summary>
    /// Helper des méthodes métier concernant la gestion des lignes de document.
    /// </summary>
    internal class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Version label shown in the exception MapLigne raises when a row has a DO_Type it does
        /// not accept.
        /// </summary>
        private const string Version = "100C V3";

        /// <summary>
        /// Earliest SQL datetime value, used here as the 'no date' marker. New rows start with it
        /// in every date column, null dates read back become it, and GetF_DOCLIGNE treats a
        /// DateLivraison equal to it as not given.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback for LigneDocument.DateModification when cbModification is null in MapLigne; it
        /// differs from MinDateValue used for the other dates.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Helper de cache.
        /// </summary>
        private ICacheHelper _cacheHelper;

        /// <summary>
        /// Helper de cache.
        /// </summary>
        private ICacheHelper CacheHelper
        {
            // Created on first access and then reused. The same instance is handed to the checker,
            // stock, emplacement and nomenclature-parameter helpers built by the factory methods,
            // so they all work from this helper's cache.
            get { return _cacheHelper ?? (_cacheHelper = GetNewCacheHelper()); }
        }

        /// <summary>
        /// Helper des montants.
        /// </summary>
        private CMUPHelper _cmupHelper;

        /// <summary>
        /// Helper des montants.
        /// </summary>
        private CMUPHelper CMUPHelper
        {
            // Built on first use; CalculCMUP and GetPrixRevientUnitaireNonCMUP go through it for
            // computed CMUP values and stored cost prices.
            get { return _cmupHelper ?? (_cmupHelper = GetNewCMUPHelper()); }
        }

        /// <summary>
        /// Helper qui regroupe les méthodes concernant les code taxes.
        /// </summary>
        private CodeTaxeHelper _codeTaxeHelper;

        /// <summary>
        /// Helper qui regroupe les méthodes concernant les code taxes.
        /// </summary>
        private CodeTaxeHelper CodeTaxeHelper
        {
            // Built on first use. MapTaxeArticle asks it for an article's default tax codes, and
            // ApplyTaxe uses it to write one tax onto a row.
            get { return _codeTaxeHelper ?? (_codeTaxeHelper = GetNewCodeTaxeHelper()); }
        }

        /// <summary>
        /// Liste de document en cache. La clé du dico est le libellé du position du document.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;

        /// <summary>
        /// Liste de document en cache. La clé du dico est le libellé du position du document.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> DocumentByIdentifiantDico
        {
            // Filled only by GetDocumentThrowExceptionIfNull, and only with documents that were
            // found. A missing document is looked up again, and throws again, on every call. A
            // found one stays cached, as first read, for the life of this helper instance.
            get { return _documentByIdentifiantDico ?? (_documentByIdentifiantDico = new Dictionary<Tuple<TypeDocument, string>, Document>()); }
        }

        /// <summary>
        ///  Liste de Tiers en cache. La clé du dico est le numéro de tiers.
        /// </summary>
        private Dictionary<string, Tiers> _tiersDico;

        /// <summary>
        /// Liste de tiers en cache. La clé du dico est le numéro de tiers.
        /// </summary>
        private Dictionary<string, Tiers> TiersDico
        {
            // Filled only by GetTiersThrowExceptionIfNull with tiers that exist; a tiers stays
            // cached for the life of this helper instance.
            get { return _tiersDico ?? (_tiersDico = new Dictionary<string, Tiers>()); }
        }

        /// <summary>
        /// Préférences
        /// </summary>
        private Preferences _preferences;
        /// <summary>
        /// Préférences
        /// </summary>
        private Preferences Preferences
        {
            // Loaded once on first use; here only MapMontants reads it, for the weight unit.
            get { return _preferences ?? (_preferences = Manager.CommonManager.PreferencesManager.GetPreferences()); }
        }

        #region Constructor

        /// <summary>
        /// Constructeur de <see cref="T:DocumentLigneHelper"/>.
        /// </summary>
        /// <param name="manager">Manager donnant accès aux informations du dossier Sage à manager.</param>
        public DocumentLigneHelper(ISageManager manager) : base(manager) { }

        #endregion

        #region get methods

        /// <summary>
        /// Maps the public criteria and sort orders to column-level ones through Mapper and loads
        /// the matching rows. Each row is converted with MapLigne, then the whole batch is enriched
        /// once by MapLignesInfoSupp, so the extra tables are queried per call rather than per
        /// line. The result keeps the repository's row order. An unsupported DO_Type, or a row
        /// whose document cannot be found, makes the whole call throw.
        /// </summary>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<LigneDocument> data = new List<LigneDocument>();
            var repository = GetNewF_DOCLIGNERepository();
            Criteria realCriteria = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            List<Order> realOrderBy = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
            // The free-info definitions for document lines are handed to the repository along with
            // the criteria; MapLigne later copies each row's values from GetInfoLibres.
            List<InfoLibre> infoslibresLigneDocument = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();
            List<F_DOCLIGNE> lignes = repository.GetByCriteria(realCriteria, realOrderBy, pageNumber, rowsPerPage, infoslibresLigneDocument);
            lignes.ForEach(o => data.Add(MapLigne(o)));
            // Must run after every row is mapped, because it pairs rows and lines by DL_No and Id
            // over the complete lists.
            MapLignesInfoSupp(lignes, data);
            return data;
        }

        /// <summary>
        /// Uses the same criteria mapping as GetList, so a count and a page fetched with the same
        /// Criteria filter rows the same way.
        /// </summary>
        internal int GetCount(Criteria criteria)
        {
            Criteria realCriteria = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            return GetNewF_DOCLIGNERepository().GetCountByCriteria(realCriteria);
        }

        /// <summary>
        /// Vérifie les inforamtions saisies/modifiées pour une création ou une modification de <see cref="LigneArticle"/>.
        /// </summary>
        /// <param name="ligneArticle"></param>
        /// <param name="useSageProcess">
        /// Si true : le framework gérera les valeurs par défaut de code taxe (TVA) et de taux taxe (19.6%,5.5%,etc.) 
        /// Si false : la callé devra faire attentions à bien renseigner le code taxe et le taux taxe.
        /// </param>
        public void CheckInfosInsertUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            // Validation lives in DocumentLigneCheckerHelper, built fresh for each call but
            // sharing this helper's cache; the other Check methods below delegate the same way.
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneArticle, useSageProcess);
        }

        /// <summary>
        /// Vérifie les inforamtions saisies/modifiées pour une création ou une modification de <see cref="LigneDocument"/>.
        /// </summary>
        /// <param name="ligneDocument"></param>
        public void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneDocument);
        }

        /// <summary>
        /// Effectuer les opérations de gestion de stock après enregistrement d'une ligne d'article.
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="fDocLigneAdditionalData"></param>
        /// <param name="quantite"></param>
        /// <param name="idEmplacement"></param>
        /// <param name="guidCreateur">Guid de l'utilisateur qui a créé la ligne (entrée quantitative)</param>
        public void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // Delegates to a fresh DocumentLigneStockHelper sharing this helper's cache.
            // GestionStockSurSuppression below does the same for deletions, where
            // DeleteLigneDocumentList passes a negated quantity.
            GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Effectuer les opérations de gestion de stock.
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="fDocLigneAdditionalData"></param>
        /// <param name="quantite"></param>
        /// <param name="idEmplacement"></param>
        /// <param name="guidCreateur">Guid de l'utilisateur qui a créé la ligne (entrée quantitative)</param>
        public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Returns the rows to insert for one article line. In each tuple, item 1 is the row, item
        /// 2 the location id and item 3 the lot/serial data. Component rows follow the parent only
        /// when the article has a nomenclature and the document is in the sales or stock domain.
        /// Apart from supplementary text, which MapTextSupplementaire inserts at once, nothing is
        /// written here; the caller stores the rows. parametreNomenclatureDico may be null.
        /// </summary>
        public List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess, bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            // Si  la ligne à enregistrer est un article il faut enregistrer les composants de l'article si il s'agit
            // d'un article compose de type nomenclature commercial ou si l'article est de type composition avec déclaration
            var list = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            // Mise à jour de la ligne à enregistrer.
            var fDocligneAPlacerSurLeParentCompose = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            // The parent row is always element 0 of the returned list.
            list.Add(fDocligneAPlacerSurLeParentCompose);
            var fDocLigneParentCompose = fDocligneAPlacerSurLeParentCompose.Item1;
            // Free info is copied onto the parent row only; component rows get theirs from their
            // own LigneArticle in MapArticleNomenclature.
            MapInfoLibresInsert(ligneArticle, fDocLigneParentCompose);

            Article article = GetArticle(ligneArticle.RefArticle);
            // Only articles whose nomenclature type DocumentLigneStaticFunctionHelper accepts as a
            // nomenclature get component rows; for any other article the list holds just the
            // parent.
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> fDocLignesNomenclature = null;

                Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument,
                                                                    ligneArticle.NumeroDocument);

                // Purchase and internal documents get no component rows here, even for a
                // nomenclature article.
                if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Stock)
                {
                    decimal quantite = ligneArticle.Quantite;

                    // A line that carries its own nomenclature wins. The stored or
                    // parameter-driven expansion runs only if that produced nothing: no list, or
                    // an empty one from GetFDocLignesNomenclatureFromLigneArticle.
                    if (ligneArticle is LigneArticleInsertNomenclature)
                    {
                        var ligneArticleInsertNomenclature = ligneArticle as LigneArticleInsertNomenclature;
                        fDocLignesNomenclature = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleInsertNomenclature, document, guidCreateur, useSageProcess);
                    }

                    if (fDocLignesNomenclature == null || fDocLignesNomenclature.Count == 0)
                    {
                        fDocLignesNomenclature = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantite, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
                    }

                    // Both builders return a list, possibly empty, so fDocLignesNomenclature is
                    // not null when it is added here.
                    list.AddRange(fDocLignesNomenclature);

                    // Only the rows are needed for valorisation and pricing; the location and lot
                    // data stay in the tuples. The sequence is lazy, so MapValoriseAndRefCompose
                    // and CalculPrixArticleCompose each enumerate the list again.
                    var fDocligneList = fDocLignesNomenclature?.Select(o => o.Item1);
                    // map valorise et ref compose
                    MapValoriseAndRefCompose(article, fDocLigneParentCompose, fDocligneList);

                    // Calcul du prix unitaire de l'article compose
                    if (article.AutorisationModificationNomenclatureEnSaisie && article.TypeNomenclature == TypeNomenclature.CommercialeComposant)
                    {
                        // The parent's amounts are replaced by its components' totals only when
                        // the components differ from the article's stored nomenclature. An
                        // unchanged nomenclature keeps the price computed for the parent in
                        // GetF_DOCLIGNE.
                        if (!IsDefaultNomenclature(ligneArticle.RefArticle, fDocLignesNomenclature, ligneArticle.IdGamme1,
                            ligneArticle.IdGamme2))
                        {
                            CalculPrixArticleCompose(fDocLigneParentCompose, fDocligneList);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Retourn true si la nomenclature est la définition standart;
        /// restourne false si il manque une gamme, quantité, etc.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="tuplefDocligneNomenclatureList"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        private bool IsDefaultNomenclature(string refArticle, List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Looks up each generated component row in the article's stored nomenclature by
            // AR_Ref, taking the first entry with that reference. Returns false as soon as a row
            // has no entry, a different quantity, or, for a weight-billed component, a net weight
            // different from the article's PoidsNet; otherwise true. An empty component list gives
            // true. Example: stored quantity 2 against a row with DL_Qte 3 gives false.
            IList<NomenclatureArticle> nomenclatureDefault = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);
            foreach (Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> docligne in tuplefDocligneNomenclatureList)
            {
                F_DOCLIGNE ff = docligne.Item1;

                NomenclatureArticle first = nomenclatureDefault.FirstOrDefault(x => x.refArticleComposant == ff.AR_Ref);

                if (first == null)
                {
                    return false;
                }
                if (first.Quantite != ff.DL_Qte)
                {
                    return false;
                }
                Article articleComposant = GetArticle(first.refArticleComposant);

                if (articleComposant.FacturationPoids && ff.DL_PoidsNet !=
                    articleComposant.PoidsNet)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gives a commercial compound its components' totals. HT and TTC are the sums over the
        /// component rows; Sum skips null amounts and gives 0 for an empty list. The gap between
        /// that HT total and the compound's own unit price is stored as the first discount,
        /// negated, with type 0.
        /// </summary>
        private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
        {
            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);
            // Example: components summing to 120 HT on a compound priced 100 give a first discount
            // value of -(120 - 100) = -20. If either amount is null the discount value is null.
            fDocLigneCompose.DL_Remise01REM_Valeur = fDocLigneCompose.DL_MontantHT == null || fDocLigneCompose.DL_PrixUnitaire == null
                ? (decimal?)null
                : -(fDocLigneCompose.DL_MontantHT - fDocLigneCompose.DL_PrixUnitaire);
            fDocLigneCompose.DL_Remise01REM_Type = 0;
        }

        /// <summary>
        /// Reuses GetList with an Id criterion, so the line comes back enriched with text, location
        /// and lot data; returns null when no line has that id.
        /// </summary>
        internal LigneDocument GetLigneDocument(int idLigne)
        {
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idLigne);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// A text line has no article, price or quantity. Only the keys, numbering, dates,
        /// designation, linked piece numbers, optional supplementary text and free info are filled
        /// on top of the defaults from GetNewF_DOCLIGNE.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            var fDocLigne = GetNewF_DOCLIGNE();

            var document = GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument,
                                                           ligneTexte.NumeroDocument);

            MapChampsObligatoire(fDocLigne, document);
            // A null article reference makes GetNextDlNoRef number this row among the document's
            // rows without an article, so text and total lines share one DL_NoRef sequence per
            // document.
            fDocLigne.DL_NoRef = (short?)GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
            // 0 asks the cache helper for the next line number of the document; any other value is
            // kept as given.
            if (ligneTexte.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument,
                                                                    ligneTexte.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneTexte.NumeroLigne;
            }
            fDocLigne.DL_TypePL = GetTypePL(document);
            // Text rows are never valorised, so UpdateTotalDocument, which sums only article rows
            // with DL_Valorise = 1, leaves them out.
            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;

            MapDates(fDocLigne, document, ligneTexte, CacheHelper);

            fDocLigne.DL_Design = ligneTexte.Designation;
            MapPieceBC(fDocLigne, ligneTexte);
            MapPieceBL(fDocLigne, ligneTexte);
            MapPiecePL(fDocLigne, ligneTexte);

            // The supplementary text row is inserted now, before the line itself is stored. The
            // returned DT_No links the two, and is 0 when there is no text.
            fDocLigne.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);
            MapInfoLibresInsert(ligneTexte, fDocLigne);
            return fDocLigne;
        }

        /// <summary>
        /// A total line is stored as an article-less row. Its unit price columns hold the HT and
        /// TTC amounts rounded to the price decimals, and it also carries weights and a quantity
        /// rounded to the quantity decimals. MapLigne later recognises it by its empty AR_Ref and a
        /// non-zero quantity or TTC price.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            var fDocLigne = GetNewF_DOCLIGNE();

            var document = GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument,
                                                           ligneTotal.NumeroDocument);
            MapChampsObligatoire(fDocLigne, document);
            fDocLigne.DL_NoRef = (short?)GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);

            if (ligneTotal.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument,
                                                                    ligneTotal.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneTotal.NumeroLigne;
            }

            Arrondis arrondis = CacheHelper.Arrondis;
            short arrondiPrix = arrondis.NombreDecimalesPrix;
            short arrondiQuantite = arrondis.NombreDecimalesQuantite;
            fDocLigne.DL_TypePL = GetTypePL(document);
            fDocLigne.DL_Valorise = 0;
            fDocLigne.AC_RefClient = string.Empty;

            MapDates(fDocLigne, document, ligneTotal, CacheHelper);

            fDocLigne.DL_Design = ligneTotal.Designation;
            fDocLigne.DL_PrixUnitaire = Math.Round(ligneTotal.MontantHT, arrondiPrix);
            fDocLigne.DL_PUTTC = Math.Round(ligneTotal.MontantTTC, arrondiPrix);
            fDocLigne.DL_PoidsNet = ligneTotal.PoidsNet;
            fDocLigne.DL_PoidsBrut = ligneTotal.PoidsBrut;
            fDocLigne.DL_TRemExep = 2;
            // The line quantity and the packaging quantity get the same rounded value. Example:
            // quantity 2.3456 with 2 quantity decimals stores 2.35 in both.
            fDocLigne.DL_Qte = Math.Round(ligneTotal.Quantite, arrondiQuantite);
            fDocLigne.EU_Qte = Math.Round(ligneTotal.Quantite, arrondiQuantite);

            // This overload takes no LigneArticle, so the BC, BL, PL and DE quantities are always
            // derived from the document type, never taken from the line.
            MapQuantites(fDocLigne, document, ligneTotal.Quantite, arrondiQuantite, CacheHelper);
            MapPieceBC(fDocLigne, ligneTotal);
            MapPieceBL(fDocLigne, ligneTotal);
            MapPiecePL(fDocLigne, ligneTotal);
            fDocLigne.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);
            MapInfoLibresInsert(ligneTotal, fDocLigne);
            return fDocLigne;
        }

        /// <summary>
        /// Turns a raw row into the matching public line type and fills the fields common to all
        /// three; only article lines get extra fields, in GetNewLigneArticle. Text, location and
        /// lot/serial data are not set here but by MapLignesInfoSupp. DateCreation is always set to
        /// MinDateValue and UtilisateurCreateur to null.
        /// </summary>
        public LigneDocument MapLigne(F_DOCLIGNE objet)
        {
            LigneDocument ligne = null;
            short doType = objet.DO_Type;
            // Acts only as a guard: every listed type falls through to the mapping below, and any
            // other DO_Type throws with the Version label.
            switch (doType)
            {
                case (short)TypeDocument.DevisVente:
                case (short)TypeDocument.BonDeCommandeVente:
                case (short)TypeDocument.PreparationDeLivraisonVente:
                case (short)TypeDocument.BonDeLivraisonVente:
                case (short)TypeDocument.BonDeRetourVente:
                case (short)TypeDocument.BonAvoirVente:
                case (short)TypeDocument.FactureVente:
                case (short)TypeDocument.FactureComptabiliseeVente:
                case (short)TypeDocument.DemandeAchat:
                case (short)TypeDocument.PreparationDeCommandeAchat:
                case (short)TypeDocument.BonDeCommandeAchat:
                case (short)TypeDocument.BonDeLivraisonAchat:
                case (short)TypeDocument.BonDeRetourAchat:
                case (short)TypeDocument.BonAvoirAchat:
                case (short)TypeDocument.FactureAchat:
                case (short)TypeDocument.FactureComptabiliseeAchat:
                case (short)TypeDocument.MouvementEntreeStock:
                case (short)TypeDocument.MouvementDeSortieStock:
                case (short)TypeDocument.DepreciationDeStock:
                case (short)TypeDocument.VirementDeDepotDepotStock:
                case (short)TypeDocument.PreparationDeFabricationStock:
                case (short)TypeDocument.OrdreDeFabricationStock:
                case (short)TypeDocument.BonDeFabricationStock:
                case (short)TypeDocument.DocumentInterne1:
                case (short)TypeDocument.DocumentInterne2:
                case (short)TypeDocument.DocumentInterne3:
                case (short)TypeDocument.DocumentInterne4:
                case (short)TypeDocument.DocumentInterne5:
                case (short)TypeDocument.DocumentInterne6:
                case (short)TypeDocument.SaisieDuRealise:
                    break;
                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, Version));
            }

            // The kind of line is decided by content. No article with a non-zero quantity or TTC
            // price gives a total line; no article with both at zero gives a text line; any
            // article reference gives an article line. Nulls count as 0 through GetValueOrDefault.
            // Example: AR_Ref null, DL_Qte 0 and DL_PUTTC 12.5 give a LigneTotal.
            if (string.IsNullOrEmpty(objet.AR_Ref) && (objet.DL_Qte.GetValueOrDefault() != 0 || objet.DL_PUTTC.GetValueOrDefault() != 0))
            {
                ligne = GetNewLigneTotal(objet);
            }
            else if (string.IsNullOrEmpty(objet.AR_Ref) && (objet.DL_Qte.GetValueOrDefault() == 0 && objet.DL_PUTTC.GetValueOrDefault() == 0))
            {
                ligne = GetNewLigneTexte(objet);
            }
            else
            {
                ligne = GetNewLigneArticle(objet);
            }

            // A null DL_No or DL_Ligne becomes 0 and a null tiers number becomes an empty string;
            // the piece numbers are copied as they are, nulls included, while null dates become
            // MinDateValue.
            ligne.Id = objet.DL_No ?? default(int);
            ligne.NumeroLigne = objet.DL_Ligne ?? default(int);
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

            // Informations librese du document associé
            ligne.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => ligne.InfosLibres.Add(o));

            // Propriétés systèmes
            ligne.Createur = objet.cbCreateur;
            // cbCreateur and cbModification are the system columns. A null modification date falls
            // back to DefaultCbModificationDateValue rather than MinDateValue.
            ligne.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            ligne.DateCreation = MinDateValue;
            ligne.UtilisateurCreateur = null;
            return ligne;
        }

        /// <summary>
        /// Charge les lignes de documents en provenance du lien avec le module de saisie de documents.
        /// </summary>
        /// <param name="docLigne"></param>
        /// <param name="ligne"></param>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            // Single-line form: wraps both arguments in one-element lists so the batched logic
            // below does the work.
            MapLignesInfoSupp(new List<F_DOCLIGNE>() { docLigne }, new List<LigneDocument>() { ligne });
        }

        /// <summary>
        /// Charge les lignes de documents en provenance du lien avec le module de saisie de documents.
        /// </summary>
        /// <param name="listDocligne"></param>
        /// <param name="lignes"></param>
        public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
        {
            // An empty line list returns before any query. The two lists are not matched by
            // position: rows are keyed by DL_No and lines looked up by Id, so a line whose Id
            // matches no row just gets nothing.
            if (lignes.Count == 0)
            {
                // Aucun traitement nécessaire
                return;
            }

            string filter = string.Empty;

            // On charge les données indépendemment du résultat de la méthode appelante.
            // Il appartient à cette dernière de sélectionner ou non les informations à contrôler, formater, etc....
            Dictionary<int, string> dicTextes = new Dictionary<int, string>();
            Dictionary<int, int> dicEmplacement = new Dictionary<int, int>();
            Dictionary<int, F_LOTSERIE> dicLotSerie = new Dictionary<int, F_LOTSERIE>();

            // First batch: supplementary texts. Rows with DT_No > 0 have a text; a null DT_No
            // compares as false and is skipped. The numeric ids are written into a single IN list.
            List<string> doNoSelectionnees = listDocligne.Where(o => o.DT_No > 0).Select(o => o.DT_No.Value.ToString()).ToList();
            if (doNoSelectionnees.Count > 0)
            {
                Dictionary<int, int> dicDTNoDLNo = new Dictionary<int, int>();
                // Maps each text id to the line that references it. When several rows share a
                // DT_No, the first row wins, so only that line gets the text.
                listDocligne.Where(o => o.DT_No > 0).ToList().ForEach(o =>
                {
                    if (!dicDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault()))
                    {
                        dicDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault());
                    }
                });

                filter = "DT_No IN (" + string.Join(",", doNoSelectionnees) + ")";
                GetNewF_DOCLIGNETEXTRepository().GetByWhere(filter).ForEach(o =>
                {
                    // Texts are stored by line id, not text id, so the final loop can look them up
                    // by ligne.Id; a second text for a line that already has one is ignored.
                    if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No.GetValueOrDefault()]))
                    {
                        dicTextes.Add(dicDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text);
                    }
                });
            }

            // Second batch: locations, for article rows only. The first F_DOCLIGNEEMPL row found
            // for a line supplies its DP_No; other location rows of the same line are not
            // reported.
            doNoSelectionnees = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => o.DL_No.Value.ToString()).ToList();
            if (doNoSelectionnees.Count > 0)
            {
                filter = "DL_No IN (" + string.Join(",", doNoSelectionnees) + ")";
                GetNewF_DOCLIGNEEMPLRepository().GetByWhere(filter).ForEach(o =>
                {
                    if (!dicEmplacement.ContainsKey(o.DL_No))
                    {
                        dicEmplacement.Add(o.DL_No, o.DP_No);
                    }
                });
            }

            F_LOTSERIERepository fLOTSERIERepository = GetNewF_LOTSERIERepository();
            // Third batch: lot/serial data. Article rows are grouped by DL_MvtStock, and each
            // group runs two queries on F_LOTSERIE restricted to that movement: one with the line
            // as the outgoing side (DL_NoOut), one as the incoming side (DL_NoIn). Example: three
            // rows with one movement value and one row with another give two groups and four
            // queries.
            var groupLignes = listDocligne
                          .Where(o => (o.AR_Ref ?? string.Empty) != string.Empty)
                          .Select(o => new { o.DL_MvtStock, o.DL_No })
                          .GroupBy(o => o.DL_MvtStock, (key, g) => new { DLMvtStock = key, dlNoList = g.Select(i => i.DL_No).ToList() });

            foreach (var ligneGroup in groupLignes)
            {
                string listIdLignesString = string.Join(",", ligneGroup.dlNoList);
                // Outgoing matches are read first. Since only the first entry per line id is kept,
                // a line found as DL_NoOut keeps that entry even if it also matches as DL_NoIn.
                filter = string.Format("LS_MvtStock = {0} AND (DL_NoOut IN ({1}))",
                    ligneGroup.DLMvtStock, listIdLignesString);
                fLOTSERIERepository.GetByWhere(filter).ForEach(o =>
                {
                    if (!dicLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault()))
                    {
                        dicLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o);
                    }
                }
                );

                filter = string.Format("LS_MvtStock = {0} AND (DL_NoIn IN ({1}))",
                    ligneGroup.DLMvtStock, listIdLignesString);
                fLOTSERIERepository.GetByWhere(filter).ForEach(o =>
                {
                    if (!dicLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault()))
                    {
                        dicLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o);
                    }
                }
                );
            }

            // Distribution step: every line may receive a text, but location and lot/serial fields
            // are set only on LigneArticle instances. Null manufacturing or expiry dates in the
            // lot entry become MinDateValue.
            foreach (LigneDocument ligne in lignes)
            {
                if (dicTextes.ContainsKey(ligne.Id))
                {
                    ligne.TexteSupplementaire = dicTextes[ligne.Id];
                }

                var ligneArticle = ligne as LigneArticle;

                if (ligneArticle != null)
                {
                    if (dicEmplacement.ContainsKey(ligne.Id))
                    {
                        ligneArticle.IdEmplacement = dicEmplacement[ligne.Id];
                    }

                    if (dicLotSerie.ContainsKey(ligne.Id))
                    {
                        F_LOTSERIE fLotSerie = dicLotSerie[ligne.Id];
                        ligneArticle.NumLotSerie = fLotSerie.LS_NoSerie;
                        ligneArticle.ComplementLotSerie = fLotSerie.LS_Complement;
                        ligneArticle.DateFabrication = fLotSerie.LS_Fabrication ?? MinDateValue;
                        ligneArticle.DatePeremption = fLotSerie.LS_Peremption ?? MinDateValue;
                    }
                }
            }
        }
        #endregion

        #region update methods

        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosDelete(ligneArticle);
        }

        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Deletes a set of lines. Every id is loaded first, and an unknown id throws before
        /// anything is deleted. Lines are then handled per document, which must exist and not be in
        /// use. Article lines reverse their stock movement and lose their location rows; every line
        /// loses its free-info row and its own row. A document that lost an article line gets its
        /// HT total recomputed.
        /// </summary>
        internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            // Supprimer les identifiants dupliqués
            idLigneList = idLigneList.Distinct().ToList();

            // Everything below, stock reversal and total update included, runs inside a single
            // ExecuteInTransaction call. The duplicate removal above turns ids [5, 5, 7] into [5,
            // 7] first.
            ExecuteInTransaction(() =>
            {
                var genericRepository = GetNewGenericRepository();
                var docLigneRepository = GetNewF_DOCLIGNERepository();
                var docLigneEmplRepository = GetNewF_DOCLIGNEEMPLRepository();

                // Document associés aux lignes
                List<int> invalideIdLigneList = new List<int>();
                List<LigneDocument> ligneDocumentList = new List<LigneDocument>();

                // Each id is reloaded through GetLigneDocument, which returns an enriched line or
                // null; its lot/serial fields are later passed to the stock reversal.
                foreach (int idLigne in idLigneList)
                {
                    LigneDocument ligne = GetLigneDocument(idLigne);
                    if (ligne == null)
                    {
                        invalideIdLigneList.Add(idLigne);
                        continue;
                    }
                    // Once one id is missing, later valid lines are no longer collected, because
                    // the method throws after the loop; the loop still runs to the end so the
                    // message lists every missing id.
                    if (invalideIdLigneList.Count <= 0)
                    {
                        ligneDocumentList.Add(ligne);
                    }
                }

                // Example: ids 5, 8 and 9, where 8 and 9 do not exist, throw a single
                // ArgumentException naming "8, 9" before any row is touched.
                if (invalideIdLigneList.Count > 0)
                {
                    throw new ArgumentException(
                        string.Format(
                            "Les identifiants de ligne suivants n'existe pas dans Sage : {0}",
                            string.Join(", ", invalideIdLigneList)));
                }

                // Lines are grouped by (TypeDocument, NumeroDocument), so each document is checked
                // for use once and its total recomputed once, after all of its lines are gone.
                var groupDocIdLignesList = ligneDocumentList.GroupBy(o => new
                {
                    o.TypeDocument,
                    o.NumeroDocument
                },
                                                              (key, g) =>
                                                              new
                                                              {
                                                                  IndentifiantDocument = key,
                                                                  LigneList = g.ToList()
                                                              });

                foreach (var groupDocidLigne in groupDocIdLignesList)
                {
                    // Gestion du document
                    Document document = GetDocumentThrowExceptionIfNullOrInUse(groupDocidLigne.IndentifiantDocument.TypeDocument, groupDocidLigne.IndentifiantDocument.NumeroDocument);
                    // Becomes true only when an article line is removed. Text and total lines are
                    // not valorised, so removing only those leaves the header total as it was.
                    bool updateDocTotal = false;
                    foreach (var ligneDocument in groupDocidLigne.LigneList)
                    {
                        var ligneArticle = ligneDocument as LigneArticle;

                        if (ligneArticle != null)
                        {
                            // Check de la ligne article
                            CheckInfosDelete(ligneArticle);

                            // Mise à jour de la ligne article
                            var fDocligne =
                                docLigneRepository.GetByWhere("DL_No = @DlNo",
                                                              new List<SqlParameter>
                                                                  {
                                                                      new SqlParameter("@DlNo", ligneDocument.Id)
                                                                  }).FirstOrDefault();

                            // On recherche les emplacements associés
                            var fdocLigneEmplacement = docLigneEmplRepository.GetByWhere("DL_No = @DlNo",
                                                                                         new List<SqlParameter>
                                                                                             {
                                                                                                 new SqlParameter(
                                                                                                     "@DlNo",
                                                                                                     ligneDocument.Id)
                                                                                             });

                            FDocLigneAdditionalData fDocLigneAdditionalData = new FDocLigneAdditionalData()
                            {
                                ComplementLotSerie = ligneArticle.ComplementLotSerie,
                                DateFabrication = ligneArticle.DateFabrication,
                                DatePeremption = ligneArticle.DatePeremption,
                                NumLotSerie = ligneArticle.NumLotSerie
                            };

                            // A line without location rows is reversed once, for its whole
                            // quantity, with location 0. Otherwise it is reversed once per
                            // location row with that row's quantity. Quantities are negated.
                            // Example: 10 units split 6 and 4 over two locations give two
                            // reversals of -6 and -4.
                            if (fdocLigneEmplacement.Count == 0)
                            {
                                GestionStockSurSuppression(fDocligne, fDocLigneAdditionalData, -ligneArticle.Quantite, 0, null);
                            }
                            else
                            {
                                foreach (var docligneEmplacement in fdocLigneEmplacement)
                                {
                                    // Effectuer les opérations de gestion de stock.
                                    GestionStockSurSuppression(fDocligne, fDocLigneAdditionalData, -docligneEmplacement.DL_Qte.Value, docligneEmplacement.DP_No, null);
                                }
                            }

                            // Suppression de l'enregistrement lié à l'emplacement
                            genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo",
                                new List<SqlParameter>() { new SqlParameter("@DlNo", ligneDocument.Id) });
                            updateDocTotal = true;
                        }
                        else
                        {
                            // Non-article lines only get the document-level check; they have no
                            // stock to reverse.
                            CheckInfosDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
                        }

                        // Suppression de l'enregistrement d'info libre
                        genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEINFOS WHERE DL_No =@dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", ligneDocument.Id) });

                        // Suppression de la ligne de document
                        genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE Dl_No = @dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", ligneDocument.Id) });
                    }

                    // Update du total du document si nécessaire
                    if (updateDocTotal)
                    {
                        // Runs after the deletions above, so the recomputed total sums only the
                        // lines that remain.
                        UpdateTotalDocument(document.TypeDocument, document.NumeroDocument);
                    }
                }
            });
        }

        internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            var repository = GetNewF_DOCLIGNERepository();
            // The repository is created outside the transaction and reused for both the lookup and
            // the update. CheckInfosLibresUpdate validates all values before any is set, so an
            // invalid value stops the method before the row is written.
            ExecuteInTransaction(() =>
            {
                var docligne = CheckInfosLibresUpdate(idLigne, infoLibreList, repository);
                foreach (var infolibre in infoLibreList)
                {
                    docligne.SetInfoLibreValue(infolibre.Name, infolibre.Value);
                }

                // A single Update writes every changed free-info value of the row at once.
                repository.Update(docligne);
            });
        }

        /// <summary>
        /// Met à jour le total HT d'un document de vente/achat.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Public entry point: loads the header by type and piece, throwing if there is none,
            // and passes the same repository on for the update.
            var fDocEnteteRepository = GetNewF_DOCENTETERepository();
            F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, fDocEnteteRepository);
            UpdateTotalDocument(docentete, fDocEnteteRepository);
        }

        /// <summary>
        /// Met à jour le total HT d'un document de vente/achat.
        /// </summary>
        /// <param name="docentete"></param>
        /// <param name="fDocEnteteRepository"></param>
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

            // Only article rows with DL_Valorise = 1 count. Text and total rows (null or empty
            // AR_Ref) are left out, as are non-valorised rows such as the components of a
            // commercial compound.
            var fDocligneList = GetNewF_DOCLIGNERepository().GetByWhere("DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1",
                                new List<SqlParameter>() { new SqlParameter("@doPiece", docentete.DO_Piece), new SqlParameter("@doType", docentete.DO_Type) });

            // Null amounts count as 0, and a document with no qualifying line gets a total of 0.
            // Example: valorised lines of 100 and 25.50 HT plus a non-valorised component of 40
            // give DO_TotalHT = 125.50.
            decimal total = fDocligneList.Sum(o => o.DL_MontantHT.GetValueOrDefault());
            docentete.DO_TotalHT = total;

            fDocEnteteRepository.Update(docentete);
        }

        /// <summary>
        /// Appliquer un montant de frais de port à un document
        /// </summary>
        /// <param name="typeDocument">Type de document.</param>
        /// <param name="numeroDocument">Numéro de document.</param> 
        /// <param name="montantFraisPort">montant des frais</param>
        /// <param name="typePrixFraisPort">type de montant</param>
        /// <param name="documentHelper">Helper de document</param>
        internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument,
            decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            // The document must exist and must not be in use before its shipping costs can change.
            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }

        /// <summary>
        /// Appliquer un montant de frais de port à un document
        /// </summary>
        /// <param name="document">document</param> 
        /// <param name="montantFraisPort">montant des frais</param>
        /// <param name="typePrixFraisPort">type de montant</param>
        /// <param name="documentHelper">Helper de document</param>
        internal void AppliquerFraisPort(Document document, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);

            // All expedition and franco fields are cleared first. Then only the amount and, when
            // given, the price type are set, so the checker and MapInfoExpedition see a document
            // that carries just these costs and no franco values.
            document.FraisExpedition = null;
            document.TypeFraisExpedition = null;
            document.TypePrixFraisExpedition = null;
            document.FrancoDePort = null;
            document.TypeFrancoPort = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = montantFraisPort;
            if (typePrixFraisPort != null)
            {
                document.TypePrixFraisExpedition = typePrixFraisPort.Value;
            }

            // The checker validates the cleared-and-refilled values before anything is changed on
            // the header.
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument, null);
            // The header's cost and franco columns are reset to zero and Aucune before
            // MapInfoExpedition maps the document onto it. Any column that call does not set keeps
            // these neutral values instead of its previous ones.
            docentete.DO_TypeFrais = 0;
            docentete.DO_ValFrais = 0m;
            docentete.DO_TypeLigneFrais = (Int16)TypeLigneFraisOuFranco.Aucune;
            docentete.DO_TypeFranco = 0;
            docentete.DO_ValFranco = 0m;
            docentete.DO_TypeLigneFranco = (Int16)TypeLigneFraisOuFranco.Aucune;
            documentHelper.MapInfoExpedition(docentete, document, true);
            // UpdateTotalDocument both recomputes DO_TotalHT and calls Update on this header
            // object, so the values set above are saved together with the new total.
            UpdateTotalDocument(docentete);
        }

        /// <summary>
        /// Recalculer les frais de port d'un document avec les informations du tiers
        /// </summary>
        /// <param name="typeDocument">Type de document.</param>
        /// <param name="numeroDocument">Numéro de document.</param>
        internal void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            // The tiers is read through the per-instance cache, and its default expedition mode is
            // reapplied through the same path as a mode chosen by hand.
            var tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);
            AppliquerModeExpedition(document, tiers.IdModeExpedition, documentHelper);
        }

        /// <summary>
        /// Appliquer un mode d'expedition à un document.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="idModeExpedition">identifiant du mode d'expedition</param>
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

            // The mode must exist in the expedition-mode list; an unknown id throws before the
            // document or the header is changed.
            if (Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !",
                                                          "Id",
                                                          idModeExpedition));
            }

            document.IdModeExpedition = idModeExpedition;

            // Pour éviter la reprise des informations à partir du mode d'expédition dans la méthode MapInfoExpedition
            // car tiers n'est déjà à jour par rapport au paramétrage du mode d'expédition_
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument, null);
            // Same header reset as in AppliquerFraisPort, plus the new expedition mode. The frais
            // and franco values then come from MapInfoExpedition and are saved by
            // UpdateTotalDocument.
            docentete.DO_Expedit = idModeExpedition;
            docentete.DO_TypeFrais = 0;
            docentete.DO_ValFrais = 0m;
            docentete.DO_TypeLigneFrais = (Int16)TypeLigneFraisOuFranco.Aucune;
            docentete.DO_TypeFranco = 0;
            docentete.DO_ValFranco = 0m;
            docentete.DO_TypeLigneFranco = (Int16)TypeLigneFraisOuFranco.Aucune;
            documentHelper.MapInfoExpedition(docentete, document, true);
            UpdateTotalDocument(docentete);
        }

        /// <summary>
        /// Appliquer un mode d'expedition à un document.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="idModeExpedition">identifiant du mode d'expedition</param>
        internal void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument,
                                              short idModeExpedition, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }

        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            // Delegates to a fresh DocLigneEmplacementHelper, which creates or updates the
            // F_DOCLIGNEEMPL row for the line and location.
            GetNewDocLigneEmplacementHelper().CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);
        }
        #endregion

        /// <summary>
        /// Si la liste de paramètre en entrée n'est pas null le dico en sortir est également non null.
        /// </summary>
        /// <param name="parametreNomenclatureList"></param>
        /// <param name="parametreNomenclatureName"></param>
        /// <returns></returns>
        internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, String parametreNomenclatureName)
        {
            // Thin wrapper over ParametreNomenclatureChecker; its result is the dictionary that
            // MapInsert hands to GetFDocLignesNomenclature.
            return GetNewParametreNomenclatureChecker().ConvertToParametreNomenclatureDico(parametreNomenclatureList, parametreNomenclatureName);
        }

        #region private methods

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            return GetF_DOCENTETEThrowExceptionIfNull((int)typeDocument, numeroDocument, fDocenteteRepository);
        }

        /// <summary>
        /// Loads a header by DO_Type and DO_Piece, with a new repository when none is given, and
        /// returns the first match. It throws ArgumentException naming the piece and type when
        /// there is none.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            if (fDocenteteRepository == null)
            {
                fDocenteteRepository = GetNewF_DOCENTETERepository();
            }

            string clause = "DO_TYPE = @DoType AND DO_Piece = @DoPiece";
            var parameters = new List<SqlParameter>() { new SqlParameter("@DoType", typeDocument),
                                                        new SqlParameter("DoPiece", numeroDocument)};

            var docentete = fDocenteteRepository.GetByWhere(clause, parameters).FirstOrDefault();
            if (docentete == null)
            {
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }

            return docentete;
        }

        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            return GetPrixUnitaireAvecFraisArticleSurMontantHT(article, cmup * Math.Abs(quantite), quantite);
        }

        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            // Unit price including the article's three fixed fees. MontantHelper computes it from
            // a total HT and a quantity, and it is rounded to the price decimals with Math.Round's
            // default banker's rounding.
            return Math.Round(MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite,
                                             new List<FraisFixe> { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 }), CacheHelper.Arrondis.NombreDecimalesPrix);
        }

        /// <summary>
        /// Sets DL_PrixRU, the line's unit cost price, first by document type and then by article
        /// stock tracking or document provenance. It runs after DL_CMUP and DL_MontantHT are
        /// filled, since both feed it, and several branches copy the result back into DL_CMUP. A
        /// combination with no matching case leaves DL_PrixRU at the 0 set by GetNewF_DOCLIGNE.
        /// </summary>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            var arrondis = CacheHelper.Arrondis;

            // Three candidate prices are prepared first: the line's CMUP rounded away from zero to
            // the amount decimals, the HT amount per unit, and the HT amount per unit including
            // the article's fixed fees.
            decimal cmup = Math.Round(fDocLigne.DL_CMUP ?? 0, arrondis.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
            // A null or zero quantity divides by 1.
            decimal prixUnitaire = Math.Round(((fDocLigne.DL_MontantHT ?? 0) / ((fDocLigne.DL_Qte ?? 0) == 0 ? 1 : fDocLigne.DL_Qte.Value)), arrondis.NombreDecimalesPrix);

            Article article = GetArticle(ligneArticle.RefArticle);
            // Uses ligneArticle.Quantite rather than DL_Qte and adds the fixed fees. By
            // comparison, prixUnitaire above gives 7.5 for HT 30 and quantity 4, and 30 when the
            // quantity is 0.
            decimal prixUnitaireArticle = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT ?? 0, ligneArticle.Quantite);

            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    // On quotes, orders and delivery preparations, lot, serial and CMUP-tracked
                    // articles get a cost of 0. Untracked ones take the given cost or the CMUP.
                    // FIFO and LIFO articles match no case and keep the default 0.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.ParLot:
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP ?? 0, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;

                case TypeDocument.BonDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.ParLot:
                        case TypeSuiviStock.Serialise:
                            // Lot and serial articles take the cost recorded on the line that
                            // brought that lot or serial number into stock; see
                            // GetPrixRULigneEntree.
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                    }

                    break;

                case TypeDocument.BonDeRetourVente:
                    // Sales returns accept a given cost price and otherwise use the CMUP, and
                    // DL_CMUP is aligned with the result.
                    DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;

                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_PrixRU = 0;
                    break;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.ParLot:
                                case TypeSuiviStock.Serialise:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle,
                                                                               ligneArticle.NumLotSerie);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, cmup, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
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

                case TypeDocument.DemandeAchat:
                    // Purchase requests fall back to the plain HT per unit, while purchase order
                    // preparations and orders below fall back to the per-unit price with fixed
                    // fees. Neither copies the result into DL_CMUP.
                    DefinePrixRU(fDocLigne, prixUnitaire, ligneArticle.PrixRevientUnitaire);
                    break;

                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    DefinePrixRU(fDocLigne, prixUnitaireArticle, ligneArticle.PrixRevientUnitaire);
                    break;

                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireArticle;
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
                            // Any tracking type not listed, such as FIFO or LIFO, reads the
                            // article's stored non-CMUP cost price for the given gammes.
                            fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;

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
                                    // On a purchase invoice from a credit note, an untracked
                                    // article stores the negated HT per unit and a CMUP article
                                    // the plain value. Example: prixUnitaire 10 stores -10 for an
                                    // untracked article and 10 for a CMUP one.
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
                                fDocLigne.DL_PrixRU =
                                    GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            }
                            break;
                    }

                    break;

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
                    // Internal documents follow the stock movement configured for that internal
                    // type. No movement means a cost of 0. A stock entry uses the CMUP for the
                    // listed tracking types and the stored non-CMUP cost for others. A stock exit
                    // uses the CMUP, the lot's entry cost or the stored non-CMUP cost. A financial
                    // loss uses the CMUP.
                    var documentInternetInfo = CacheHelper.GetDocumentInterneInfo(ligneArticle.TypeDocument);
                    switch (documentInternetInfo.TypeMouvementStockDocInterne)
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
                                    fDocLigne.DL_PrixRU =
                                        GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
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
                                case TypeSuiviStock.ParLot:
                                case TypeSuiviStock.Serialise:
                                    // Without a lot or serial number there is no entry line to
                                    // look up, so the cost stays at its default 0.
                                    if (!String.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                                    {
                                        fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle,
                                                                                   ligneArticle.NumLotSerie);
                                    }
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU =
                                        GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                            }

                            break;
                        case TypeMouvementStockDocInterne.PerteFinanciere:
                            fDocLigne.DL_PrixRU = cmup;
                            break;
                    }

                    break;

                default:
                    // Prix de revient spécifié manuellement
                    if (ligneArticle.PrixRevientUnitaire != 0)
                    {
                        // Unlike DefinePrixRU, this branch stores a manual cost price without
                        // rounding.
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                    }
                    else if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                    {
                        fDocLigne.DL_PrixRU = cmup;
                    }
                    else
                    {
                        fDocLigne.DL_PrixRU =
                            GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    }

                    break;
            }
        }

        /// <summary>
        /// A non-zero given price wins and is rounded away from zero to the price decimals; 0 means
        /// 'not given', and the default is stored as passed. Example: a given 2.345 with 2 price
        /// decimals stores 2.35; a given 0 with default 7.10 stores 7.10.
        /// </summary>
        private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            if (prixSpecifie != 0)
            {
                Arrondis arrondis = CacheHelper.Arrondis;
                fDocLigne.DL_PrixRU = Math.Round(prixSpecifie, arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
            {
                fDocLigne.DL_PrixRU = prixParDefaut;
            }
        }

        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            decimal prix = 0;
            // Finds the line that brought this lot or serial number of the article into stock and
            // returns its PrixRevientUnitaire. It returns 0 when that line cannot be loaded as an
            // article line.
            int idLigne = GetNewDocumentLigneStockHelper().GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);
            var ligneEntree = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigne) as LigneArticle;
            if (ligneEntree != null)
            {
                prix = ligneEntree.PrixRevientUnitaire;
            }

            return prix;
        }

        /// <summary>
        /// Loads the row with its free-info columns by DL_No and throws if it is missing, then
        /// validates the new values against the definitions. The row is returned unchanged so the
        /// caller can set the values and save it.
        /// </summary>
        internal F_DOCLIGNE CheckInfosLibresUpdate(int idLigne, List<InfoLibre> infoLibreList, F_DOCLIGNERepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCLIGNERepository();
            }

            var criteria = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);
            var infoLibreDefinitions = Manager.InfoLibreManager.GetInfosLibresLigneDocument();
            var docligne = repository.GetByCriteria(criteria, null, 0, 0, infoLibreDefinitions).FirstOrDefault();

            if (docligne == null)
            {
                throw new ArgumentException(String.Format("La ligne de document id:{0} n'existe pas !", idLigne));
            }

            var infoLibreHelper = new Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreDefinitions, "de ligne de document");

            return docligne;
        }

        /// <summary>
        /// Works out the CMUP stored on a new article line when the caller gave none, by document
        /// type and then by stock tracking or provenance. Sales documents read the computed CMUP
        /// from CMUPHelper, ignoring gammes for returns. Purchase receipts derive it from the
        /// line's HT amount, and purchase requests and orders get 0. It reads DL_MontantHT, so it
        /// must run after MapMontants, and the result is rounded to the decimals chosen by
        /// GetNbDecimalArrondis.
        /// </summary>
        private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            Article article = GetArticle(ligneArticle.RefArticle);
            decimal result;
            decimal montantHT = fDocLigne.DL_MontantHT ?? 0;
            // A zero quantity is treated as 1, so the per-unit divisions below never divide by
            // zero.
            decimal quantite = ligneArticle.Quantite == 0 ? 1 : ligneArticle.Quantite;

            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;

                case TypeDocument.BonDeRetourVente:
                    result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                    break;

                case TypeDocument.BonAvoirVente:
                    result = 0;
                    break;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                            break;
                        case ProvenanceDocument.FactureAvoir:
                        default:
                            result = 0;
                            break;
                    }
                    break;

                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    result = 0;
                    break;

                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            result = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantite);
                            break;
                        default:
                            result = 0;
                            break;
                    }
                    break;

                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.FIFO:
                        case TypeSuiviStock.LIFO:
                        case TypeSuiviStock.ParLot:
                            result = montantHT;
                            break;
                        default:
                            result = 0;
                            break;
                    }
                    break;

                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case TypeSuiviStock.Aucun:
                            // Untracked purchase returns use the HT amount per unit. Example: HT
                            // 50 for 4 units gives 12.5 before rounding; with quantity 0 the
                            // divisor becomes 1 and the result is 50.
                            result = montantHT / quantite;
                            break;
                        default:
                            result = 0;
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
                                    result = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantite);
                                    break;
                                default:
                                    result = 0;
                                    break;
                            }
                            break;

                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.FIFO:
                                case TypeSuiviStock.LIFO:
                                case TypeSuiviStock.ParLot:
                                    result = montantHT;
                                    break;
                                default:
                                    result = 0;
                                    break;
                            }
                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // A purchase invoice from a return negates the per-unit HT.
                                    // Example: HT 50 for 4 units gives -12.5.
                                    result = -montantHT / quantite;
                                    break;
                                default:
                                    result = 0;
                                    break;
                            }
                            break;

                        default:
                            result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }
                    break;

                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            result = montantHT / quantite;
                            break;
                        default:
                            result = 0;
                            break;
                    }
                    break;

                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            result = montantHT / quantite;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        default:
                            result = 0;
                            break;
                    }
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    if (CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne ==
                        TypeMouvementStockDocInterne.Aucun)
                    {
                        result = 0;
                    }
                    else
                    {
                        // For an internal document with a stock movement, a given cost price is
                        // used as the CMUP; otherwise the computed CMUP is read, ignoring gammes.
                        if (ligneArticle.PrixRevientUnitaire != 0)
                        {
                            result = ligneArticle.PrixRevientUnitaire;
                        }
                        else
                        {
                            result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                        }
                    }
                    break;

                default:
                    result = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
            }

            // Example: with 2 amount decimals and 4 price decimals, a purchase credit note rounds
            // 12.34567 to 12.35, while a purchase delivery note stores 12.3457.
            int nbDecimalArrondis = GetNbDecimalArrondis(document);
            return Math.Round(result, nbDecimalArrondis);
        }

        /// <summary>
        /// Purchase credit notes, and purchase invoices from a credit note, round to the amount
        /// precision, since CalculCMUP stores an HT amount for them. All other cases use the price
        /// precision.
        /// </summary>
        private int GetNbDecimalArrondis(Document document)
        {
            var arrondis = CacheHelper.Arrondis;
            switch (document.TypeDocument)
            {
                case TypeDocument.BonAvoirAchat:
                    return arrondis.NombreDecimalesMontant;
                case TypeDocument.FactureAchat:
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        return arrondis.NombreDecimalesMontant;
                    }
                    else
                    {
                        return arrondis.NombreDecimalesPrix;
                    }

                default:
                    return arrondis.NombreDecimalesPrix;
            }
        }

        /// <summary>
        /// Thin wrappers: computed CMUP values and stored cost prices come from CMUPHelper,
        /// articles from the cache helper.
        /// </summary>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// The article is read first only for its TypeArticle, which CMUPHelper takes along with
        /// the gammes.
        /// </summary>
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
        /// Throws for manufacturing orders and manufacturing notes; for every other document the
        /// nomenclature type stored on the row is 0.
        /// </summary>
        private static short GetDlTNomenclature(Article article, Document document)
        {
            if (document.TypeDocument == TypeDocument.OrdreDeFabricationStock || document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                throw new Exception("La gestion de fabrication n'est pas implémenté dans cette version du framework !");
            }

            return 0;
        }

        /// <summary>
        /// Merges by name: a free-info entry already on the row gets the new value, and any other
        /// entry is added. A null InfosLibres list leaves the row as it is.
        /// </summary>
        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            if (ligneDocument.InfosLibres != null)
            {
                foreach (var infoLibre in ligneDocument.InfosLibres)
                {
                    var docligneInfoLibre = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (docligneInfoLibre == null)
                    {
                        fDocLigne.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        docligneInfoLibre.Value = infoLibre.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the row for one article line, and the order of steps matters. The header keys
        /// come first because MapTaxeArticle reads DO_Type and DO_Piece back from the row. Taxes,
        /// discounts, weight, DL_FactPoids and DL_Qte are set before MapMontants reads them from
        /// the row. CMUP comes after MapMontants because it uses DL_MontantHT, and CalculPrixRU
        /// runs last because it reads DL_CMUP.
        /// </summary>
        private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle, bool articleConteneurTypeCompose, bool useSageProcess, Guid? guidCreateur)
        {
            Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            int idEmplacement = 0;
            var fDocLigne = GetNewF_DOCLIGNE();
            // Provisional value only. MapDates overwrites it with the document's delivery date,
            // and the check further down restores the line's own date when one is given.
            fDocLigne.DO_DateLivr = ligneArticle.DateLivraison == MinDateValue ? document.DateLivraison : ligneArticle.DateLivraison;

            MapChampsObligatoire(fDocLigne, document);
            fDocLigne.DO_Ref = ligneArticle.Reference;

            // Champ 'AR_Ref' correspondant à la réference de l'article.
            fDocLigne.AR_Ref = ligneArticle.RefArticle;
            Article article = GetArticle(ligneArticle.RefArticle);

            switch (article.TypeArticle)
            {
                case TypeArticle.Gamme:
                    fDocLigne.AG_No1 = ligneArticle.IdGamme1;
                    fDocLigne.AG_No2 = ligneArticle.IdGamme2;
                    break;
            }

            fDocLigne.DL_Escompte = article.TypeEscompte == TypeEscompte.Soumis ? (Int16)0 : (Int16)1;

            // The given unit price is copied only for lines that are not commercial components of
            // a compound, outside the stock domain and outside stock exit movements; otherwise it
            // keeps its default 0 here.
            if (article.TypeNomenclature != TypeNomenclature.CommercialeComposant && ligneArticle.Domaine != DomaineDocument.Stock && ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock)
            {
                var arrondis = CacheHelper.Arrondis;
                fDocLigne.DL_PrixUnitaire = Math.Round(ligneArticle.PrixUnitaire, arrondis.NombreDecimalesPrix);

                // The currency unit price is copied only when the document is in a currency
                // (IdDevise not 0).
                if (document.IdDevise != 0)
                {
                    fDocLigne.DL_PUDevise = Math.Round(ligneArticle.PrixUnitaireDevise, arrondis.NombreDecimalesPrix);
                }
            }

            MapDates(fDocLigne, document, ligneArticle, CacheHelper);
            // Taxes and discounts are written onto the row here because MapMontants reads them
            // back from the row, not from the LigneArticle.
            MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);
            MapRemises(fDocLigne, ligneArticle, CacheHelper);

            // Gestion de la devise
            Devise devise = null;

            // When there is a currency, it changes two things below: GetPrixUnitaireEffectifInfo
            // forces the price type to HT, and MapMontants receives the currency together with the
            // document's rate.
            if (document.IdDevise != 0)
            {
                devise = GetDevise(document.IdDevise);
            }

            var infoTarif = GetPrixUnitaireEffectifInfo(ligneArticle, devise);
            // MapMontants reads this DL_TTC, which is HT whenever a currency is used. After the
            // amounts are computed, it is rewritten from the line's own LigneTTC.
            fDocLigne.DL_TTC = (Int16)infoTarif.Item2;
            fDocLigne.DL_Valorise = ligneArticle.EstValorise ? (short)1 : (short)0;
            fDocLigne.DL_FactPoids = article.FacturationPoids ? (Int16)1 : (Int16)0;
            // Weights are scaled by the factor from ConvertToGrammes before MapMontants, which
            // receives the net weight for weight-billed lines.
            MapPoids(fDocLigne, article.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut, document.Provenance);
            // The quantity is first adjusted for the document by GetQuantiteEffective. This
            // adjusted value, not the raw one, feeds DL_Qte, the BC/BL/PL/DE quantities and, by
            // default, the packaging quantity.
            var quantiteFormatted = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, document);
            Int16 arrondiQuantite = CacheHelper.Arrondis.NombreDecimalesQuantite;
            fDocLigne.DL_Qte = Math.Round(quantiteFormatted, arrondiQuantite);
            MapQuantites(fDocLigne, document, quantiteFormatted, arrondiQuantite, ligneArticle, CacheHelper);
            decimal prixUnitaireEffectif = infoTarif.Item1;
            // Computes the unit prices, HT and TTC amounts and currency unit price from everything
            // set on the row above, and writes them back onto the row.
            MapMontants(fDocLigne, prixUnitaireEffectif, ligneArticle.PrixUnitaireDevise, CacheHelper.Arrondis, Preferences, devise, document.CoursDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            // 0 asks the cache helper for the next line number of the document; a non-zero number
            // is kept as given.
            if (ligneArticle.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument,
                                                                    ligneArticle.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
            }

            // DL_NoRef counts per document and article reference. Example: if the document already
            // holds this article with DL_NoRef 1 and 2, the new row gets 3.
            fDocLigne.DL_NoRef = (short?)GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.RefArticle);
            MapReferencesArticle(fDocLigne, ligneArticle, document, articleConteneurTypeCompose);
            MapDepot(fDocLigne, article, document);
            fDocLigne.DL_TypePL = GetTypePL(document);
            // The movement type is chosen from the document, the article and whether the line's
            // quantity is zero or positive (as opposed to negative).
            fDocLigne.DL_MvtStock = (short)DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(document, article, ligneArticle.Quantite >= 0, CacheHelper);
            fDocLigne.DL_TNomencl = GetDlTNomenclature(article, document);
            Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(document.IdCategorieTarifaire);
            // Stores the line's own HT/TTC flag once the amounts are computed, replacing the value
            // set from GetPrixUnitaireEffectifInfo.
            fDocLigne.DL_TTC = (short)(ligneArticle.LigneTTC == TypePrix.TTC ? 1 : 0);
            fDocLigne.DL_Valorise = ligneArticle.EstValorise ? (short)1 : (short)0;
            // LimitText cuts the packaging label to 21 characters and the designation below to 69
            // before they are stored.
            fDocLigne.EU_Enumere = ligneArticle.Conditionnement.LimitText(21);
            // A packaging quantity of 0 means 'same as the line', so the adjusted line quantity is
            // reused; otherwise the packaging quantity is adjusted the same way.
            fDocLigne.EU_Qte = ligneArticle.QuantiteConditionnement == 0 ? quantiteFormatted : DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.QuantiteConditionnement, document);
            idEmplacement = ligneArticle.IdEmplacement;
            fDocLigne.DL_Design = ligneArticle.Designation.LimitText(69);
            fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            fDocLigne.CO_No = ligneArticle.IdCollaborateur;

            // Both DateTime.MinValue and MinDateValue mean 'not given'. Any other line date
            // replaces the document's delivery date set by MapDates.
            if (ligneArticle.DateLivraison != DateTime.MinValue && ligneArticle.DateLivraison != MinDateValue)
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // Writes back into the caller's LigneArticle: a line without a depot takes the
            // document's depot, and the caller sees the change.
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = document.IdDepot;
            }

            // MapDepot above already set DE_No. For stock-tracked articles, the line's depot now
            // replaces it.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                fDocLigne.DE_No = ligneArticle.IdDepot;
            }

            MapPieceBC(fDocLigne, ligneArticle);
            MapPieceBL(fDocLigne, ligneArticle);
            MapPiecePL(fDocLigne, ligneArticle);

            // A CMUP of 0 on the line means 'compute it'; any other value is stored as given.
            if (ligneArticle.CMUP == 0)
            {
                fDocLigne.DL_CMUP = CalculCMUP(document, ligneArticle, fDocLigne);
            }
            else
            {
                fDocLigne.DL_CMUP = ligneArticle.CMUP;
            }

            // The supplementary text goes into its own table right away, before the caller stores
            // the line, and its id is linked here.
            fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);
            CalculPrixRU(document, ligneArticle, fDocLigne);
            MapPUBC(fDocLigne, ligneArticle);

            // Renseigner lot/série pour les données additionelles
            FDocLigneAdditionalData fDocLigneAdditionalData = new FDocLigneAdditionalData();
            fDocLigneAdditionalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
            fDocLigneAdditionalData.DateFabrication = ligneArticle.DateFabrication;
            fDocLigneAdditionalData.DatePeremption = ligneArticle.DatePeremption;
            fDocLigneAdditionalData.NumLotSerie = ligneArticle.NumLotSerie;

            // Item 2 is the line's location id and item 3 its lot/serial data, in the form
            // GestionEmplacement and GestionStock take them.
            return Tuple.Create(fDocLigne, idEmplacement, fDocLigneAdditionalData);
        }

        /// <summary>
        /// Each linked piece number is stored as an empty string when missing and cut to 13
        /// characters.
        /// </summary>
        private void MapPieceBC(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PieceBC = (ligneDocument.NumeroDocumentBC ?? string.Empty).LimitText(13);
        }

        private void MapPieceBL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PieceBL = (ligneDocument.NumeroDocumentBL ?? string.Empty).LimitText(13);
        }

        private void MapPiecePL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PiecePL = (ligneDocument.NumeroDocumentPL ?? string.Empty).LimitText(13);
        }

        /// <summary>
        /// The purchase-order unit price is kept only outside the stock domain and outside stock
        /// entry and exit movements; otherwise it is 0.
        /// </summary>
        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
            if (ligneArticle.Domaine == DomaineDocument.Stock)
            {
                fDocLigne.DL_PUBC = 0;
                return;
            }

            switch (ligneArticle.TypeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                    fDocLigne.DL_PUBC = 0;
                    break;
                default:
                    fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
                    break;
            }
        }

        /// <summary>
        /// Returns the DT_No to store on the line: 0 when there is no text, otherwise the id of a
        /// new F_DOCLIGNETEXT row. The object is inserted with DT_No 0, then the row is read back
        /// by the object's cbMarq to get the DT_No stored for it.
        /// </summary>
        private Int32? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }

            var docligneTextRepository = GetNewF_DOCLIGNETEXTRepository();
            var docligneText = new F_DOCLIGNETEXT()
            {
                DT_No = 0,
                DT_Text = texteSupplementaire,
                cbCreateur = "W100"
            };
            docligneTextRepository.Insert(docligneText);

            docligneText = docligneTextRepository.GetByWhere("cbmarq = @cbMarq", new List<SqlParameter>
                                               {
                                                   new SqlParameter("@cbMarq",
                                                                    docligneText.cbMarq)
                                               }).FirstOrDefault();
            return docligneText.DT_No;
        }

        /// <summary>
        /// Builds component rows for a nomenclature article, from the parameters given for it or
        /// from its stored nomenclature. Parameters are looked at only when the article allows
        /// nomenclature changes during entry or is a manufacturing nomenclature, and are found by
        /// (reference, gamme 1, gamme 2). When none apply, the stored nomenclature is used only if
        /// useSageProcess is true; otherwise no component row is built. Each component then goes
        /// through MapArticleNomenclature.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(string refArticle, int idGamme1, int idGamme2,
            decimal quantiteArticleCompose, Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            var article = GetArticle(refArticle);
            var fDocLigneComposantNomenclature = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // Components of a commercial compound are not valorised, since the compound
                // carries the value; components of other nomenclature types are.
                // articleConteneurTypeCompose makes MapReferencesArticle leave AF_RefFourniss at
                // its default on sales and stock components.
                bool ligneValorisee = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                bool articleConteneurTypeCompose = article.TypeNomenclature == TypeNomenclature.CommercialeComposant
                                                   || article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList = null;

                // Vérifier si des paramètres de nomenclatures ont été spécifiés.
                if ((article.TypeNomenclature != TypeNomenclature.Fabrication
                    && article.AutorisationModificationNomenclatureEnSaisie)
                    || article.TypeNomenclature == TypeNomenclature.Fabrication)
                {
                    var cleDico = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);
                    List<DetailParametreNomenclature> detailParametreNomenclatureList = null;
                    // A null dictionary or a missing key leaves the list null, which the cascade
                    // check accepts and the fallback below replaces.
                    if (parametreNomenclatureDico != null
                        && parametreNomenclatureDico.Dico.TryGetValue(cleDico, out detailParametreNomenclatureList))
                    {
                        tupleNomenclatureList = ConvertToNomenclatureArticle(cleDico.RefArticle, detailParametreNomenclatureList);
                    }

                    // Control des nomenclatures en cascade
                    CheckNomenclatureEnCascade(tupleNomenclatureList);
                }

                // Si aucune paramètres de nomenclature, on récupére via sage par sécurité.
                if ((tupleNomenclatureList == null || tupleNomenclatureList.Count == 0))
                {
                    // Example: parameters given for gammes (1, 0) while the line asks for (2, 0)
                    // find no key, so with useSageProcess the stored nomenclature for (2, 0) is
                    // used instead.
                    tupleNomenclatureList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();

                    if (useSageProcess)
                    {
                        foreach (NomenclatureArticle item in CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2))
                        {
                            tupleNomenclatureList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(item, null));
                        }
                    }
                }

                // Pour chaque article composant que l'on doit ajouter sur le document
                if (tupleNomenclatureList != null && tupleNomenclatureList.Count > 0)
                {
                    // MapArticleNomenclature resolves quantity, depot, price, location and lot for
                    // each component and returns the component row plus any rows of its own.
                    foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclature in tupleNomenclatureList)
                    {
                        var fdocLigneList = MapArticleNomenclature(tupleNomenclature.Item1
                            , quantiteArticleCompose, document
                            , ligneValorisee, guidCreateur
                            , tupleNomenclature.Item2, articleConteneurTypeCompose, useSageProcess);
                        fDocLigneComposantNomenclature.AddRange(fdocLigneList);
                    }
                }
            }

            return fDocLigneComposantNomenclature;
        }

        /// <summary>
        /// Same expansion as GetFDocLignesNomenclature, but the components come from the
        /// Nomenclature list carried by the line, with no fallback to the stored nomenclature. If
        /// the article allows no changes during entry and is not a manufacturing nomenclature, or
        /// the list is empty, the result is empty and MapInsert turns to the other builder.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(LigneArticleInsertNomenclature ligneArticle, Document document, Guid? guidCreateur, bool useSageProcess)
        {
            var article = GetArticle(ligneArticle.RefArticle);
            var fDocLigneComposantNomenclature = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                bool ligneValorisee = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                bool articleConteneurTypeCompose = article.TypeNomenclature == TypeNomenclature.CommercialeComposant
                                                   || article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList = null;

                // Vérifier si des paramètres de nomenclatures ont été spécifiés.
                if ((article.TypeNomenclature != TypeNomenclature.Fabrication
                    && article.AutorisationModificationNomenclatureEnSaisie)
                    || article.TypeNomenclature == TypeNomenclature.Fabrication)
                {
                    tupleNomenclatureList = ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);

                    // Control des nomenclatures en cascade
                    CheckNomenclatureEnCascade(tupleNomenclatureList);
                }

                // Pour chaque article composant que l'on doit ajouter sur le document
                if (tupleNomenclatureList != null && tupleNomenclatureList.Count > 0)
                {
                    foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclature in tupleNomenclatureList)
                    {
                        var fdocLigneList = MapArticleNomenclature(tupleNomenclature.Item1
                            , ligneArticle.Quantite, document
                            , ligneValorisee, guidCreateur
                            , tupleNomenclature.Item2, articleConteneurTypeCompose, useSageProcess);
                        fDocLigneComposantNomenclature.AddRange(fdocLigneList);
                    }
                }
            }

            return fDocLigneComposantNomenclature;
        }

        /// <summary>
        /// Forbids nesting: a component that is itself a nomenclature article stops the whole
        /// insert with an exception. Each tuple's detail (Item2) is read, which
        /// ConvertToNomenclatureArticle always sets. A null list passes.
        /// </summary>
        private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            if(tupleNomenclatureList != null)
            {
                foreach (var tuple in tupleNomenclatureList)
                {
                    var article = GetArticle(tuple.Item2.RefArticle);
                    if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
                    {
                        throw new Exception("L'article " + article.Reference + " est incompatible avec les nomenclatures commericales !");
                    }
                }
            } 
        }

        /// <summary>
        /// Fresh row with every column given a neutral value (0, an empty string or MinDateValue),
        /// so no column is left unset when the row is stored. The DL_NoRef of 1 is replaced in
        /// every MapInsert path.
        /// </summary>
        private F_DOCLIGNE GetNewF_DOCLIGNE()
        {
            var fDocLigne = new F_DOCLIGNE()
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
                DL_CMUP = 0m,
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
                DL_Frais = 0m,
                DL_Ligne = 0,
                DL_MontantHT = 0m,
                DL_MontantTTC = 0m,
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
                DL_PoidsBrut = 0m,
                DL_PoidsNet = 0m,
                DL_PrixRU = 0m,
                DL_PrixUnitaire = 0m,
                DL_PUBC = 0m,
                DL_PUDevise = 0m,
                DL_PUTTC = 0m,
                DL_Qte = 0m,
                DL_QteBC = 0m,
                DL_QteBL = 0m,
                DL_QtePL = 0m,
                DL_QteRessource = 0,
                DL_Remise01REM_Type = 0,
                DL_Remise01REM_Valeur = 0m,
                DL_Remise02REM_Type = 0,
                DL_Remise02REM_Valeur = 0m,
                DL_Remise03REM_Type = 0,
                DL_Remise03REM_Valeur = 0m,
                DL_Taxe1 = 0m,
                DL_Taxe2 = 0m,
                DL_Taxe3 = 0m,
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
                DL_DateDE = MinDateValue
            };

            // These four columns are set after the initializer; DL_QteDE starts at 0 and only
            // MapQuantiteDE changes it.
            var zero = default(decimal);
            fDocLigne.DL_QteDE = zero;
            fDocLigne.DL_Operation = string.Empty;
            fDocLigne.DL_NoSousTotal = 0;
            fDocLigne.CA_No = 0;

            return fDocLigne;
        }

        /// <summary>
        /// Next DL_NoRef for a row of the document: the largest existing value among rows with the
        /// same article reference, or among article-less rows when refArticle is null or empty,
        /// plus one. The read uses NOLOCK, so it also counts rows not yet committed.
        /// </summary>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            short result = 0;
            var genericRepository = GetNewGenericRepository();
            string query = @"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    " + Context.SchemaPrefix + @"F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ";
            object refArticleParsed = refArticle;

            if (refArticleParsed == null)
            {
                refArticleParsed = DBNull.Value;
            }

            List<SqlParameter> parameters = new List<SqlParameter>()
                                                { 
                                                    new SqlParameter("@DoType", (short)typeDocument),
                                                    new SqlParameter("@DoPiece", numeroDocument)
                                                };

            // An empty reference is handled like null and matches rows whose AR_Ref is NULL; the
            // @ArRef parameter is added only for a real reference.
            if (string.IsNullOrEmpty(refArticle))
            {
                query = string.Format("{0} AND AR_ref is null",
                                      query);
            }
            else
            {
                query = string.Format("{0} AND Ar_ref = @ArRef",
                                      query);
                parameters.Add(new SqlParameter("@ArRef", refArticleParsed));
            }

            var dataTable = genericRepository.GetData(query, parameters);
            // MAX over no rows returns one NULL value, so the first row for a reference gets 0 + 1
            // = 1.
            if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
            {
                result = Convert.ToInt16(dataTable.Rows[0][0]);
            }

            result++;
            return result;
        }

        /// <summary>
        /// Sales and stock documents take the tiers' own tariff for the article and gammes first,
        /// then the tariff of the client's price category, and 0 when neither exists. Purchase,
        /// internal and any other domain throw NotImplementedException.
        /// </summary>
        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.Stock:
                    var tarif = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers, idGamme1, idGamme2);
                    if (tarif != null)
                    {
                        return tarif.PrixVente;
                    }

                    var client = CacheHelper.GetClient(document.NumeroTiers);
                    var tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle,
                                                                                     client.IdCategorieTarifaire,
                                                                                     idGamme1, idGamme2);
                    if (tarifArticle != null)
                    {
                        return tarifArticle.PrixVente;
                    }
                    break;

                case DomaineDocument.Achat:
                case DomaineDocument.DocumentInterne:
                default:
                    throw new NotImplementedException(string.Format("L'obtention du prix unitaire pour le domaine '{0}' n'est pas gérée dans cette version du framework !", document.Domaine));
            }

            return 0;
        }

        /// <summary>
        /// Turns one nomenclature entry into a LigneArticle for the component and sends it through
        /// the normal article path. Given parameters override the entry's values; without them, the
        /// quantity and an automatically chosen lot/serial come from the entry. The line then takes
        /// the document's depot, a tariff price if it has none and a location when locations are
        /// managed, is validated, and goes through MapInsert with no parameter dictionary.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapArticleNomenclature(NomenclatureArticle nomenclatureArticle, decimal quantite,
                                                                              Document document, bool ligneValorisee, Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature
                                                                            , bool articleConteneurTypeCompose, bool useSageProcess)
        {
            var ligneArticle = new LigneArticle(document.TypeDocument);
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

                // A null unit price in the parameters means 'compute it'. The flag records that,
                // while PrixUnitaire itself was set to 0 above.
                ligneArticle.AdditionalParams = new AdditionalParams()
                {
                    CalculAutoPrixUnitaire = detailParametreNomenclature.PrixUnitaire == null
                };

                ligneArticle.InfosLibres = ListInfoLibre.Create(detailParametreNomenclature.InfoLibres);
            }
            else
            {
                // A variable quantity is per unit of the compound. Example: entry quantity 2 on a
                // compound line of 3 gives 6, while a fixed entry quantity of 2 stays 2 whatever
                // the compound quantity.
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite;
                }

                // For lot- or serial-tracked components on documents that need a number, the first
                // available lot or serial with enough quantity in the depot is taken; when none
                // has enough, the insert fails.
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle))
                    && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                {
                    int idDepot = ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot;
                    var firstLotSerieSousJacent =
                        Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticle.RefArticle, idDepot,
                                                                                ligneArticle.Quantite).FirstOrDefault();
                    if (firstLotSerieSousJacent == null)
                    {
                        throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " + ligneArticle.RefArticle + " !");
                    }
                    ligneArticle.NumLotSerie = firstLotSerieSousJacent.NumLotSerie;
                }
            }

            // Every component is placed in the document's depot.
            ligneArticle.IdDepot = document.IdDepot;

            // 0 means no price was given, so the tariff lookup runs; a price of exactly 0 given in
            // the parameters is therefore replaced too.
            if (ligneArticle.PrixUnitaire == 0)
            {
                ligneArticle.PrixUnitaire = GetPrixUnitaire(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
            }

            // With location management on, the component takes a location holding stock for its
            // depot, article and gammes.
            if (CacheHelper.GestionEmplacement)
            {
                var docLigneEmplacementHelper = GetNewDocLigneEmplacementHelper();
                ligneArticle.IdEmplacement = docLigneEmplacementHelper.GetIdEmplacementStockDispo(ligneArticle.IdDepot,
                                                                                                  ligneArticle.RefArticle,
                                                                                                  ligneArticle.IdGamme1,
                                                                                                  ligneArticle.IdGamme2);
            }

            CheckInfosInsertUpdate(ligneArticle, useSageProcess);
            // The component goes through the same MapInsert as a top-level line. With no parameter
            // dictionary and no line-level nomenclature, any expansion of its own can only use its
            // stored nomenclature.
            return MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
        }

        /// <summary>
        /// Copies the article-specific columns onto a LigneArticle, turning nulls into 0 and flag
        /// columns into booleans, where only 1 counts as true. Lot manufacturing and expiry dates
        /// start at MinDateValue; MapLignesInfoSupp fills them when a lot entry exists.
        /// </summary>
        private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
        {
            var ligne = new LigneArticle((TypeDocument)objet.DO_Type)
            {
                RefArticle = objet.AR_Ref,
                RefArticleCompose = objet.AR_RefCompose,
                RefFournisseur = objet.AF_RefFourniss,
                RefClient = objet.AC_RefClient,
                Reference = objet.DO_Ref,
                CMUP = objet.DL_CMUP ?? 0,
                Conditionnement = objet.EU_Enumere,
                EstNomenclature = (objet.DL_TNomencl ?? 0) == 1,
                EstValorise = (objet.DL_Valorise ?? 0) == 1,
                IdDepot = objet.DE_No ?? 0,
                IdGamme1 = objet.AG_No1 ?? 0,
                IdGamme2 = objet.AG_No2 ?? 0,
                IdCollaborateur = objet.CO_No ?? 0,
                LigneTTC = (TypePrix)(objet.DL_TTC ?? (short)0),
                MontantHT = objet.DL_MontantHT ?? 0,
                MontantTTC = objet.DL_MontantTTC ?? 0
            };

            // Only the existence of the row's document is checked, through the cache helper rather
            // than the per-instance dictionary; a missing document throws.
            if (CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece) == null)
            {
                var typeDocument = (TypeDocument)objet.DO_Type;
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' est introuvable dans Sage !",
                                                          objet.DO_Piece,
                                                          typeDocument));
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
            ligne.QuantiteDE = objet.DL_QteDE ?? 0;
            ligne.QuantiteConditionnement = objet.EU_Qte ?? 0;
            ligne.SectionAnalytique = objet.CA_Num;

            // The remise flags are true only for the value 1; 0 and null read as false.
            ligne.EstTypeRemisePied = (objet.DL_TRemPied ?? 0) == 1;
            ligne.EstTypeRemiseExceptionnelle = (objet.DL_TRemExep ?? 0) == 1;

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

            // A null delivery date reads back as MinDateValue, the same marker GetF_DOCLIGNE
            // treats as 'not given' on insert.
            ligne.DateLivraison = objet.DO_DateLivr ?? MinDateValue;
            ligne.DateFabrication = MinDateValue;
            ligne.DatePeremption = MinDateValue;
            ligne.FacturationPoids = (objet.DL_FactPoids ?? 0) == 1;
            return ligne;
        }

        /// <summary>
        /// A text line needs only its document type here; MapLigne fills the common fields.
        /// </summary>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            return new LigneTexte((TypeDocument)objet.DO_Type);
        }

        /// <summary>
        /// The total's HT and TTC amounts are read back from the unit price columns, the same
        /// columns MapInsert(LigneTotal) writes them to.
        /// </summary>
        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            var ligne = new LigneTotal((TypeDocument)objet.DO_Type)
            {
                MontantHT = objet.DL_PrixUnitaire ?? 0,
                MontantTTC = objet.DL_PUTTC ?? 0,
                PoidsBrut = objet.DL_PoidsBrut ?? 0,
                PoidsNet = objet.DL_PoidsNet ?? 0,
                Quantite = objet.DL_Qte ?? 0
            };

            return ligne;
        }

        /// <summary>
        /// Sets valorisation and the compound reference on the parent and its components. Only rows
        /// with DO_Domaine 0 or 4 get nomenclature-specific handling; any other domain makes the
        /// parent valorised with no compound reference. For a commercial compound, the parent
        /// carries the value and its components are set to not valorised. For a commercial
        /// component-type article, the parent is not valorised and components keep their
        /// valorisation. Both mark every component with the article's reference.
        /// </summary>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle, IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
        {
            if (fDocLigneArticle.DO_Domaine == 0 || fDocLigneArticle.DO_Domaine == 4)
            {
                switch (article.TypeNomenclature)
                {
                    case TypeNomenclature.Aucune:
                    case TypeNomenclature.Fabrication:
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = null;
                        break;
                    case TypeNomenclature.CommercialeCompose:
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = article.Reference;

                        // On passe tous nos composants à dl_valorise = 0 puisque l'article commercial est passé à valorisé
                        if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
                        {
                            foreach (var composant in FDocligneNomenclatureList)
                            {
                                composant.DL_Valorise = 0;
                                composant.AR_RefCompose = article.Reference;
                            }
                        }
                        break;
                    case TypeNomenclature.CommercialeComposant:
                        fDocLigneArticle.DL_Valorise = 0;
                        fDocLigneArticle.AR_RefCompose = article.Reference;

                        foreach (F_DOCLIGNE composant in FDocligneNomenclatureList)
                        {
                            composant.AR_RefCompose = article.Reference;
                        }

                        break;
                }
            }
            else
            {
                fDocLigneArticle.DL_Valorise = 1;
                fDocLigneArticle.AR_RefCompose = null;
            }
        }

        /// <summary>
        /// Sets the supplier and customer references by domain. Sales lines look up the customer's
        /// own reference for the article and gammes. Purchase and internal lines take the given
        /// supplier reference and no customer reference. Sales and stock lines built as compound
        /// components keep the supplier reference already on the row.
        /// </summary>
        private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle,
                                          Document document, bool articleConteneurTypeCompose)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    // On ne traite pas le cas de la multireference, car la réference fournisseur à déjà été renseignée.
                    if (!articleConteneurTypeCompose)
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }
                    fDocLigne.AC_RefClient = CacheHelper.GetRefArticleClient(ligneArticle.RefArticle,
                                                                             document.NumeroTiers,
                                                                             ligneArticle.IdGamme1,
                                                                             ligneArticle.IdGamme2);
                    break;
                case DomaineDocument.Achat:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                case DomaineDocument.DocumentInterne:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                case DomaineDocument.Stock:
                    // On ne traite pas le cas de la multireference, car la réference fournisseur à déjà été renseignée.
                    if (!articleConteneurTypeCompose)
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Stock and internal documents get no tax. For the others, useSageProcess fetches the
        /// article's default codes for the document domain, accounting category and line date, and
        /// ManageTaxe then resolves each of the three tax slots.
        /// </summary>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            switch (ligneArticle.Domaine)
            {
                case DomaineDocument.DocumentInterne:
                case DomaineDocument.Stock:
                    break;
                default:
                    string codeTaxe1Db = null;
                    string codeTaxe2Db = null;
                    string codeTaxe3Db = null;
                    Article article = GetArticle(ligneArticle.RefArticle);
                    Document document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

                    if (useSageProcess)
                    {
                        var tupleCodeTaxes = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable, ligneArticle.Date);
                        codeTaxe1Db = tupleCodeTaxes.Item1;
                        codeTaxe2Db = tupleCodeTaxes.Item2;
                        codeTaxe3Db = tupleCodeTaxes.Item3;
                    }

                    ManageTaxe1(ligneArticle, document, codeTaxe1Db, fDocLigne, useSageProcess);

                    ManageTaxe2(ligneArticle, document, codeTaxe2Db, fDocLigne, useSageProcess);

                    ManageTaxe3(ligneArticle, document, codeTaxe3Db, fDocLigne, useSageProcess);

                    break;
            }
        }

        /// <summary>
        /// ManageTaxe1 to ManageTaxe3 differ only in the slot: each binds setters for its own
        /// DL_CodeTaxe, DL_Taxe, DL_TypeTaxe and DL_TypeTaux columns so ManageTaxe can be shared.
        /// </summary>
        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe1 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe1 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe1 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux1 = s;

            ManageTaxe(codeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, fDocLigneDlCodeTaxeSetter
                , fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }
        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe2 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe2 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe2 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux2 = s;

            ManageTaxe(codeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, fDocLigneDlCodeTaxeSetter
                , fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }
        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe3 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe3 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe3 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux3 = s;

            ManageTaxe(codeTaxe3Db, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, fDocLigneDlCodeTaxeSetter
                , fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// With useSageProcess, a code given on the line wins over the default one; without it,
        /// only the line's code is used. Either way, an empty chosen code writes nothing, and the
        /// slot keeps the defaults from GetNewF_DOCLIGNE.
        /// </summary>
        private void ManageTaxe(string codeTaxeDetermineDepuisSage, string codeTaxeLigneArticle, decimal tauxTaxeLigneArticle, Document document, 
            Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter, bool useSageProcess)
        {
            if (useSageProcess)
            {
                if (!string.IsNullOrEmpty(codeTaxeLigneArticle))
                {
                    ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter
                    , fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);    
                }
                else
                {
                    ApplyTaxe(codeTaxeDetermineDepuisSage, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter
                    , fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
            }
            else
            {
                ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter
                    , fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// Looks the code up in the cache helper and lets CodeTaxeHelper write it onto the row for
        /// the document's domain through the four setters.
        /// </summary>
        private void ApplyTaxe(string codeTaxe, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter)
        {
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                var taxe = CacheHelper.GetTaxe(codeTaxe);
                CodeTaxeHelper.ApplyTaxe(taxe, document.Domaine, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// DL_TypePL is non-zero only on sales or purchase invoices with a special provenance: 1
        /// for a return, 2 for a credit note and 3 for a rectification. Every other case gives 0.
        /// </summary>
        private short GetTypePL(Document document)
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

                        default:
                            return 0;
                    }
                default:
                    return 0;
            }
        }

        private UniteVente GetUniteVente(Document document, Article article)
        {
            var idUniteVente = article.IdUniteVente;

            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                    {
                        var articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);
                        if (articleFournisseur != null)
                        {
                            idUniteVente = (short)articleFournisseur.IdUnite;
                        }
                    }
                    break;
            }

            return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUniteVente);
        }

        /// <summary>
        /// Cache-first lookup: the per-instance dictionary is checked before the cache helper, and
        /// only documents that were found are added to it.
        /// </summary>
        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = null;

            var tuple = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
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
        /// Adds the in-use check used by the modifying entry points (deletion, shipping costs,
        /// expedition mode). The check itself is not cached, so it runs on every call.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));
            }

            return document;
        }

        /// <summary>
        /// Same cache-first pattern as for documents. A null tiers number makes the dictionary
        /// throw ArgumentNullException before any lookup.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            Tiers tiers = null;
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
        /// Wraps each given detail as a NomenclatureArticle of the compound and pairs it with the
        /// detail. MapArticleNomenclature then reads the reference and gammes from the entry and
        /// the overrides from the detail. A blank compound reference or an empty list gives an
        /// empty list.
        /// </summary>
        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            var tupleList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();

            if (string.IsNullOrWhiteSpace(refArticleCompose)
                || detailParametreNomenclatureList == null
                || detailParametreNomenclatureList.Count == 0)
            {
                return tupleList;
            }

            foreach (DetailParametreNomenclature detailParametreNomenclature in detailParametreNomenclatureList)
            {
                tupleList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(new NomenclatureArticle()
                { 
                    IdGamme1 = detailParametreNomenclature.IdGamme1,
                    IdGamme2 = detailParametreNomenclature.IdGamme2,
                    Quantite = detailParametreNomenclature.Quantite,
                    RefArticleCompose = refArticleCompose,
                    refArticleComposant = detailParametreNomenclature.RefArticle,
                    PoidsNet = detailParametreNomenclature.PoidsNet,
                    PoidsBrut = detailParametreNomenclature.PoidsBrut
                },
                detailParametreNomenclature));    
            }

            return tupleList;
        }

        /// <summary>
        /// Given non-zero BC, BL and PL quantities override the derived ones and are rounded; 0
        /// means 'derive from the document type'. The DE quantity is always derived. Example:
        /// QuantiteBC 5 on a line of 8 stores DL_QteBC 5, while QuantiteBL 0 on a sales delivery
        /// note stores DL_QteBL 8.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, Int16 arrondiQuantite, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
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
        /// Overload without a line: every quantity is derived from the document type.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, Int16 arrondiQuantite, ICacheHelper cacheHelper)
        {
            MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// The order quantity is filled for every sales and purchase type listed; stock and
        /// internal documents keep 0.
        /// </summary>
        private void MapQuantiteBC(F_DOCLIGNE fDocLigne, Document document, decimal quantite, Int16 arrondiQuantite)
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
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    fDocLigne.DL_QteBC = Math.Round(quantite, arrondiQuantite);
                    break;
            }
        }

        /// <summary>
        /// The delivered quantity is filled in sales from delivery preparation onwards and in
        /// purchases from the order onwards. Internal documents get it only when their configured
        /// movement is neither none nor a stock entry.
        /// </summary>
        private void MapQuantiteBL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, Int16 arrondiQuantite, ICacheHelper cacheHelper)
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
                    fDocLigne.DL_QteBL = Math.Round(quantite, arrondiQuantite);
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var typeMouvementDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (typeMouvementDocInterne != TypeMouvementStockDocInterne.Aucun
                        && typeMouvementDocInterne != TypeMouvementStockDocInterne.EntreeStock)
                    {
                        fDocLigne.DL_QteBL = Math.Round(quantite, arrondiQuantite);
                    }
                    break;
            }
        }

        /// <summary>
        /// The prepared quantity is filled for sales orders through credit notes, and for sales
        /// invoices of normal, return or credit-note provenance. Other provenances and all other
        /// types keep 0.
        /// </summary>
        private void MapQuantitePL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, Int16 arrondiQuantite)
        {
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
                    }
                    break;
            }

        }

        /// <summary>
        /// The quote/request quantity is filled for every sales document, for purchase requests
        /// through credit notes, and for purchase invoices of normal, return or credit-note
        /// provenance.
        /// </summary>
        private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, Int16 arrondiQuantite)
        {
            bool mapQuantite = false;

            if (document.Domaine == DomaineDocument.Vente)
            {
                mapQuantite = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    mapQuantite = true;
                    break;
                case TypeDocument.FactureAchat:
                    var provenenceDocument = document.Provenance;
                    switch (provenenceDocument)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            mapQuantite = true;
                            break;
                    }
                    break;
            }

            if (mapQuantite)
            {
                fDocLigne.DL_QteDE = Math.Round(quantite, arrondiQuantite);
            }
        }
        /// <summary>
        /// Stock documents never carry line discounts; every other document copies the three
        /// discount types and values from the line. The document is read from the cache helper
        /// directly.
        /// </summary>
        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            var document = cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            if (document.Domaine == DomaineDocument.Stock)
            {
                fDocLigne.DL_Remise01REM_Type = 0;
                fDocLigne.DL_Remise02REM_Type = 0;
                fDocLigne.DL_Remise03REM_Type = 0;

                fDocLigne.DL_Remise01REM_Valeur = 0;
                fDocLigne.DL_Remise02REM_Valeur = 0;
                fDocLigne.DL_Remise03REM_Valeur = 0;

                return;
            };

            fDocLigne.DL_Remise01REM_Type = (short)ligneArticle.RemiseType1;
            fDocLigne.DL_Remise02REM_Type = (short)ligneArticle.RemiseType2;
            fDocLigne.DL_Remise03REM_Type = (short)ligneArticle.RemiseType3;

            fDocLigne.DL_Remise01REM_Valeur = ligneArticle.RemiseValeur1;
            fDocLigne.DL_Remise02REM_Valeur = ligneArticle.RemiseValeur2;
            fDocLigne.DL_Remise03REM_Valeur = ligneArticle.RemiseValeur3;
        }
        /// <summary>
        /// Both weights are multiplied by the same factor. Example: a factor of 1000 and a net
        /// weight of 2.5 store 2500.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
        {
            decimal poidsFacteur = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);
            fDocLigne.DL_PoidsBrut = poidsFacteur * poidsBrut;
            fDocLigne.DL_PoidsNet = poidsFacteur * poidsNet;
        }

        /// <summary>
        /// Gathers the row's three tax slots and three discounts and lets MontantHelper compute
        /// prices and amounts. The results come back only through the five setters, which write the
        /// HT and TTC unit prices, the HT and TTC amounts and the currency unit price onto the row.
        /// </summary>
        private void MapMontants(F_DOCLIGNE fDocLigne,
                         decimal prixUnitaireEffectif,
                         decimal prixUnitaireDevise,
                         Arrondis arrondis, 
                         Preferences preferences,
                         Devise devise,
                         decimal coursDevise, 
                         bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            var taxeDataCollection = GetTaxeDatas(fDocLigne);

            var realRemises = new Tuple<decimal?, short?>[]
                                  {
                                      new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur,
                                                                  fDocLigne.DL_Remise01REM_Type),
                                      new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur,
                                                                  fDocLigne.DL_Remise02REM_Type),
                                      new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur,
                                                                  fDocLigne.DL_Remise03REM_Type)
                                  };

            // The net weight is converted to the preference weight unit before use, and
            // DL_FactPoids = 1 tells MontantHelper that the line is billed by weight.
            MontantHelper.MapMontants(
                prixUnitaireEffectif, // Prix unitaire effectif
                prixUnitaireDevise, // Prix unitaire en devise
                fDocLigne.DL_Qte ?? 0, // Quantité
                DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids),

                arrondis, // Arrondis

                (fDocLigne.DL_TTC ?? 0) == 1,
                (DomaineDocument)fDocLigne.DO_Domaine.Value,
                taxeDataCollection,
                realRemises, // Propriétés des remises sur articles.
                devise,
                coursDevise,
                fremise => { fDocLigne.DL_PrixUnitaire = fremise; }, // PrixUnitaire de l'article
                fremise => { fDocLigne.DL_PUTTC = fremise; }, // PrixUnitaireTTC de l'article
                fHT => { fDocLigne.DL_MontantHT = fHT; }, // Montant HT de la ligne!
                fTTC => { fDocLigne.DL_MontantTTC = fTTC; }, // Montant TTC de la ligne!
                fPUDevise => { fDocLigne.DL_PUDevise = fPUDevise; }, // Prix unitaire en devise de l'article
                fDocLigne.DL_FactPoids == 1,
                prixUnitaireDeviseCalculeAutomatiquement
                );
        }

        /// <summary>
        /// The delivery date always comes from the document. The BC, BL and PL dates take the
        /// line's date when it is not DateTime.MinValue and otherwise follow the document type; the
        /// DE date always follows the document type. Only DateTime.MinValue means 'not given' here,
        /// so a line date equal to MinDateValue counts as given.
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

            MapDateDE(fDocLigne, document);
        }

        /// <summary>
        /// The order date is the document date on sales and purchase orders, delivery preparations,
        /// deliveries, returns, credit notes and unposted invoices. Other types keep the
        /// MinDateValue from GetNewF_DOCLIGNE.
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
        /// The delivery date is the document date on delivery notes, returns, credit notes and
        /// unposted invoices, sales and purchase, and on stock entry and exit movements. Internal
        /// documents get it only for a stock entry or exit movement.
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
                    var typeMouvementDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (typeMouvementDocInterne == TypeMouvementStockDocInterne.EntreeStock
                        || typeMouvementDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        fDocLigne.DL_DateBL = document.Date;
                    }
                    break;
            }
        }

        /// <summary>
        /// The preparation date is the document date on sales documents from delivery preparation
        /// up to the unposted invoice.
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
        /// Uses the same selection of documents as MapQuantiteDE, so the DE date and the DE
        /// quantity are set on the same lines.
        /// </summary>
        private void MapDateDE(F_DOCLIGNE fDocLigne, Document document)
        {
            bool mapQuantite = false;

            if (document.Domaine == DomaineDocument.Vente)
            {
                mapQuantite = true;
            }
            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    mapQuantite = true;
                    break;
                case TypeDocument.FactureAchat:
                    var provenanceDocument = document.Provenance;
                    switch (provenanceDocument)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            mapQuantite = true;
                            break;
                    }
                    break;
            }

            if (mapQuantite)
            {
                fDocLigne.DL_DateDE = document.Date;
            }
        }

        /// <summary>
        /// Sales, purchase and stock lines use the document's depot only for stock-tracked
        /// articles, and 0 otherwise. Lines of any other domain get depot 1.
        /// </summary>
        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Stock)
            {
                fDocLigne.DE_No = article.TypeSuiviStock == TypeSuiviStock.Aucun ? 0 : document.IdDepot;
            }
            else
            {
                fDocLigne.DE_No = 1;
            }
        }

        /// <summary>
        /// Copies the document keys every row needs; DO_DocType gets the same value as DO_Type.
        /// </summary>
        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            fDocLigne.DO_Domaine = (short)document.Domaine;
            fDocLigne.DO_Type = (short)document.TypeDocument;
            fDocLigne.CT_Num = document.NumeroTiers;
            fDocLigne.DO_Piece = document.NumeroDocument;
            fDocLigne.DO_Date = document.Date;
            fDocLigne.DO_DocType = fDocLigne.DO_Type;
        }

        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            if (fDocEntete == null)
            {
                return null;
            }

            var taxeData = new List<TaxeData>();
            for (short index = 1; index <= 3; index++)
            {
                var temp = GetTaxeData(index, fDocEntete);
                if (temp != null)
                {
                    taxeData.Add(temp);
                }
            }

            return taxeData;
        }

        private static TaxeData GetTaxeData(short index, F_DOCENTETE fDocEntete)
        {
            switch (index)
            {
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

            return null;
        }

        /// <summary>
        /// Builds up to three tax descriptors from the row's tax slots. Slots for which
        /// TaxeData.CreateTaxeData returns null are skipped, and a null row gives null.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            if (fDocligne == null)
            {
                return null;
            }

            var taxeData = new List<TaxeData>();
            for (short index = 1; index <= 3; index++)
            {
                var temp = GetTaxeData(index, fDocligne);
                if (temp != null)
                {
                    taxeData.Add(temp);
                }
            }

            return taxeData;
        }

        /// <summary>
        /// Indexes 1 to 3 read the matching DL_TypeTaux, DL_Taxe and DL_TypeTaxe columns; any other
        /// index gives null.
        /// </summary>
        private static TaxeData GetTaxeData(short index, F_DOCLIGNE fDocLigne)
        {
            switch (index)
            {
                case 1:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux1, fDocLigne.DL_Taxe1,
                                                   fDocLigne.DL_TypeTaxe1);
                case 2:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux2, fDocLigne.DL_Taxe2,
                                                   fDocLigne.DL_TypeTaxe2);
                case 3:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux3, fDocLigne.DL_Taxe3,
                                                   fDocLigne.DL_TypeTaxe3);
            }

            return null;
        }

        /// <summary>
        /// Shipping costs and expedition modes are refused for internal and stock documents.
        /// </summary>
        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            DomaineDocument domaine = document.Domaine;

            if (domaine == DomaineDocument.DocumentInterne || domaine == DomaineDocument.Stock)
            {
                throw new ApplicationException("Il n'est pas possible de définir des modes d'expédition sur les documents du domaine " + domaine.ToString() + " !");
            }
        }

        /// <summary>
        /// Posted sales and purchase invoices cannot have their shipping costs or expedition mode
        /// changed.
        /// </summary>
        private void ThrowExceptionIfDocumentComptabilise(Document document)
        {
            TypeDocument typeDocument = document.TypeDocument;

            if (typeDocument == TypeDocument.FactureComptabiliseeAchat
                || typeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new ApplicationException("Il n'est pas possible de modifier un document comptabilisé !");
            }
        }

        private IEnumerable<Tuple<short, string, short>> GetProvenanceDocuments(IEnumerable<F_DOCLIGNE> lignes)
        {
            var docs = lignes.Select(o => new { o.DO_Piece, o.DO_Type }).Distinct().
                GroupBy(o => o.DO_Type, (key, g) => new
                {
                    Key = key,
                    NumDocs = g == null ? null : g.Select(o => o.DO_Piece).Distinct()
                });

            var conditionList = new List<string>();
            var sqlParameterList = new List<SqlParameter>();

            int paramCounter = 0;
            foreach (var docSelection in docs)
            {
                paramCounter++;
                string parameterDoType = string.Format("@p{0}", paramCounter);
                sqlParameterList.Add(new SqlParameter(parameterDoType, docSelection.Key));

                var inClauseMultiple = GetInClause(docSelection.NumDocs, ref paramCounter);
                sqlParameterList.AddRange(inClauseMultiple.Item2);

                conditionList.Add(string.Format("(DO_Type = {0} AND DO_Piece IN ({1}))", parameterDoType, inClauseMultiple.Item1));
            }

            var sql = string.Format("SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE {0}", string.Join(" OR ", conditionList));
            IEnumerable<Tuple<short, string, short>> data = null;

            var dataTable = GetNewGenericRepository().GetData(sql, sqlParameterList);
            if (dataTable != null && dataTable.Rows != null && dataTable.Rows?.Count >= 0)
            {
                data = new List<Tuple<short, string, short>>();
                foreach (DataRow row in dataTable.Rows)
                {
                    short doType = 0;
                    string doPiece = null;
                    short doProvenance = 0;

                    object value = row[0];
                    if (value != DBNull.Value)
                    {
                        doPiece = Convert.ToString(value);
                    }

                    value = row[1];
                    if (value != DBNull.Value)
                    {
                        doType = Convert.ToInt16(value);
                    }

                    value = row[2];
                    if (value != DBNull.Value)
                    {
                        doProvenance = Convert.ToInt16(value);
                    }

                    ((List<Tuple<short, string, short>>)data).Add(new Tuple<short, string, short>(doType, doPiece, doProvenance));
                }
            }

            return data;
        }

        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments, ref int paramIndex)
        {
            var sqlParameterList = new List<SqlParameter>();
            var parameterNameList = new List<string>();

            foreach (var numeroDocument in numeroDocuments)
            {
                paramIndex++;
                var parameterDoPiece = string.Format("@p{0}", paramIndex);
                parameterNameList.Add(parameterDoPiece);
                sqlParameterList.Add(new SqlParameter(parameterDoPiece, numeroDocument));
            }

            return new Tuple<string, IEnumerable<SqlParameter>>(string.Join(", ", parameterNameList), sqlParameterList);
        }

        private Devise GetDevise(short idDevise)
        {
            return CacheHelper.GetDevise(idDevise);
        }

        /// <summary>
        /// Returns the unit price to compute from and the price type to store. The price is the HT
        /// one for an HT line and the TTC one otherwise. With a currency, the stored type is forced
        /// to HT, while the price chosen still follows the line's own type.
        /// </summary>
        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            TypePrix typePrix = ligneArticle.LigneTTC;
            if (devise != null)
            {
                // Dans le cas d'une devise on stocke les montants en HT
                typePrix = TypePrix.HT;
            }

            return new Tuple<decimal, TypePrix>(ligneArticle.LigneTTC == TypePrix.HT
                                                    ? ligneArticle.PrixUnitaire
                                                    : ligneArticle.PrixUnitaireTTC, typePrix);
        }

        /// <summary>
        /// Factories: each call builds a new instance over the same Context, and the helper
        /// factories pass this helper's shared cache.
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
            return new CodeTaxeHelper(Manager, MinDateValue);
        }

        private ICacheHelper GetNewCacheHelper()
        {
            // The cache is a DocumentLigneCacheHelper on the manager; the CacheHelper property
            // creates it once.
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
            // The shipping-cost checker comes from the I7_70 namespace and is built without the
            // manager.
            return new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.FraisPortDocumentChecker();
        }

        private IGrilleExpeditionHelper GetNewGrilleExpeditionHelper()
        {
            return new GrilleExpeditionHelper(Manager);
        }

        #endregion
    }
}
