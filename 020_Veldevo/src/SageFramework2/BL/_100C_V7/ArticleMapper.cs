/*
 * Translates rows of the F_ARTICLE table to and from Article business objects, and answers lookups
 * by the AR_Ref reference. The row's AR_Type decides whether an ArticleGamme or an ArticleStandard
 * is built. Reading goes through MapToBusinessObject, which fills flags, enums, fixed costs, free
 * information and a per-statistic list. That list needs _intituleStatistiques, which
 * PreLoadDataForReading loads and ReleaseLoadedDataForReading drops. Writing goes through
 * MapToDbObject, which truncates and clamps values; then an insert merges family defaults and
 * fixed costs and finishes with CheckMappedValues, while an update only rewrites the three
 * fixed-cost blocks. The fixed-cost routines take getter and setter lambdas, so one routine serves
 * all three column groups.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V7;
using Article = Veldevo.SageFramework.DataModel.Article;
using ArticleGamme = Veldevo.SageFramework.DataModel.ArticleGamme;
using Cycle = Veldevo.SageFramework.DataModel.Cycle;
using Constants = SageFramework2.BL.HelperHolder.Constants;
using Criticite = Veldevo.SageFramework.DataModel.Criticite;
using FraisFixe = Veldevo.SageFramework.DataModel.FraisFixe;
using Nature = Veldevo.SageFramework.DataModel.Nature;
using TypeArticle = Veldevo.SageFramework.DataModel.TypeArticle;
using TypeEscompte = Veldevo.SageFramework.DataModel.TypeEscompte;
using TypeFrais = Veldevo.SageFramework.DataModel.TypeFrais;
using TypeLancement = Veldevo.SageFramework.DataModel.TypeLancement;
using TypeNomenclature = Veldevo.SageFramework.DataModel.TypeNomenclature;
using TypeSuiviStock = Veldevo.SageFramework.DataModel.TypeSuiviStock;
using UnitePoids = Veldevo.SageFramework.DataModel.UnitePoids;
using F_ARTICLE = SageFramework2.Dal._100C_V7.F_ARTICLE;

namespace SageFramework2.BL._100C_V7
{
    /// <summary>
    /// Specialises the generic mapper for the Article business type and the F_ARTICLE row type. The
    /// overridden hooks below are what this class adds; GetByCriteria, GetCountByCriteria, Context
    /// and the date sentinels it uses are inherited.
    /// </summary>
    internal class ArticleMapper : AbstractMapper<Article, F_ARTICLE, F_ARTICLERepository>, IArticleMapper
    {
        /// <summary>
        /// Statistic titles that AddToArticleStatistiqueList uses to label each of the five
        /// statistics. It is null until PreLoadDataForReading runs and goes back to null in
        /// ReleaseLoadedDataForReading, so it is only usable between those two calls.
        /// </summary>
        public List<IntituleStatistique> _intituleStatistiques;
        /// <summary>
        /// Column that holds the article reference. It serves both as the column name and, with an
        /// @ prefix, as the SQL parameter name, so the WHERE text and the parameter always match.
        /// </summary>
        private const string SqlFieldNameArRef = "AR_Ref";
        /// <summary>
        /// Checks whether a statistic id and value pair exists. It is taken once from the helper
        /// holder at construction and then used for every statistic resolved while reading.
        /// </summary>
        private readonly IArticleStatistiqueReader _articleStatistiqueReader;

        /// <inheritdoc cref="AbstractMapper{TBlObject,TDbObject,TRepository}.AbstractMapper" />
        public ArticleMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
            // Read after the base constructor has run, which is what makes HelperHolder available
            // here.
            _articleStatistiqueReader = HelperHolder.ArticleStatistiqueReader;
        }

        /// <inheritdoc />
        public int GetCbMarq(string reference)
        {
            // Each call gets a fresh repository bound to the current Context through
            // GetNewRepository, and drops it when the method returns.
            var repository = GetNewRepository();
            // The reference goes in as a parameter and is never concatenated into the WHERE text,
            // so quotes or other characters in it are sent as data.
            var where = $"{SqlFieldNameArRef} = @{SqlFieldNameArRef}";
            var parameters = new List<SqlParameter>
                            {
                                new SqlParameter($"@{SqlFieldNameArRef}", reference)
                            };
            // If several rows share a reference, the first one returned is used; a null result
            // from GetByWhere is absorbed by the null-conditional operator.
            var article = repository.GetByWhere(where, parameters)?.FirstOrDefault();
            // An unknown reference yields 0, so callers must read 0 as not found rather than as a
            // real cbMarq.
            return article?.cbMarq ?? 0;
        }

        /// <inheritdoc />
        public Article GetArticle(string reference)
        {
            // A null or empty reference returns null without any query, which is the same answer
            // as a reference that matches nothing.
            if (string.IsNullOrEmpty(reference)) return null;
            // Expressed as a criteria on the reference column, so the lookup goes through the same
            // inherited GetByCriteria path as GetList instead of the raw WHERE used by GetCbMarq.
            var criteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);
            // Only the first match is kept; FirstOrDefault yields null when the list is empty.
            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <inheritdoc />
        public List<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0,
            int rowsPerPage = 0)
        {
            // Criteria, orders and paging values are passed through unchanged, null and zero
            // defaults included.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <inheritdoc />
        public int GetCount(Criteria criteria = null)
        {
            // Uses the same Criteria form as GetList, so a count and a page can be taken from one
            // criteria object.
            return GetCountByCriteria(criteria);
        }

        /// <inheritdoc />
        public void CopyData(Article articleFrom, Article articleTo)
        {
            // Copies the editable fields from articleFrom onto articleTo in place. Reference,
            // CodeFamille, TypeArticle and the fixed costs, among others, are not copied, so the
            // target keeps its identity, family and type.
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
            // Assigns the source's InfosLibres object itself to the target rather than building a
            // new list, unlike MapToBusinessObject, which fills a fresh one.
            articleTo.InfosLibres = articleFrom.InfosLibres;
            articleTo.Createur = articleFrom.Createur;
            articleTo.DateModification = articleFrom.DateModification;
            articleTo.EstEnPrixTTTC = articleFrom.EstEnPrixTTTC;
            // Range ids are copied only when both sides are Gamme. The casts rely on TypeArticle
            // matching the runtime type; an ArticleStandard that reported Gamme would throw
            // InvalidCastException here.
            if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
            {
                ((ArticleGamme)articleTo).IdGamme1 = ((ArticleGamme)articleFrom).IdGamme1;
                ((ArticleGamme)articleTo).IdGamme2 = ((ArticleGamme)articleFrom).IdGamme2;
            }

            // In the same way, the packaging id moves only between two standard articles. A Gamme
            // to Standard copy skips both blocks and leaves the subtype fields of the target
            // alone.
            if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
            {
                ((ArticleStandard)articleTo).IdConditionnement = ((ArticleStandard)articleFrom).IdConditionnement;
            }

            // Creation date and creating user are copied after the type-specific blocks. Each
            // field is set exactly once, so this order has no effect on the result.
            articleTo.DateCreation = articleFrom.DateCreation;
            articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
        }

        /// <inheritdoc />
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are business property names and values are F_ARTICLE column names.
            // Dictionary.Add throws ArgumentException on a repeated key, so each property may
            // appear only once, while one column may be the target of several keys.
            dicoToComplete.Add(nameof(Article.Reference), SqlFieldNameArRef);
            dicoToComplete.Add(nameof(Article.CodeBarres), "AR_CodeBarre");
            dicoToComplete.Add(nameof(Article.Coefficient), "AR_Coef");
            dicoToComplete.Add(nameof(Article.Contremarque), "AR_Contremarque");
            dicoToComplete.Add(nameof(Article.DelaiLivraison), "AR_Delai");
            dicoToComplete.Add(nameof(Article.Intitule), "AR_Design");
            dicoToComplete.Add(nameof(Article.CodeEDI), "AR_EdiCode");
            dicoToComplete.Add(nameof(Article.TypeEscompte), "AR_Escompte");
            dicoToComplete.Add(nameof(Article.FacturationForfait), "AR_FactForfait");
            dicoToComplete.Add(nameof(Article.FacturationPoids), "AR_FactPoids");
            dicoToComplete.Add(nameof(Article.Garantie), "AR_Garantie");
            dicoToComplete.Add(nameof(Article.HorsStatistique), "AR_HorsStat");
            dicoToComplete.Add(nameof(Article.Langue1), "AR_Langue1");
            dicoToComplete.Add(nameof(Article.Langue2), "AR_Langue2");
            dicoToComplete.Add(nameof(Article.NonImpression), "AR_NotImp");
            dicoToComplete.Add(nameof(Article.Photo), "AR_Photo");
            dicoToComplete.Add(nameof(Article.PoidsBrut), "AR_PoidsBrut");
            dicoToComplete.Add(nameof(Article.PoidsNet), "AR_PoidsNet");
            dicoToComplete.Add(nameof(Article.PrixAchat), "AR_PrixAch");
            dicoToComplete.Add(nameof(Article.PrixVente), "AR_PrixVen");
            dicoToComplete.Add(nameof(Article.Publie), "AR_Publie");
            dicoToComplete.Add(nameof(Article.EstEnSommeil), "AR_Sommeil");
            // Statistique1 to Statistique5 and the indexed StatistiqueArticles[1] to [5] entries
            // further down resolve to the same AR_Stat01 to AR_Stat05 columns, so either spelling
            // points at one column.
            dicoToComplete.Add(nameof(Article.Statistique1), "AR_Stat01");
            dicoToComplete.Add(nameof(Article.Statistique2), "AR_Stat02");
            dicoToComplete.Add(nameof(Article.Statistique3), "AR_Stat03");
            dicoToComplete.Add(nameof(Article.Statistique4), "AR_Stat04");
            dicoToComplete.Add(nameof(Article.Statistique5), "AR_Stat05");
            dicoToComplete.Add(nameof(Article.Transfere), "AR_Transfere");
            dicoToComplete.Add(nameof(Article.UnitePoids), "AR_UnitePoids");
            dicoToComplete.Add(nameof(Article.IdUniteVente), "AR_UniteVen");
            dicoToComplete.Add(nameof(Article.VenteAuDebit), "AR_VteDebit");
            dicoToComplete.Add(nameof(Article.IdCatalogue1), "CL_No1");
            dicoToComplete.Add(nameof(Article.IdCatalogue2), "CL_No2");
            dicoToComplete.Add(nameof(Article.IdCatalogue3), "CL_No3");
            dicoToComplete.Add(nameof(Article.IdCatalogue4), "CL_No4");
            dicoToComplete.Add(nameof(Article.CodeFamille), "FA_CodeFamille");
            dicoToComplete.Add(nameof(Article.PrixUnitaireNet), "AR_PUNet");
            dicoToComplete.Add(nameof(Article.EstEnPrixTTTC), "AR_PrixTTC");
            dicoToComplete.Add(nameof(Article.TypeSuiviStock), "AR_SuiviStock");
            dicoToComplete.Add(nameof(Article.Substitut), "AR_Substitut");
            dicoToComplete.Add(nameof(Article.CodeFiscal), "AR_CodeFiscal");
            dicoToComplete.Add(nameof(Article.Pays), "AR_Pays");
            dicoToComplete.Add(nameof(Article.SaisieVariable), "AR_SaisieVar");
            dicoToComplete.Add(nameof(Article.QuantiteOperatoire), "AR_QteOperatoire");
            dicoToComplete.Add(nameof(Article.Nature), "AR_Nature");
            dicoToComplete.Add(nameof(Article.DelaiFabrication), "AR_DelaiFabrication");
            dicoToComplete.Add(nameof(Article.NombreColis), "AR_NbColis");
            dicoToComplete.Add(nameof(Article.DelaiPeremption), "AR_DelaiPeremption");
            dicoToComplete.Add(nameof(Article.DelaiSecurite), "AR_DelaiSecurite");
            dicoToComplete.Add(nameof(Article.Fictif), "AR_Fictif");
            dicoToComplete.Add(nameof(Article.SousTraitance), "AR_SousTraitance");
            dicoToComplete.Add(nameof(Article.TypeLancement), "AR_TypeLancement");
            dicoToComplete.Add(nameof(Article.TypeArticle), "AR_Type");
            dicoToComplete.Add(nameof(Article.Cycle), "AR_Cycle");
            dicoToComplete.Add(nameof(Article.Criticite), "AR_Criticite");
            dicoToComplete.Add(nameof(Article.TypeNomenclature), "AR_Nomencl");
            dicoToComplete.Add(nameof(Article.InterdireCommande), "AR_InterdireCommande");
            dicoToComplete.Add(nameof(Article.ExclureReapprovisionnement), "AR_Exclure");
            // The creation and modification tracking columns carry the cb prefix, unlike the AR_
            // business columns.
            dicoToComplete.Add(nameof(Article.DateCreation), "cbCreation");
            dicoToComplete.Add(nameof(Article.Createur), "cbCreateur");
            dicoToComplete.Add(nameof(Article.DateModification), "cbModification");
            dicoToComplete.Add(nameof(Article.UtilisateurCreateur), "cbCreationUser");
            // Subtype properties are keyed by their bare names through nameof on ArticleStandard
            // and ArticleGamme, so IdConditionnement and IdGamme1/IdGamme2 share the dictionary
            // with the base Article properties.
            dicoToComplete.Add(nameof(ArticleStandard.IdConditionnement), "AR_Condition");
            dicoToComplete.Add(nameof(ArticleGamme.IdGamme1), "AR_Gamme1");
            dicoToComplete.Add(nameof(ArticleGamme.IdGamme2), "AR_Gamme2");
            // The indexed keys are literal strings, so renaming StatistiqueArticles would not
            // update them the way nameof updates the entries above.
            dicoToComplete.Add("StatistiqueArticles[1]", "AR_Stat01");
            dicoToComplete.Add("StatistiqueArticles[2]", "AR_Stat02");
            dicoToComplete.Add("StatistiqueArticles[3]", "AR_Stat03");
            dicoToComplete.Add("StatistiqueArticles[4]", "AR_Stat04");
            dicoToComplete.Add("StatistiqueArticles[5]", "AR_Stat05");
        }

        /// <inheritdoc />
        protected override F_ARTICLE CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every column gets an explicit starting value. Numeric columns get
            // Constants.MappingValue_0 or Constants.ZeroMoneyValue, text columns get default
            // (null), the modification date gets today, and the application and cbModification
            // dates get the inherited sentinels. AR_Ref starts empty and PreInsert overwrites it.
            return new F_ARTICLE
                   {
                       AR_Ref = string.Empty, AR_Design = default, FA_CodeFamille = string.Empty,
                       AR_Substitut = default, AR_Raccourci = default, AR_Garantie = Constants.MappingValue_0,
                       AR_UnitePoids = Constants.MappingValue_0, AR_PoidsNet = Constants.ZeroMoneyValue,
                       AR_PoidsBrut = Constants.ZeroMoneyValue, AR_UniteVen = Constants.MappingValue_0,
                       AR_PrixAch = Constants.ZeroMoneyValue, AR_Coef = Constants.ZeroMoneyValue,
                       AR_PrixVen = Constants.ZeroMoneyValue, AR_PrixTTC = Constants.MappingValue_0,
                       AR_Gamme1 = Constants.MappingValue_0, AR_Gamme2 = Constants.MappingValue_0,
                       AR_SuiviStock = Constants.MappingValue_0, AR_Nomencl = Constants.MappingValue_0,
                       AR_Stat01 = default, AR_Stat02 = default, AR_Stat03 = default, AR_Stat04 = default,
                       AR_Stat05 = default, AR_Escompte = Constants.MappingValue_0, AR_Delai = Constants.MappingValue_0,
                       AR_HorsStat = Constants.MappingValue_0, AR_VteDebit = Constants.MappingValue_0,
                       AR_NotImp = Constants.MappingValue_0, AR_Sommeil = Constants.MappingValue_0,
                       AR_Langue1 = default, AR_Langue2 = default, AR_EdiCode = default,
                       AR_CodeBarre = default, AR_CodeFiscal = default, AR_Pays = default,
                       AR_Frais01FR_Denomination = default, AR_Frais01FR_Rem01REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais01FR_Rem01REM_Type = Constants.MappingValue_0,
                       AR_Frais01FR_Rem02REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais01FR_Rem02REM_Type = Constants.MappingValue_0,
                       AR_Frais01FR_Rem03REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais01FR_Rem03REM_Type = Constants.MappingValue_0,
                       AR_Frais02FR_Denomination = default, AR_Frais02FR_Rem01REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais02FR_Rem01REM_Type = Constants.MappingValue_0,
                       AR_Frais02FR_Rem02REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais02FR_Rem02REM_Type = Constants.MappingValue_0,
                       AR_Frais02FR_Rem03REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais02FR_Rem03REM_Type = Constants.MappingValue_0,
                       AR_Frais03FR_Denomination = default, AR_Frais03FR_Rem01REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais03FR_Rem01REM_Type = Constants.MappingValue_0,
                       AR_Frais03FR_Rem02REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais03FR_Rem02REM_Type = Constants.MappingValue_0,
                       AR_Frais03FR_Rem03REM_Valeur = Constants.ZeroMoneyValue,
                       AR_Frais03FR_Rem03REM_Type = Constants.MappingValue_0,
                       AR_Condition = Constants.MappingValue_0, AR_PUNet = Constants.ZeroMoneyValue,
                       AR_Contremarque = Constants.MappingValue_0, AR_FactPoids = Constants.MappingValue_0,
                       AR_FactForfait = Constants.MappingValue_0, AR_SaisieVar = Constants.MappingValue_0,
                       AR_Transfere = Constants.MappingValue_0, AR_Publie = Constants.MappingValue_0,
                       AR_DateModif = DateTime.Today, AR_Photo = default, AR_PrixAchNouv = Constants.ZeroMoneyValue,
                       AR_CoefNouv = Constants.ZeroMoneyValue, AR_PrixVenNouv = Constants.ZeroMoneyValue,
                       AR_DateApplication = MinDateValue, AR_CoutStd = Constants.ZeroMoneyValue,
                       AR_QteComp = Constants.ZeroMoneyValue, AR_QteOperatoire = Constants.ZeroMoneyValue,
                       CO_No = Constants.MappingValue_0, AR_Prevision = Constants.MappingValue_0,
                       CL_No1 = Constants.MappingValue_0, CL_No2 = Constants.MappingValue_0,
                       CL_No3 = Constants.MappingValue_0, CL_No4 = Constants.MappingValue_0,
                       AR_Type = Constants.MappingValue_0, RP_CodeDefaut = default, AR_Nature = Constants.MappingValue_0,
                       AR_DelaiFabrication = Constants.MappingValue_0, AR_NbColis = Constants.MappingValue_0,
                       AR_DelaiPeremption = Constants.MappingValue_0, AR_DelaiSecurite = Constants.MappingValue_0,
                       AR_Fictif = Constants.MappingValue_0, AR_SousTraitance = Constants.MappingValue_0,
                       AR_TypeLancement = Constants.MappingValue_0, AR_Criticite = Constants.MappingValue_0,
                       AR_Cycle = Constants.MappingValue_0, AR_Exclure = Constants.MappingValue_0,
                       AR_InterdireCommande = Constants.MappingValue_0, cbCreateur = default,
                       cbModification = ModificationMinDateValue
                   };
        }

        /// <inheritdoc />
        protected override F_ARTICLE GetDbObjectWithoutFreeFieldsForUpdate(Article blObject)
        {
            // Reloads the stored row by reference with the same parameterised WHERE as GetCbMarq.
            // It returns null when no row matches and the first row when several do.
            return GetNewRepository()
                  .GetByWhere($"{SqlFieldNameArRef} = @{SqlFieldNameArRef}",
                              new List<SqlParameter>
                              {
                                  new SqlParameter($"@{SqlFieldNameArRef}", blObject.Reference)
                              })?.FirstOrDefault();
        }

        /// <inheritdoc />
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // The free-information definitions for articles come from the helper holder, not from
            // the row.
            return HelperHolder.InfoLibreHelper.GetInfoLibreArticle();
        }

        /// <inheritdoc />
        protected override F_ARTICLERepository GetNewRepository()
        {
            // Each call builds a new repository on the shared Context; no method in this class
            // keeps one beyond a single query.
            return new F_ARTICLERepository(Context);
        }

        /// <inheritdoc />
        protected override void ManageCreationData(F_ARTICLE dbObject, Guid? guidCreateur)
        {
            // The creator name comes from the inherited Createur member, which is separate from
            // the guidCreateur stored in cbCreationUser.
            dbObject.cbCreateur = Createur;
            // The creation time is the local clock cut to whole seconds by
            // TimeWithoutMilliseconds, which matches how cbModification is stamped in
            // MapToDbObject.
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <inheritdoc />
        protected override Article MapToBusinessObject(F_ARTICLE dbObject)
        {
            // Only an AR_Type equal to TypeArticle.Gamme yields an ArticleGamme. Any other value,
            // null included, yields an ArticleStandard.
            Article article = null;
            if (dbObject.AR_Type == (short)TypeArticle.Gamme)
            {
                // A null range column becomes 0 through GetValueOrDefault before the int cast.
                article = new ArticleGamme
                          {
                              IdGamme1 = (int)dbObject.AR_Gamme1.GetValueOrDefault(),
                              IdGamme2 = (int)dbObject.AR_Gamme2.GetValueOrDefault()
                          };
            }
            else
            {
                // A null AR_Condition becomes 0.
                article = new ArticleStandard {IdConditionnement = dbObject.AR_Condition.GetValueOrDefault()};
            }

            article.Reference = dbObject.AR_Ref;
            article.CodeBarres = dbObject.AR_CodeBarre;
            article.CodeEDI = dbObject.AR_EdiCode;
            article.CodeFamille = dbObject.FA_CodeFamille;
            article.Coefficient = dbObject.AR_Coef.GetValueOrDefault();
            // Flag columns read as true only for the exact value 1. Null, 0 and any other number,
            // such as 2, give false.
            article.Contremarque = dbObject.AR_Contremarque.HasValue && (int?)dbObject.AR_Contremarque == 1;
            // Numeric columns go through GetValueOrDefault, so a null becomes 0 instead of
            // throwing InvalidOperationException.
            article.DelaiLivraison = (int)dbObject.AR_Delai.GetValueOrDefault();
            article.EstEnSommeil = dbObject.AR_Sommeil.HasValue && (int?)dbObject.AR_Sommeil == 1;
            article.FacturationForfait = dbObject.AR_FactForfait.HasValue && (int?)dbObject.AR_FactForfait == 1;
            article.FacturationPoids = dbObject.AR_FactPoids.HasValue && (int?)dbObject.AR_FactPoids == 1;
            article.Garantie = (int)dbObject.AR_Garantie.GetValueOrDefault();
            article.HorsStatistique = dbObject.AR_HorsStat.HasValue && (int?)dbObject.AR_HorsStat == 1;
            article.IdCatalogue1 = (short)dbObject.CL_No1.GetValueOrDefault();
            article.IdCatalogue2 = (short)dbObject.CL_No2.GetValueOrDefault();
            article.IdCatalogue3 = (short)dbObject.CL_No3.GetValueOrDefault();
            article.IdCatalogue4 = (short)dbObject.CL_No4.GetValueOrDefault();
            article.IdUniteVente = dbObject.AR_UniteVen.GetValueOrDefault();
            article.Intitule = dbObject.AR_Design;
            article.Langue1 = dbObject.AR_Langue1;
            article.Langue2 = dbObject.AR_Langue2;
            article.NonImpression = dbObject.AR_NotImp.HasValue && (int?)dbObject.AR_NotImp == 1;
            article.Photo = dbObject.AR_Photo;
            article.PoidsBrut = dbObject.AR_PoidsBrut.GetValueOrDefault();
            article.PoidsNet = dbObject.AR_PoidsNet.GetValueOrDefault();
            article.PrixAchat = dbObject.AR_PrixAch.GetValueOrDefault();
            article.PrixVente = dbObject.AR_PrixVen.GetValueOrDefault();
            article.Publie = dbObject.AR_Publie.HasValue && (int?)dbObject.AR_Publie == 1;
            article.Statistique1 = dbObject.AR_Stat01;
            article.Statistique2 = dbObject.AR_Stat02;
            article.Statistique3 = dbObject.AR_Stat03;
            article.Statistique4 = dbObject.AR_Stat04;
            article.Statistique5 = dbObject.AR_Stat05;
            article.Transfere = dbObject.AR_Transfere.HasValue && (int?)dbObject.AR_Transfere == 1;
            // Enum values are cast from the raw number without validation, so an out-of-range code
            // gives an undefined enum value rather than an error.
            article.TypeEscompte = (TypeEscompte)(int)dbObject.AR_Escompte.GetValueOrDefault();
            article.TypeNomenclature = (TypeNomenclature)(int)dbObject.AR_Nomencl.GetValueOrDefault();
            article.TypeSuiviStock = (TypeSuiviStock)(int)dbObject.AR_SuiviStock.GetValueOrDefault();
            article.UnitePoids = (UnitePoids)(int)dbObject.AR_UnitePoids.GetValueOrDefault();
            article.VenteAuDebit = dbObject.AR_VteDebit.HasValue && (int?)dbObject.AR_VteDebit == 1;
            article.PrixUnitaireNet = dbObject.AR_PUNet.GetValueOrDefault();
            // Unlike the flags above, this test uses GetValueOrDefault() == 1, which gives the
            // same outcome: null or any value other than 1 reads as false.
            article.EstEnPrixTTTC = dbObject.AR_PrixTTC.GetValueOrDefault() == 1;
            article.Createur = dbObject.cbCreateur;
            // A null modification date falls back to the inherited ModificationMinDateValue
            // sentinel instead of staying null; the creation date does the same with MinDateValue
            // below.
            article.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            // Information Libre
            article.InfosLibres = new ListInfoLibre();
            // The new list is filled item by item, so adding or removing entries on the business
            // object does not change the collection that GetInfoLibres returned.
            dbObject.GetInfoLibres()
                    .ForEach(o => { article.InfosLibres.Add(o); });
            // Turns the three fixed-cost column groups into three FraisFixe objects.
            MapFraisFixe(article, dbObject);
            // AR_SaisieVar feeds both this property and SaisieVariable below, so the two always
            // agree right after a load.
            article.AutorisationModificationNomenclatureEnSaisie =
                dbObject.AR_SaisieVar.GetValueOrDefault() == 1;
            article.DateCreation = dbObject.cbCreation ?? MinDateValue;
            // The creating user's name is resolved from the stored guid through an inherited
            // lookup.
            article.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            article.ExclureReapprovisionnement = dbObject.AR_Exclure.GetValueOrDefault() == 1;
            article.InterdireCommande = dbObject.AR_InterdireCommande.GetValueOrDefault() == 1;
            article.Substitut = dbObject.AR_Substitut;
            article.CodeFiscal = dbObject.AR_CodeFiscal;
            article.Pays = dbObject.AR_Pays;
            article.SaisieVariable = dbObject.AR_SaisieVar.GetValueOrDefault() == 1;
            // From here on, cost, quantities, forecast and delays are copied as they are, without
            // a null default.
            article.CoutStandard = dbObject.AR_CoutStd;
            article.QuantiteCompose = dbObject.AR_QteComp;
            article.QuantiteOperatoire = dbObject.AR_QteOperatoire;
            article.Prevision = dbObject.AR_Prevision;
            article.Nature = (Nature)(int)dbObject.AR_Nature.GetValueOrDefault();
            article.DelaiFabrication = dbObject.AR_DelaiFabrication;
            article.NombreColis = dbObject.AR_NbColis;
            article.DelaiPeremption = dbObject.AR_DelaiPeremption;
            article.DelaiSecurite = dbObject.AR_DelaiSecurite;
            article.Fictif = dbObject.AR_Fictif.GetValueOrDefault() == 1;
            article.SousTraitance = dbObject.AR_SousTraitance.GetValueOrDefault() == 1;
            article.TypeLancement = (TypeLancement)(int)dbObject.AR_TypeLancement.GetValueOrDefault();
            article.Cycle = (Cycle)(int)dbObject.AR_Cycle.GetValueOrDefault();
            article.Criticite = (Criticite)(int)dbObject.AR_Criticite.GetValueOrDefault();
            // Must stay after the Statistique1 to Statistique5 assignments, because it builds
            // StatistiqueArticles from them. It also reads _intituleStatistiques, which must
            // already be loaded.
            MapArticleStatistiques(article);
            return article;
        }

        /// <inheritdoc />
        protected override void MapToDbObject(Article blObject, F_ARTICLE dbObject, bool useSageProcess = true)
        {
            // Text columns are cut with LimitText to fixed lengths. References, bar codes and
            // substitutes take 18 characters, the designation and languages 69, the EDI code 45,
            // statistics 21 and the tax code 25.
            dbObject.AR_Ref = blObject.Reference.LimitText(18);
            dbObject.AR_Type = (short)blObject.TypeArticle;
            dbObject.AR_SuiviStock = (short)blObject.TypeSuiviStock;
            dbObject.AR_Nomencl = (short)blObject.TypeNomenclature;
            dbObject.AR_SaisieVar = (short)(blObject.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            // A null AR_DateModif becomes the default DateTime; a date that is already set is
            // kept.
            dbObject.AR_DateModif = dbObject.AR_DateModif.GetValueOrDefault();
            // An empty bar code is stored as null, whereas an empty photo further down is stored
            // as an empty string.
            dbObject.AR_CodeBarre =
                string.IsNullOrEmpty(blObject.CodeBarres) ? null : blObject.CodeBarres.LimitText(18);
            // Negative numbers are clamped to 0 here and for the delay, warranty, weights,
            // purchase price and catalogue numbers; 0 itself passes through.
            dbObject.AR_Coef = blObject.Coefficient >= 0 ? blObject.Coefficient : 0;
            dbObject.AR_Contremarque = (short)(blObject.Contremarque ? 1 : 0);
            dbObject.AR_Delai = (short)(blObject.DelaiLivraison >= 0 ? blObject.DelaiLivraison : 0);
            dbObject.AR_Design = blObject.Intitule.LimitText(69);
            dbObject.AR_EdiCode = string.IsNullOrEmpty(blObject.CodeEDI) ? null : blObject.CodeEDI.LimitText(45);
            dbObject.AR_Escompte = (short)blObject.TypeEscompte;
            dbObject.AR_FactForfait = (short)(blObject.FacturationForfait ? 1 : 0);
            dbObject.AR_FactPoids = (short)(blObject.FacturationPoids ? 1 : 0);
            dbObject.AR_Garantie = (short)(blObject.Garantie >= 0 ? blObject.Garantie : 0);
            dbObject.AR_HorsStat = (short)(blObject.HorsStatistique ? 1 : 0);
            dbObject.AR_Langue1 = blObject.Langue1.LimitText(69);
            dbObject.AR_Langue2 = blObject.Langue2.LimitText(69);
            dbObject.AR_Nomencl = (short)blObject.TypeNomenclature;
            dbObject.AR_NotImp = (short)(blObject.NonImpression ? 1 : 0);
            // A null or empty photo becomes an empty string, so AR_Photo is never written as null
            // from here.
            dbObject.AR_Photo = string.IsNullOrEmpty(blObject.Photo) ? string.Empty : blObject.Photo;
            dbObject.AR_PoidsBrut = blObject.PoidsBrut >= 0 ? blObject.PoidsBrut : 0;
            dbObject.AR_PoidsNet = blObject.PoidsNet >= 0 ? blObject.PoidsNet : 0;
            dbObject.AR_PrixAch = blObject.PrixAchat >= 0 ? blObject.PrixAchat : 0;
            // A positive sale price is kept as is. Otherwise the price is the purchase price times
            // the coefficient: PrixVente 0, PrixAchat 10 and Coefficient 1.5 give 15. The inputs
            // are the unclamped business values, and a negative product is reset to 0 only by
            // CheckMappedValues, which only PreInsert calls.
            dbObject.AR_PrixVen = blObject.PrixVente > 0 ? blObject.PrixVente : blObject.PrixAchat*blObject.Coefficient;
            dbObject.AR_Publie = (short)(blObject.Publie ? 1 : 0);
            dbObject.AR_Sommeil = (short)(blObject.EstEnSommeil ? 1 : 0);
            // A null statistic becomes an empty string before truncation, so LimitText is never
            // called on null for these five columns.
            dbObject.AR_Stat01 = (blObject.Statistique1 ?? string.Empty).LimitText(21);
            dbObject.AR_Stat02 = (blObject.Statistique2 ?? string.Empty).LimitText(21);
            dbObject.AR_Stat03 = (blObject.Statistique3 ?? string.Empty).LimitText(21);
            dbObject.AR_Stat04 = (blObject.Statistique4 ?? string.Empty).LimitText(21);
            dbObject.AR_Stat05 = (blObject.Statistique5 ?? string.Empty).LimitText(21);
            dbObject.AR_Transfere = (short)(blObject.Transfere ? 1 : 0);
            dbObject.AR_UnitePoids = (short)blObject.UnitePoids;
            dbObject.AR_UniteVen = blObject.IdUniteVente;
            dbObject.AR_VteDebit = (short)(blObject.VenteAuDebit ? 1 : 0);
            // Negative catalogue ids are stored as 0.
            dbObject.CL_No1 = blObject.IdCatalogue1 >= 0 ? blObject.IdCatalogue1 : 0;
            dbObject.CL_No2 = blObject.IdCatalogue2 >= 0 ? blObject.IdCatalogue2 : 0;
            dbObject.CL_No3 = blObject.IdCatalogue3 >= 0 ? blObject.IdCatalogue3 : 0;
            dbObject.CL_No4 = blObject.IdCatalogue4 >= 0 ? blObject.IdCatalogue4 : 0;
            // The family code is copied with no truncation or null check. PreInsert reads this
            // column from the row to find the family.
            dbObject.FA_CodeFamille = blObject.CodeFamille;
            dbObject.AR_PUNet = blObject.PrixUnitaireNet;
            // Stored as 1 or 0, which matches the == 1 test used when reading AR_PrixTTC back.
            dbObject.AR_PrixTTC = (short)(blObject.EstEnPrixTTTC ? 1 : 0);
            dbObject.AR_SuiviStock = (short)blObject.TypeSuiviStock;
            // A null, empty or whitespace-only substitute becomes null; any other value is cut to
            // 18 characters.
            dbObject.AR_Substitut =
                string.IsNullOrWhiteSpace(blObject.Substitut) ? null : blObject.Substitut.LimitText(18);
            dbObject.AR_CodeFiscal = blObject.CodeFiscal.LimitText(25);
            dbObject.AR_Pays = blObject.Pays;
            // AR_SaisieVar was already set from AutorisationModificationNomenclatureEnSaisie near
            // the top. This later assignment from SaisieVariable is the value that stays on the
            // row.
            dbObject.AR_SaisieVar = (short)(blObject.SaisieVariable ? 1 : 0);
            // A null standard cost is written as 0.
            dbObject.AR_CoutStd = blObject.CoutStandard ?? 0;
            dbObject.AR_QteComp = blObject.QuantiteCompose;
            dbObject.AR_QteOperatoire = blObject.QuantiteOperatoire;
            dbObject.AR_Prevision = blObject.Prevision;
            // Nature is written here without a range check; CheckMappedValues bounds it to 0..3,
            // but only on insert.
            dbObject.AR_Nature = (short)blObject.Nature;
            dbObject.AR_DelaiFabrication = blObject.DelaiFabrication;
            dbObject.AR_NbColis = blObject.NombreColis;
            dbObject.AR_DelaiPeremption = blObject.DelaiPeremption;
            dbObject.AR_DelaiSecurite = blObject.DelaiSecurite;
            dbObject.AR_Fictif = (short)(blObject.Fictif ? 1 : 0);
            dbObject.AR_SousTraitance = (short)(blObject.SousTraitance ? 1 : 0);
            dbObject.AR_TypeLancement = (short)blObject.TypeLancement;
            dbObject.AR_Exclure = (short)(blObject.ExclureReapprovisionnement ? 1 : 0);
            dbObject.AR_InterdireCommande = (short)(blObject.InterdireCommande ? 1 : 0);
            // Only the column group of the actual subtype is written. Standard articles set
            // AR_Condition and range articles set AR_Gamme1 and AR_Gamme2, while the other group
            // keeps whatever the row already held.
            switch (blObject)
            {
                case ArticleStandard objectStandard:
                    dbObject.AR_Condition = (short)objectStandard.IdConditionnement;
                    break;
                case ArticleGamme objectGamme:
                    dbObject.AR_Gamme1 = (short)objectGamme.IdGamme1;
                    dbObject.AR_Gamme2 = (short)objectGamme.IdGamme2;
                    break;
            }

            // The modification time is set on every mapping and cut to whole seconds.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            // Free information is merged last, onto the row as it now stands.
            MapInfoLibres(dbObject, blObject);
        }

        /// <inheritdoc />
        protected override Criteria PreTraitementCriteria(Criteria criteria)
        {
            // Wraps the incoming criteria as the single child of an And node. A null criteria ends
            // up in the array as a null child.
            return new CriteriaLogical(LogicalOperator.And, new[] {criteria});
        }

        /// <inheritdoc />
        protected override void PreLoadDataForReading()
        {
            // Loads the statistic titles once, so that each statistic resolved while reading finds
            // its title in memory and does not query again.
            _intituleStatistiques = HelperHolder.IntituleStatistiquesMapper.GetIntituleStatistiques();
        }

        /// <inheritdoc />
        protected override void ReleaseLoadedDataForReading()
        {
            // Clear empties the list instance itself, so any other holder of that same list also
            // sees it empty; the field is then set to null.
            _intituleStatistiques?.Clear();
            _intituleStatistiques = null;
        }

        /// <inheritdoc />
        protected override void PreInsert(Article article, F_ARTICLE fArticle, bool useSageProcess)
        {
            // The family is found from the code already on the row. When useSageProcess is true,
            // the family's coefficient, flags, statistics, catalogues and code replace the
            // article's; when it is false, only the five statistics are taken from the article.
            // MapFamille and MapInsertFraisFixe dereference the family, so one must exist for the
            // code.
            var fFamille = HelperHolder.FamilleDataReader.GetFamille(fArticle.FA_CodeFamille);

            // si l'utilisateur a paramétré le process sage ou non
            if (useSageProcess)
                MapFamille(fArticle, fFamille);
            else
                MapStatistiques(article, fArticle);
            // Fixed costs are merged after the branch, so they draw on the family whichever branch
            // ran.
            MapInsertFraisFixe(fArticle, article, fFamille);

            // Reference, type, stock tracking, bill-of-materials mode and variable entry are
            // applied again after the family step. AR_SaisieVar is set again from
            // AutorisationModificationNomenclatureEnSaisie, which overrides any earlier value,
            // such as the one MapToDbObject writes from SaisieVariable.
            fArticle.AR_Ref = article.Reference.LimitText(18);
            fArticle.AR_Type = (short)article.TypeArticle;
            fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
            fArticle.AR_Nomencl = (short)article.TypeNomenclature;
            fArticle.AR_SaisieVar = (short)(article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            fArticle.AR_DateModif = fArticle.AR_DateModif.GetValueOrDefault();

            // Range articles get their range ids written onto the row before the packaging rule
            // below.
            if (article is ArticleGamme articleGamme)
            {
                fArticle.AR_Gamme1 = (short)articleGamme.IdGamme1;
                fArticle.AR_Gamme2 = (short)articleGamme.IdGamme2;
                // A first range id of 3, for example, forces AR_Condition to 0. A first range id
                // of 0 leaves AR_Condition as it already was.
                if (articleGamme.IdGamme1 > 0)
                {
                    fArticle.AR_Condition = (short)0; //Indiférent pour une gamme
                }
            }

            // Standard articles take AR_Condition straight from IdConditionnement.
            if (article is ArticleStandard articleStd)
            {
                fArticle.AR_Condition = articleStd.IdConditionnement;
            }

            // Runs last, so every value set above, family values included, is brought back into
            // its allowed range before the insert.
            CheckMappedValues(fArticle);
        }

        /// <inheritdoc />
        protected override void PreUpdate(Article blObjectType, F_ARTICLE dbObject)
        {
            // On an update only the fixed costs are adjusted; family defaults and the range checks
            // of CheckMappedValues are not applied on this path.
            MapUpdateFraisFixe(dbObject, blObjectType);
        }

        /// <summary>
        ///  Réalise un copie du tracking du PO
        /// </summary>
        /// <param name="article">Le PO à tracker</param>
        /// <returns>L'objet à suivre</returns>
        public Article CloneForTracking(Article article)
        {
            // The copy keeps the subtype but carries only Reference, PrixAchat and PrixVente;
            // every other property keeps the new object's defaults.
            Article trackingArticle = null;
            switch (article)
            {
                case ArticleGamme _:
                    trackingArticle = new ArticleGamme();
                    break;
                case ArticleStandard _:
                    trackingArticle = new ArticleStandard();
                    break;
            }

            trackingArticle.Reference = article.Reference;
            trackingArticle.PrixAchat = article.PrixAchat;
            trackingArticle.PrixVente = article.PrixVente;
            return trackingArticle;
        }

        /// <summary>
        ///  Réalise une comparaison et un calcul des différences d'un objet pour les traitements de tracking
        /// </summary>
        /// <param name="oldFArticle"></param>
        /// <param name="newFArticle"></param>
        /// <param name="guidUtilisateur">L'identifiant utilisateur</param>
        /// <returns>Les informations sur le tracking</returns>
        public TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, Guid? guidUtilisateur)
        {
            return null;
        }

        /// <summary>
        /// Map les frais fixes en lecture
        /// </summary>
        /// <param name="article">Les données business</param>
        /// <param name="fArticle">Les données SPI</param>
        private void MapFraisFixe(Article article, F_ARTICLE fArticle)
        {
            // Each of the three column groups becomes one FraisFixe holding a name and three type
            // and value pairs. Null types and values read as 0, and types are cast to TypeFrais
            // without validation; blocks 2 and 3 follow the same rule on their own columns.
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
        /// Map les statistiques multiple des articles
        /// </summary>
        /// <param name="article">L'article</param>
        private void MapArticleStatistiques(Article article)
        {
            // A new list is built on each call and replaces any previous StatistiqueArticles.
            var articleStatistiques = new List<ArticleStatistique>();

            // Ids 1 to 5 are tied to the statistic slot, not to the position in the list. With
            // Statistique1 'A', Statistique2 empty and Statistique3 'B', the list holds two
            // entries, with ids 1 and 3.
            AddToArticleStatistiqueList(article.Statistique1, articleStatistiques, 1);
            AddToArticleStatistiqueList(article.Statistique2, articleStatistiques, 2);
            AddToArticleStatistiqueList(article.Statistique3, articleStatistiques, 3);
            AddToArticleStatistiqueList(article.Statistique4, articleStatistiques, 4);
            AddToArticleStatistiqueList(article.Statistique5, articleStatistiques, 5);

            article.StatistiqueArticles = articleStatistiques;
        }

        /// <summary>
        /// Ajoute l'article statistique à la liste d'article statistique
        /// </summary>
        /// <param name="statEnumere">valeur de la statistique</param>
        /// <param name="list">liste des articles staistiques</param>
        /// <param name="id">identifiant de la statistique</param>
        private void AddToArticleStatistiqueList(string statEnumere, List<ArticleStatistique> list, int id)
        {
            // A null or empty value produces no entry at all.
            if (string.IsNullOrEmpty(statEnumere))
                return;

            // Looks the title up in the preloaded list. This throws ArgumentNullException if
            // _intituleStatistiques is still null, so PreLoadDataForReading must have run first.
            var intitule = _intituleStatistiques.FirstOrDefault(x => x.Id == id);
            // One reader call is made for each non-empty statistic, so a fully filled article
            // triggers five checks.
            var isExist = _articleStatistiqueReader.IsIdIntituleAndEnumereExist(id, statEnumere);

            // A value is invalid only when its title is known and the pair is absent. With no
            // title, the value is kept even if the pair is absent. For example, id 2 with a title
            // and an unknown value 'X' gets an empty Valeur, while id 4 with no title keeps 'X'
            // under the placeholder title.
            var invalide = !isExist && intitule != null;
            var articleStatistique = new ArticleStatistique
                                     {
                                         IdStatistique = id,
                                         Intitule = intitule == null ? "Intitulé inconnu" : intitule.Intitule,
                                         // si invalide alors on ne sauvegarde pas la valeur
                                         Valeur = invalide ? string.Empty : statEnumere
                                     };

            // Entries are appended in call order, so the list follows ids 1 to 5.
            list.Add(articleStatistique);
        }

        /// <summary>
        ///  Map les informations libres sur l'objet en cours de process
        /// </summary>
        /// <param name="dbObject">L'objet en Vue Base</param>
        /// <param name="blObject">L'objet en Vue métier</param>
        private void MapInfoLibres(F_ARTICLE dbObject, Article blObject)
        {
            // A null InfosLibres leaves the row's free information unchanged.
            if (blObject.InfosLibres == null) return;

            foreach (var infoLibre in blObject.InfosLibres)
            {
                // Entries are matched by Name. Existing entries take the new value, unknown names
                // are added, and row entries missing from the business object stay as they are.
                var infoConfig = dbObject.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                if (infoConfig == null)
                    dbObject.AddInfoLibre(infoLibre);
                else
                    infoConfig.Value = infoLibre.Value;
            }
        }

        /// <summary>
        /// Permet de récupérer les information de famille pour initialisée un article avec les valeurs Sage
        /// </summary>
        /// <param name="fArticle">L'article en cours de traitement</param>
        /// <param name="familleData">La famille utilisé pour initialiser l'article</param>
        private void MapFamille(F_ARTICLE fArticle, FamilleData familleData)
        {
            // Overwrites these columns with the family's values whatever MapToDbObject put there.
            // This includes FA_CodeFamille itself, which becomes the family's own code.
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
            fArticle.AR_Criticite = familleData.Criticite;
        }

        /// <summary>
        ///  Contrôle les valeurs qui ont été mappé pour réaliser les insertions en respectant les domaines de cohérence SAGE
        /// </summary>
        /// <param name="fArticle">L'objet data à contrôler</param>
        private void CheckMappedValues(F_ARTICLE fArticle)
        {
            // A null application date becomes the default DateTime.
            fArticle.AR_DateApplication = fArticle.AR_DateApplication.GetValueOrDefault();


            // A two-state column that is null or outside 0..1 is reset to 0; the same pattern
            // repeats below for Prevision, Fictif, VteDebit, PrixTTC, SaisieVar, Sommeil,
            // SousTraitance and Transfere.
            if (fArticle.AR_HorsStat == null || fArticle.AR_HorsStat < 0 || fArticle.AR_HorsStat > 1)
            {
                fArticle.AR_HorsStat = (short)0;
            }

            // A Nature outside 0..3 falls back to 2. A null Nature passes untouched, because
            // comparisons with a null value are false.
            if (fArticle.AR_Nature < 0 || fArticle.AR_Nature > 3)
            {
                fArticle.AR_Nature = (short)2;
            }

            if (fArticle.AR_Prevision == null || fArticle.AR_Prevision < 0 || fArticle.AR_Prevision > 1)
            {
                fArticle.AR_Prevision = (short)0;
            }

            // A null or negative sale price becomes 0. This also catches a negative PrixAchat
            // times Coefficient product coming from MapToDbObject.
            if (fArticle.AR_PrixVen == null || fArticle.AR_PrixVen < 0)
            {
                fArticle.AR_PrixVen = 0;
            }

            if (fArticle.AR_Fictif == null || fArticle.AR_Fictif < 0 || fArticle.AR_Fictif > 1)
            {
                fArticle.AR_Fictif = (short)0;
            }

            // Range ids are zeroed for any type other than Gamme. This check runs before AR_Type
            // itself is normalised, so a type of 7 zeroes the ids and is then reset to 0 further
            // down.
            if (fArticle.AR_Type != (short)TypeArticle.Gamme)
            {
                fArticle.AR_Gamme1 = (short)0;
                fArticle.AR_Gamme2 = (short)0;
            }

            if (fArticle.AR_VteDebit == null || fArticle.AR_VteDebit < 0 || fArticle.AR_VteDebit > 1)
            {
                fArticle.AR_VteDebit = 0;
            }

            // The new-price and new-coefficient columns only have to be non-null and non-negative;
            // they have no upper bound.
            if (fArticle.AR_CoefNouv == null || fArticle.AR_CoefNouv < 0)
            {
                fArticle.AR_CoefNouv = 0;
            }

            if (fArticle.AR_PrixTTC == null || fArticle.AR_PrixTTC < 0 || fArticle.AR_PrixTTC > 1)
            {
                fArticle.AR_PrixTTC = 0;
            }

            if (fArticle.AR_PrixVenNouv == null || fArticle.AR_PrixVenNouv < 0)
            {
                fArticle.AR_PrixVenNouv = 0;
            }

            // Unlike the other two-state columns, a null or out-of-range Publie defaults to 1.
            if (fArticle.AR_Publie == null || fArticle.AR_Publie < 0 || fArticle.AR_Publie > 1)
            {
                fArticle.AR_Publie = 1;
            }

            // An empty shortcut is stored as null rather than as an empty string.
            if (string.IsNullOrEmpty(fArticle.AR_Raccourci))
            {
                fArticle.AR_Raccourci = null;
            }

            if (fArticle.AR_SaisieVar == null || fArticle.AR_SaisieVar < 0 || fArticle.AR_SaisieVar > 1)
            {
                fArticle.AR_SaisieVar = 0;
            }

            if (fArticle.AR_Sommeil == null || fArticle.AR_Sommeil < 0 || fArticle.AR_Sommeil > 1)
            {
                fArticle.AR_Sommeil = 0;
            }

            if (fArticle.AR_SousTraitance == null || fArticle.AR_SousTraitance < 0 ||
                fArticle.AR_SousTraitance > 1)
            {
                fArticle.AR_SousTraitance = 0;
            }

            // Stock tracking accepts 0..5; out-of-range values become 0, while null is left as it
            // is.
            if (fArticle.AR_SuiviStock < 0 || fArticle.AR_SuiviStock > 5)
            {
                fArticle.AR_SuiviStock = 0;
            }

            if (fArticle.AR_Transfere == null || fArticle.AR_Transfere < 0 || fArticle.AR_Transfere > 1)
            {
                fArticle.AR_Transfere = 0;
            }

            // The type accepts 0..3; a null or out-of-range type becomes 0.
            if (fArticle.AR_Type == null || fArticle.AR_Type < 0 || fArticle.AR_Type > 3)
            {
                fArticle.AR_Type = 0;
            }

            // The launch type is only checked for null and negative values; there is no upper
            // bound.
            if (fArticle.AR_TypeLancement == null || fArticle.AR_TypeLancement < 0)
            {
                fArticle.AR_TypeLancement = 0;
            }

            // The weight unit accepts 0..4; a null or out-of-range unit becomes 0.
            if (fArticle.AR_UnitePoids == null || fArticle.AR_UnitePoids < 0 || fArticle.AR_UnitePoids > 4)
            {
                fArticle.AR_UnitePoids = 0;
            }

            // A packaging number that is set is kept only if a packaging exists for this reference
            // and number; otherwise it becomes 0. RP_CodeDefaut is cleared in both cases, whenever
            // CO_No is non-null.
            if (fArticle.CO_No != null)
            {
                if (HelperHolder.ConditionnementArticleMapper
                                .GetByArRefAndCONo(fArticle.AR_Ref, fArticle.CO_No.Value) == null)
                {
                    fArticle.CO_No = 0;
                }

                fArticle.RP_CodeDefaut = null;
            }
        }
        
        /// <summary>
        /// Map les statistiques sur le F_ARTICLE
        /// </summary>
        /// <param name="article">Le PO</param>
        /// <param name="fArticle">Le PO DAL</param>
        private void MapStatistiques(Article article, F_ARTICLE fArticle)
        {
            // Applies the same null-to-empty and 21-character rule as MapToDbObject; it is used on
            // insert when the family's statistics are not wanted.
            fArticle.AR_Stat01 = (article.Statistique1 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat02 = (article.Statistique2 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat03 = (article.Statistique3 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat04 = (article.Statistique4 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat05 = (article.Statistique5 ?? string.Empty).LimitText(21);
        }

        /// <summary>
        ///  Mapping sur la création d'article des frais fixes
        /// </summary>
        /// <param name="fArticle"></param>
        /// <param name="article"></param>
        /// <param name="fFamille"></param>
        private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, FamilleData fFamille)
        {
            // Each block is passed as a getter for its name, setters for its seven columns and the
            // family's matching values, with null family types and values turned into 0. Blocks 1,
            // 2 and 3 are handled independently of one another.
            MapInsertFraisFixe(article.FraisFixe1,
                               () => fArticle.AR_Frais01FR_Denomination,
                               f => fArticle.AR_Frais01FR_Denomination = f,
                               f => fArticle.AR_Frais01FR_Rem01REM_Type = f,
                               f => fArticle.AR_Frais01FR_Rem01REM_Valeur = f,
                               f => fArticle.AR_Frais01FR_Rem02REM_Type = f,
                               f => fArticle.AR_Frais01FR_Rem02REM_Valeur = f,
                               f => fArticle.AR_Frais01FR_Rem03REM_Type = f,
                               f => fArticle.AR_Frais01FR_Rem03REM_Valeur = f,
                               fFamille.Frais01FRDenomination,
                               fFamille.Frais01FR_Rem01_Type.GetValueOrDefault(),
                               fFamille.Frais01FR_Rem01_Valeur.GetValueOrDefault(),
                               fFamille.Frais01FR_Rem02_Type.GetValueOrDefault(),
                               fFamille.Frais01FR_Rem02_Valeur.GetValueOrDefault(),
                               fFamille.Frais01FR_Rem03_Type.GetValueOrDefault(),
                               fFamille.Frais01FR_Rem03_Valeur.GetValueOrDefault());

            MapInsertFraisFixe(article.FraisFixe2,
                               () => fArticle.AR_Frais02FR_Denomination,
                               f => fArticle.AR_Frais02FR_Denomination = f,
                               f => fArticle.AR_Frais02FR_Rem01REM_Type = f,
                               f => fArticle.AR_Frais02FR_Rem01REM_Valeur = f,
                               f => fArticle.AR_Frais02FR_Rem02REM_Type = f,
                               f => fArticle.AR_Frais02FR_Rem02REM_Valeur = f,
                               f => fArticle.AR_Frais02FR_Rem03REM_Type = f,
                               f => fArticle.AR_Frais02FR_Rem03REM_Valeur = f,
                               fFamille.Frais02FRDenomination,
                               fFamille.Frais02FR_Rem01_Type.GetValueOrDefault(),
                               fFamille.Frais02FR_Rem01_Valeur.GetValueOrDefault(),
                               fFamille.Frais02FR_Rem02_Type.GetValueOrDefault(),
                               fFamille.Frais02FR_Rem02_Valeur.GetValueOrDefault(),
                               fFamille.Frais02FR_Rem03_Type.GetValueOrDefault(),
                               fFamille.Frais02FR_Rem03_Valeur.GetValueOrDefault());

            MapInsertFraisFixe(article.FraisFixe3,
                               () => fArticle.AR_Frais03FR_Denomination,
                               f => fArticle.AR_Frais03FR_Denomination = f,
                               f => fArticle.AR_Frais03FR_Rem01REM_Type = f,
                               f => fArticle.AR_Frais03FR_Rem01REM_Valeur = f,
                               f => fArticle.AR_Frais03FR_Rem02REM_Type = f,
                               f => fArticle.AR_Frais03FR_Rem02REM_Valeur = f,
                               f => fArticle.AR_Frais03FR_Rem03REM_Type = f,
                               f => fArticle.AR_Frais03FR_Rem03REM_Valeur = f,
                               fFamille.Frais03FRDenomination,
                               fFamille.Frais03FR_Rem01_Type.GetValueOrDefault(),
                               fFamille.Frais03FR_Rem01_Valeur.GetValueOrDefault(),
                               fFamille.Frais03FR_Rem02_Type.GetValueOrDefault(),
                               fFamille.Frais03FR_Rem02_Valeur.GetValueOrDefault(),
                               fFamille.Frais03FR_Rem03_Type.GetValueOrDefault(),
                               fFamille.Frais03FR_Rem03_Valeur.GetValueOrDefault());
        }

        /// <summary>
        ///  Mapping des frais fixes pour le PO Article dans le cas d'un insert
        /// </summary>
        /// <param name="fraisFixeDto"></param>
        /// <param name="getterFArticleAR_FraisFR_Denomination"></param>
        /// <param name="setterFArticleAR_FraisFR_Denomination"></param>
        /// <param name="setterFArticleAR_FraisFR_Rem01REM_Type"></param>
        /// <param name="setterFArticleAR_FraisFR_Rem01REM_Valeur"></param>
        /// <param name="setterFArticleAR_FraisFR_Rem02REM_Type"></param>
        /// <param name="setterFArticleAR_FraisFR_Rem02REM_Valeur"></param>
        /// <param name="setterFArticleAR_FraisFR_Rem03REM_Type"></param>
        /// <param name="setterFArticleAR_FraisFR_Rem03REM_Valeur"></param>
        /// <param name="fFamilleFraisFR_Denomination"></param>
        /// <param name="fFamilleFA_FraisFR_Rem01RemType"></param>
        /// <param name="fFamilleFA_FraisFR_Rem01Valeur"></param>
        /// <param name="fFamilleFA_FraisFR_Rem02RemType"></param>
        /// <param name="fFamilleFA_FraisFR_Rem02Valeur"></param>
        /// <param name="fFamilleFA_FraisFR_Rem03RemType"></param>
        /// <param name="fFamilleFA_FraisFR_Rem03Valeur"></param>
        private void MapInsertFraisFixe(FraisFixe fraisFixeDto, Func<string> getterFArticleAR_FraisFR_Denomination,
                                        Action<string> setterFArticleAR_FraisFR_Denomination,
                                        Action<short> setterFArticleAR_FraisFR_Rem01REM_Type,
                                        Action<decimal> setterFArticleAR_FraisFR_Rem01REM_Valeur,
                                        Action<short> setterFArticleAR_FraisFR_Rem02REM_Type,
                                        Action<decimal> setterFArticleAR_FraisFR_Rem02REM_Valeur,
                                        Action<short> setterFArticleAR_FraisFR_Rem03REM_Type,
                                        Action<decimal> setterFArticleAR_FraisFR_Rem03REM_Valeur,
                                        string fFamilleFraisFR_Denomination,
                                        short fFamilleFA_FraisFR_Rem01RemType,
                                        decimal fFamilleFA_FraisFR_Rem01Valeur,
                                        short fFamilleFA_FraisFR_Rem02RemType,
                                        decimal fFamilleFA_FraisFR_Rem02Valeur,
                                        short fFamilleFA_FraisFR_Rem03RemType,
                                        decimal fFamilleFA_FraisFR_Rem03Valeur)
        {
            // When the article has no FraisFixe for this block, the whole block is copied from the
            // family: the name and all three pairs.
            if (fraisFixeDto is null)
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

            // A blank name falls back to the family's name, and a given name is cut to 21
            // characters.
            if (string.IsNullOrWhiteSpace(fraisFixeDto.Intitule))
            {
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
            }
            else
            {
                setterFArticleAR_FraisFR_Denomination(fraisFixeDto.Intitule.LimitText(21));
            }

            // The name is read back through the getter, so the test sees what was just written. If
            // it is empty, the three pairs keep whatever the row already held, such as the initial
            // values from CreateAndInitializeNewDbInstanceForInsert.
            if (!string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
            {
                // The article's pairs are compacted first, which changes the caller's FraisFixe
                // object in place.
                RangeFraisFixe(fraisFixeDto);
                // Each pair takes the article's value when it is non-zero, otherwise the family's
                // pair. After compaction to (type T, 5), filler, filler, slot 1 gets T and 5, and
                // slots 2 and 3 get the family's pairs.
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type,
                                             setterFArticleAR_FraisFR_Rem01REM_Valeur,
                                             fFamilleFA_FraisFR_Rem01RemType, fFamilleFA_FraisFR_Rem01Valeur,
                                             fraisFixeDto.Type1, fraisFixeDto.Valeur1);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type,
                                             setterFArticleAR_FraisFR_Rem02REM_Valeur,
                                             fFamilleFA_FraisFR_Rem02RemType, fFamilleFA_FraisFR_Rem02Valeur,
                                             fraisFixeDto.Type2, fraisFixeDto.Valeur2);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type,
                                             setterFArticleAR_FraisFR_Rem03REM_Valeur,
                                             fFamilleFA_FraisFR_Rem03RemType, fFamilleFA_FraisFR_Rem03Valeur,
                                             fraisFixeDto.Type3, fraisFixeDto.Valeur3);
            }
        }

        /// <summary>
        /// cette méthode réalise un réarrangement des frais fixes pour en retirer les vide
        /// </summary>
        /// <param name="fraisFixe">l'objet contenant les frais fixes à réindéctiser</param>
        private void RangeFraisFixe(FraisFixe fraisFixe)
        {
            // Keeps, in order, only the pairs whose value differs from Constants.MappingValue_0,
            // then pads to three with GetTypeFraisValeurDefaut. Values of
            // (Constants.MappingValue_0, 5, 8) become (Type2, 5), (Type3, 8) and a filler pair, so
            // the non-empty pairs move to the front.
            IList<Tuple<TypeFrais, decimal>> typesEtValeurs = new List<Tuple<TypeFrais, decimal>>();;
            if (fraisFixe.Valeur1 != Constants.MappingValue_0)
            {
                typesEtValeurs.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));
            }
            if (fraisFixe.Valeur2!= Constants.MappingValue_0)
            {
                typesEtValeurs.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));
            }
            if (fraisFixe.Valeur3 != Constants.MappingValue_0)
            {
                typesEtValeurs.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));
            }

            // The padding guarantees that indexes 0 to 2 exist below, even when all three values
            // were empty.
            while (typesEtValeurs.Count<3)
            {
                typesEtValeurs.Add(GetTypeFraisValeurDefaut());
            }
            // The compacted pairs are written back onto the same FraisFixe, so the caller sees the
            // reordered values afterwards.
            fraisFixe.Type1 = typesEtValeurs[0].Item1;
            fraisFixe.Valeur1 = typesEtValeurs[0].Item2;
            fraisFixe.Type2 = typesEtValeurs[1].Item1;
            fraisFixe.Valeur2 = typesEtValeurs[1].Item2;
            fraisFixe.Type3 = typesEtValeurs[2].Item1;
            fraisFixe.Valeur3 = typesEtValeurs[2].Item2;
        }
        
        /// <summary>
        /// Permet d'ajouter les frais fixe sur le F_ARTICLE
        /// </summary>
        /// <param name="setterFraisType"></param>
        /// <param name="setterFraisValeur"></param>
        /// <param name="fraisTypeFamille"></param>
        /// <param name="fraisValeurFamille"></param>
        /// <param name="typeFrais"></param>
        /// <param name="fraisFixeValeur"></param>
        private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType, Action<decimal> setterFraisValeur,
                                                  short fraisTypeFamille, decimal fraisValeurFamille,
                                                  TypeFrais typeFrais,
                                                  decimal fraisFixeValeur)
        {
            // Only a value of exactly 0 counts as absent; a negative value is written as given,
            // together with the article's type.
            if (fraisFixeValeur != 0)
            {
                setterFraisType((short)typeFrais);
                setterFraisValeur(fraisFixeValeur);
            }
            else
            {
                // The family pair is used as a whole, type and value together, so a family value
                // is never combined with the article's type.
                setterFraisType(fraisTypeFamille);
                setterFraisValeur(fraisValeurFamille);
            }
        }

        /// <summary>
        /// Retourne une valeur par défaut sur le frais fixe
        /// </summary>
        /// <returns></returns>
        private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
        {
            // Filler pair used to pad compacted fixed costs: TypeFrais.Pourcentage with
            // Constants.MappingValue_0 as the value.
            return new Tuple<TypeFrais, decimal>(TypeFrais.Pourcentage, Constants.MappingValue_0);
        }

        /// <summary>
        ///  Mapping sur la modification d'article des frais fixes
        /// </summary>
        /// <param name="fArticle"></param>
        /// <param name="article"></param>
        private void MapUpdateFraisFixe(F_ARTICLE fArticle, Article article)
        {
            // Uses the same per-block lambdas as the insert path but takes no family values,
            // because an update has no family fallback.
            MapUpdateFraisFixe(article.FraisFixe1,
                               () => fArticle.AR_Frais01FR_Denomination,
                               f => fArticle.AR_Frais01FR_Denomination = f,
                               f => fArticle.AR_Frais01FR_Rem01REM_Type = f,
                               f => fArticle.AR_Frais01FR_Rem01REM_Valeur = f,
                               f => fArticle.AR_Frais01FR_Rem02REM_Type = f,
                               f => fArticle.AR_Frais01FR_Rem02REM_Valeur = f,
                               f => fArticle.AR_Frais01FR_Rem03REM_Type = f,
                               f => fArticle.AR_Frais01FR_Rem03REM_Valeur = f);

            MapUpdateFraisFixe(article.FraisFixe2,
                               () => fArticle.AR_Frais02FR_Denomination,
                               f => fArticle.AR_Frais02FR_Denomination = f,
                               f => fArticle.AR_Frais02FR_Rem01REM_Type = f,
                               f => fArticle.AR_Frais02FR_Rem01REM_Valeur = f,
                               f => fArticle.AR_Frais02FR_Rem02REM_Type = f,
                               f => fArticle.AR_Frais02FR_Rem02REM_Valeur = f,
                               f => fArticle.AR_Frais02FR_Rem03REM_Type = f,
                               f => fArticle.AR_Frais02FR_Rem03REM_Valeur = f);

            MapUpdateFraisFixe(article.FraisFixe3,
                               () => fArticle.AR_Frais03FR_Denomination,
                               f => fArticle.AR_Frais03FR_Denomination = f,
                               f => fArticle.AR_Frais03FR_Rem01REM_Type = f,
                               f => fArticle.AR_Frais03FR_Rem01REM_Valeur = f,
                               f => fArticle.AR_Frais03FR_Rem02REM_Type = f,
                               f => fArticle.AR_Frais03FR_Rem02REM_Valeur = f,
                               f => fArticle.AR_Frais03FR_Rem03REM_Type = f,
                               f => fArticle.AR_Frais03FR_Rem03REM_Valeur = f);
        }

        /// <summary>
        ///  Mapping des frais fixes pour le PO Article dans le cas d'une modification
        /// </summary>
        /// <param name="fraisFixe"></param>
        /// <param name="getterFraisFixeDenomination"></param>
        /// <param name="setterFraisFixeDenomination"></param>
        /// <param name="setterFraisFixeType1"></param>
        /// <param name="setterFraisFixeValeur1"></param>
        /// <param name="setterFraisFixeType2"></param>
        /// <param name="setterFraisFixeValeur2"></param>
        /// <param name="setterFraisFixeType3"></param>
        /// <param name="setterFraisFixeValeur3"></param>
        private void MapUpdateFraisFixe(FraisFixe fraisFixe, Func<string> getterFraisFixeDenomination,
                                        Action<string> setterFraisFixeDenomination,
                                        Action<short> setterFraisFixeType1,
                                        Action<decimal> setterFraisFixeValeur1,
                                        Action<short> setterFraisFixeType2,
                                        Action<decimal> setterFraisFixeValeur2,
                                        Action<short> setterFraisFixeType3,
                                        Action<decimal> setterFraisFixeValeur3)
        {
            // A null FraisFixe leaves the columns of this block untouched.
            if (fraisFixe is null) return;

            // Any non-null name, even an empty one, replaces the stored name after truncation to
            // 21 characters; a null name keeps the stored one.
            if (fraisFixe.Intitule != null)
            {
                setterFraisFixeDenomination(fraisFixe.Intitule.LimitText(21));
            }
            // Compaction changes the article's FraisFixe before its pairs are written.
            RangeFraisFixe(fraisFixe);
            // Each call reads the current name through the getter, so the name written just above
            // decides whether the pairs are kept.
            MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1, fraisFixe.Valeur1,
                                           setterFraisFixeType1, setterFraisFixeValeur1);
            MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2, fraisFixe.Valeur2,
                                           setterFraisFixeType2, setterFraisFixeValeur2);
            MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3, fraisFixe.Valeur3,
                                           setterFraisFixeType3, setterFraisFixeValeur3);
        }

        /// <summary>
        /// Mapping des frais fixes dans le cas d'une modificaton
        /// </summary>
        /// <param name="getterFraisFixeDenomination"></param>
        private void MapUpdateFraisFixeValeurEtType(Func<string> getterFraisFixeDenomination,
                                                    TypeFrais typeFraisFixeArticle, decimal valeurFraisFixeArticle,
                                                    Action<short> setterFraisFixeType,
                                                    Action<decimal> setterFraisFixeValeur)
        {
            // A pair is written only when its value is non-zero and the block has a name;
            // otherwise both type and value are set to 0. An empty Intitule therefore clears all
            // three pairs even when they hold values.
            if (valeurFraisFixeArticle != 0 &&
                !string.IsNullOrEmpty(getterFraisFixeDenomination()))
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
