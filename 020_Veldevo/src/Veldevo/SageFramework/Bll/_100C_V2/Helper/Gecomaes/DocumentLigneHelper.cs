/*
 * Builds, reads and deletes document lines stored in F_DOCLIGNE. The MapInsert overloads turn
 * article, text and total lines into rows, and article lines of nomenclature articles are expanded
 * into one extra row per component. MapLigne and MapLignesInfoSupp turn stored rows back into line
 * objects, while DeleteLigneDocumentList removes lines, reverses their stock and recomputes the
 * header total. Article rows are built by GetF_DOCLIGNE in a fixed order, because the amount, CMUP
 * and cost-price steps read columns that earlier steps fill. The lazily created helpers, the
 * preferences and two per-instance lookup dictionaries are shared by every call on one instance,
 * so a document or third party read once is reused for the rest of that instance's life.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using SageFramework2.BL.I7_70;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.InternalDtos;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Version label placed in the exception that MapLigne raises for an unsupported DO_Type
        /// value.
        /// </summary>
        private const string Version = "100C V2";

        /// <summary>
        /// Backing fields for the lazily built helpers below; each one is created on first access
        /// and then kept for the life of this instance.
        /// </summary>
        private ICacheHelper _cacheHelper;
        private CMUPHelper _cmupHelper;
        private CodeTaxeHelper _codeTaxeHelper;
        /// <summary>
        /// Placeholder written into every empty date column of a new row, and returned in place of
        /// null dates when rows are read back; GetF_DOCLIGNE also treats a line delivery date equal
        /// to it as unset.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Returned as DateModification when a row has no cbModification value.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Per-instance memo of headers keyed by (type, number), filled by
        /// GetDocumentThrowExceptionIfNull; entries are never refreshed or removed, so later
        /// changes to a header are not seen by this instance.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> _documentByIdentifiantDico;
        /// <summary>
        /// Per-instance memo of third parties keyed by number, filled by
        /// GetTiersThrowExceptionIfNull and read by AppliquerFraisPortDefaut.
        /// </summary>
        private Dictionary<string, Tiers> _tiersDico;

        private Preferences _preferences;

        public DocumentLigneHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Created on first access through GetNewCacheHelper; the same instance is passed to the
        /// checker, stock, emplacement and nomenclature-parameter helpers built by the factories at
        /// the end, so all of them share one cache with this helper.
        /// </summary>
        private ICacheHelper CacheHelper
        {
            get
            {
                if (this._cacheHelper == null)
                {
                    this._cacheHelper = GetNewCacheHelper();
                }
                return this._cacheHelper;
            }
        }

        /// <summary>
        /// CMUP helper built once per instance; GetCMUPCalcule and GetPrixRevientUnitaireNonCMUP
        /// both go through it.
        /// </summary>
        private CMUPHelper CMUPHelper
        {
            get
            {
                if (this._cmupHelper == null)
                {
                    this._cmupHelper = GetNewCMUPHelper();
                }
                return this._cmupHelper;
            }
        }

        /// <summary>
        /// Tax-code helper built once per instance; MapTaxeArticle uses it to compute default codes
        /// and ApplyTaxe uses it to write a chosen code onto a row.
        /// </summary>
        private CodeTaxeHelper CodeTaxeHelper
        {
            get
            {
                if (this._codeTaxeHelper == null)
                {
                    this._codeTaxeHelper = GetNewCodeTaxeHelper();
                }
                return this._codeTaxeHelper;
            }
        }

        /// <summary>
        /// Preferences are read once per instance; MapMontants uses their weight unit, so a
        /// preference changed later is not seen by this instance.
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

        /// <summary>
        /// Created empty on first access; see GetDocumentThrowExceptionIfNull for how it is filled.
        /// </summary>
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

        private Dictionary<string, Tiers> TiersDico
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

        #region CRUD

        /// <summary>
        /// Criteria and orders arrive in LigneDocument property names and are mapped to column
        /// names before the query. The free-field definitions are passed so the repository loads
        /// those columns onto each row. Each row is converted by MapLigne, then MapLignesInfoSupp
        /// adds texts, locations and lot data with batched queries rather than one query per row.
        /// </summary>
        internal IList<LigneDocument> GetList(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<LigneDocument> data = new List<LigneDocument>();
            F_DOCLIGNERepository f_DOCLIGNERepository = GetNewF_DOCLIGNERepository();
            Criteria criteria2 = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            List<Order> orders2 = Mapper.MapOrderParam(orders, EntityType.LigneDocument);
            List<InfoLibre> list = Manager.InfoLibreManager.GetInfosLibresLigneDocument().ToList();
            List<F_DOCLIGNE> lignes = f_DOCLIGNERepository.GetByCriteria(criteria2, orders2, pageNumber, rowsPerPage, list);
            lignes.ForEach(delegate (F_DOCLIGNE o)
            {
                data.Add(MapLigne(o));
            });
            // Must run after the mapping loop, because it matches rows to lines by line Id, which
            // MapLigne copies from DL_No.
            MapLignesInfoSupp(lignes, data);
            return data;
        }

        /// <summary>
        /// Counts with the same criterion mapping as GetList, without orders, paging or free-field
        /// loading.
        /// </summary>
        internal int GetCount(Criteria criteria)
        {
            Criteria criteria2 = Mapper.MapCritereParam(criteria, EntityType.LigneDocument);
            return GetNewF_DOCLIGNERepository().GetCountByCriteria(criteria2);
        }

        #region Insert

        #region Update

        /// <summary>
        /// Validation is delegated to a new checker that shares this instance's cache;
        /// MapArticleNomenclature calls it for each generated component before mapping that
        /// component.
        /// </summary>
        public void CheckInfosInsertUpdate(LigneArticle ligneArticle, bool useSageProcess)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneArticle, useSageProcess);
        }

        /// <summary>
        /// Validation of an already mapped line of any type, delegated to a new checker built the
        /// same way.
        /// </summary>
        public void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosInsertOrUpdate(ligneDocument);
        }


        #endregion

        #region Gestion Stock

        /// <summary>
        /// Stock bookkeeping for one row is delegated to a new stock helper built with this
        /// instance's cache; idEmplacement selects the location, as DeleteLigneDocumentList shows
        /// with 0 for a line without location rows.
        /// </summary>
        public void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStock(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Reversal counterpart used on deletion; DeleteLigneDocumentList passes negated
        /// quantities, one call per location row.
        /// </summary>
        public void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocumentLigneStockHelper().GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, quantite, idEmplacement, guidCreateur);
        }

        #endregion

        /// <summary>
        /// Returns the rows to insert for one article line: element 0 is the line itself, followed
        /// by one tuple per nomenclature component when the article has a nomenclature and the
        /// document is in the sales or internal domain. Each tuple holds the row, the location id
        /// to book and the lot/serial data. parametreNomenclatureDico may be null; components then
        /// come from the line's own list or from the stored nomenclature.
        /// </summary>
        public List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapInsert(LigneArticle ligneArticle, bool useSageProcess, bool articleConteneurTypeCompose, Guid? guidCreateur, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tupleList = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            // Builds and fully prices the main row; everything below only adds component rows and
            // adjusts this one.
            Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> tupleFDocLigne = GetF_DOCLIGNE(ligneArticle, articleConteneurTypeCompose, useSageProcess, guidCreateur);
            tupleList.Add(tupleFDocLigne);

            F_DOCLIGNE fDocLigne = tupleFDocLigne.Item1;
            // Free fields from the line are merged into the row by name after pricing, so they
            // have no effect on the amounts.
            MapInfoLibresInsert(ligneArticle, fDocLigne);

            Article article = GetArticle(ligneArticle.RefArticle);

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocligneNomenclatureList = null;
                // The header comes from the per-instance memo, already filled by GetF_DOCLIGNE, so
                // this lookup costs no new query.
                Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

                // Components are generated only for sales and internal documents; purchase and
                // stock lines of a nomenclature article produce the single main row.
                if (document.Domaine == DomaineDocument.Vente || document.Domaine == DomaineDocument.DocumentInterne)
                {
                    decimal quantiteArticleCompose = ligneArticle.Quantite;

                    //Nomenclatures
                    if (ligneArticle is LigneArticleInsertNomenclature)
                    {
                        // Components given explicitly with the line are tried first.
                        LigneArticleInsertNomenclature ligneArticleInsertNomenclature = ligneArticle as LigneArticleInsertNomenclature;
                        tuplefDocligneNomenclatureList = GetFDocLignesNomenclatureFromLigneArticle(ligneArticleInsertNomenclature, document, guidCreateur, useSageProcess);
                    }

                    // An empty explicit list falls back to the parameter dictionary or the stored
                    // nomenclature, so passing an empty Nomenclature behaves like passing none.
                    if (tuplefDocligneNomenclatureList == null || tuplefDocligneNomenclatureList.Count == 0)
                    {
                        tuplefDocligneNomenclatureList = GetFDocLignesNomenclature(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, quantiteArticleCompose, document, guidCreateur, useSageProcess, parametreNomenclatureDico);
                    }

                    tupleList.AddRange(tuplefDocligneNomenclatureList);
                    IEnumerable<F_DOCLIGNE> fDocLignesNomenclature = tuplefDocligneNomenclatureList != null ? tuplefDocligneNomenclatureList.Select(o => o.Item1) : null;
                    // Sets DL_Valorise and AR_RefCompose on the parent and component rows, which
                    // decides which side of the composition UpdateTotalDocument later sums.
                    MapValoriseAndRefCompose(article, fDocLigne, fDocLignesNomenclature);

                    // For editable CommercialeComposant bills of materials whose components differ
                    // from the stored default, the compound's amounts are rebuilt from its components.
                    if (article.AutorisationModificationNomenclatureEnSaisie && article.TypeNomenclature == TypeNomenclature.CommercialeComposant && !IsDefaultNomenclature(ligneArticle.RefArticle, tuplefDocligneNomenclatureList, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
                    {
                        // Example: a parent with unit price 100 whose components total 80 HT and
                        // 96 TTC ends with DL_MontantHT 80, DL_MontantTTC 96 and an amount
                        // discount of 20 in slot 1.
                        CalculPrixArticleCompose(fDocLigne, fDocLignesNomenclature);
                    }
                }
            }

            return tupleList;
        }

        /// <summary>
        /// Tells whether the generated components match the stored nomenclature for the article and
        /// gammes. Each generated row needs a stored component with the same article reference and
        /// quantity, and for weight-billed components the same net weight. The test runs over
        /// generated rows only, so an empty list gives true and a stored component absent from the
        /// rows does not give false. Example: stored A×2 and B×1, generated A×2 → true; generated
        /// A×3 → false.
        /// </summary>
        private bool IsDefaultNomenclature(string refArticle, List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> tuplefDocLigneNomenclatureList, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<NomenclatureArticle> nomenclatureArticleComposantList = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);

            foreach (Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> tuplefDocLigneNomenclature in tuplefDocLigneNomenclatureList)
            {
                F_DOCLIGNE fDocLigneNomenclature = tuplefDocLigneNomenclature.Item1;
                // FirstOrDefault means that if the stored nomenclature lists one component twice,
                // only its first entry is compared.
                NomenclatureArticle nomenclatureArticleComposant = nomenclatureArticleComposantList.FirstOrDefault(x => x.refArticleComposant == fDocLigneNomenclature.AR_Ref);

                if (nomenclatureArticleComposant == null || nomenclatureArticleComposant.Quantite != fDocLigneNomenclature.DL_Qte)
                {
                    return false;
                }

                // The weight test compares against the component article's own PoidsNet, not the
                // weight on the stored nomenclature entry.
                Article article = GetArticle(nomenclatureArticleComposant.refArticleComposant);
                if (article.FacturationPoids && fDocLigneNomenclature.DL_PoidsNet != article.PoidsNet)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the parent amounts as the sums of its components and stores the gap to the
        /// parent's unit price as an amount discount in slot 1. Worked: unit price 100 and
        /// components 30 + 50 HT give DL_MontantHT 80 and a discount value of -(80 - 100) = 20;
        /// components totalling 120 give -20. A null operand leaves the value null, as lifted
        /// decimal arithmetic does.
        /// </summary>
        private void CalculPrixArticleCompose(F_DOCLIGNE fDocLigneCompose, IEnumerable<F_DOCLIGNE> fDocLigneComposantCollection)
        {
            fDocLigneCompose.DL_MontantHT = fDocLigneComposantCollection.Sum(o => o.DL_MontantHT);
            fDocLigneCompose.DL_MontantTTC = fDocLigneComposantCollection.Sum(o => o.DL_MontantTTC);

            decimal? montantLigneArticle = fDocLigneCompose.DL_MontantHT;
            decimal? prixUnitaire = fDocLigneCompose.DL_PrixUnitaire;

            fDocLigneCompose.DL_Remise01REM_Valeur = -(montantLigneArticle - prixUnitaire);
            fDocLigneCompose.DL_Remise01REM_Type = (short)RemiseTypeLigne.Montant;
        }

        /// <summary>
        /// Loads one line through GetList with an Id criterion, so texts, location and lot data are
        /// filled as well; returns null when no row matches.
        /// </summary>
        internal LigneDocument GetLigneDocument(int idLigne)
        {
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idLigne);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Builds a text-only row with no article, no price and DL_Valorise 0. DL_NoRef is counted
        /// among the document's rows without an article, and a NumeroLigne of 0 asks the cache for
        /// the next line number.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTexte ligneTexte, Guid? guidCreateur)
        {
            F_DOCLIGNE result = GetNewF_DOCLIGNE();
            Document document = this.GetDocumentThrowExceptionIfNull(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);

            MapChampsObligatoire(result, document);
            // A null refArticle makes GetNextDlNoRef count only rows whose AR_Ref is null.
            result.DL_NoRef = GetNextDlNoRef(ligneTexte.TypeDocument, ligneTexte.NumeroDocument, null);
            if (ligneTexte.NumeroLigne == 0)
            {
                result.DL_Ligne = this.CacheHelper.GetNextNumeroLigne(ligneTexte.TypeDocument, ligneTexte.NumeroDocument);
            }
            else
            {
                result.DL_Ligne = ligneTexte.NumeroLigne;
            }
            result.DL_TypePL = GetTypePL(document);
            result.DL_Valorise = 0;
            result.AC_RefClient = string.Empty;
            // MapDates reads the header type and date, so it runs after MapChampsObligatoire has
            // copied the header identity onto the row.
            MapDates(result, document, ligneTexte, CacheHelper);

            result.DL_Design = ligneTexte.Designation;

            MapPieceBC(result, ligneTexte);
            MapPieceBL(result, ligneTexte);
            MapPiecePL(result, ligneTexte);

            // A non-empty extra text is inserted into F_DOCLIGNETEXT right away, even though this
            // row is only returned to the caller; an empty text gives DT_No 0.
            result.DT_No = MapTextSupplementaire(ligneTexte.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTexte, result);

            return result;
        }

        /// <summary>
        /// Builds a subtotal/total row: the amounts are stored in the unit-price columns (MontantHT
        /// in DL_PrixUnitaire, MontantTTC in DL_PUTTC), which is the layout GetNewLigneTotal reads
        /// back. The row has no article and DL_Valorise 0, so UpdateTotalDocument leaves it out.
        /// </summary>
        public F_DOCLIGNE MapInsert(LigneTotal ligneTotal, Guid? guidCreateur)
        {
            F_DOCLIGNE f_DOCLIGNE = this.GetNewF_DOCLIGNE();
            Document document = this.GetDocumentThrowExceptionIfNull(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);

            MapChampsObligatoire(f_DOCLIGNE, document);

            f_DOCLIGNE.DL_NoRef = GetNextDlNoRef(ligneTotal.TypeDocument, ligneTotal.NumeroDocument, null);

            if (ligneTotal.NumeroLigne == 0)
            {
                f_DOCLIGNE.DL_Ligne = this.CacheHelper.GetNextNumeroLigne(ligneTotal.TypeDocument, ligneTotal.NumeroDocument);
            }
            else
            {
                f_DOCLIGNE.DL_Ligne = ligneTotal.NumeroLigne;
            }

            // Decimal.Round without a mode rounds half to even: with 2 price decimals 10.125
            // becomes 10.12 and 10.135 becomes 10.14.
            Arrondis arrondis = CacheHelper.Arrondis;
            short nombreDecimalesPrix = arrondis.NombreDecimalesPrix;
            short nombreDecimalesQuantite = arrondis.NombreDecimalesQuantite;

            f_DOCLIGNE.DL_TypePL = GetTypePL(document);
            f_DOCLIGNE.DL_Valorise = 0;
            f_DOCLIGNE.AC_RefClient = string.Empty;
            MapDates(f_DOCLIGNE, document, ligneTotal, CacheHelper);

            f_DOCLIGNE.DL_Design = ligneTotal.Designation;
            f_DOCLIGNE.DL_PrixUnitaire = Decimal.Round(ligneTotal.MontantHT, nombreDecimalesPrix);
            f_DOCLIGNE.DL_PUTTC = Decimal.Round(ligneTotal.MontantTTC, nombreDecimalesPrix);
            f_DOCLIGNE.DL_PoidsNet = ligneTotal.PoidsNet;
            f_DOCLIGNE.DL_PoidsBrut = ligneTotal.PoidsBrut;
            // Constant written as-is to DL_TRemExep for total rows; GetNewLigneArticle reads that
            // column back as true only when it equals 1.
            f_DOCLIGNE.DL_TRemExep = 2;
            // DL_Qte and EU_Qte get the same rounded quantity; MapQuantites then copies it into
            // the BC, BL, PL and DE quantity columns that apply to this document type.
            f_DOCLIGNE.DL_Qte = Decimal.Round(ligneTotal.Quantite, nombreDecimalesQuantite);
            f_DOCLIGNE.EU_Qte = Decimal.Round(ligneTotal.Quantite, nombreDecimalesQuantite);

            MapQuantites(f_DOCLIGNE, document, ligneTotal.Quantite, nombreDecimalesQuantite, CacheHelper);

            MapPieceBC(f_DOCLIGNE, ligneTotal);
            MapPieceBL(f_DOCLIGNE, ligneTotal);
            MapPiecePL(f_DOCLIGNE, ligneTotal);

            f_DOCLIGNE.DT_No = MapTextSupplementaire(ligneTotal.TexteSupplementaire, guidCreateur);

            MapInfoLibresInsert(ligneTotal, f_DOCLIGNE);

            return f_DOCLIGNE;
        }

        #endregion

        #region Get

        /// <summary>
        /// Turns a stored row into the matching LigneDocument subtype. Only the DO_Type values
        /// listed below are accepted; any other throws before mapping starts. The subtype follows
        /// the row content: no article with a non-zero quantity or TTC unit price gives a
        /// LigneTotal, no article otherwise gives a LigneTexte, and any article reference gives a
        /// LigneArticle. Example: AR_Ref null, DL_Qte 0, DL_PUTTC 0 → text; AR_Ref null, DL_Qte 2 →
        /// total.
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
                    break;
                default:
                    throw new Exception(String.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, Version));
            }

            // In C# a null nullable decimal compares unequal to 0, so a row without an article
            // whose DL_Qte is null is classed as a total line.
            if (string.IsNullOrEmpty(objet.AR_Ref) && (objet.DL_Qte != 0 || objet.DL_PUTTC != 0))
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

            // Common fields are filled after the subtype is chosen; null numeric keys become 0 and
            // null dates become MinDateValue.
            ligne.Id = objet.DL_No.GetValueOrDefault();
            ligne.NumeroLigne = objet.DL_Ligne.GetValueOrDefault();
            ligne.Designation = objet.DL_Design;
            ligne.NumeroTiers = objet.CT_Num ?? string.Empty;
            ligne.NumeroDocument = objet.DO_Piece;
            ligne.NumeroDocumentDE = objet.DL_PieceDE;
            ligne.NumeroDocumentBC = objet.DL_PieceBC;
            ligne.NumeroDocumentBL = objet.DL_PieceBL;
            ligne.NumeroDocumentPL = objet.DL_PiecePL;
            ligne.Date = (objet.DO_Date.HasValue ? objet.DO_Date.GetValueOrDefault() : MinDateValue);
            ligne.DateDE = (objet.DL_DateDE.HasValue ? objet.DL_DateDE.GetValueOrDefault() : MinDateValue);
            ligne.DateBC = (objet.DL_DateBC.HasValue ? objet.DL_DateBC.GetValueOrDefault() : MinDateValue);
            ligne.DateBL = (objet.DL_DateBL.HasValue ? objet.DL_DateBL.GetValueOrDefault() : MinDateValue);
            ligne.DatePL = (objet.DL_DatePL.HasValue ? objet.DL_DatePL.GetValueOrDefault() : MinDateValue);

            ligne.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(delegate (InfoLibre o)
            {
                ligne.InfosLibres.Add(o);
            });
            // DateCreation and UtilisateurCreateur are not read from the row; every mapped line
            // gets MinDateValue and null for them.
            ligne.Createur = objet.cbCreateur;
            ligne.DateModification = (objet.cbModification.HasValue ? objet.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue);
            ligne.DateCreation = MinDateValue;
            ligne.UtilisateurCreateur = null;

            return ligne;
        }

        /// <summary>
        /// Single-row form that wraps both arguments in one-element lists.
        /// </summary>
        public void MapLignesInfoSupp(F_DOCLIGNE docLigne, LigneDocument ligne)
        {
            this.MapLignesInfoSupp(new List<F_DOCLIGNE>
            {
                docLigne
            }, new List<LigneDocument>
            {
                ligne
            });
        }

        /// <summary>
        /// Completes mapped lines with data kept outside F_DOCLIGNE: extra texts from
        /// F_DOCLIGNETEXT, stock locations from F_DOCLIGNEEMPL and lot/serial data from F_LOTSERIE.
        /// It issues at most two queries plus two per distinct DL_MvtStock value. Results are
        /// matched back by line Id (DL_No), so the two lists need not be in the same order. An
        /// empty lignes list returns before any query.
        /// </summary>
        public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
        {
            if (lignes.Count == 0)
            {
                return;
            }
            string numDoc = lignes.First().NumeroDocument;
            TypeDocument typeDocument = lignes.First().TypeDocument;
            string where = string.Empty;
            Dictionary<int, string> dicTextes = new Dictionary<int, string>();
            Dictionary<int, int> dicEmplacement = new Dictionary<int, int>();
            Dictionary<int, F_LOTSERIE> dicLotSerie = new Dictionary<int, F_LOTSERIE>();
            // Collects the text ids of rows that have one; a DT_No of 0 or null means the row has
            // no text.
            List<string> list = listDocligne.Where(delegate (F_DOCLIGNE o)
            {
                int? dt_No = o.DT_No;
                return (dt_No.GetValueOrDefault() > 0) & (dt_No != null);
            }).Select(delegate (F_DOCLIGNE o)
            {
                int? dt_No = o.DT_No;
                return dt_No.Value.ToString();
            }).ToList<string>();
            if (list.Count > 0)
            {
                // Maps each text id to the first row using it; if two rows share a DT_No, only the
                // first one receives the text.
                Dictionary<int, int> dicDTNoDLNo = new Dictionary<int, int>();
                listDocligne.Where(delegate (F_DOCLIGNE o)
                {
                    int? dt_No = o.DT_No;
                    return (dt_No.GetValueOrDefault() > 0) & (dt_No != null);
                }).ToList<F_DOCLIGNE>().ForEach(delegate (F_DOCLIGNE o)
                {
                    if (!dicDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault()))
                    {
                        dicDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault());
                    }
                });
                where = "DT_No IN (" + string.Join(",", list) + ")";
                // Each text is stored under the DL_No of its row so the final loop can look it up
                // by line Id; a second text row for the same line is ignored.
                this.GetNewF_DOCLIGNETEXTRepository().GetByWhere(where).ForEach((Action<F_DOCLIGNETEXT>)(o =>
                {
                    if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No.GetValueOrDefault()]))
                    {
                        dicTextes.Add(dicDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text);
                    }
                }));
            }

            // Locations and lots only exist for article rows, so rows without AR_Ref are left out;
            // DL_No.Value throws InvalidOperationException if an article row has no DL_No.
            list = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => o.DL_No.Value.ToString()).ToList<string>();
            if (list.Count > 0)
            {
                where = "DL_No IN (" + string.Join(",", list) + ")";
                // When a line has several location rows, only the first DP_No returned is kept.
                GetNewF_DOCLIGNEEMPLRepository().GetByWhere(where).ForEach((Action<F_DOCLIGNEEMPL>)(o =>
                {
                    if (!dicEmplacement.ContainsKey(o.DL_No))
                    {
                        dicEmplacement.Add(o.DL_No, o.DP_No);
                    }
                }));
            }

            F_LOTSERIERepository f_LOTSERIERepository = GetNewF_LOTSERIERepository();
            // Lot rows are searched per stock-movement value: for each distinct DL_MvtStock the
            // matching lines' DL_No values are listed and compared with LS_MvtStock equal to that
            // value.
            foreach (var dlMvtGrouped in listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => new { o.DL_MvtStock, o.DL_No }).GroupBy(o => o.DL_MvtStock, (key, g) => new { DLMvtStock = key, dlNoList = g.Select(i => i.DL_No).ToList() }))
            {
                string strDLNoList = string.Join(",", dlMvtGrouped.dlNoList);
                where = $"LS_MvtStock = {dlMvtGrouped.DLMvtStock} AND (DL_NoOut IN ({strDLNoList}))";
                // Rows where the line is the outgoing side (DL_NoOut) are read first; since the
                // first entry per line is kept, an outgoing match takes precedence over an
                // incoming one found by the next query.
                f_LOTSERIERepository.GetByWhere(where, null, null, 0, 0, null).ForEach((Action<F_LOTSERIE>)(o =>
                              {
                                  if (!dicLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault()))
                                  {
                                      dicLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o);
                                  }
                              }));

                where = $"LS_MvtStock = {dlMvtGrouped.DLMvtStock} AND (DL_NoIn IN ({strDLNoList}))";
                f_LOTSERIERepository.GetByWhere(where, null, null, 0, 0, null).ForEach((Action<F_LOTSERIE>)(o =>
                              {
                                  if (!dicLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault()))
                                  {
                                      dicLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o);
                                  }
                              }));
            }

            // Texts apply to every line type; location and lot data only to LigneArticle
            // instances. Lines with no match keep their current values, so lot dates stay
            // MinDateValue as set by GetNewLigneArticle.
            foreach (LigneDocument ligneDocument in lignes)
            {
                if (dicTextes.ContainsKey(ligneDocument.Id))
                {
                    ligneDocument.TexteSupplementaire = dicTextes[ligneDocument.Id];
                }
                LigneArticle ligneArticle = ligneDocument as LigneArticle;
                if (ligneArticle != null)
                {
                    if (dicEmplacement.ContainsKey(ligneDocument.Id))
                    {
                        ligneArticle.IdEmplacement = dicEmplacement[ligneDocument.Id];
                    }
                    if (dicLotSerie.ContainsKey(ligneDocument.Id))
                    {
                        F_LOTSERIE fLotSerie = dicLotSerie[ligneDocument.Id];
                        ligneArticle.NumLotSerie = fLotSerie.LS_NoSerie;
                        ligneArticle.ComplementLotSerie = fLotSerie.LS_Complement;
                        ligneArticle.DateFabrication = (fLotSerie.LS_Fabrication.HasValue ? fLotSerie.LS_Fabrication.GetValueOrDefault() : MinDateValue);
                        ligneArticle.DatePeremption = (fLotSerie.LS_Peremption.HasValue ? fLotSerie.LS_Peremption.GetValueOrDefault() : MinDateValue);
                    }
                }
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Per-line delete check for article lines, delegated to a new checker sharing this cache.
        /// </summary>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosDelete(ligneArticle);
        }

        /// <summary>
        /// Document-level check that DeleteLigneDocumentList runs for text and total lines in place
        /// of the article check.
        /// </summary>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Deletes lines by id inside one transaction. Duplicate ids are removed first so no line
        /// is handled twice. Every id is resolved before any deletion, and the call fails listing
        /// all unknown ids, so nothing is deleted in that case. Lines are then handled per
        /// document: the header must exist and not be in use, each article line is checked, its
        /// stock reversed and its location rows removed, and the header total is recomputed when at
        /// least one article line went.
        /// </summary>
        internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            idLigneList = idLigneList.Distinct().ToList();

            this.ExecuteInTransaction(delegate
            {
                IGenericRepositoryV1 repository = GetNewGenericRepository();
                F_DOCLIGNERepository f_DOCLIGNERepository = GetNewF_DOCLIGNERepository();
                F_DOCLIGNEEMPLRepository f_DOCLIGNEEMPLRepository = GetNewF_DOCLIGNEEMPLRepository();

                List<int> notFound = new List<int>();
                List<LigneDocument> ligneDocumentList = new List<LigneDocument>();

                foreach (int idLigneDocument in idLigneList)
                {
                    // Each id costs one GetList call, which also loads the lot/serial data that
                    // the stock reversal below needs.
                    LigneDocument ligneDocument = GetLigneDocument(idLigneDocument);
                    if (ligneDocument == null)
                    {
                        notFound.Add(idLigneDocument);
                    }
                    else
                    {
                        // Once one id is missing, later found lines are no longer collected, since
                        // the exception below stops the call before they would be used.
                        if (notFound.Count <= 0)
                        {
                            ligneDocumentList.Add(ligneDocument);
                        }
                    }
                }

                // This throw happens before any delete statement of the call has run.
                if (notFound.Count > 0)
                {
                    throw new ArgumentException($"Les identifiants de ligne suivants n'existe pas dans Sage : {string.Join(", ", notFound)}");
                }

                // Grouping by (type, number) makes the header check and the total update run once
                // per document instead of once per line.
                foreach (var ligneDocGrouped in ligneDocumentList.GroupBy(o => new { o.TypeDocument, o.NumeroDocument }, (key, g) => new { IndentifiantDocument = key, LigneList = g.ToList() }))
                {
                    // Throws ArgumentException if the header is missing or reported as in use.
                    Document docEntete = GetDocumentThrowExceptionIfNullOrInUse(ligneDocGrouped.IndentifiantDocument.TypeDocument, ligneDocGrouped.IndentifiantDocument.NumeroDocument);
                    bool calculTotal = false;

                    foreach (LigneDocument ligneDocument in ligneDocGrouped.LigneList)
                    {
                        LigneArticle ligneArticle = ligneDocument as LigneArticle;

                        if (ligneArticle != null)
                        {
                            CheckInfosDelete(ligneArticle);

                            // The raw row and its location rows are reloaded with parameterised
                            // queries, because the mapped LigneDocument does not carry the full
                            // row.
                            F_DOCLIGNE f_DOCLIGNE = f_DOCLIGNERepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", ligneDocument.Id) }, null).FirstOrDefault();
                            List<F_DOCLIGNEEMPL> f_DLigneEmplList = f_DOCLIGNEEMPLRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", ligneDocument.Id) }, null);
                            // Lot/serial data comes from the mapped line, which MapLignesInfoSupp
                            // filled from F_LOTSERIE.
                            FDocLigneAdditionalData fDocLigneAdditionalData = new FDocLigneAdditionalData
                            {
                                ComplementLotSerie = ligneArticle.ComplementLotSerie,
                                DateFabrication = ligneArticle.DateFabrication,
                                DatePeremption = ligneArticle.DatePeremption,
                                NumLotSerie = ligneArticle.NumLotSerie
                            };

                            // Stock is reversed with negated quantities: the whole line quantity
                            // with location 0 when the line has no location rows, otherwise once
                            // per location row with that row's quantity. Example: a line of 10
                            // spread as 6 and 4 over two locations gives calls with -6 and -4.
                            if (f_DLigneEmplList.Count == 0)
                            {
                                GestionStockSurSuppression(f_DOCLIGNE, fDocLigneAdditionalData, -ligneArticle.Quantite, 0, null);
                            }
                            else
                            {
                                foreach (F_DOCLIGNEEMPL f_DLigneEmpl in f_DLigneEmplList)
                                {
                                    GestionStockSurSuppression(f_DOCLIGNE, fDocLigneAdditionalData, -f_DLigneEmpl.DL_Qte.Value, f_DLigneEmpl.DP_No, null);
                                }
                            }

                            // Location rows are deleted only after the reversal above has read
                            // them.
                            repository.ExecuteQuery("DELETE FROM " + base.Context.SchemaPrefix + "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", ligneDocument.Id) });

                            calculTotal = true;
                        }
                        else
                        {
                            CheckInfosDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
                        }

                        // The free-field row in F_DOCLIGNEINFOS is deleted before the line row
                        // itself, for every line type.
                        repository.ExecuteQuery("DELETE FROM " + base.Context.SchemaPrefix + "F_DOCLIGNEINFOS WHERE DL_No =@dlNo", new List<SqlParameter>
                        {
                            new SqlParameter("@dlNo", ligneDocument.Id)
                        });
                        repository.ExecuteQuery("DELETE FROM " + base.Context.SchemaPrefix + "F_DOCLIGNE WHERE Dl_No = @dlNo", new List<SqlParameter>
                        {
                            new SqlParameter("@dlNo", ligneDocument.Id)
                        });
                    }

                    // Only article rows feed DO_TotalHT, so removing only text or total lines
                    // skips the recomputation.
                    if (calculTotal)
                    {
                        UpdateTotalDocument(docEntete.TypeDocument, docEntete.NumeroDocument);
                    }
                }
            });
        }

        #endregion

        /// <summary>
        /// Writes free-field values on one line inside a transaction: CheckInfosLibresUpdate loads
        /// the row, throwing if absent, and validates the names before any value is set; then the
        /// whole row is updated once. The repository is created before the transaction starts and
        /// used inside it.
        /// </summary>
        internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            F_DOCLIGNERepository repository = GetNewF_DOCLIGNERepository();

            this.ExecuteInTransaction(delegate ()
            {
                F_DOCLIGNE f_DOCLIGNE = CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    f_DOCLIGNE.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(f_DOCLIGNE);
            });
        }

        #region Totaux et frais de port

        /// <summary>
        /// Loads the header by type and number, throwing if absent, and recomputes its total with
        /// the same repository instance.
        /// </summary>
        public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var fDocenteteRepository = GetNewF_DOCENTETERepository();
            var docentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, fDocenteteRepository);

            this.UpdateTotalDocument(docentete, fDocenteteRepository);
        }

        /// <summary>
        /// Sets DO_TotalHT to the sum of DL_MontantHT over the document's rows that have an article
        /// and DL_Valorise = 1, then saves the header through the given or a new repository. Text
        /// rows, total rows and unvalued nomenclature rows are left out, and null amounts count as
        /// 0. Example: a valued article line of 100, an unvalued component of 40 and a total row
        /// give DO_TotalHT 100.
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

            IList<F_DOCLIGNE> list = GetNewF_DOCLIGNERepository().GetByWhere("DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1", new List<SqlParameter>
            {
                new SqlParameter("@doPiece", docentete.DO_Piece),
                new SqlParameter("@doType", docentete.DO_Type)
            }, null);

            decimal totalHT = list.Sum((F_DOCLIGNE o) => o.DL_MontantHT.GetValueOrDefault());
            docentete.DO_TotalHT = totalHT;
            fDocEnteteRepository.Update(docentete);
        }

        /// <summary>
        /// Checks the helper argument, then loads the header, refusing one that is in use, before
        /// applying the amount.
        /// </summary>
        internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            Document document = this.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            this.AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }

        /// <summary>
        /// Replaces a header's shipping-fee settings with a fixed fee amount. The domain must allow
        /// shipping and the document must not be an accounted invoice. Every fee and franco
        /// property is cleared first, so only the new amount and, when given, its price type remain
        /// when the checker validates them. On the F_DOCENTETE row the fee and franco columns are
        /// zeroed before MapInfoExpedition maps the document onto it, so columns the document
        /// leaves empty do not keep old values.
        /// </summary>
        internal void AppliquerFraisPort(Document document, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);

            document.FraisExpedition = null;
            document.TypeFraisExpedition = null;
            document.TypePrixFraisExpedition = null;
            document.FrancoDePort = null;
            document.TypeFrancoPort = null;
            document.TypePrixFrancoPort = null;

            // The amount is set even when it is zero; a null typePrixFraisPort leaves the price
            // type cleared.
            document.FraisExpedition = new Decimal?(montantFraisPort);
            if (typePrixFraisPort != null)
            {
                document.TypePrixFraisExpedition = typePrixFraisPort;
            }
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            // Despite its name this variable holds the header row; it is read from the database,
            // not from the document memo.
            F_DOCENTETE fDocenteteRepository = this.GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);
            fDocenteteRepository.DO_TypeFrais = 0;
            fDocenteteRepository.DO_ValFrais = 0m;
            fDocenteteRepository.DO_TypeLigneFrais = 0;
            fDocenteteRepository.DO_TypeFranco = 0;
            fDocenteteRepository.DO_ValFranco = 0m;
            fDocenteteRepository.DO_TypeLigneFranco = 0;
            documentHelper.MapInfoExpedition(fDocenteteRepository, document, true);
            // The modified header row is handed to UpdateTotalDocument, whose repository Update is
            // the only write of that row in this method.
            UpdateTotalDocument(fDocenteteRepository);
        }

        /// <summary>
        /// Resets shipping to the third party's own mode: the header's third party is loaded
        /// (memoised) and its IdModeExpedition is applied through AppliquerModeExpedition.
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
        /// Switches a header to a shipping mode and clears any fee or franco values set by hand.
        /// Checks run in this order: null document, domain, accounted invoice, null helper, then
        /// the mode id must exist. The header row gets the mode in DO_Expedit and zeroed fee and
        /// franco columns before MapInfoExpedition maps the document's expedition data onto it, and
        /// the row is saved through UpdateTotalDocument.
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

            ModeExpedition modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition);
            if (modeExpedition == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", nameof(modeExpedition.Id), idModeExpedition));
            }

            document.IdModeExpedition = idModeExpedition;
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;

            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            F_DOCENTETE fDocenteteRepository = this.GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);
            fDocenteteRepository.DO_Expedit = idModeExpedition;
            fDocenteteRepository.DO_TypeFrais = 0;
            fDocenteteRepository.DO_ValFrais = 0m;
            fDocenteteRepository.DO_TypeLigneFrais = 0;
            fDocenteteRepository.DO_TypeFranco = 0;
            fDocenteteRepository.DO_ValFranco = 0m;
            fDocenteteRepository.DO_TypeLigneFranco = 0;
            documentHelper.MapInfoExpedition(fDocenteteRepository, document, true);
            UpdateTotalDocument(fDocenteteRepository);
        }

        /// <summary>
        /// Overload by identifiers: the header must exist and not be in use before the mode is
        /// applied.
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

        /// <summary>
        /// Creates or updates the F_DOCLIGNEEMPL location row of a stored line through a new
        /// emplacement helper.
        /// </summary>
        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocLigneEmplacementHelper().CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);
        }

        #endregion

        /// <summary>
        /// Validates the caller's nomenclature parameters and indexes them by (article, gamme 1,
        /// gamme 2) for GetFDocLignesNomenclature; parametreNomenclatureName is passed through to
        /// the checker unchanged.
        /// </summary>
        internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
        {
            return GetNewParametreNomenclatureChecker().ConvertToParametreNomenclatureDico(parametreNomenclatureList, parametreNomenclatureName);
        }

        #region Private

        #region Get de DataModel de Dal

        /// <summary>
        /// Enum overload that forwards the numeric type value.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            return this.GetF_DOCENTETEThrowExceptionIfNull((int)typeDocument, numeroDocument, fDocenteteRepository);
        }

        /// <summary>
        /// Reads the header row by type and piece number, reusing the caller's repository when one
        /// is given. Throws ArgumentException when no row matches; if several match, the first
        /// returned is used.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            if (fDocenteteRepository == null)
            {
                fDocenteteRepository = GetNewF_DOCENTETERepository();
            }

            string where = "DO_TYPE = @DoType AND DO_Piece = @DoPiece";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@DoType", typeDocument),
                new SqlParameter("DoPiece", numeroDocument)
            };

            var docentete = fDocenteteRepository.GetByWhere(where, parameters, null).FirstOrDefault();
            if (docentete == null)
            {
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' n'existe pas !",
                                                          numeroDocument, typeDocument));
            }

            return docentete;
        }

        #endregion

        #endregion

        #region Calcul

        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            decimal montantTotalHT = cmup * Math.Abs(quantite);
            return GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantTotalHT, quantite);
        }

        /// <summary>
        /// Unit price including the article's three fixed fees, computed by MontantHelper from a
        /// line amount and quantity and then rounded to the price decimals. CalculCMUP passes a
        /// quantity where 0 was already replaced by 1, while CalculPrixRU passes the line quantity
        /// as given.
        /// </summary>
        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            decimal prixUnitaireAvecFraisArticle = MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite, new List<FraisFixe> { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 });
            return Decimal.Round(prixUnitaireAvecFraisArticle, CacheHelper.Arrondis.NombreDecimalesPrix);
        }

        /// <summary>
        /// Sets DL_PrixRU on an article row from the document type, the invoice provenance and the
        /// article's stock tracking. It must run after DL_CMUP and DL_MontantHT are set, since the
        /// candidate values read them: montantUnitaire is DL_CMUP rounded to amount decimals away
        /// from zero, prixUnitaireCalcule is HT per unit rounded to price decimals, and
        /// prixUnitaireAvecFraisArticle adds the fixed fees. Combinations without a branch keep the
        /// previous DL_PrixRU, which is 0 on a new row.
        /// </summary>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            decimal montantUnitaire = decimal.Round(fDocLigne.DL_CMUP.GetValueOrDefault(), arrondis.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
            // Example: DL_MontantHT 150 and DL_Qte 4 give 37.5; DL_Qte 0 is replaced by 1 and
            // gives 150.
            decimal prixUnitaireCalcule = decimal.Round(fDocLigne.DL_MontantHT.GetValueOrDefault() / (fDocLigne.DL_Qte.GetValueOrDefault() == decimal.Zero ? decimal.One : fDocLigne.DL_Qte.GetValueOrDefault()), arrondis.NombreDecimalesPrix);
            Article article = GetArticle(ligneArticle.RefArticle);
            decimal prixUnitaireAvecFraisArticle = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT.GetValueOrDefault(), ligneArticle.Quantite);

            TypeDocument typeDocument = document.TypeDocument;
            // Wherever DefinePrixRU is followed by copying DL_PrixRU into DL_CMUP, the stored CMUP
            // ends equal to the chosen cost price, including one given by the caller.
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // Sales quotes, orders and preparations store a cost price of 0 for
                            // stock-tracked articles.
                            fDocLigne.DL_PrixRU = 0m;
                            break;
                        case TypeSuiviStock.Aucun:
                            // Untracked articles in those documents take the caller's cost price
                            // when non-zero, else the current DL_CMUP.
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP.GetValueOrDefault(), ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }
                    break;
                case TypeDocument.BonDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            // Serialised and lot articles take the cost price of the entry line
                            // that brought the lot in, or 0 when none is found.
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, montantUnitaire, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = montantUnitaire;
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourVente:
                    DefinePrixRU(fDocLigne, montantUnitaire, ligneArticle.PrixRevientUnitaire);
                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_PrixRU = 0m;
                    break;
                case TypeDocument.FactureVente:
                    // Sales invoices branch on provenance; Rectificatif and any other provenance
                    // leave DL_PrixRU as it is.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, montantUnitaire, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = montantUnitaire;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_PrixRU = 0m;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            DefinePrixRU(fDocLigne, montantUnitaire, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }
                    break;
                case TypeDocument.DemandeAchat:
                    // Purchase requests use HT per unit unless the caller gives a cost price.
                    DefinePrixRU(fDocLigne, prixUnitaireCalcule, ligneArticle.PrixRevientUnitaire);
                    break;
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                    // Purchase orders and preparations use the unit price with the article's fixed
                    // fees unless the caller gives a cost price.
                    DefinePrixRU(fDocLigne, prixUnitaireAvecFraisArticle, ligneArticle.PrixRevientUnitaire);
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = montantUnitaire;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireAvecFraisArticle;
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = montantUnitaire;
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
                            fDocLigne.DL_PrixRU = montantUnitaire;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireCalcule;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0m;
                            break;
                        default:
                            // Any other tracking mode uses the article's non-CMUP cost price for
                            // its gammes.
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
                                    fDocLigne.DL_PrixRU = prixUnitaireCalcule;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // Untracked articles on purchase FactureAvoir invoices store
                                    // the per-unit HT negated: 37.5 becomes -37.5.
                                    fDocLigne.DL_PrixRU = -prixUnitaireCalcule;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = decimal.Zero;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    DefinePrixRU(fDocLigne, montantUnitaire, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, prixUnitaireCalcule, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = montantUnitaire;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    fDocLigne.DL_PrixRU = prixUnitaireCalcule;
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
                                fDocLigne.DL_PrixRU = montantUnitaire;
                            }
                            else
                            {
                                // Other purchase-invoice provenances use the CMUP for CMUP
                                // articles and the non-CMUP cost price otherwise.
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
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
                            fDocLigne.DL_PrixRU = montantUnitaire;
                            break;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            // CMUP articles leaving stock take the line's own unit price as their
                            // cost price.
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
                    // Internal documents follow the stock movement configured for their type; the
                    // type is read from the line here, while CalculCMUP reads it from the
                    // document.
                    TypeMouvementStockDocInterne typeMouvement = CacheHelper.GetDocumentInterneInfo(ligneArticle.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                            fDocLigne.DL_PrixRU = decimal.Zero;
                            break;
                        case TypeMouvementStockDocInterne.EntreeStock:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = montantUnitaire;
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
                                    fDocLigne.DL_PrixRU = montantUnitaire;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    // Without a lot number no entry line can be looked up, so
                                    // DL_PrixRU keeps its current value.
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
                            fDocLigne.DL_PrixRU = montantUnitaire;
                            break;
                    }
                    break;

                default:
                    // Any other document type: a non-zero caller cost price is stored unrounded,
                    // else the CMUP for CMUP articles, else the article's non-CMUP cost price.
                    if (ligneArticle.PrixRevientUnitaire != decimal.Zero)
                    {
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                    }
                    else if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                    {
                        fDocLigne.DL_PrixRU = montantUnitaire;
                    }
                    else
                    {
                        fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    }
                    break;
            }
        }

        /// <summary>
        /// Chooses between a caller-given cost price and a computed default. Any non-zero given
        /// price wins and is rounded to the price decimals away from zero, so 12.345 with 2
        /// decimals becomes 12.35; zero means none was given, and the default is stored as passed,
        /// without further rounding.
        /// </summary>
        private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            if (prixSpecifie != decimal.Zero)
            {
                Arrondis arrondis = CacheHelper.Arrondis;
                fDocLigne.DL_PrixRU = decimal.Round(prixSpecifie, arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
            {
                fDocLigne.DL_PrixRU = prixParDefaut;
            }
        }

        /// <summary>
        /// Cost price of the entry line that brought the given lot or serial into stock, located by
        /// the stock helper and loaded through the document manager. Returns 0 when the loaded line
        /// is not an article line.
        /// </summary>
        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            decimal result = 0m;

            int idLigne = GetNewDocumentLigneStockHelper().GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);
            LigneArticle ligneArticleEntree = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigne) as LigneArticle;
            if (ligneArticleEntree != null)
            {
                result = ligneArticleEntree.PrixRevientUnitaire;
            }

            return result;
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Loads the row with its free fields by DL_No and validates the given free-field names
        /// against the line free-field definitions; a null repository is replaced by a new one. An
        /// unknown line throws ArgumentException before any validation.
        /// </summary>
        internal F_DOCLIGNE CheckInfosLibresUpdate(int idLigne, List<InfoLibre> infoLibreList, F_DOCLIGNERepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCLIGNERepository();
            }

            Criteria criteria = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);
            List<InfoLibre> infoLibreListF_Docligne = Manager.InfoLibreManager.GetInfosLibresLigneDocument();
            F_DOCLIGNE fDocLigne = repository.GetByCriteria(criteria, null, 0, 0, infoLibreListF_Docligne).FirstOrDefault();
            if (fDocLigne == null)
            {
                throw new ArgumentException(string.Format("La ligne de document id:{0} n'existe pas !", idLigne));
            }

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreListF_Docligne, "de ligne de document");

            return fDocLigne;
        }

        #region CMUP

        /// <summary>
        /// Computes the CMUP stored on a new article row when the caller gives none. Depending on
        /// document type, provenance and tracking it is the depot's current average through the
        /// CMUP helper, a unit price with fixed fees from the line HT, the line HT itself, HT per
        /// unit, or 0. DL_MontantHT must already be set on the row. The result is rounded to the
        /// decimals chosen by GetNbDecimalArrondis.
        /// </summary>
        private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            Article article = GetArticle(ligneArticle.RefArticle);
            decimal cmup = 0m;

            decimal montantArticleHT = fDocLigne.DL_MontantHT.GetValueOrDefault();
            // A zero quantity is replaced by 1 so the divisions below cannot divide by zero: HT
            // 200 over 8 gives 25, and over 0 gives 200.
            decimal quantite = (ligneArticle.Quantite == decimal.Zero ? decimal.One : ligneArticle.Quantite);

            TypeDocument typeDocument = document.TypeDocument;
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    // Sales documents up to delivery use the current average for the line's depot
                    // and gammes.
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;

                case TypeDocument.BonDeRetourVente:
                    // Sales returns ask the CMUP helper with ignoreGamme set to true.
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                    break;
                case TypeDocument.BonAvoirVente:
                    cmup = decimal.Zero;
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
                            cmup = decimal.Zero;
                            break;
                    }
                    break;

                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                    // Purchase requests, orders and preparations store no CMUP.
                    cmup = decimal.Zero;
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // Tracked articles received on a purchase delivery use HT per unit
                            // plus the article's fixed fees.
                            cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantArticleHT, quantite);
                            break;
                        case TypeSuiviStock.Aucun:
                            cmup = decimal.Zero;
                            break;
                    }
                    break;
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                            cmup = decimal.Zero;
                            break;
                        default:
                            // Purchase credit notes store the whole line HT, not a per-unit value,
                            // and GetNbDecimalArrondis rounds it to amount decimals.
                            cmup = montantArticleHT;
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
                            // Untracked articles on a purchase return use HT per unit: 90 over 3
                            // gives 30.
                            cmup = montantArticleHT / quantite;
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
                                    cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantArticleHT, quantite);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    cmup = decimal.Zero;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                    cmup = decimal.Zero;
                                    break;
                                default:
                                    cmup = montantArticleHT;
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
                                    // Untracked articles on a purchase FactureDeRetour invoice use
                                    // HT per unit negated: 90 over 3 gives -30.
                                    cmup = -montantArticleHT / quantite;
                                    break;
                            }
                            break;
                        default:
                            // Rectificatif and any other purchase-invoice provenance fall back to
                            // the current average.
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
                            // Stock entries of tracked articles use HT per unit; untracked ones
                            // keep 0.
                            cmup = montantArticleHT / quantite;
                            break;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            cmup = montantArticleHT / quantite;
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
                    // Internal documents without a stock movement get 0; otherwise a non-zero
                    // caller cost price is used as the CMUP before falling back to the computed
                    // average.
                    TypeMouvementStockDocInterne typeMouvement = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (typeMouvement == TypeMouvementStockDocInterne.Aucun)
                    {
                        cmup = decimal.Zero;
                    }
                    else if (ligneArticle.PrixRevientUnitaire != decimal.Zero)
                    {
                        cmup = ligneArticle.PrixRevientUnitaire;
                    }
                    else
                    {
                        cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                    }
                    break;

                default:
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
            }

            // Branches that assign nothing keep 0, which rounding leaves unchanged.
            int nbArrondis = GetNbDecimalArrondis(document);
            cmup = Decimal.Round(cmup, nbArrondis);

            return cmup;
        }

        /// <summary>
        /// Amount decimals for purchase credit notes and for purchase invoices of FactureAvoir
        /// provenance, where CalculCMUP may store a whole HT amount; price decimals in every other
        /// case.
        /// </summary>
        private int GetNbDecimalArrondis(Document document)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            int nbArrondis;
            switch (document.TypeDocument)
            {
                case TypeDocument.BonAvoirAchat:
                    nbArrondis = arrondis.NombreDecimalesMontant;
                    break;
                case TypeDocument.FactureAchat:
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        nbArrondis = arrondis.NombreDecimalesMontant;
                    }
                    else
                    {
                        nbArrondis = arrondis.NombreDecimalesPrix;
                    }
                    break;
                default:
                    nbArrondis = arrondis.NombreDecimalesPrix;
                    break;
            }
            return nbArrondis;
        }

        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// Cost price for articles not valued at CMUP, looked up by the CMUP helper from the
        /// article type and gammes.
        /// </summary>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            Article article = GetArticle(refArticle);
            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        #endregion

        private Article GetArticle(string refArticle)
        {
            return CacheHelper.GetArticle(refArticle);
        }

        private Depot GetDepot(int idDepot)
        {
            return CacheHelper.GetDepot(idDepot);
        }

        /// <summary>
        /// Value for DL_TNomencl: throws for the two manufacturing document types, which this
        /// helper does not handle, and returns 0 for every other document whatever the article.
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
        /// Merges the line's free fields into the row by name: an existing field takes the new
        /// value and an unknown name is added. A null list leaves the row unchanged; if a name
        /// appears twice in the list, the later value wins.
        /// </summary>
        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            if (ligneDocument.InfosLibres != null)
            {
                foreach (InfoLibre infoLibre in ligneDocument.InfosLibres)
                {
                    InfoLibre infoLibreLigne = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (infoLibreLigne == null)
                    {
                        fDocLigne.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        infoLibreLigne.Value = infoLibre.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Builds and prices the main row of an article line. Steps run in dependency order: header
        /// fields, taxes, discounts, weights and quantity must be on the row before MapMontants
        /// computes amounts; DL_MontantHT must exist before CalculCMUP, and DL_CMUP before
        /// CalculPrixRU. Returns the row, the location id taken from the line and the lot/serial
        /// data. A zero ligneArticle.IdDepot is replaced on the caller's object.
        /// </summary>
        private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle, bool articleConteneurTypeCompose, bool useSageProcess, Guid? guidCreateur)
        {
            Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            int idEmplacement = 0;
            F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            // Provisional delivery date: MapDates overwrites DO_DateLivr with the header's, and
            // the check after the designation puts the line's date back when it is set.
            if (ligneArticle.DateLivraison == MinDateValue)
            {
                fDocLigne.DO_DateLivr = document.DateLivraison;
            }
            else
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }
            MapChampsObligatoire(fDocLigne, document);
            fDocLigne.DO_Ref = ligneArticle.Reference;

            Article article = GetArticle(ligneArticle.RefArticle);
            fDocLigne.AR_Ref = ligneArticle.RefArticle;
            // Gamme ids are stored only for gamme articles; other articles keep 0 from
            // GetNewF_DOCLIGNE.
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                fDocLigne.AG_No1 = ligneArticle.IdGamme1;
                fDocLigne.AG_No2 = ligneArticle.IdGamme2;
            }
            // 1 when the article's TypeEscompte is anything but Soumis, else 0.
            fDocLigne.DL_Escompte = (short)(article.TypeEscompte != TypeEscompte.Soumis ? 1 : 0);

            // The unit price is copied only for articles that are not CommercialeComposant,
            // outside internal documents and stock exits; otherwise DL_PrixUnitaire keeps 0 at
            // this step. The currency price is copied only when the header has a currency.
            if (article.TypeNomenclature != TypeNomenclature.CommercialeComposant && ligneArticle.Domaine != DomaineDocument.DocumentInterne && ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock)
            {
                short arrondiPrix = CacheHelper.Arrondis.NombreDecimalesPrix;
                fDocLigne.DL_PrixUnitaire = Decimal.Round(ligneArticle.PrixUnitaire, arrondiPrix);
                if (document.IdDevise != 0)
                {
                    fDocLigne.DL_PUDevise = Decimal.Round(ligneArticle.PrixUnitaireDevise, arrondiPrix);
                }
            }

            // Fills the BC, BL, PL and DE dates and resets DO_DateLivr to the header's delivery
            // date.
            MapDates(fDocLigne, document, ligneArticle, CacheHelper);

            // Stock and internal rows keep empty tax slots; see ManageTaxe for which code is
            // applied to each slot.
            MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);

            MapRemises(fDocLigne, ligneArticle, CacheHelper);

            Devise devise = null;
            if (document.IdDevise != 0)
            {
                devise = GetDevise(document.IdDevise);
            }

            // Effective unit price: the HT or TTC price depending on LigneTTC, with the price type
            // forced to HT when the header has a currency.
            Tuple<decimal, TypePrix> fDocligneMontantTupleTTCInfo = GetPrixUnitaireEffectifInfo(ligneArticle, devise);
            fDocLigne.DL_TTC = (short)fDocligneMontantTupleTTCInfo.Item2;
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);
            fDocLigne.DL_FactPoids = (short)(article.FacturationPoids ? 1 : 0);

            // Weights are converted with the article's weight unit and the header provenance
            // before the amounts, which read DL_PoidsNet when the line is billed by weight.
            MapPoids(fDocLigne, article.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut, document.Provenance);

            // Quantity after the header's sign rule, rounded to quantity decimals; MapQuantites
            // copies it into the BC, BL, PL and DE columns unless the line gives those explicitly.
            decimal quantiteEffective = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, document);
            short arrondiQuantite = CacheHelper.Arrondis.NombreDecimalesQuantite;
            fDocLigne.DL_Qte = Decimal.Round(quantiteEffective, arrondiQuantite);

            MapQuantites(fDocLigne, document, quantiteEffective, arrondiQuantite, ligneArticle, CacheHelper);

            decimal prixUnitaireEffectif = fDocligneMontantTupleTTCInfo.Item1;
            // Needs DL_Qte, DL_TTC, DL_FactPoids, DL_PoidsNet, DO_Domaine, the three tax slots and
            // the three discounts already on the row.
            MapMontants(fDocLigne, prixUnitaireEffectif, ligneArticle.PrixUnitaireDevise, CacheHelper.Arrondis, Preferences, devise, document.CoursDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            // Line number 0 asks the cache for the next free number in the document.
            if (ligneArticle.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
            }
            // DL_NoRef counts rows of the same article in the document: 1 for the first such row,
            // 2 for the second, and so on.
            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.RefArticle);

            MapReferencesArticle(fDocLigne, ligneArticle, document, articleConteneurTypeCompose);

            MapDepot(fDocLigne, article, document);

            fDocLigne.DL_TypePL = GetTypePL(document);

            // The movement direction follows the sign of the requested quantity, with zero passed
            // as true like a positive quantity.
            fDocLigne.DL_MvtStock = (short)DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(document, article, ligneArticle.Quantite >= decimal.Zero, CacheHelper);

            fDocLigne.DL_TNomencl = GetDlTNomenclature(article, document);

            CategorieTarifaire categorieTarifaire = Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(document.IdCategorieTarifaire);
            // The DL_TTC kept on the row is this one, set from LigneTTC alone after MapMontants
            // ran with the earlier value derived for currency documents.
            fDocLigne.DL_TTC = (short)((ligneArticle.LigneTTC == TypePrix.TTC) ? 1 : 0);
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);
            // The packaging label is cut to 21 characters; the packaging quantity follows the
            // header sign rule and defaults to the effective quantity when the line gives 0.
            fDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 21);
            if (ligneArticle.QuantiteConditionnement != decimal.Zero)
            {
                fDocLigne.EU_Qte = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.QuantiteConditionnement, document);
            }
            else
            {
                fDocLigne.EU_Qte = quantiteEffective;
            }

            idEmplacement = ligneArticle.IdEmplacement;

            // The designation is cut to 69 characters.
            fDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation, 69);

            fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            fDocLigne.CO_No = ligneArticle.IdCollaborateur;
            // Restores the line's own delivery date after MapDates replaced it; both
            // DateTime.MinValue and MinDateValue count as unset.
            if (ligneArticle.DateLivraison != DateTime.MinValue && ligneArticle.DateLivraison != MinDateValue)
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // Fills the caller's line with the header depot when none is given; DE_No, first set
            // by MapDepot, is then overwritten with the line depot for stock-tracked articles.
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = document.IdDepot;
            }
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                fDocLigne.DE_No = ligneArticle.IdDepot;
            }

            MapPieceBC(fDocLigne, ligneArticle);
            MapPieceBL(fDocLigne, ligneArticle);
            MapPiecePL(fDocLigne, ligneArticle);

            // A non-zero CMUP given by the caller is kept unchanged; zero triggers CalculCMUP.
            if (ligneArticle.CMUP == decimal.Zero)
            {
                fDocLigne.DL_CMUP = CalculCMUP(document, ligneArticle, fDocLigne);
            }
            else
            {
                fDocLigne.DL_CMUP = ligneArticle.CMUP;
            }

            // Inserts the extra text row now and stores its id on the row.
            fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);

            // Must follow the CMUP step, because several branches read DL_CMUP and some overwrite
            // it.
            CalculPrixRU(document, ligneArticle, fDocLigne);

            MapPUBC(fDocLigne, ligneArticle);

            FDocLigneAdditionalData fDocLigneAdditionalData = new FDocLigneAdditionalData
            {
                ComplementLotSerie = ligneArticle.ComplementLotSerie,
                DateFabrication = ligneArticle.DateFabrication,
                DatePeremption = ligneArticle.DatePeremption,
                NumLotSerie = ligneArticle.NumLotSerie
            };

            return new Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>(fDocLigne, idEmplacement, fDocLigneAdditionalData);
        }

        /// <summary>
        /// Piece numbers are cut to 9 characters and null becomes empty; MapPieceBL and MapPiecePL
        /// apply the same rule to their columns.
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
        /// DL_PUBC is 0 for internal documents and stock movements, and the line's PrixUnitaireBC
        /// otherwise.
        /// </summary>
        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
            if (ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_PUBC = 0m;
                return;
            }
            switch (ligneArticle.TypeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                    fDocLigne.DL_PUBC = 0m;
                    break;
                default:
                    fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
                    break;
            }
        }
        /// <summary>
        /// Stores an extra text and returns its DT_No. A null or empty text returns 0, meaning no
        /// text. The row is inserted with DT_No 0 and read back by the cbMarq value the insert left
        /// on the object, to get the DT_No stored in the database.
        /// </summary>
        private int? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }

            F_DOCLIGNETEXTRepository f_DOCLIGNETEXTRepository = GetNewF_DOCLIGNETEXTRepository();
            F_DOCLIGNETEXT f_DOCLIGNETEXT = new F_DOCLIGNETEXT
            {
                DT_No = 0,
                DT_Text = texteSupplementaire,
                cbCreateur = "W100"
            };
            f_DOCLIGNETEXTRepository.Insert(f_DOCLIGNETEXT);

            f_DOCLIGNETEXT = f_DOCLIGNETEXTRepository.GetByWhere("cbmarq = @cbMarq", new List<SqlParameter> { new SqlParameter("@cbMarq", f_DOCLIGNETEXT.cbMarq) }).FirstOrDefault();

            return f_DOCLIGNETEXT.DT_No;
        }

        /// <summary>
        /// Builds component rows for a nomenclature article. For editable and ArticleLie articles,
        /// components are first taken from the caller's parameter dictionary under (article, gamme
        /// 1, gamme 2). If none are found, the stored nomenclature is used only when useSageProcess
        /// is true; otherwise the result is empty. Each component becomes rows through
        /// MapArticleNomenclature with the parent quantity.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(string refArticle, int idGamme1, int idGamme2, decimal quantiteArticleCompose, Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            Article article = GetArticle(refArticle);
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> nomenclatureList = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // CommercialeCompose components are generated unvalued, and
                // MapValoriseAndRefCompose later sets the same.
                bool ligneValorisee = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                // Both commercial types mark components as belonging to a composed container,
                // which MapReferencesArticle uses to skip the supplier reference in sales and
                // internal documents.
                bool articleConteneurTypeCompose = article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclatureArticleList = null;

                // The condition reduces to: editable nomenclature, or ArticleLie.
                if ((article.TypeNomenclature != TypeNomenclature.ArticleLie && article.AutorisationModificationNomenclatureEnSaisie) || article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    CleParametreNomenclatureDico cleParametreNomenclature = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);
                    List<DetailParametreNomenclature> detailParametreNomenclatureList = null;
                    if (parametreNomenclatureDico != null && parametreNomenclatureDico.Dico.TryGetValue(cleParametreNomenclature, out detailParametreNomenclatureList))
                    {
                        nomenclatureArticleList = ConvertToNomenclatureArticle(cleParametreNomenclature.RefArticle, detailParametreNomenclatureList);
                    }

                    // Components given by parameter must not have a nomenclature of their own; a
                    // null list passes.
                    CheckNomenclatureEnCascade(nomenclatureArticleList);
                }

                if (nomenclatureArticleList == null || nomenclatureArticleList.Count == 0)
                {
                    nomenclatureArticleList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();

                    if (useSageProcess)
                    {
                        IList<NomenclatureArticle> list = CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2);
                        foreach (NomenclatureArticle item in list)
                        {
                            nomenclatureArticleList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(item, null));
                        }
                    }
                }

                if (nomenclatureArticleList != null && nomenclatureArticleList.Count > 0)
                {
                    foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclatureArticle in nomenclatureArticleList)
                    {
                        List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> articleNomenclatureCompleteList = MapArticleNomenclature(tupleNomenclatureArticle.Item1, quantiteArticleCompose, document, ligneValorisee, guidCreateur, tupleNomenclatureArticle.Item2, articleConteneurTypeCompose, useSageProcess);
                        nomenclatureList.AddRange(articleNomenclatureCompleteList);
                    }
                }
            }

            return nomenclatureList;
        }

        /// <summary>
        /// Same flow as GetFDocLignesNomenclature, but components come only from the line's
        /// Nomenclature list with no stored fallback; an empty result lets MapInsert fall back to
        /// GetFDocLignesNomenclature.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(LigneArticleInsertNomenclature ligneArticle, Document document, Guid? guidCreateur, bool useSageProcess)
        {
            Article article = GetArticle(ligneArticle.RefArticle);
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> nomenclatureList = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                bool ligneValorisee = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                bool articleConteneurTypeCompose = article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose;


                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclatureArticleList = null;

                if ((article.TypeNomenclature != TypeNomenclature.ArticleLie && article.AutorisationModificationNomenclatureEnSaisie) || article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    nomenclatureArticleList = ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);
                    CheckNomenclatureEnCascade(nomenclatureArticleList);
                }

                if (nomenclatureArticleList != null && nomenclatureArticleList.Count > 0)
                {
                    foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclatureArticle in nomenclatureArticleList)
                    {
                        List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> articleNomenclatureCompleteList = MapArticleNomenclature(tupleNomenclatureArticle.Item1, ligneArticle.Quantite, document, ligneValorisee, guidCreateur, tupleNomenclatureArticle.Item2, articleConteneurTypeCompose, useSageProcess);
                        nomenclatureList.AddRange(articleNomenclatureCompleteList);
                    }
                }
            }

            return nomenclatureList;
        }

        /// <summary>
        /// Rejects any parameter component whose article has a nomenclature, limiting parameters to
        /// one level. It reads Item2, which ConvertToNomenclatureArticle fills for every tuple it
        /// builds.
        /// </summary>
        private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            if (tupleNomenclatureList != null)
            {
                foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclature in tupleNomenclatureList)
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
        /// Fresh row with every column set, using empty strings, zeros and MinDateValue rather than
        /// null, except for keys that later steps fill: article, composed reference, third party,
        /// domain, piece, tax codes, RP_Code and DL_Valorise. DL_NoRef starts at 1 and cbCreateur
        /// is a fixed value.
        /// </summary>
        private F_DOCLIGNE GetNewF_DOCLIGNE()
        {
            F_DOCLIGNE result = new F_DOCLIGNE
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
                DL_CMUP = decimal.Zero,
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
                DL_Frais = decimal.Zero,
                DL_Ligne = 0,
                DL_MontantHT = decimal.Zero,
                DL_MontantTTC = decimal.Zero,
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
                DL_PoidsBrut = decimal.Zero,
                DL_PoidsNet = decimal.Zero,
                DL_PrixRU = decimal.Zero,
                DL_PrixUnitaire = decimal.Zero,
                DL_PUBC = decimal.Zero,
                DL_PUDevise = decimal.Zero,
                DL_PUTTC = decimal.Zero,
                DL_Qte = decimal.Zero,
                DL_QteBC = decimal.Zero,
                DL_QteBL = decimal.Zero,
                DL_QtePL = decimal.Zero,
                DL_QteRessource = 0,
                DL_Remise01REM_Type = 0,
                DL_Remise01REM_Valeur = decimal.Zero,
                DL_Remise02REM_Type = 0,
                DL_Remise02REM_Valeur = decimal.Zero,
                DL_Remise03REM_Type = 0,
                DL_Remise03REM_Valeur = decimal.Zero,
                DL_Taxe1 = decimal.Zero,
                DL_Taxe2 = decimal.Zero,
                DL_Taxe3 = decimal.Zero,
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
                DL_DateDE = MinDateValue,
                DL_QteDE = decimal.Zero,
                DL_Operation = string.Empty,
                DL_NoSousTotal = 0,
                CA_No = 0
            };
            return result;
        }

        /// <summary>
        /// Next DL_NoRef for a new row: the highest DL_NoRef among the document's rows with the
        /// same article, or among rows with null AR_Ref when refArticle is null or empty, plus 1.
        /// No rows, or a NULL maximum, gives 1; existing values 1 and 2 give 3. The read uses
        /// NOLOCK, so rows of uncommitted transactions are counted too.
        /// </summary>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            short lastDlNoref = 0;

            IGenericRepositoryV1 repository = GetNewGenericRepository();

            string requete = $@"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    {Context.SchemaPrefix}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ";

            object refArticleDb = (object)refArticle ?? DBNull.Value;


            string requeteSuite;
            List<SqlParameter> prms = new List<SqlParameter>
            {
                new SqlParameter("@DoType", (short)typeDocument),
                new SqlParameter("@DoPiece", numeroDocument),
            };

            // An empty refArticle is handled like null, and only a non-empty one is passed as a
            // parameter.
            if (string.IsNullOrEmpty(refArticle))
            {
                requeteSuite = "AND AR_ref is null";
            }
            else
            {
                requeteSuite = $"AND Ar_ref = @ArRef";
                prms.Add(new SqlParameter("@ArRef", refArticleDb));
            }

            requete += $" {requeteSuite}";

            DataTable dataTableLastDlNoref = repository.GetData(requete, prms);
            if (dataTableLastDlNoref != null && dataTableLastDlNoref.Rows.Count > 0 && dataTableLastDlNoref.Rows[0][0] != DBNull.Value)
            {
                // Convert.ToInt16 throws OverflowException if the stored maximum exceeds the short
                // range.
                lastDlNoref = Convert.ToInt16(dataTableLastDlNoref.Rows[0][0]);
            }

            lastDlNoref++;

            return lastDlNoref;
        }

        /// <summary>
        /// Price for a generated component without one: the client's own tariff for the article and
        /// gammes first, then the tariff of the client's price category, else 0. Other domains
        /// throw NotImplementedException, which the nomenclature path does not reach, since
        /// MapInsert builds components only for sales and internal documents.
        /// </summary>
        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                {
                    var tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers, idGamme1, idGamme2);
                    if (tarifClient != null)
                    {
                        return tarifClient.PrixVente;
                    }
                    Client client = CacheHelper.GetClient(document.NumeroTiers);
                    var tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, client.IdCategorieTarifaire, idGamme1, idGamme2);
                    if (tarifArticle != null)
                    {
                        return tarifArticle.PrixVente;
                    }
                    return decimal.Zero;
                }
                default:
                    throw new NotImplementedException(string.Format("L'obtention du prix unitaire pour le domaine '{0}' n'est pas gérée dans cette version du framework !", document.Domaine));
            }
        }

        /// <summary>
        /// Turns one nomenclature entry into rows by building a LigneArticle for the component and
        /// passing it through CheckInfosInsertUpdate and MapInsert. With parameters, the caller's
        /// quantity, prices, taxes, discounts, lot, weights and free fields are used as given;
        /// without, the quantity is derived and a lot chosen automatically. MapInsert gets a null
        /// parameter dictionary, so a component with its own nomenclature takes its components from
        /// the stored nomenclature when useSageProcess is true.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapArticleNomenclature(NomenclatureArticle nomenclatureArticle, decimal quantite, Document document, bool ligneValorisee, Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature, bool articleConteneurTypeCompose, bool useSageProcess)
        {
            LigneArticle ligneArticle = new LigneArticle(document.TypeDocument)
            {
                NumeroDocument = document.NumeroDocument,
                EstValorise = ligneValorisee,
                RefArticle = nomenclatureArticle.refArticleComposant,
                IdGamme1 = nomenclatureArticle.IdGamme1,
                IdGamme2 = nomenclatureArticle.IdGamme2
            };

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
                // A null parameter price turns on automatic unit-price calculation; PrixUnitaire
                // is then 0 and is looked up below.
                ligneArticle.AdditionalParams = new AdditionalParams { CalculAutoPrixUnitaire = !detailParametreNomenclature.PrixUnitaire.HasValue };
                ligneArticle.InfosLibres = ListInfoLibre.Create(detailParametreNomenclature.InfoLibres);
            }
            else
            {
                // Variable quantities scale with the parent: 2 per unit for a parent of 5 gives
                // 10; a fixed quantity stays 2 whatever the parent quantity.
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite;
                }

                // For lot/serial articles on document types that need a number, the first
                // available lot with enough quantity in the depot is taken; none found throws.
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle))
                    && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                {
                    // IdDepot is still 0 on this new line, so this resolves to the header depot.
                    int idDepot = (ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot);
                    LotSerie lotSerie = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticle.RefArticle, idDepot, ligneArticle.Quantite).FirstOrDefault();

                    if (lotSerie == null)
                    {
                        throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " + ligneArticle.RefArticle + " !");
                    }

                    ligneArticle.NumLotSerie = lotSerie.NumLotSerie;
                }
            }

            // Components use the header depot in both branches, parameters included.
            ligneArticle.IdDepot = document.IdDepot;

            if (ligneArticle.PrixUnitaire == decimal.Zero)
            {
                ligneArticle.PrixUnitaire = GetPrixUnitaire(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
            }

            // With location management on, the component gets a location with available stock from
            // the emplacement helper.
            if (CacheHelper.GestionEmplacement)
            {
                DocLigneEmplacementHelper docLigneEmplacementHelper = GetNewDocLigneEmplacementHelper();
                ligneArticle.IdEmplacement = docLigneEmplacementHelper.GetIdEmplacementStockDispo(ligneArticle.IdDepot, ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            }

            CheckInfosInsertUpdate(ligneArticle, useSageProcess);
            return MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
        }

        /// <summary>
        /// Builds a LigneArticle from a row, mapping null columns to defaults and reading flags as
        /// true only when they equal 1. The header must be found through the cache, otherwise
        /// ArgumentException is thrown. Lot dates start at MinDateValue and are filled later by
        /// MapLignesInfoSupp; the fields shared by all line types are filled by MapLigne.
        /// </summary>
        private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
        {
            LigneArticle result = new LigneArticle((TypeDocument)objet.DO_Type)
            {
                RefArticle = objet.AR_Ref,
                RefArticleCompose = objet.AR_RefCompose,
                RefFournisseur = objet.AF_RefFourniss,
                RefClient = objet.AC_RefClient,
                Reference = objet.DO_Ref,
                CMUP = objet.DL_CMUP.GetValueOrDefault(),
                Conditionnement = objet.EU_Enumere,
                EstNomenclature = (objet.DL_TNomencl.GetValueOrDefault() == 1),
                EstValorise = (objet.DL_Valorise.GetValueOrDefault() == 1),
                IdDepot = objet.DE_No.GetValueOrDefault(),
                IdGamme1 = objet.AG_No1.GetValueOrDefault(),
                IdGamme2 = objet.AG_No2.GetValueOrDefault(),
                IdCollaborateur = objet.CO_No.GetValueOrDefault(),
                LigneTTC = (TypePrix)objet.DL_TTC.GetValueOrDefault()
            };

            result.MontantHT = objet.DL_MontantHT.GetValueOrDefault();
            result.MontantTTC = objet.DL_MontantTTC.GetValueOrDefault();
            var doPiece = CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece);
            if (doPiece == null)
            {
                TypeDocument typeDocument = (TypeDocument)objet.DO_Type;
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' est introuvable dans Sage !",
                    objet.DO_Piece, typeDocument));
            }
            result.PoidsBrut = objet.DL_PoidsBrut.GetValueOrDefault();
            result.PoidsNet = objet.DL_PoidsNet.GetValueOrDefault();
            result.PrixRevientUnitaire = objet.DL_PrixRU.GetValueOrDefault();
            result.PrixUnitaire = objet.DL_PrixUnitaire.GetValueOrDefault();
            result.PrixUnitaireBC = objet.DL_PUBC.GetValueOrDefault();
            result.PrixUnitaireDevise = objet.DL_PUDevise.GetValueOrDefault();
            result.PrixUnitaireTTC = objet.DL_PUTTC.GetValueOrDefault();
            result.Quantite = objet.DL_Qte.GetValueOrDefault();
            result.QuantiteBC = objet.DL_QteBC.GetValueOrDefault();
            result.QuantiteBL = objet.DL_QteBL.GetValueOrDefault();
            result.QuantitePL = objet.DL_QtePL.GetValueOrDefault();
            result.QuantiteDE = objet.DL_QteDE.GetValueOrDefault();
            result.QuantiteConditionnement = objet.EU_Qte.GetValueOrDefault();
            result.SectionAnalytique = objet.CA_Num;
            result.EstTypeRemisePied = (objet.DL_TRemPied.GetValueOrDefault() == 1);
            result.EstTypeRemiseExceptionnelle = (objet.DL_TRemExep.GetValueOrDefault() == 1);
            result.RemiseType1 = (RemiseTypeLigne)objet.DL_Remise01REM_Type.GetValueOrDefault();
            result.RemiseType2 = (RemiseTypeLigne)objet.DL_Remise02REM_Type.GetValueOrDefault();
            result.RemiseType3 = (RemiseTypeLigne)objet.DL_Remise03REM_Type.GetValueOrDefault();
            result.RemiseValeur1 = objet.DL_Remise01REM_Valeur.GetValueOrDefault();
            result.RemiseValeur2 = objet.DL_Remise02REM_Valeur.GetValueOrDefault();
            result.RemiseValeur3 = objet.DL_Remise03REM_Valeur.GetValueOrDefault();
            result.CodeTaxe1 = objet.DL_CodeTaxe1;
            result.CodeTaxe2 = objet.DL_CodeTaxe2;
            result.CodeTaxe3 = objet.DL_CodeTaxe3;
            result.Taux1 = objet.DL_Taxe1.GetValueOrDefault();
            result.Taux2 = objet.DL_Taxe2.GetValueOrDefault();
            result.Taux3 = objet.DL_Taxe3.GetValueOrDefault();
            result.TypeTaux1 = (TypeTauxTaxe)objet.DL_TypeTaux1.GetValueOrDefault();
            result.TypeTaux2 = (TypeTauxTaxe)objet.DL_TypeTaux2.GetValueOrDefault();
            result.TypeTaux3 = (TypeTauxTaxe)objet.DL_TypeTaux3.GetValueOrDefault();
            result.TypeTaxe1 = (TypeTaxe)objet.DL_TypeTaxe1.GetValueOrDefault();
            result.TypeTaxe2 = (TypeTaxe)objet.DL_TypeTaxe2.GetValueOrDefault();
            result.TypeTaxe3 = (TypeTaxe)objet.DL_TypeTaxe3.GetValueOrDefault();
            result.DateLivraison = (objet.DO_DateLivr.HasValue ? objet.DO_DateLivr.GetValueOrDefault() : MinDateValue);
            result.DateFabrication = MinDateValue;
            result.DatePeremption = MinDateValue;
            result.FacturationPoids = (objet.DL_FactPoids.GetValueOrDefault() == 1);

            return result;
        }

        /// <summary>
        /// Text lines only take their type here; MapLigne then sets designation, numbers, dates and
        /// free fields.
        /// </summary>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            LigneTexte result = new LigneTexte((TypeDocument)objet.DO_Type);

            return result;
        }

        /// <summary>
        /// Reads back the layout written by MapInsert(LigneTotal), where the amounts sit in the
        /// unit-price columns.
        /// </summary>
        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            LigneTotal ligneTotal = new LigneTotal((TypeDocument)objet.DO_Type)
            {
                MontantHT = objet.DL_PrixUnitaire.GetValueOrDefault(),
                MontantTTC = objet.DL_PUTTC.GetValueOrDefault(),
                PoidsBrut = objet.DL_PoidsBrut.GetValueOrDefault(),
                PoidsNet = objet.DL_PoidsNet.GetValueOrDefault(),
                Quantite = objet.DL_Qte.GetValueOrDefault()
            };

            return ligneTotal;
        }

        /// <summary>
        /// Sets which rows carry value in a composition and links component rows to the parent
        /// reference. In sales and internal documents, plain, fabrication and linked articles are
        /// valued with no composed reference; for CommercialeCompose the parent is valued and
        /// components unvalued; for CommercialeComposant the parent is unvalued and components keep
        /// their DL_Valorise. In other domains the row is valued and unlinked. UpdateTotalDocument
        /// sums valued rows only.
        /// </summary>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle, IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
        {
            if (fDocLigneArticle.DO_Domaine == (short)DomaineDocument.Vente || fDocLigneArticle.DO_Domaine == (short)DomaineDocument.DocumentInterne)
            {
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
                        if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
                        {
                            foreach (var fDocLigne in FDocligneNomenclatureList)
                            {
                                fDocLigne.DL_Valorise = 0;
                                fDocLigne.AR_RefCompose = article.Reference;
                            }
                        }

                        break;

                    case TypeNomenclature.CommercialeComposant:

                        fDocLigneArticle.DL_Valorise = 0;
                        fDocLigneArticle.AR_RefCompose = article.Reference;
                        foreach (var fDocLigne in FDocligneNomenclatureList)
                        {
                            fDocLigne.AR_RefCompose = article.Reference;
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
        /// Fills supplier and client references by domain. In sales the client reference comes from
        /// the cache for the article, third party and gammes, and the supplier reference is copied
        /// except for components of composed articles. Purchase and stock rows copy the supplier
        /// reference with an empty client one; internal rows follow the sales rule for the supplier
        /// reference and get an empty client one.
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
            }
        }

        /// <summary>
        /// Fills the three tax slots of a sales or purchase row; stock and internal rows keep empty
        /// slots. With useSageProcess the default codes for the article, domain, accounting
        /// category and line date are computed first.
        /// </summary>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            if (ligneArticle.Domaine == DomaineDocument.Stock || ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                return;
            }
            string codeTaxe1 = null;
            string codeTaxe2 = null;
            string codeTaxe3 = null;
            Article article = GetArticle(ligneArticle.RefArticle);
            Document document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (useSageProcess)
            {
                Tuple<string, string, string> codeTaxes = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable, ligneArticle.Date);
                codeTaxe1 = codeTaxes.Item1;
                codeTaxe2 = codeTaxes.Item2;
                codeTaxe3 = codeTaxes.Item3;
            }
            ManageTaxe1(ligneArticle, document, codeTaxe1, fDocLigne, useSageProcess);
            ManageTaxe2(ligneArticle, document, codeTaxe2, fDocLigne, useSageProcess);
            ManageTaxe3(ligneArticle, document, codeTaxe3, fDocLigne, useSageProcess);
        }

        /// <summary>
        /// Binds the slot-1 columns through setters so ManageTaxe can serve every slot; ManageTaxe2
        /// and ManageTaxe3 bind slots 2 and 3 the same way.
        /// </summary>
        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = (string s) => fDocLigne.DL_CodeTaxe1 = s;
            Action<decimal> fDocLigneDlTaxeSetter = (decimal s) => fDocLigne.DL_Taxe1 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = (short s) => fDocLigne.DL_TypeTaxe1 = s;
            Action<short> fDocLigneDlTypeTauxSetter = (short s) => fDocLigne.DL_TypeTaux1 = s;
            this.ManageTaxe(codeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = (string s) => fDocLigne.DL_CodeTaxe2 = s;
            Action<decimal> fDocLigneDlTaxeSetter = (decimal s) => fDocLigne.DL_Taxe2 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = (short s) => fDocLigne.DL_TypeTaxe2 = s;
            Action<short> fDocLigneDlTypeTauxSetter = (short s) => fDocLigne.DL_TypeTaux2 = s;
            ManageTaxe(codeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = (string s) => fDocLigne.DL_CodeTaxe3 = s;
            Action<decimal> fDocLigneDlTaxeSetter = (decimal s) => fDocLigne.DL_Taxe3 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = (short s) => fDocLigne.DL_TypeTaxe3 = s;
            Action<short> fDocLigneDlTypeTauxSetter = (short s) => fDocLigne.DL_TypeTaux3 = s;
            ManageTaxe(codeTaxe3Db, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// Chooses the code for one slot: with useSageProcess a code given on the line wins over
        /// the computed one, and without it only the line's code is applied. Example: line code
        /// empty and computed code present → the computed code is applied; useSageProcess false and
        /// line code empty → the slot stays empty.
        /// </summary>
        private void ManageTaxe(string codeTaxeDetermineDepuisSage, string codeTaxeLigneArticle, decimal tauxTaxeLigneArticle, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter, bool useSageProcess)
        {
            if (useSageProcess)
            {
                if (!string.IsNullOrEmpty(codeTaxeLigneArticle))
                {
                    this.ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
                else
                {
                    this.ApplyTaxe(codeTaxeDetermineDepuisSage, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
            }
            else
            {
                this.ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// Writes code, rate, tax type and rate type through the tax-code helper and the setters;
        /// an empty code leaves the slot as GetNewF_DOCLIGNE set it.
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
        /// DL_TypePL for sales and purchase invoices by provenance: 1 for FactureDeRetour, 2 for
        /// FactureAvoir, 3 for Rectificatif; every other case gives 0.
        /// </summary>
        private short GetTypePL(Document document)
        {
            if (document.TypeDocument == TypeDocument.FactureVente || document.TypeDocument == TypeDocument.FactureAchat)
            {
                switch (document.Provenance)
                {
                    case ProvenanceDocument.FactureDeRetour:
                        return 1;
                    case ProvenanceDocument.FactureAvoir:
                        return 2;
                    case ProvenanceDocument.Rectificatif:
                        return 3;
                }
            }
            return 0;
        }

        private UniteVente GetUniteVente(Document document, Article article)
        {
            int idUniteVente = article.IdUniteVente;
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    break;
                case DomaineDocument.Achat:
                {
                    ArticleFournisseur articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    if (articleFournisseur != null)
                    {
                        idUniteVente = articleFournisseur.IdUnite;
                    }
                    break;
                }
            }
            return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUniteVente);
        }

        /// <summary>
        /// Returns the header from the per-instance memo, loading it from the cache on first use. A
        /// missing header throws ArgumentException and is not memoised, so a later call tries
        /// again.
        /// </summary>
        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = null;
            Tuple<TypeDocument, string> cle = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
            if (!DocumentByIdentifiantDico.TryGetValue(cle, out document))
            {
                document = CacheHelper.GetDocument(typeDocument, numeroDocument);
                if (document == null)
                {
                    throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));
                }
                DocumentByIdentifiantDico.Add(cle, document);
            }
            return document;
        }

        /// <summary>
        /// Same lookup plus an in-use check, which runs on every call since the memo does not store
        /// that state.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = this.GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);

            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));
            }

            return document;
        }

        /// <summary>
        /// Memoised third-party lookup: a missing third party throws ArgumentException, and a null
        /// number throws ArgumentNullException from the dictionary.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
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
        /// Turns caller-given component details into nomenclature entries for the composed article,
        /// keeping each detail as Item2 for MapArticleNomenclature. A blank composed reference or
        /// an empty list yields an empty list.
        /// </summary>
        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            List<Tuple<NomenclatureArticle, DetailParametreNomenclature>> result = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();

            if (string.IsNullOrWhiteSpace(refArticleCompose) || detailParametreNomenclatureList == null || detailParametreNomenclatureList.Count == 0)
            {
                return result;
            }

            foreach (DetailParametreNomenclature detailParametreNomenclature in detailParametreNomenclatureList)
            {
                NomenclatureArticle nomenclature = new NomenclatureArticle
                {
                    IdGamme1 = detailParametreNomenclature.IdGamme1,
                    IdGamme2 = detailParametreNomenclature.IdGamme2,
                    Quantite = detailParametreNomenclature.Quantite,
                    RefArticleCompose = refArticleCompose,
                    refArticleComposant = detailParametreNomenclature.RefArticle,
                    PoidsNet = detailParametreNomenclature.PoidsNet,
                    PoidsBrut = detailParametreNomenclature.PoidsBrut
                };

                result.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(nomenclature, detailParametreNomenclature));
            }

            return result;
        }

        /// <summary>
        /// Non-zero BC, BL and PL quantities given on the line win, rounded to quantity decimals;
        /// zero ones are derived from the document type. The DE quantity is always derived.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            if (ligneArticle.QuantiteBC != decimal.Zero)
            {
                fDocLigne.DL_QteBC = decimal.Round(ligneArticle.QuantiteBC, arrondiQuantite);
            }
            else
            {
                MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            }
            if (ligneArticle.QuantiteBL != decimal.Zero)
            {
                fDocLigne.DL_QteBL = decimal.Round(ligneArticle.QuantiteBL, arrondiQuantite);
            }
            else
            {
                MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            }
            if (ligneArticle.QuantitePL != decimal.Zero)
            {
                fDocLigne.DL_QtePL = decimal.Round(ligneArticle.QuantitePL, arrondiQuantite);
            }
            else
            {
                MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            }
            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Overload used for total rows, where every quantity column is derived from the document
        /// type.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
            MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// DL_QteBC is set for the sales and purchase types listed; stock and internal documents
        /// keep 0.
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
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    fDocLigne.DL_QteBC = decimal.Round(quantite, arrondiQuantite);
                    break;
            }
        }

        /// <summary>
        /// DL_QteBL is set from preparation onward in sales and purchase, and for internal
        /// documents whose movement is neither Aucun nor EntreeStock.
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
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    fDocLigne.DL_QteBL = decimal.Round(quantite, arrondiQuantite);
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.EntreeStock:
                            break;
                        default:
                            fDocLigne.DL_QteBL = decimal.Round(quantite, arrondiQuantite);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// DL_QtePL is set for sales from order to credit note, and for sales invoices of Normale,
        /// FactureDeRetour or FactureAvoir provenance.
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
                    fDocLigne.DL_QtePL = decimal.Round(quantite, arrondiQuantite);
                    break;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_QtePL = decimal.Round(quantite, arrondiQuantite);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// DL_QteDE is set for every sales document and for the purchase types listed, where
        /// invoices need Normale, FactureDeRetour or FactureAvoir provenance.
        /// </summary>
        private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            bool calcul = false;

            if (document.Domaine == DomaineDocument.Vente)
            {
                calcul = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    calcul = true;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            calcul = true;
                            break;
                    }
                    break;
            }

            if (calcul)
            {
                fDocLigne.DL_QteDE = decimal.Round(quantite, arrondiQuantite);
            }
        }

        /// <summary>
        /// Internal documents get no line discounts; other documents copy the three type and value
        /// pairs as given.
        /// </summary>
        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            if (cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument).Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_Remise01REM_Type = 0;
                fDocLigne.DL_Remise02REM_Type = 0;
                fDocLigne.DL_Remise03REM_Type = 0;
                fDocLigne.DL_Remise01REM_Valeur = decimal.Zero;
                fDocLigne.DL_Remise02REM_Valeur = decimal.Zero;
                fDocLigne.DL_Remise03REM_Valeur = decimal.Zero;
            }
            else
            {
                fDocLigne.DL_Remise01REM_Type = (short)ligneArticle.RemiseType1;
                fDocLigne.DL_Remise02REM_Type = (short)ligneArticle.RemiseType2;
                fDocLigne.DL_Remise03REM_Type = (short)ligneArticle.RemiseType3;
                fDocLigne.DL_Remise01REM_Valeur = ligneArticle.RemiseValeur1;
                fDocLigne.DL_Remise02REM_Valeur = ligneArticle.RemiseValeur2;
                fDocLigne.DL_Remise03REM_Valeur = ligneArticle.RemiseValeur3;
            }
        }

        /// <summary>
        /// Line weights are multiplied by a factor into grams that depends on provenance and the
        /// article's weight unit.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
        {
            decimal facteurConversionEnGrammes = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);
            fDocLigne.DL_PoidsBrut = (facteurConversionEnGrammes * poidsBrut);
            fDocLigne.DL_PoidsNet = (facteurConversionEnGrammes * poidsNet);
        }

        /// <summary>
        /// Collects the taxes and discounts already on the row and the net weight in the
        /// preferences unit, then lets MontantHelper compute unit prices, HT and TTC amounts and
        /// the currency price, written back through the setters. DO_Domaine.Value throws if
        /// MapChampsObligatoire has not run first.
        /// </summary>
        private void MapMontants(F_DOCLIGNE fDocLigne, decimal prixUnitaireEffectif, decimal prixUnitaireDevise, Arrondis arrondis, Preferences preferences, Devise devise, decimal coursDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            IEnumerable<TaxeData> taxesList = GetTaxeDatas(fDocLigne);
            Tuple<decimal?, short?>[] remiseList = new Tuple<decimal?, short?>[]
            {
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur, fDocLigne.DL_Remise01REM_Type),
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur, fDocLigne.DL_Remise02REM_Type),
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur, fDocLigne.DL_Remise03REM_Type)
            };
            decimal? poidsNetArticle = new decimal?(DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids));

            MontantHelper.MapMontants(prixUnitaireEffectif, prixUnitaireDevise, fDocLigne.DL_Qte.GetValueOrDefault(), poidsNetArticle.GetValueOrDefault(), arrondis, fDocLigne.DL_TTC.GetValueOrDefault() == 1,
                ((DomaineDocument)(short)fDocLigne.DO_Domaine.Value),
                taxesList, remiseList, devise, coursDevise,
                new Action<decimal>((decimal d) => fDocLigne.DL_PrixUnitaire = d),
                new Action<decimal>((decimal d) => fDocLigne.DL_PUTTC = d),
                new Action<decimal>((decimal d) => fDocLigne.DL_MontantHT = d),
                new Action<decimal>((decimal d) => fDocLigne.DL_MontantTTC = d),
                new Action<decimal>((decimal d) => fDocLigne.DL_PUDevise = d),
                fDocLigne.DL_FactPoids == 1, prixUnitaireDeviseCalculeAutomatiquement);
        }

        /// <summary>
        /// The delivery date always comes from the header here. BC, BL and PL dates given on the
        /// line win unless equal to DateTime.MinValue, otherwise they are derived from the document
        /// type; the DE date is always derived.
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
                this.MapDatePL(fDocLigne, document);
            }
            MapDateDE(fDocLigne, document);
        }

        /// <summary>
        /// DL_DateBC takes the header date from order onward in sales and from preparation onward
        /// in purchase; other types keep MinDateValue.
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
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                    fDocLigne.DL_DateBC = document.Date;
                    break;
            }
        }

        /// <summary>
        /// DL_DateBL takes the header date from delivery onward, for stock movements, and for
        /// internal documents with an entry or exit movement.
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
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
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
        /// DL_DatePL takes the header date for sales documents from preparation to invoice.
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
        /// DL_DateDE takes the header date for every sales document and for the purchase types
        /// listed, with the same provenance rule as MapQuantiteDE.
        /// </summary>
        private void MapDateDE(F_DOCLIGNE fDocLigne, Document document)
        {
            bool calcul = false;

            if (document.Domaine == DomaineDocument.Vente)
            {
                calcul = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    calcul = true;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            calcul = true;
                            break;
                    }
                    break;

            }

            if (calcul)
            {
                fDocLigne.DL_DateDE = document.Date;
            }
        }

        /// <summary>
        /// Sales, purchase and internal rows use the header depot, or 0 for untracked articles; any
        /// other domain gets depot 1.
        /// </summary>
        private void MapDepot(F_DOCLIGNE fDocLigne, Article article, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.Achat:
                case DomaineDocument.DocumentInterne:
                    fDocLigne.DE_No = (article.TypeSuiviStock == TypeSuiviStock.Aucun ? 0 : document.IdDepot);
                    break;

                default:
                    fDocLigne.DE_No = 1;
                    break;
            }
        }

        /// <summary>
        /// Copies the header identity (domain, type, third party, piece, date) onto the row;
        /// MapDates, MapMontants and MapValoriseAndRefCompose read these columns.
        /// </summary>
        private void MapChampsObligatoire(F_DOCLIGNE fDocLigne, Document document)
        {
            fDocLigne.DO_Domaine = (short)document.Domaine;
            fDocLigne.DO_Type = (short)document.TypeDocument;
            fDocLigne.CT_Num = document.NumeroTiers;
            fDocLigne.DO_Piece = document.NumeroDocument;
            fDocLigne.DO_Date = document.Date;
        }

        private IEnumerable<TaxeData> GetTaxeDatas(F_DOCENTETE fDocEntete)
        {
            if (fDocEntete == null)
            {
                return null;
            }

            IList<TaxeData> taxeDataList = new List<TaxeData>();

            for (short i = 1; i <= 3; i++)
            {
                TaxeData taxeData = GetTaxeData(i, fDocEntete);
                if (taxeData != null)
                {
                    taxeDataList.Add(taxeData);
                }
            }

            return taxeDataList;
        }

        private TaxeData GetTaxeData(short index, F_DOCENTETE fDocEntete)
        {
            switch (index)
            {
                case 1:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux1, fDocEntete.DO_Taxe1, fDocEntete.DO_TypeTaxe1);
                case 2:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux2, fDocEntete.DO_Taxe2, fDocEntete.DO_TypeTaxe2);
                case 3:
                    return TaxeData.CreateTaxeData(fDocEntete.DO_TypeTaux3, fDocEntete.DO_Taxe3, fDocEntete.DO_TypeTaxe3);
            }
            return null;
        }

        /// <summary>
        /// Tax data for the three slots of a row; slots for which CreateTaxeData returns null are
        /// skipped, and a null row returns null.
        /// </summary>
        private IEnumerable<TaxeData> GetTaxeDatas(F_DOCLIGNE fDocligne)
        {
            if (fDocligne == null)
            {
                return null;
            }

            IList<TaxeData> taxeDataList = new List<TaxeData>();

            for (short i = 1; i <= 3; i++)
            {
                TaxeData taxeData = GetTaxeData(i, fDocligne);
                if (taxeData != null)
                {
                    taxeDataList.Add(taxeData);
                }
            }

            return taxeDataList;
        }

        private TaxeData GetTaxeData(short index, F_DOCLIGNE fDocLigne)
        {
            switch (index)
            {
                case 1:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux1, fDocLigne.DL_Taxe1, fDocLigne.DL_TypeTaxe1);
                case 2:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux2, fDocLigne.DL_Taxe2, fDocLigne.DL_TypeTaxe2);
                case 3:
                    return TaxeData.CreateTaxeData(fDocLigne.DL_TypeTaux3, fDocLigne.DL_Taxe3, fDocLigne.DL_TypeTaxe3);
            }
            return null;
        }

        /// <summary>
        /// Shipping settings are refused with ApplicationException for stock and internal
        /// documents.
        /// </summary>
        private void ThrowExceptionIFDomaineNotValideForExpedition(Document document)
        {
            DomaineDocument domaine = document.Domaine;
            if (domaine == DomaineDocument.Stock || domaine == DomaineDocument.DocumentInterne)
            {
                throw new ApplicationException("Il n'est pas possible de définir des modes d'expédition sur les documents du domaine " + domaine.ToString() + " !");
            }
        }

        /// <summary>
        /// Accounted invoices cannot be changed, so fee and mode updates throw ApplicationException
        /// for them.
        /// </summary>
        private void ThrowExceptionIfDocumentComptabilise(Document document)
        {
            TypeDocument typeDocument = document.TypeDocument;
            if (typeDocument == TypeDocument.FactureComptabiliseeAchat || typeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new ApplicationException("Il n'est pas possible de modifier un document comptabilisé !");
            }
        }

        private IEnumerable<Tuple<short, string, short>> GetProvenanceDocuments(IEnumerable<F_DOCLIGNE> lignes)
        {
            var groups = lignes.Select(o => new { DoPiece = o.DO_Piece, DoType = o.DO_Type }).Distinct()
                    .GroupBy(o => o.DoType, (key, g) => new { Key = key, NumDocs = g != null ? g.Select(i => i.DoPiece).Distinct() : null });

            List<string> whereClauseList = new List<string>();
            List<SqlParameter> prms = new List<SqlParameter>();
            int numParam = 0;
            foreach (var g in groups.ToList())
            {
                numParam++;
                string paramDoType = $"@p{numParam}";
                prms.Add(new SqlParameter(paramDoType, g.Key));
                Tuple<string, IEnumerable<SqlParameter>> inClause = GetInClause(g.NumDocs, ref numParam);
                prms.AddRange(inClause.Item2);
                whereClauseList.Add($"(DO_Type = {paramDoType} AND DO_Piece IN ({inClause.Item1}))");
            }

            string requete = $"SELECT Do_piece,do_type,do_provenance FROM F_DOCENTETE WHERE {string.Join(" OR ", whereClauseList)}";

            List<Tuple<short, string, short>> output = null;

            var dataTableLastDlNoref = GetNewGenericRepository().GetData(requete, prms);

            if (dataTableLastDlNoref?.Rows != null && dataTableLastDlNoref.Rows?.Count >= 0)
            {
                output = new List<Tuple<short, string, short>>();
                foreach (DataRow row in dataTableLastDlNoref.Rows)
                {
                    short doType = 0;
                    string doPiece = null;
                    short doProvenance = 0;

                    var data = row[0];

                    if (data != DBNull.Value)
                    {
                        doPiece = Convert.ToString(data);
                    }

                    data = row[1];

                    if (data != DBNull.Value)
                    {
                        doType = Convert.ToInt16(data);
                    }

                    data = row[2];

                    if (data != DBNull.Value)
                    {
                        doProvenance = Convert.ToInt16(data);
                    }

                    output.Add(new Tuple<short, string, short>(doType, doPiece, doProvenance));
                }
            }
            return output;
        }

        private Tuple<string, IEnumerable<SqlParameter>> GetInClause(IEnumerable<string> numeroDocuments, ref int paramIndex)
        {
            List<SqlParameter> prms = new List<SqlParameter>();
            List<string> prmNameList = new List<string>();
            foreach (var numeroDocument in numeroDocuments)
            {
                paramIndex++;
                string paramName = $"@p{paramIndex}";
                prmNameList.Add(paramName);
                prms.Add(new SqlParameter(paramName, numeroDocument));
            }
            return new Tuple<string, IEnumerable<SqlParameter>>(string.Join(", ", prmNameList), prms);
        }

        private Devise GetDevise(short idDevise)
        {
            return CacheHelper.GetDevise(idDevise);
        }

        /// <summary>
        /// Example: LigneTTC TTC and PrixUnitaireTTC 120 without currency give (120, TTC); with a
        /// currency they give (120, HT).
        /// </summary>
        private Tuple<decimal, TypePrix> GetPrixUnitaireEffectifInfo(LigneArticle ligneArticle, Devise devise)
        {
            TypePrix ttc = ligneArticle.LigneTTC;
            if (devise != null)
            {
                ttc = TypePrix.HT;
            }

            return new Tuple<decimal, TypePrix>((ligneArticle.LigneTTC == TypePrix.HT ? ligneArticle.PrixUnitaire : ligneArticle.PrixUnitaireTTC), ttc);
        }

        /// <summary>
        /// Repositories are created per call on the shared Context.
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

        /// <summary>
        /// Checker, stock and emplacement helpers receive this instance's CacheHelper, so they work
        /// from the same cached data.
        /// </summary>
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
            // The tax-code helper is given MinDateValue as its placeholder date.
            return new CodeTaxeHelper(Manager, MinDateValue);
        }

        private ICacheHelper GetNewCacheHelper()
        {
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

        /// <summary>
        /// The shipping-fee checker is built from the I7_70 namespace and holds no reference to
        /// this instance.
        /// </summary>
        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            return new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.FraisPortDocumentChecker();
        }

        #endregion
    }
}
