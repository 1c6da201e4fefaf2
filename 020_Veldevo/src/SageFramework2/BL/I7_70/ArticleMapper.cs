/*
 * Maps stock items between the Article business model and F_ARTICLE rows, and supplies the hooks
 * of the AbstractMapper base for reading, inserting and updating them. A row becomes an
 * ArticleGamme when AR_Type is 1 and an ArticleStandard otherwise. Writing copies business values
 * back with text lengths limited and negative amounts clamped. Reads rely on the statistic label
 * list that PreLoadDataForReading fills and ReleaseLoadedDataForReading drops. On insert,
 * PreInsert applies family defaults and the three fixed-fee slots over the mapped row, ends with
 * CheckMappedValues, and PreTraitementCriteria excludes rows whose AR_Type is 2.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Binds Article to F_ARTICLE through F_ARTICLERepository. The protected overrides are hooks of
    /// the base class, and the public members add lookups by reference, field copying and a
    /// tracking clone.
    /// </summary>
    internal class ArticleMapper : AbstractMapper<Article, F_ARTICLE, F_ARTICLERepository>, IArticleMapper
    {
        /// <summary>
        /// Column name of the item reference. It is used in raw SQL where clauses, as the column of
        /// CriteriaComparison objects, and as the target of the Reference key in the field
        /// dictionary.
        /// </summary>
        private const string SqlFieldNameArRef = "AR_Ref";

        /// <summary>
        /// Statistic labels cached for the current read. PreLoadDataForReading fills them,
        /// ReleaseLoadedDataForReading clears them and sets the field to null, and
        /// AddToArticleStatistiqueList searches them by id while each row is mapped.
        /// </summary>
        private List<IntituleStatistique> _intituleStatistiques;

        /// <summary>
        /// Only the helper holder is passed on; the second base argument is null.
        /// </summary>
        public ArticleMapper(IHelperHolder helperHolder) 
            : base(helperHolder, null)
        {
        }

        /// <summary>
        /// Returns the cbMarq of the row whose AR_Ref equals the reference, or 0 when no row
        /// matches. With several matches, the first returned row wins.
        /// </summary>
        public int GetCbMarq(string reference)
        {
            // GetNewRepository builds a fresh repository on the shared Context for each call.
            var repo = GetNewRepository();

            // The reference is sent as a SqlParameter and never concatenated into the where text.
            // This query goes to the repository directly rather than through GetByCriteria, so the
            // AR_Type restriction of PreTraitementCriteria is not added to it.
            const string where = SqlFieldNameArRef + " = @AR_Ref";
            var sqlParams = new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", reference)
            };

            var fArticle = repo.GetByWhere(where, sqlParams).FirstOrDefault();

            return fArticle?.cbMarq ?? 0;
        }

        /// <summary>
        /// Looks up one item by reference through the criteria path. The result is already mapped
        /// to ArticleGamme or ArticleStandard, with its statistics and fees.
        /// </summary>
        public Article GetArticle(string reference)
        {
            // A null or empty reference returns null without touching the database.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            var criteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);

            // With no match, FirstOrDefault yields null.
            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Passes criteria, ordering and paging straight to the base query. The zero paging
        /// defaults are handed on as given, and their meaning is decided there.
        /// </summary>
        public List<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Counts rows for the same kind of criteria the list query accepts; a null criteria is
        /// passed on unchanged.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Copies editable business fields from one item onto another in place. Among others,
        /// Reference, TypeArticle, CodeFamille, PrixUnitaireNet, the fixed fees and the statistic
        /// list are not copied, so the target keeps its own. Both arguments are dereferenced at
        /// once, so neither may be null.
        /// </summary>
        public void CopyData(Article articleFrom, Article articleTo)
        {
            articleTo.CodeBarres = articleFrom.CodeBarres;
            articleTo.CodeEDI = articleFrom.CodeEDI;
            articleTo.Coefficient = articleFrom.Coefficient;
            articleTo.Contremarque = articleFrom.Contremarque;
            articleTo.DelaiLivraison = articleFrom.DelaiLivraison;
            articleTo.EstEnSommeil = articleFrom.EstEnSommeil;
            articleTo.FacturationForfait = articleFrom.FacturationForfait;
            articleTo.FacturationPoids = articleFrom.FacturationPoids;
            articleTo.Garantie = articleFrom.Garantie;
            articleTo.HorsStatistique = articleFrom.HorsStatistique;
            articleTo.IdCatalogue1 = articleFrom.IdCatalogue1;
            articleTo.IdCatalogue2 = articleFrom.IdCatalogue2;
            articleTo.IdCatalogue3 = articleFrom.IdCatalogue3;
            articleTo.IdCatalogue4 = articleFrom.IdCatalogue4;
            articleTo.Intitule = articleFrom.Intitule;
            articleTo.IdUniteVente = articleFrom.IdUniteVente;
            articleTo.Langue1 = articleFrom.Langue1;
            articleTo.Langue2 = articleFrom.Langue2;
            articleTo.NonImpression = articleFrom.NonImpression;
            articleTo.Photo = articleFrom.Photo;
            articleTo.PoidsBrut = articleFrom.PoidsBrut;
            articleTo.PoidsNet = articleFrom.PoidsNet;
            articleTo.PrixAchat = articleFrom.PrixAchat;
            articleTo.PrixVente = articleFrom.PrixVente;
            articleTo.Publie = articleFrom.Publie;
            articleTo.Statistique1 = articleFrom.Statistique1;
            articleTo.Statistique2 = articleFrom.Statistique2;
            articleTo.Statistique3 = articleFrom.Statistique3;
            articleTo.Statistique4 = articleFrom.Statistique4;
            articleTo.Statistique5 = articleFrom.Statistique5;
            articleTo.Transfere = articleFrom.Transfere;
            articleTo.TypeEscompte = articleFrom.TypeEscompte;
            articleTo.TypeNomenclature = articleFrom.TypeNomenclature;
            articleTo.TypeSuiviStock = articleFrom.TypeSuiviStock;
            articleTo.UnitePoids = articleFrom.UnitePoids;
            articleTo.VenteAuDebit = articleFrom.VenteAuDebit;
            // InfosLibres is assigned rather than merged, so the target takes the source's
            // collection as a whole.
            articleTo.InfosLibres = articleFrom.InfosLibres;
            articleTo.Createur = articleFrom.Createur;
            articleTo.DateModification = articleFrom.DateModification;
            articleTo.EstEnPrixTTTC = articleFrom.EstEnPrixTTTC;

            // Subtype fields move only when both items report the same TypeArticle, and the as
            // casts rely on TypeArticle matching the runtime class. Example: a Gamme source and a
            // Standard target copy neither the IdGamme fields nor IdConditionnement.
            if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
            {
                var gammeFrom = articleFrom as ArticleGamme;
                var gammeTo = articleTo as ArticleGamme;

                gammeTo.IdGamme1 = gammeFrom.IdGamme1;
                gammeTo.IdGamme2 = gammeFrom.IdGamme2;
            }

            if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
            {
                var standardFrom = articleFrom as ArticleStandard;
                var standardTo = articleTo as ArticleStandard;

                standardTo.IdConditionnement = standardFrom.IdConditionnement;
            }

            articleTo.DateCreation = articleFrom.DateCreation;
            articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
        }

        /// <summary>
        /// Maps business property names to F_ARTICLE column names for the base class.
        /// Dictionary.Add throws ArgumentException on a key already present, so each key may appear
        /// only once, while columns may repeat: Statistique1 and StatistiqueArticles[1] both name
        /// AR_Stat01.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Reference uses the shared constant, so the key and the lookup queries name the same
            // column.
            dicoToComplete.Add("Reference", SqlFieldNameArRef);
            dicoToComplete.Add("CodeBarres", "AR_CodeBarre");
            dicoToComplete.Add("Coefficient", "AR_Coef");
            dicoToComplete.Add("Contremarque", "AR_Contremarque");
            dicoToComplete.Add("DelaiLivraison", "AR_Delai");
            dicoToComplete.Add("Intitule", "AR_Design");
            dicoToComplete.Add("CodeEDI", "AR_EdiCode");
            dicoToComplete.Add("TypeEscompte", "AR_Escompte");
            dicoToComplete.Add("FacturationForfait", "AR_FactForfait");
            dicoToComplete.Add("FacturationPoids", "AR_FactPoids");
            dicoToComplete.Add("Garantie", "AR_Garantie");
            dicoToComplete.Add("HorsStatistique", "AR_HorsStat");
            dicoToComplete.Add("Langue1", "AR_Langue1");
            dicoToComplete.Add("Langue2", "AR_Langue2");
            dicoToComplete.Add("NonImpression", "AR_NotImp");
            dicoToComplete.Add("Photo", "AR_Photo");
            dicoToComplete.Add("PoidsBrut", "AR_PoidsBrut");
            dicoToComplete.Add("PoidsNet", "AR_PoidsNet");
            dicoToComplete.Add("PrixAchat", "AR_PrixAch");
            dicoToComplete.Add("PrixVente", "AR_PrixVen");
            dicoToComplete.Add("Publie", "AR_Publie");
            dicoToComplete.Add("EstEnSommeil", "AR_Sommeil");
            dicoToComplete.Add("Statistique1", "AR_Stat01");
            dicoToComplete.Add("Statistique2", "AR_Stat02");
            dicoToComplete.Add("Statistique3", "AR_Stat03");
            dicoToComplete.Add("Statistique4", "AR_Stat04");
            dicoToComplete.Add("Statistique5", "AR_Stat05");
            dicoToComplete.Add("Transfere", "AR_Transfere");
            dicoToComplete.Add("UnitePoids", "AR_UnitePoids");
            dicoToComplete.Add("IdUniteVente", "AR_UniteVen");
            dicoToComplete.Add("VenteAuDebit", "AR_VteDebit");
            dicoToComplete.Add("IdCatalogue1", "CL_No1");
            dicoToComplete.Add("IdCatalogue2", "CL_No2");
            dicoToComplete.Add("IdCatalogue3", "CL_No3");
            dicoToComplete.Add("IdCatalogue4", "CL_No4");
            dicoToComplete.Add("CodeFamille", "FA_CodeFamille");
            dicoToComplete.Add("PrixUnitaireNet", "AR_PUNet");
            dicoToComplete.Add("EstEnPrixTTTC", "AR_PrixTTC");
            dicoToComplete.Add("TypeSuiviStock", "AR_SuiviStock");
            dicoToComplete.Add("Substitut", "AR_Substitut");
            dicoToComplete.Add("CodeFiscal", "AR_CodeFiscal");
            dicoToComplete.Add("Pays", "AR_Pays");
            dicoToComplete.Add("SaisieVariable", "AR_SaisieVar");
            dicoToComplete.Add("QuantiteOperatoire", "AR_QteOperatoire");
            dicoToComplete.Add("Nature", "AR_Nature");
            dicoToComplete.Add("DelaiFabrication", "AR_DelaiFabrication");
            dicoToComplete.Add("NombreColis", "AR_NbColis");
            dicoToComplete.Add("DelaiPeremption", "AR_DelaiPeremption");
            dicoToComplete.Add("DelaiSecurite", "AR_DelaiSecurite");
            dicoToComplete.Add("Fictif", "AR_Fictif");
            dicoToComplete.Add("SousTraitance", "AR_SousTraitance");
            dicoToComplete.Add("TypeLancement", "AR_TypeLancement");

            // Type and date keys map to columns that MapToDbObject and PreInsert also write
            // directly.
            dicoToComplete.Add("TypeArticle", "AR_Type");
            dicoToComplete.Add("TypeNomenclature", "AR_Nomencl");
            dicoToComplete.Add("DateCreation", "AR_DateCreation");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "AR_DateModif");

            // Subtype columns: AR_Condition belongs to ArticleStandard, and the two AR_Gamme
            // columns belong to ArticleGamme.
            dicoToComplete.Add("IdConditionnement", "AR_Condition");
            dicoToComplete.Add("IdGamme1", "AR_Gamme1");
            dicoToComplete.Add("IdGamme2", "AR_Gamme2");

            // Indexed keys give each position 1 to 5 of StatistiqueArticles the same column as the
            // matching StatistiqueN property.
            dicoToComplete.Add("StatistiqueArticles[1]", "AR_Stat01");
            dicoToComplete.Add("StatistiqueArticles[2]", "AR_Stat02");
            dicoToComplete.Add("StatistiqueArticles[3]", "AR_Stat03");
            dicoToComplete.Add("StatistiqueArticles[4]", "AR_Stat04");
            dicoToComplete.Add("StatistiqueArticles[5]", "AR_Stat05");
        }

        /// <summary>
        /// Gives a new row a value for every column before mapping. Numbers and flags start at
        /// zero, text at null or empty, dates at MinDateValue, and cbModification at
        /// ModificationMinDateValue. AR_Ref and FA_CodeFamille start empty and are filled later by
        /// MapToDbObject and PreInsert.
        /// </summary>
        protected override F_ARTICLE CreateAndInitializeNewDbInstanceForInsert()
        {
            // CO_No starts at 0, not null. Unless something sets it to null, CheckMappedValues
            // therefore runs its ConditionnementArticleMapper lookup for rows built here.
            return new F_ARTICLE()
            {
                AR_Ref = string.Empty,
                AR_Design = null,
                FA_CodeFamille = string.Empty,
                AR_Substitut = null,
                AR_Raccourci = null,
                AR_Garantie = 0,
                AR_UnitePoids = 0,
                AR_PoidsNet = 0,
                AR_PoidsBrut = 0,
                AR_UniteVen = 0,
                AR_PrixAch = 0.00M,
                AR_Coef = 0.00M,
                AR_PrixVen = 0.00M,
                AR_PrixTTC = 0,
                AR_Gamme1 = 0,
                AR_Gamme2 = 0,
                AR_SuiviStock = 0,
                AR_Nomencl = 0,
                AR_Stat01 = null,
                AR_Stat02 = null,
                AR_Stat03 = null,
                AR_Stat04 = null,
                AR_Stat05 = null,
                AR_Escompte = 0,
                AR_Delai = 0,
                AR_HorsStat = 0,
                AR_VteDebit = 0,
                AR_NotImp = 0,
                AR_Sommeil = 0,
                AR_Langue1 = null,
                AR_Langue2 = null,
                AR_EdiCode = null,
                AR_CodeBarre = null,
                AR_CodeFiscal = null,
                AR_Pays = null,
                AR_Frais01FR_Denomination = null,
                AR_Frais01FR_Rem01REM_Valeur = 0.00M,
                AR_Frais01FR_Rem01REM_Type = 0,
                AR_Frais01FR_Rem02REM_Valeur = 0.00M,
                AR_Frais01FR_Rem02REM_Type = 0,
                AR_Frais01FR_Rem03REM_Valeur = 0.00M,
                AR_Frais01FR_Rem03REM_Type = 0,
                AR_Frais02FR_Denomination = null,
                AR_Frais02FR_Rem01REM_Valeur = 0.00M,
                AR_Frais02FR_Rem01REM_Type = 0,
                AR_Frais02FR_Rem02REM_Valeur = 0.00M,
                AR_Frais02FR_Rem02REM_Type = 0,
                AR_Frais02FR_Rem03REM_Valeur = 0.00M,
                AR_Frais02FR_Rem03REM_Type = 0,
                AR_Frais03FR_Denomination = null,
                AR_Frais03FR_Rem01REM_Valeur = 0.00M,
                AR_Frais03FR_Rem01REM_Type = 0,
                AR_Frais03FR_Rem02REM_Valeur = 0.00M,
                AR_Frais03FR_Rem02REM_Type = 0,
                AR_Frais03FR_Rem03REM_Valeur = 0.00M,
                AR_Frais03FR_Rem03REM_Type = 0,
                AR_Condition = 0,
                AR_PUNet = 0.00M,
                AR_Contremarque = 0,
                AR_FactPoids = 0,
                AR_FactForfait = 0,
                AR_DateCreation = MinDateValue,
                AR_SaisieVar = 0,
                AR_Transfere = 0,
                AR_Publie = 0,
                AR_DateModif = MinDateValue,
                AR_Photo = null,
                AR_PrixAchNouv = 0.00M,
                AR_CoefNouv = 0.00M,
                AR_PrixVenNouv = 0.00M,
                AR_DateApplication = MinDateValue,
                AR_CoutStd = 0.00M,
                AR_QteComp = 0.00M,
                AR_QteOperatoire = 0.00M,
                CO_No = 0,
                AR_Prevision = 0,
                CL_No1 = 0,
                CL_No2 = 0,
                CL_No3 = 0,
                CL_No4 = 0,
                AR_Type = 0,
                RP_CodeDefaut = null,
                AR_Nature = 0,
                AR_DelaiFabrication = 0,
                AR_NbColis = 0,
                AR_DelaiPeremption = 0,
                AR_DelaiSecurite = 0,
                AR_Fictif = 0,
                AR_SousTraitance = 0,
                AR_TypeLancement = 0,
                cbCreateur = null,
                cbModification = ModificationMinDateValue
            };
        }

        /// <summary>
        /// Loads the stored row for the item's reference, so an update starts from the current
        /// column values. Returns null when the reference has no row, using the same parameterized
        /// query as GetCbMarq.
        /// </summary>
        protected override F_ARTICLE GetDbObjectWithoutFreeFieldsForUpdate(Article blObject)
        {
            const string where = SqlFieldNameArRef + " = @AR_Ref";
            var sqlParams = new List<SqlParameter>() { new SqlParameter("@AR_Ref", blObject.Reference) };
            return GetNewRepository().GetByWhere(where, sqlParams).FirstOrDefault();
        }

        /// <summary>
        /// Free-field definitions for articles come from the shared InfoLibreHelper.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfoLibreHelper.GetInfoLibreArticle();
        }

        /// <summary>
        /// Each call makes a new repository on the mapper's Context; callers do not share
        /// repository instances.
        /// </summary>
        protected override F_ARTICLERepository GetNewRepository()
        {
            return new F_ARTICLERepository(Context);
        }

        /// <summary>
        /// The guidCreateur argument is ignored; cbCreateur takes the mapper's Createur value.
        /// </summary>
        protected override void ManageCreationData(F_ARTICLE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// Builds the business object from one row. PreLoadDataForReading must have run first
        /// whenever a statistic is set, because the final MapArticleStatistiques step reads
        /// _intituleStatistiques.
        /// </summary>
        protected override Article MapToBusinessObject(F_ARTICLE dbObject)
        {
            Article article = null;

            // Only AR_Type 1 yields ArticleGamme; 0, 2, 3 and null all yield ArticleStandard. Null
            // gamme and condition columns become 0.
            if (dbObject.AR_Type == 1)
            {
                article = new ArticleGamme
                {
                    IdGamme1 = dbObject.AR_Gamme1.GetValueOrDefault(),
                    IdGamme2 = dbObject.AR_Gamme2.GetValueOrDefault()
                };
            }
            else
            {
                article = new ArticleStandard()
                {
                    IdConditionnement = dbObject.AR_Condition.GetValueOrDefault()
                };
            }

            article.Reference = dbObject.AR_Ref;
            article.CodeBarres = dbObject.AR_CodeBarre;
            article.CodeEDI = dbObject.AR_EdiCode;
            article.CodeFamille = dbObject.FA_CodeFamille;
            article.Coefficient = dbObject.AR_Coef.GetValueOrDefault();
            // Flag columns are compared to 1, so null and any other value, such as 2, read as
            // false.
            article.Contremarque = dbObject.AR_Contremarque == 1 ? true : false;
            article.DelaiLivraison = dbObject.AR_Delai.GetValueOrDefault();
            article.EstEnSommeil = dbObject.AR_Sommeil == 1 ? true : false;
            article.FacturationForfait = dbObject.AR_FactForfait == 1 ? true : false;
            article.FacturationPoids = dbObject.AR_FactPoids == 1 ? true : false;
            article.Garantie = dbObject.AR_Garantie.GetValueOrDefault();
            article.HorsStatistique = dbObject.AR_HorsStat == 1 ? true : false;
            // Catalogue numbers are cast to short after null has become 0.
            article.IdCatalogue1 = (short)dbObject.CL_No1.GetValueOrDefault();
            article.IdCatalogue2 = (short)dbObject.CL_No2.GetValueOrDefault();
            article.IdCatalogue3 = (short)dbObject.CL_No3.GetValueOrDefault();
            article.IdCatalogue4 = (short)dbObject.CL_No4.GetValueOrDefault();
            article.IdUniteVente = dbObject.AR_UniteVen.GetValueOrDefault();
            article.Intitule = dbObject.AR_Design;
            article.Langue1 = dbObject.AR_Langue1;
            article.Langue2 = dbObject.AR_Langue2;
            article.NonImpression = dbObject.AR_NotImp == 1 ? true : false;
            article.Photo = dbObject.AR_Photo;
            article.PoidsBrut = dbObject.AR_PoidsBrut.GetValueOrDefault();
            article.PoidsNet = dbObject.AR_PoidsNet.GetValueOrDefault();
            article.PrixAchat = dbObject.AR_PrixAch.GetValueOrDefault();
            article.PrixVente = dbObject.AR_PrixVen.GetValueOrDefault();
            article.Publie = dbObject.AR_Publie == 1 ? true : false;
            article.Statistique1 = dbObject.AR_Stat01;
            article.Statistique2 = dbObject.AR_Stat02;
            article.Statistique3 = dbObject.AR_Stat03;
            article.Statistique4 = dbObject.AR_Stat04;
            article.Statistique5 = dbObject.AR_Stat05;
            article.Transfere = dbObject.AR_Transfere == 1 ? true : false;
            // The enum casts accept any stored number, including numbers with no named member;
            // null becomes the enum value 0.
            article.TypeEscompte = (TypeEscompte)dbObject.AR_Escompte.GetValueOrDefault();
            article.TypeNomenclature = (TypeNomenclature)dbObject.AR_Nomencl.GetValueOrDefault();
            article.TypeSuiviStock = (TypeSuiviStock)dbObject.AR_SuiviStock.GetValueOrDefault();
            article.UnitePoids = (UnitePoids)dbObject.AR_UnitePoids.GetValueOrDefault();
            article.VenteAuDebit = dbObject.AR_VteDebit == 1 ? true : false;
            article.PrixUnitaireNet = dbObject.AR_PUNet.GetValueOrDefault();
            // Same 1-means-true rule as the flag lines above, written with GetValueOrDefault.
            article.EstEnPrixTTTC = dbObject.AR_PrixTTC.GetValueOrDefault() == 1;
            article.Createur = dbObject.cbCreateur;
            // A null cbModification becomes ModificationMinDateValue. DateModification comes from
            // cbModification, not from AR_DateModif.
            article.DateModification = dbObject.cbModification ?? ModificationMinDateValue;

            // InfosLibres is always a fresh list; when GetInfoLibres returns null, the list stays
            // empty.
            article.InfosLibres = new ListInfoLibre();

            dbObject.GetInfoLibres()?.ForEach((o) => { article.InfosLibres.Add(o); });

            // Fills the three fee slots from their AR_FraisNN columns.
            MapFraisFixe(article, dbObject);

            // AutorisationModificationNomenclatureEnSaisie and SaisieVariable both come from
            // AR_SaisieVar, so they agree after every read.
            article.AutorisationModificationNomenclatureEnSaisie = dbObject.AR_SaisieVar.GetValueOrDefault() == 1;
            // A null creation date becomes MinDateValue. UtilisateurCreateur is never filled on
            // read.
            article.DateCreation = dbObject.AR_DateCreation ?? MinDateValue;
            article.UtilisateurCreateur = null;
            article.Substitut = dbObject.AR_Substitut;
            article.CodeFiscal = dbObject.AR_CodeFiscal;
            article.Pays = dbObject.AR_Pays;
            article.SaisieVariable = dbObject.AR_SaisieVar.GetValueOrDefault() == 1;
            article.CoutStandard = dbObject.AR_CoutStd;
            article.QuantiteCompose = dbObject.AR_QteComp;
            article.QuantiteOperatoire = dbObject.AR_QteOperatoire;
            article.Prevision = dbObject.AR_Prevision;
            article.Nature = (Nature)dbObject.AR_Nature.GetValueOrDefault();
            article.DelaiFabrication = dbObject.AR_DelaiFabrication;
            article.NombreColis = dbObject.AR_NbColis;
            article.DelaiPeremption = dbObject.AR_DelaiPeremption;
            article.DelaiSecurite = dbObject.AR_DelaiSecurite;
            article.Fictif = dbObject.AR_Fictif.GetValueOrDefault() == 1;
            article.SousTraitance = dbObject.AR_SousTraitance.GetValueOrDefault() == 1;
            article.TypeLancement = (TypeLancement)dbObject.AR_TypeLancement.GetValueOrDefault();

            // Must run after Statistique1 to Statistique5 are set, since the list is built from
            // them.
            MapArticleStatistiques(article);

            return article;
        }

        /// <summary>
        /// Copies business values onto a new or loaded row. Text is limited to column length, empty
        /// codes become null, and negative amounts and counts become 0. Subtype columns are written
        /// only for the matching subtype, and free fields are merged last.
        /// </summary>
        protected override void MapToDbObject(Article blObject, F_ARTICLE dbObject, bool useSageProcess = true)
        {
            // The reference is limited to 18 characters, the same limit PreInsert uses.
            dbObject.AR_Ref = TextHelperCommon.LimitText(blObject.Reference, 18);
            dbObject.AR_Type = (short)blObject.TypeArticle;
            dbObject.AR_SuiviStock = (short)blObject.TypeSuiviStock;
            dbObject.AR_Nomencl = (short)blObject.TypeNomenclature;
            // AR_SaisieVar is written again further down from SaisieVariable, which replaces this
            // value. PreInsert then writes it once more from
            // AutorisationModificationNomenclatureEnSaisie.
            dbObject.AR_SaisieVar = (short)(blObject.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            // A creation date already on the row is kept; only a missing one takes today's date.
            // The modification date is set to today on every mapping, and insert sets both again.
            dbObject.AR_DateCreation = dbObject.AR_DateCreation ?? DateTime.Today;
            dbObject.AR_DateModif = DateTime.Today;
            // An empty bar code or EDI code is stored as null rather than as an empty string.
            dbObject.AR_CodeBarre = string.IsNullOrEmpty(blObject.CodeBarres) ? null : TextHelperCommon.LimitText(blObject.CodeBarres, 18);
            // Negative values of AR_Coef, AR_Delai, AR_Garantie, the two weights, AR_PrixAch and
            // the CL_No columns are replaced by 0.
            dbObject.AR_Coef = blObject.Coefficient >= 0 ? blObject.Coefficient : 0.00M;
            dbObject.AR_Contremarque = (short)(blObject.Contremarque ? 1 : 0);
            dbObject.AR_Delai = (short)(blObject.DelaiLivraison >= 0 ? blObject.DelaiLivraison : 0);
            dbObject.AR_Design = TextHelperCommon.LimitText(blObject.Intitule, 69);
            dbObject.AR_EdiCode = string.IsNullOrEmpty(blObject.CodeEDI) ? null : TextHelperCommon.LimitText(blObject.CodeEDI, 45);
            dbObject.AR_Escompte = (short)blObject.TypeEscompte;
            dbObject.AR_FactForfait = (short)(blObject.FacturationForfait ? 1 : 0);
            dbObject.AR_FactPoids = (short)(blObject.FacturationPoids ? 1 : 0);
            dbObject.AR_Garantie = (short)(blObject.Garantie >= 0 ? blObject.Garantie : 0);
            dbObject.AR_HorsStat = (short)(blObject.HorsStatistique ? 1 : 0);
            dbObject.AR_Langue1 = TextHelperCommon.LimitText(blObject.Langue1, 69);
            dbObject.AR_Langue2 = TextHelperCommon.LimitText(blObject.Langue2, 69);
            dbObject.AR_Nomencl = (short)blObject.TypeNomenclature;
            dbObject.AR_NotImp = (short)(blObject.NonImpression ? 1 : 0);
            // Unlike the code fields, a null or empty photo is stored as an empty string, not as
            // null.
            dbObject.AR_Photo = string.IsNullOrEmpty(blObject.Photo) ? string.Empty : blObject.Photo;
            dbObject.AR_PoidsBrut = blObject.PoidsBrut >= 0 ? blObject.PoidsBrut : 0.00M;
            dbObject.AR_PoidsNet = blObject.PoidsNet >= 0 ? blObject.PoidsNet : 0.00M;
            dbObject.AR_PrixAch = blObject.PrixAchat >= 0 ? blObject.PrixAchat : 0.00M;
            // A positive PrixVente is kept; otherwise the sale price is the purchase price times
            // the coefficient. Example: PrixVente 0, PrixAchat 12.50 and Coefficient 1.6 give
            // 20.00. The product uses the business values as given, not the clamped columns set
            // above.
            dbObject.AR_PrixVen = blObject.PrixVente > 0 ? blObject.PrixVente : (blObject.PrixAchat * blObject.Coefficient);
            dbObject.AR_Publie = (short)(blObject.Publie ? 1 : 0);
            dbObject.AR_Sommeil = (short)(blObject.EstEnSommeil ? 1 : 0);
            // Null statistics become empty strings before the length limit of 21 is applied.
            dbObject.AR_Stat01 = TextHelperCommon.LimitText(blObject.Statistique1 ?? string.Empty, 21);
            dbObject.AR_Stat02 = TextHelperCommon.LimitText(blObject.Statistique2 ?? string.Empty, 21);
            dbObject.AR_Stat03 = TextHelperCommon.LimitText(blObject.Statistique3 ?? string.Empty, 21);
            dbObject.AR_Stat04 = TextHelperCommon.LimitText(blObject.Statistique4 ?? string.Empty, 21);
            dbObject.AR_Stat05 = TextHelperCommon.LimitText(blObject.Statistique5 ?? string.Empty, 21);
            dbObject.AR_Transfere = (short)(blObject.Transfere ? 1 : 0);
            dbObject.AR_UnitePoids = (short)blObject.UnitePoids;
            dbObject.AR_UniteVen = blObject.IdUniteVente;
            dbObject.AR_VteDebit = (short)(blObject.VenteAuDebit ? 1 : 0);
            dbObject.CL_No1 = blObject.IdCatalogue1 >= 0 ? blObject.IdCatalogue1 : 0;
            dbObject.CL_No2 = blObject.IdCatalogue2 >= 0 ? blObject.IdCatalogue2 : 0;
            dbObject.CL_No3 = blObject.IdCatalogue3 >= 0 ? blObject.IdCatalogue3 : 0;
            dbObject.CL_No4 = blObject.IdCatalogue4 >= 0 ? blObject.IdCatalogue4 : 0;
            // PreInsert reads this code back from the row to fetch the family.
            dbObject.FA_CodeFamille = blObject.CodeFamille;
            dbObject.AR_PUNet = blObject.PrixUnitaireNet;
            dbObject.AR_PrixTTC = (short)(blObject.EstEnPrixTTTC ? 1 : 0);
            dbObject.AR_SuiviStock = (short)blObject.TypeSuiviStock;
            // A blank Substitut, including one of only whitespace, is stored as null.
            dbObject.AR_Substitut = string.IsNullOrWhiteSpace(blObject.Substitut) ? null : TextHelperCommon.LimitText(blObject.Substitut, 18);
            dbObject.AR_CodeFiscal = TextHelperCommon.LimitText(blObject.CodeFiscal, 25);
            dbObject.AR_Pays = blObject.Pays;
            dbObject.AR_SaisieVar = (short)(blObject.SaisieVariable ? 1 : 0);
            // A null CoutStandard is stored as 0.
            dbObject.AR_CoutStd = blObject.CoutStandard.GetValueOrDefault();
            dbObject.AR_QteComp = blObject.QuantiteCompose;
            dbObject.AR_QteOperatoire = blObject.QuantiteOperatoire;
            dbObject.AR_Prevision = blObject.Prevision;
            dbObject.AR_Nature = (short)blObject.Nature;
            dbObject.AR_DelaiFabrication = blObject.DelaiFabrication;
            dbObject.AR_NbColis = blObject.NombreColis;
            dbObject.AR_DelaiPeremption = blObject.DelaiPeremption;
            dbObject.AR_DelaiSecurite = blObject.DelaiSecurite;
            dbObject.AR_Fictif = (short)(blObject.Fictif ? 1 : 0);
            dbObject.AR_SousTraitance = (short)(blObject.SousTraitance ? 1 : 0);
            dbObject.AR_TypeLancement = (short)blObject.TypeLancement;

            // Only the columns of the runtime subtype are written; the other subtype's columns
            // keep whatever the row already held.
            var standard = blObject as ArticleStandard;
            if (standard != null)
            {
                dbObject.AR_Condition = standard.IdConditionnement;
            }
            else
            {
                var gamme = blObject as ArticleGamme;
                if (gamme != null)
                {
                    dbObject.AR_Gamme1 = (short)gamme.IdGamme1;
                    dbObject.AR_Gamme2 = (short)gamme.IdGamme2;
                }
            }

            // cbModification takes the current local time with milliseconds dropped.
            dbObject.cbModification = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);

            // Free fields are merged last, after all fixed columns.
            MapInfoLibres(dbObject, blObject);
        }

        /// <summary>
        /// Joins the incoming criteria with an AND condition requiring AR_Type not equal to 2, so
        /// queries built from the result skip rows whose AR_Type is 2.
        /// </summary>
        protected override Criteria PreTraitementCriteria(Criteria criteria)
        {
            // Critère interdisant au Mapper de sélectionner les paramètres. Ces articles seront intégrés dans des tables spécifiques.
            var restrictionCriteria = GetAllowedTypeRestrictionCriteria(true);

            // GetAllowedTypeRestrictionCriteria(true) names the column AR_Type rather than the
            // property TypeArticle.
            return new CriteriaLogical(LogicalOperator.And, new[] { criteria, restrictionCriteria });
        }

        /// <summary>
        /// Loads the statistic labels once, ahead of mapping rows, because MapArticleStatistiques
        /// looks labels up for every row that has a statistic.
        /// </summary>
        protected override void PreLoadDataForReading()
        {
            _intituleStatistiques = HelperHolder.IntituleStatistiquesMapper.GetIntituleStatistiques();
        }

        protected override void ReleaseLoadedDataForReading()
        {
            // Clears and drops the cached list. Reading rows again needs another call to
            // PreLoadDataForReading.
            _intituleStatistiques?.Clear();
            _intituleStatistiques = null;
        }

        /// <summary>
        /// Runs on the mapped row before insert, and the order matters. Family values come first,
        /// then fixed fees that may fall back on the family, then reference, type and date columns,
        /// then subtype columns. CheckMappedValues comes last so it normalizes the final values.
        /// </summary>
        protected override void PreInsert(Article article, F_ARTICLE fArticle, bool useSageProcess)
        {
            // The family code is read from the row, where MapToDbObject copied it from
            // CodeFamille. fFamille is used below in every case, so GetFamille must return a
            // family for this code.
            var fFamille = HelperHolder.FamilleDataReader.GetFamille(fArticle.FA_CodeFamille);

            // With useSageProcess the family supplies the coefficient, statistics, catalogue ids,
            // fiscal code and the other listed columns, replacing what MapToDbObject set. Without
            // it, only the five statistics are copied from the item, cut to the column width.
            if (useSageProcess)
            {
                // MapFamille also overwrites FA_CodeFamille with the family's own code.
                MapFamille(fArticle, fFamille);
            }
            else
            {
                MapStatistiques(article, fArticle);
            }

            // frais fixe de l'objet métier
            MapInsertFraisFixe(fArticle, article, fFamille);

            // Repeats what MapToDbObject wrote for these columns. Here, AR_SaisieVar comes from
            // AutorisationModificationNomenclatureEnSaisie, replacing the SaisieVariable value
            // that MapToDbObject stored last.
            fArticle.AR_Ref = TextHelperCommon.LimitText(article.Reference, 18);
            fArticle.AR_Type = (short)article.TypeArticle;
            fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
            fArticle.AR_Nomencl = (short)article.TypeNomenclature;
            fArticle.AR_SaisieVar = (short)(article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            // On insert, both dates are today, whatever the row held before.
            fArticle.AR_DateCreation = DateTime.Today;
            fArticle.AR_DateModif = fArticle.AR_DateCreation.GetValueOrDefault();

            // The gamme ids are cast to short. An IdGamme1 above 0 resets AR_Condition; otherwise
            // AR_Condition keeps its earlier value.
            var gamme = article as ArticleGamme;
            if (gamme != null)
            {
                fArticle.AR_Gamme1 = (short)gamme.IdGamme1;
                fArticle.AR_Gamme2 = (short)gamme.IdGamme2;

                // Rq : en cas de GMA1 non dégénérée alors cette propriété est toujours égale à 0 à la création
                if (gamme.IdGamme1 > 0)
                {
                    fArticle.AR_Condition = (short)0;
                }
            }

            // An ArticleStandard writes its IdConditionnement into AR_Condition.
            var standard = article as ArticleStandard;
            if (standard != null)
            {
                fArticle.AR_Condition = standard.IdConditionnement;
            }

            // Vérification des valeurs mappées
            CheckMappedValues(fArticle);
        }

        /// <summary>
        /// Update hook: fee slots are rewritten from the item's FraisFixe objects, and statistic
        /// fields are reset from storage when the item carries a statistic list.
        /// </summary>
        protected override void PreUpdate(Article blObjectType, F_ARTICLE dbObject)
        {
            // frais fixe de l'objet métier
            MapUpdateFraisFixe(dbObject, blObjectType);

            // MapToBusinessObject gives a loaded item a non-empty StatistiqueArticles whenever at
            // least one statistic is set, so this branch always runs for such items.
            if (blObjectType.StatistiqueArticles != null && blObjectType.StatistiqueArticles.Any())
            {
                var critere = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, blObjectType.Reference);
                // Reads the stored item by reference. FirstOrDefault gives null when none exists,
                // and articleBdd is dereferenced right after, so the reference must already be
                // stored.
                var articleBdd = GetByCriteria(critere).FirstOrDefault();

                // The five plain statistic fields are replaced by the stored values before
                // ArticleStatistiqueReader.MapStatistiques receives the item with its list.
                blObjectType.Statistique1 = articleBdd.Statistique1;
                blObjectType.Statistique2 = articleBdd.Statistique2;
                blObjectType.Statistique3 = articleBdd.Statistique3;
                blObjectType.Statistique4 = articleBdd.Statistique4;
                blObjectType.Statistique5 = articleBdd.Statistique5;

                HelperHolder.ArticleStatistiqueReader.MapStatistiques(blObjectType);
            }
        }

        /// <summary>
        /// Builds a light copy for tracking with the same subtype, carrying only Reference,
        /// PrixAchat and PrixVente; every other property keeps its default.
        /// </summary>
        public Article CloneForTracking(Article article)
        {
            // The copy's class follows the runtime type of the argument, checked against
            // ArticleGamme first and then ArticleStandard.
            Article articleClone = null;
            if (article is ArticleGamme)
            {
                articleClone = new ArticleGamme();
            }
            else if (article is ArticleStandard)
            {
                articleClone = new ArticleStandard();
            }

            // Propriété pour le tracking
            articleClone.Reference = article.Reference;
            articleClone.PrixAchat = article.PrixAchat;
            articleClone.PrixVente = article.PrixVente;

            return articleClone;
        }

        public TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, Guid? guidUtilisateur)
        {
            return null;
        }

        /// <summary>
        /// Builds the AR_Type-not-2 condition. It names the column by SQL name when useSqlName is
        /// true and by the business property TypeArticle otherwise; this file calls it only with
        /// true.
        /// </summary>
        private Criteria GetAllowedTypeRestrictionCriteria(bool useSqlName)
        {
            string colName = "AR_Type";
            if (!useSqlName)
            {
                colName = "TypeArticle";
            }
            return new CriteriaComparison(colName, ComparisonOperator.NotEqualTo, 2);
        }

        /// <summary>
        /// Fills the three FraisFixe objects from the three groups of AR_FraisNN columns; null
        /// types and values become 0.
        /// </summary>
        private static void MapFraisFixe(Article article, F_ARTICLE fArticle)
        {
            article.FraisFixe1 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais01FR_Denomination,
                Type1 = (TypeFrais)fArticle.AR_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)fArticle.AR_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)fArticle.AR_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais01FR_Rem03REM_Valeur.GetValueOrDefault()
            };
            article.FraisFixe2 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais02FR_Denomination,
                Type1 = (TypeFrais)fArticle.AR_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)fArticle.AR_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)fArticle.AR_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais02FR_Rem03REM_Valeur.GetValueOrDefault()
            };
            article.FraisFixe3 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais03FR_Denomination,
                Type1 = (TypeFrais)fArticle.AR_Frais03FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)fArticle.AR_Frais03FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)fArticle.AR_Frais03FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais03FR_Rem03REM_Valeur.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Builds StatistiqueArticles from the five plain fields in order 1 to 5, skipping null or
        /// empty ones, so list positions need not match ids. Example: with only Statistique2 and
        /// Statistique5 set, the list has two entries with IdStatistique 2 and 5.
        /// </summary>
        private void MapArticleStatistiques(Article article)
        {
            var articleStatistique = new List<ArticleStatistique>();
            AddToArticleStatistiqueList(article.Statistique1, articleStatistique, 1);
            AddToArticleStatistiqueList(article.Statistique2, articleStatistique, 2);
            AddToArticleStatistiqueList(article.Statistique3, articleStatistique, 3);
            AddToArticleStatistiqueList(article.Statistique4, articleStatistique, 4);
            AddToArticleStatistiqueList(article.Statistique5, articleStatistique, 5);
            article.StatistiqueArticles = articleStatistique;
        }

        /// <summary>
        /// Adds an entry only for a non-empty value. The id is both the statistic position and the
        /// label id looked up in _intituleStatistiques.
        /// </summary>
        private void AddToArticleStatistiqueList(string statEnumere, List<ArticleStatistique> list, int id)
        {
            if (!string.IsNullOrEmpty(statEnumere))
            {
                // _intituleStatistiques must be loaded at this point; on a null list,
                // FirstOrDefault throws ArgumentNullException.
                var intituleStat = _intituleStatistiques.FirstOrDefault(x => x.Id == id);
                // A missing label falls back to the fixed text "Intitulé inconnu". Example:
                // Statistique3 "A1" with no label of id 3 gives the entry 3, "Intitulé inconnu",
                // "A1".
                var articleStat = new ArticleStatistique { IdStatistique = id, Intitule = intituleStat != null ? intituleStat.Intitule : "Intitulé inconnu", Valeur = statEnumere };
                list.Add(articleStat);
            }
        }

        /// <summary>
        /// Merges business free fields into the row by Name: an existing name has its value
        /// replaced, and a new name is added. A null InfosLibres leaves the row's free fields as
        /// they were, and row fields absent from the business list are kept.
        /// </summary>
        private void MapInfoLibres(F_ARTICLE dbObject, Article blObject)
        {
            if (blObject.InfosLibres != null)
            {
                foreach (var infoLibre in blObject.InfosLibres)
                {
                    // Le code est généré à partir du name et est unique donc map les valeurs vides aussi
                    var infoLibreDb = dbObject.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    // AddInfoLibre is given the business free field object itself.
                    if (infoLibreDb == null)
                    {
                        dbObject.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        infoLibreDb.Value = infoLibre.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the listed columns with the family's values as they are, without the clamps
        /// MapToDbObject applies. CheckMappedValues later brings flags such as AR_HorsStat,
        /// AR_Publie and AR_VteDebit back into range.
        /// </summary>
        private void MapFamille(F_ARTICLE fArticle, FamilleData familleData)
        {
            // Application des paramètre de famille
            fArticle.AR_CodeFiscal = familleData.CodeFiscal;
            fArticle.AR_Coef = familleData.Coef;
            fArticle.AR_Contremarque = familleData.ContreMarque;
            fArticle.AR_Delai = familleData.Delai;
            fArticle.AR_Escompte = familleData.Escompte;
            fArticle.AR_FactForfait = familleData.FactForfait;
            fArticle.AR_FactPoids = familleData.FactPoids;
            fArticle.AR_Garantie = familleData.Garantie;
            fArticle.AR_HorsStat = familleData.HorsStat;
            fArticle.AR_NotImp = familleData.NotImp;
            fArticle.AR_Pays = familleData.Pays;
            fArticle.AR_Publie = familleData.Publie;
            fArticle.AR_Stat01 = familleData.Stat01;
            fArticle.AR_Stat02 = familleData.Stat02;
            fArticle.AR_Stat03 = familleData.Stat03;
            fArticle.AR_Stat04 = familleData.Stat04;
            fArticle.AR_Stat05 = familleData.Stat05;
            fArticle.AR_UnitePoids = familleData.UnitePoids;
            fArticle.AR_VteDebit = familleData.VenteDebit;
            fArticle.CL_No1 = familleData.ClNo1;
            fArticle.CL_No2 = familleData.ClNo2;
            fArticle.CL_No3 = familleData.ClNo3;
            fArticle.CL_No4 = familleData.ClNo4;
            fArticle.FA_CodeFamille = familleData.CodeFamille;
        }

        /// <summary>
        /// Correctifs sur des données mappées nulles
        /// </summary>
        /// <param name="fArticle"></param>
        private void CheckMappedValues(F_ARTICLE fArticle)
        {
            // Normalizes the row before insert. Each 0/1 flag that is null or outside 0 to 1
            // becomes 0, except AR_Publie, which becomes 1. Coded columns outside their range get
            // a fixed fallback. A null AR_DateApplication becomes DateTime's default value.
            fArticle.AR_DateApplication = fArticle.AR_DateApplication.GetValueOrDefault();
            fArticle.AR_HorsStat = !fArticle.AR_HorsStat.HasValue || fArticle.AR_HorsStat < 0 || fArticle.AR_HorsStat > 1 ? (short) 0 : fArticle.AR_HorsStat;
            // Lifted comparisons with null are false, so a null AR_Nature stays null and only
            // values outside 0 to 3 become 2. The same holds for AR_SuiviStock with its 0 to 5
            // range.
            fArticle.AR_Nature = fArticle.AR_Nature < 0 || fArticle.AR_Nature > 3 ? (short) 2 : fArticle.AR_Nature;
            fArticle.AR_Prevision = !fArticle.AR_Prevision.HasValue || fArticle.AR_Prevision < 0 || fArticle.AR_Prevision > 1 ? (short) 0 : fArticle.AR_Prevision;
            // A null or negative sale price becomes 0, which also covers a negative product
            // computed in MapToDbObject.
            fArticle.AR_PrixVen = !fArticle.AR_PrixVen.HasValue || fArticle.AR_PrixVen < 0 ? (decimal)0.0 : fArticle.AR_PrixVen;
            fArticle.AR_Fictif = !fArticle.AR_Fictif.HasValue || fArticle.AR_Fictif < 0 || fArticle.AR_Fictif > 1 ? (short) 0 : fArticle.AR_Fictif;
            // Gamme columns are zeroed unless AR_Type equals TypeArticle.Gamme. This check reads
            // AR_Type before AR_Type is normalized further down.
            fArticle.AR_Gamme1 = fArticle.AR_Type != (short) TypeArticle.Gamme ? (short) 0 : fArticle.AR_Gamme1;
            fArticle.AR_Gamme2 = fArticle.AR_Type != (short) TypeArticle.Gamme ? (short) 0 : fArticle.AR_Gamme2;
            fArticle.AR_VteDebit = !fArticle.AR_VteDebit.HasValue || fArticle.AR_VteDebit < 0 || fArticle.AR_VteDebit > 1 ? (short) 0 : fArticle.AR_VteDebit; //(0) 	   
            fArticle.AR_CoefNouv = fArticle.AR_CoefNouv.HasValue || fArticle.AR_CoefNouv < 0 ? 0.00M : fArticle.AR_CoefNouv; //(0.00) 
            fArticle.AR_PrixTTC = !fArticle.AR_PrixTTC.HasValue || fArticle.AR_PrixTTC < 0 || fArticle.AR_PrixTTC > 1 ? (short) 0 : fArticle.AR_PrixTTC; //(0) 
            fArticle.AR_PrixVenNouv = !fArticle.AR_PrixVenNouv.HasValue || fArticle.AR_PrixVenNouv < 0 ? 0.00M : fArticle.AR_PrixVenNouv; //(0.00) 
            // AR_Publie falls back to 1, not 0.
            fArticle.AR_Publie = !fArticle.AR_Publie.HasValue || fArticle.AR_Publie < 0 || fArticle.AR_Publie > 1 ? (short) 1 : fArticle.AR_Publie;
            // An empty AR_Raccourci is stored as null.
            fArticle.AR_Raccourci = (String.IsNullOrEmpty(fArticle.AR_Raccourci) ? null : fArticle.AR_Raccourci); //(NULL) 
            fArticle.AR_SaisieVar = !fArticle.AR_SaisieVar.HasValue || fArticle.AR_SaisieVar < 0 || fArticle.AR_SaisieVar > 1 ? (short) 0 : fArticle.AR_SaisieVar; //(0) 	   
            fArticle.AR_Sommeil = !fArticle.AR_Sommeil.HasValue || fArticle.AR_Sommeil < 0 || fArticle.AR_Sommeil > 1 ? (short) 0 : fArticle.AR_Sommeil;
            fArticle.AR_SousTraitance = !fArticle.AR_SousTraitance.HasValue || fArticle.AR_SousTraitance < 0 || fArticle.AR_SousTraitance > 1 ? (short) 0 : fArticle.AR_SousTraitance;
            fArticle.AR_SuiviStock = fArticle.AR_SuiviStock < 0 || fArticle.AR_SuiviStock > 5 ? (short) 0 : fArticle.AR_SuiviStock;
            fArticle.AR_Transfere = !fArticle.AR_Transfere.HasValue || fArticle.AR_Transfere < 0 || fArticle.AR_Transfere > 1 ? (short) 0 : fArticle.AR_Transfere;
            // An AR_Type that is null or outside 0 to 3 becomes 0.
            fArticle.AR_Type = !fArticle.AR_Type.HasValue || fArticle.AR_Type < 0 || fArticle.AR_Type > 3 ? (short) 0 : fArticle.AR_Type;
            // AR_TypeLancement has only a lower bound; any non-negative value is kept.
            fArticle.AR_TypeLancement = !fArticle.AR_TypeLancement.HasValue || fArticle.AR_TypeLancement < 0 ? (short) 0 : fArticle.AR_TypeLancement; //(0) 	   
            // AR_UnitePoids accepts 0 to 4.
            fArticle.AR_UnitePoids = !fArticle.AR_UnitePoids.HasValue || fArticle.AR_UnitePoids < 0 || fArticle.AR_UnitePoids > 4 ? (short) 0 : fArticle.AR_UnitePoids;
            // CO_No is 0 on rows built by CreateAndInitializeNewDbInstanceForInsert, so this block
            // runs for them too. A number is kept only if ConditionnementArticleMapper finds it
            // for this reference; otherwise it becomes 0. RP_CodeDefaut is cleared whenever CO_No
            // is not null.
            if (fArticle.CO_No != null)
            {
                fArticle.CO_No = HelperHolder.ConditionnementArticleMapper.GetByArRefAndCONo(fArticle.AR_Ref, fArticle.CO_No.Value) != null ? fArticle.CO_No.Value : 0;
                fArticle.RP_CodeDefaut = null;
            }
        }

        /// <summary>
        /// Insert path without useSageProcess: the five statistics come from the item, with null
        /// taken as empty and the length limited to 21, as in MapToDbObject.
        /// </summary>
        private void MapStatistiques(Article article, F_ARTICLE fArticle)
        {
            fArticle.AR_Stat01 = TextHelperCommon.LimitText(article.Statistique1 ?? string.Empty, 21);
            fArticle.AR_Stat02 = TextHelperCommon.LimitText(article.Statistique2 ?? string.Empty, 21);
            fArticle.AR_Stat03 = TextHelperCommon.LimitText(article.Statistique3 ?? string.Empty, 21);
            fArticle.AR_Stat04 = TextHelperCommon.LimitText(article.Statistique4 ?? string.Empty, 21);
            fArticle.AR_Stat05 = TextHelperCommon.LimitText(article.Statistique5 ?? string.Empty, 21);
        }

        /// <summary>
        /// Runs the insert fee logic for each of the three slots. The row's columns are passed as
        /// getter and setters, and the family's matching slot serves as fallback, with null family
        /// types and values taken as 0.
        /// </summary>
        private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, FamilleData fFamille)
        {
            MapInsertFraisFixe(article.FraisFixe1
                , () => fArticle.AR_Frais01FR_Denomination
                , (s) => fArticle.AR_Frais01FR_Denomination = s
                , (s) => fArticle.AR_Frais01FR_Rem01REM_Type = s
                , (s) => fArticle.AR_Frais01FR_Rem01REM_Valeur = s
                , (s) => fArticle.AR_Frais01FR_Rem02REM_Type = s
                , (s) => fArticle.AR_Frais01FR_Rem02REM_Valeur = s
                , (s) => fArticle.AR_Frais01FR_Rem03REM_Type = s
                , (s) => fArticle.AR_Frais01FR_Rem03REM_Valeur = s
                , fFamille.Frais01FRDenomination, fFamille.Frais01FR_Rem01_Type.GetValueOrDefault(), fFamille.Frais01FR_Rem01_Valeur.GetValueOrDefault(), fFamille.Frais01FR_Rem02_Type.GetValueOrDefault(), fFamille.Frais01FR_Rem02_Valeur.GetValueOrDefault(), fFamille.Frais01FR_Rem03_Type.GetValueOrDefault(), fFamille.Frais01FR_Rem03_Valeur.GetValueOrDefault());
            MapInsertFraisFixe(article.FraisFixe2
                , () => fArticle.AR_Frais02FR_Denomination
                , (s) => fArticle.AR_Frais02FR_Denomination = s
                , (s) => fArticle.AR_Frais02FR_Rem01REM_Type = s
                , (s) => fArticle.AR_Frais02FR_Rem01REM_Valeur = s
                , (s) => fArticle.AR_Frais02FR_Rem02REM_Type = s
                , (s) => fArticle.AR_Frais02FR_Rem02REM_Valeur = s
                , (s) => fArticle.AR_Frais02FR_Rem03REM_Type = s
                , (s) => fArticle.AR_Frais02FR_Rem03REM_Valeur = s
                , fFamille.Frais02FRDenomination, fFamille.Frais02FR_Rem01_Type.GetValueOrDefault(), fFamille.Frais02FR_Rem01_Valeur.GetValueOrDefault(), fFamille.Frais02FR_Rem02_Type.GetValueOrDefault(), fFamille.Frais02FR_Rem02_Valeur.GetValueOrDefault(), fFamille.Frais02FR_Rem03_Type.GetValueOrDefault(), fFamille.Frais02FR_Rem03_Valeur.GetValueOrDefault());
            MapInsertFraisFixe(article.FraisFixe3
                , () => fArticle.AR_Frais03FR_Denomination
                , (s) => fArticle.AR_Frais03FR_Denomination = s
                , (s) => fArticle.AR_Frais03FR_Rem01REM_Type = s
                , (s) => fArticle.AR_Frais03FR_Rem01REM_Valeur = s
                , (s) => fArticle.AR_Frais03FR_Rem02REM_Type = s
                , (s) => fArticle.AR_Frais03FR_Rem02REM_Valeur = s
                , (s) => fArticle.AR_Frais03FR_Rem03REM_Type = s
                , (s) => fArticle.AR_Frais03FR_Rem03REM_Valeur = s
                , fFamille.Frais03FRDenomination, fFamille.Frais03FR_Rem01_Type.GetValueOrDefault(), fFamille.Frais03FR_Rem01_Valeur.GetValueOrDefault(), fFamille.Frais03FR_Rem02_Type.GetValueOrDefault(), fFamille.Frais03FR_Rem02_Valeur.GetValueOrDefault(), fFamille.Frais03FR_Rem03_Type.GetValueOrDefault(), fFamille.Frais03FR_Rem03_Valeur.GetValueOrDefault());
        }

        /// <summary>
        /// Insert rule for one fee slot. With no FraisFixe, the whole family slot is copied.
        /// Otherwise the denomination is the item's text limited to 21 characters, or the family's
        /// when the item's is blank. Type and value pairs are written only if that denomination is
        /// non-empty; then the item's pairs are compacted, and each zero value takes the family's
        /// pair. With an empty denomination, the pairs keep the row's current values.
        /// </summary>
        private void MapInsertFraisFixe(FraisFixe fraisFixeDto, Func<string> getterFArticleAR_FraisFR_Denomination, Action<string> setterFArticleAR_FraisFR_Denomination, Action<short> setterFArticleAR_FraisFR_Rem01REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem01REM_Valeur, Action<short> setterFArticleAR_FraisFR_Rem02REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem02REM_Valeur, Action<short> setterFArticleAR_FraisFR_Rem03REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem03REM_Valeur,
                                        string fFamilleFraisFR_Denomination, short fFamilleFA_FraisFR_Rem01RemType, decimal fFamilleFA_FraisFR_Rem01Valeur, short fFamilleFA_FraisFR_Rem02RemType, decimal fFamilleFA_FraisFR_Rem02Valeur, short fFamilleFA_FraisFR_Rem03RemType, decimal fFamilleFA_FraisFR_Rem03Valeur)
        {
            if (fraisFixeDto == null)
            {
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
                setterFArticleAR_FraisFR_Rem01REM_Type(fFamilleFA_FraisFR_Rem01RemType);
                setterFArticleAR_FraisFR_Rem01REM_Valeur(fFamilleFA_FraisFR_Rem01Valeur);
                setterFArticleAR_FraisFR_Rem02REM_Type(fFamilleFA_FraisFR_Rem02RemType);
                setterFArticleAR_FraisFR_Rem02REM_Valeur(fFamilleFA_FraisFR_Rem02Valeur);
                setterFArticleAR_FraisFR_Rem03REM_Type(fFamilleFA_FraisFR_Rem03RemType);
                setterFArticleAR_FraisFR_Rem03REM_Valeur(fFamilleFA_FraisFR_Rem03Valeur);
                return;
            }

            if (string.IsNullOrWhiteSpace(fraisFixeDto.Intitule))
            {
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
            }
            else
            {
                setterFArticleAR_FraisFR_Denomination(TextHelperCommon.LimitText(fraisFixeDto.Intitule, 21));
            }

            // The getter reads the denomination just set, which may be the family's.
            if (!string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
            {
                // RangeFraisFixe reorders the caller's FraisFixe object itself, so the item holds
                // the compacted slots after insert.
                RangeFraisFixe(fraisFixeDto);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type, setterFArticleAR_FraisFR_Rem01REM_Valeur, fFamilleFA_FraisFR_Rem01RemType, fFamilleFA_FraisFR_Rem01Valeur, fraisFixeDto.Type1, fraisFixeDto.Valeur1);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type, setterFArticleAR_FraisFR_Rem02REM_Valeur, fFamilleFA_FraisFR_Rem02RemType, fFamilleFA_FraisFR_Rem02Valeur, fraisFixeDto.Type2, fraisFixeDto.Valeur2);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type, setterFArticleAR_FraisFR_Rem03REM_Valeur, fFamilleFA_FraisFR_Rem03RemType, fFamilleFA_FraisFR_Rem03Valeur, fraisFixeDto.Type3, fraisFixeDto.Valeur3);
            }
        }

        /// <summary>
        /// Moves pairs with a non-zero value to the front, keeping their order, and pads the rest
        /// with Montant and 0. Example: values 0, 5, 8 with types A, B, C become (B, 5), (C, 8),
        /// (Montant, 0).
        /// </summary>
        private void RangeFraisFixe(FraisFixe fraisFixe)
        {
            var lstFraisFixes = new List<Tuple<TypeFrais, decimal>>();

            // A zero value drops its type too, even a type other than the default.
            if (fraisFixe.Valeur1 != 0)
            {
                lstFraisFixes.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));
            }

            if (fraisFixe.Valeur2 != 0)
            {
                lstFraisFixes.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));
            }

            if (fraisFixe.Valeur3 != 0)
            {
                lstFraisFixes.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));
            }

            // At most three entries exist here, so padding always leaves exactly three.
            while (lstFraisFixes.Count < 3)
            {
                lstFraisFixes.Add(GetTypeFraisValeurDefaut());
            }

            var tuple1 = lstFraisFixes[0];
            var tuple2 = lstFraisFixes[1];
            var tuple3 = lstFraisFixes[2];

            fraisFixe.Type1 = tuple1.Item1;
            fraisFixe.Valeur1 = tuple1.Item2;
            fraisFixe.Type2 = tuple2.Item1;
            fraisFixe.Valeur2 = tuple2.Item2;
            fraisFixe.Type3 = tuple3.Item1;
            fraisFixe.Valeur3 = tuple3.Item2;
        }

        /// <summary>
        /// One pair on insert: a zero item value takes the family's type and value; otherwise the
        /// item's type and value are written.
        /// </summary>
        private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType, Action<decimal> setterFraisValeur, short fraisTypeFamille, decimal fraisValeurFamille,
                                                    TypeFrais typeFrais, decimal fraisFixeValeur)
        {
            if (fraisFixeValeur == 0)
            {
                setterFraisType((short)fraisTypeFamille);
                setterFraisValeur(fraisValeurFamille);
            }
            else
            {
                setterFraisType((short)typeFrais);
                setterFraisValeur(fraisFixeValeur);
            }
        }

        /// <summary>
        /// Filler used for each empty pair after compaction.
        /// </summary>
        private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
        {
            return new Tuple<TypeFrais, decimal>(TypeFrais.Montant, (decimal)0.0);
        }

        /// <summary>
        /// Update counterpart of MapInsertFraisFixe, with no family fallback. A null FraisFixe
        /// leaves its slot's columns unchanged.
        /// </summary>
        private void MapUpdateFraisFixe(F_ARTICLE fArticle, Article article)
        {
            MapUpdateFraisFixe(article.FraisFixe1, () => fArticle.AR_Frais01FR_Denomination, (s) => fArticle.AR_Frais01FR_Denomination = s, (s) => fArticle.AR_Frais01FR_Rem01REM_Type = s, (s) => fArticle.AR_Frais01FR_Rem01REM_Valeur = s, (s) => fArticle.AR_Frais01FR_Rem02REM_Type = s, (s) => fArticle.AR_Frais01FR_Rem02REM_Valeur = s, (s) => fArticle.AR_Frais01FR_Rem03REM_Type = s, (s) => fArticle.AR_Frais01FR_Rem03REM_Valeur = s);
            MapUpdateFraisFixe(article.FraisFixe2, () => fArticle.AR_Frais02FR_Denomination, (s) => fArticle.AR_Frais02FR_Denomination = s, (s) => fArticle.AR_Frais02FR_Rem01REM_Type = s, (s) => fArticle.AR_Frais02FR_Rem01REM_Valeur = s, (s) => fArticle.AR_Frais02FR_Rem02REM_Type = s, (s) => fArticle.AR_Frais02FR_Rem02REM_Valeur = s, (s) => fArticle.AR_Frais02FR_Rem03REM_Type = s, (s) => fArticle.AR_Frais02FR_Rem03REM_Valeur = s);
            MapUpdateFraisFixe(article.FraisFixe3, () => fArticle.AR_Frais03FR_Denomination, (s) => fArticle.AR_Frais03FR_Denomination = s, (s) => fArticle.AR_Frais03FR_Rem01REM_Type = s, (s) => fArticle.AR_Frais03FR_Rem01REM_Valeur = s, (s) => fArticle.AR_Frais03FR_Rem02REM_Type = s, (s) => fArticle.AR_Frais03FR_Rem02REM_Valeur = s, (s) => fArticle.AR_Frais03FR_Rem03REM_Type = s, (s) => fArticle.AR_Frais03FR_Rem03REM_Valeur = s);
        }

        /// <summary>
        /// Update rule for one slot. A non-null Intitule, including an empty one, replaces the
        /// stored denomination after being limited to 21 characters; a null Intitule keeps the
        /// stored one. The pairs are then compacted, and each is written or zeroed.
        /// </summary>
        private void MapUpdateFraisFixe(FraisFixe fraisFixe, Func<string> getterFraisFixeDenomination,
                Action<string> setterFraisFixeDenomination, Action<short> setterFraisFixeType1, Action<decimal> setterFraisFixeValeur1, Action<short> setterFraisFixeType2, Action<decimal> setterFraisFixeValeur2, Action<short> setterFraisFixeType3, Action<decimal> setterFraisFixeValeur3)
        {
            if (fraisFixe != null)
            {
                if (fraisFixe.Intitule != null)
                {
                    setterFraisFixeDenomination(TextHelperCommon.LimitText(fraisFixe.Intitule, 21));
                }

                RangeFraisFixe(fraisFixe);

                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1, fraisFixe.Valeur1, setterFraisFixeType1, setterFraisFixeValeur1);
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2, fraisFixe.Valeur2, setterFraisFixeType2, setterFraisFixeValeur2);
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3, fraisFixe.Valeur3, setterFraisFixeType3, setterFraisFixeValeur3);
            }
        }

        private void MapUpdateFraisFixeValeurEtType(Func<string> getterFraisFixeDenomination,
                TypeFrais typeFraisFixeArticle, decimal valeurFraisFixeArticle, Action<short> setterFraisFixeType, Action<decimal> setterFraisFixeValeur)
        {
            // A pair is kept only when its value is non-zero and the row's denomination, new or
            // stored, is non-empty; otherwise value and type are both set to 0. Example: an empty
            // stored denomination and an item value of 5 give 0 and 0.
            if (valeurFraisFixeArticle != 0 && !string.IsNullOrEmpty(getterFraisFixeDenomination()))
            {
                setterFraisFixeValeur(valeurFraisFixeArticle);
                setterFraisFixeType((short)typeFraisFixeArticle);
            }
            else
            {
                setterFraisFixeValeur(0);
                setterFraisFixeType(0);
            }
        }
    }
}
